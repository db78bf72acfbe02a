namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// TaxProcessor's construction, its run, and the 2020 OAS amounts the optimisers read
    /// (taken from QQX, the other build of this class, which stays out of the build).
    /// </summary>
    public abstract partial class TaxProcessor
    {
        protected TaxProcessor(TaxEngineManager mgr, int returnId) : base(mgr, returnId)
        {
            mgr.Processor = this;
        }

        /// <summary>Set while an optimiser is searching (QQX.UV).</summary>
        public static bool OptimizerIsOn = false;
        /// <summary>OAS recovery threshold and the income where the whole pension is recovered (QQX.ZV, OV).</summary>
        public static double OAS_CLAWBACK_MIN = 79054.0;
        public static double OAS_CLAWBACK_MAX = 128149.0;
        /// <summary>Yearly OAS pension of one or both spouses (QQX.KV, TV).</summary>
        public static double OAS_MAX_BENEFIT_ONE = 7502.16;
        public static double OAS_MAX_BENEFIT_BOTH = 7502.16;

        public override void ProcessReturn()
        {
            ProcessIncome(true);
            ProcessSchedule9();
            ProcessFederalTax();
            ProcessTaxResult();
        }
    }
}
