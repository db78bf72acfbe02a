namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The extra document ReturnInterview opens for a return whose province choice is IT.D(2602) (ReturnInterview.JA, ReturnInterview.YL),
    /// once per return until ReturnInterview.UW releases it on closing. What the document shows is not part of
    /// the source: it holds the return and its changed flag.
    /// </summary>
    public class VFX : HW
    {
        private TaxEngineManager engine;

        public VFX(TaxEngineManager engine)
        {
            this.engine = engine;
        }

        public override void RHH(bool changed)
        {
            this.KBH = changed;
        }

        /// <summary>The document has no forms of its own to fill.</summary>
        public override void JHH(bool defaults)
        {
        }

        public override void UBH()
        {
            this.engine = null;
        }
    }
}
