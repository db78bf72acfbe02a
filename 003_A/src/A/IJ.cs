namespace A
{
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The content of ReturnInterview's page KJ, rebuilt on entering the page (ReturnInterview.WL); GQ runs when the page is
    /// left (ReturnInterview.ML). What the page showed is not part of the source: the control keeps the return
    /// and GQ has nothing to store.
    /// </summary>
    public class IJ : UserControl
    {
        private readonly TaxEngineManager engine;

        public IJ(TaxEngineManager engine)
        {
            this.engine = engine;
            this.Size = new System.Drawing.Size(640, 380);
        }

        public void GQ()
        {
        }
    }
}
