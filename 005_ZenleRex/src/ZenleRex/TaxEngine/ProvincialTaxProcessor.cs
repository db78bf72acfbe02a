namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Base of the province calculators (SJY in namespace A). QuebecTaxProcessor adds its own
    /// constructor (TaxEngineManager, int, bool).
    /// </summary>
    public abstract partial class ProvincialTaxProcessor : TaxProcessor
    {
        protected ProvincialTaxProcessor(TaxEngineManager mgr, int returnId) : base(mgr, returnId) { }
    }

    // The province calculators TaxReturnsMgr.CreateTaxProcessor builds (PCD ... ACD in namespace A,
    // built by GRY.AV in the same order). Only their constructor is called; they compute the
    // federal return.
    public class OntarioTaxProcessor : ProvincialTaxProcessor { public OntarioTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class AlbertaTaxProcessor : ProvincialTaxProcessor { public AlbertaTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class BCTaxProcessor : ProvincialTaxProcessor { public BCTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class NewfoundlandTaxProcessor : ProvincialTaxProcessor { public NewfoundlandTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class PEITaxProcessor : ProvincialTaxProcessor { public PEITaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class NovascotiaTaxProcessor : ProvincialTaxProcessor { public NovascotiaTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class NewBrunswickTaxProcessor : ProvincialTaxProcessor { public NewBrunswickTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class ManitobaTaxProcessor : ProvincialTaxProcessor { public ManitobaTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class SaskatchewanTaxProcessor : ProvincialTaxProcessor { public SaskatchewanTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class NWTTaxProcessor : ProvincialTaxProcessor { public NWTTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class YukonTaxProcessor : ProvincialTaxProcessor { public YukonTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
    public class NunavutTaxProcessor : ProvincialTaxProcessor { public NunavutTaxProcessor(TaxEngineManager m, int id) : base(m, id) { } }
}
