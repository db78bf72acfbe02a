// The print forms (ZenleRexBusinessForm, ZenleRexCAISForm, ZenleRexFarmingForm) import these
// namespaces, the last one as the alias ST; nothing of them is used.
namespace ZenleRex.TaxForms.Graphics { }
namespace ZenleRex.PrintGraphics { }
namespace ZenleRex.FindReplaceString { }
