namespace A
{
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The page content ReturnInterview shows on page UJ, built anew each time the page is entered (ReturnInterview.KL). What the page showed is not part of the source; the
    /// control fills its page and keeps the return it was made for.
    /// </summary>
    public class BJ : UserControl
    {
        private readonly TaxEngineManager engine;

        public BJ(TaxEngineManager engine)
        {
            this.engine = engine;
            this.Dock = DockStyle.Fill;
        }
    }
}
