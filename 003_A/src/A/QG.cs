namespace A
{
    using System.Windows.Forms;

    /// <summary>
    /// The content of one of ReturnInterview's topic pages (ReturnInterview.BO): NH runs on entering the page (ReturnInterview.BI) and EH
    /// on leaving it (ReturnInterview.CI). What the page showed is not part of the source, so there is nothing
    /// to load or store.
    /// </summary>
    public class QG : UserControl
    {
        public void NH()
        {
        }

        public void EH()
        {
        }
    }
}
