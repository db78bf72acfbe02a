namespace A
{
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The page content ReturnInterview shows on page ZJ for one edition string of the return (ReturnInterview.TL builds it when TaxEngineManager.ProductType is that edition). What the page showed is not part of the source; the
    /// control fills its page and keeps the return it was made for.
    /// </summary>
    public class YB : UserControl
    {
        private readonly TaxEngineManager engine;

        public YB(TaxEngineManager engine)
        {
            this.engine = engine;
            this.Dock = DockStyle.Fill;
        }
    }
}
