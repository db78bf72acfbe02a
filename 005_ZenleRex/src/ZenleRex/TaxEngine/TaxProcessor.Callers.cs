using System.Linq;

namespace ZenleRex.TaxEngine
{
    /// <summary>What the form catalogues (002) ask of a return's calculator.</summary>
    public abstract partial class TaxProcessor
    {
        /// <summary>The return uses form RC381 (it is one of the return's forms); the catalogues then print its pages in place of the others.</summary>
        public bool IsUsingRC381
        {
            get { return engMgr.GetFedForms().Contains("RC381"); }
        }
    }
}
