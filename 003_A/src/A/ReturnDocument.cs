namespace A
{
    using System.Collections.Specialized;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The document of one open return as MainWindow builds it (MainWindow.BR): the return's changed and new
    /// flags (HW), whether its forms have their defaults, its province and its review warnings,
    /// which come from the return's calculator.
    /// </summary>
    public class ReturnDocument : FW
    {
        private TaxEngineManager engine;
        private bool initialized;

        public ReturnDocument(TaxEngineManager engine)
        {
            this.engine = engine;
        }

        public override void RHH(bool changed)
        {
            this.KBH = changed;
        }

        /// <summary>With defaults, every single-row table of the return gets its row (the engine's new-return defaults).</summary>
        public override void JHH(bool defaults)
        {
            if (defaults)
            {
                this.engine.Data.NewReturn();
            }
            this.initialized = true;
        }

        public override void UBH()
        {
            this.engine = null;
        }

        public override bool GRH
        {
            get { return this.initialized; }
        }

        /// <summary>The return's province (the same codes as MainWindow's TD.ProvSymbol).</summary>
        public override string QFH
        {
            get { return this.engine.ProvSymbol; }
        }

        /// <summary>The warnings the return's calculator gives before filing; none while it has no calculator.</summary>
        public override StringCollection SL()
        {
            return this.engine.Processor == null ? new StringCollection() : this.engine.Processor.NetfileWarnings();
        }
    }
}
