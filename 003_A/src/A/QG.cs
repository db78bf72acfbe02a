namespace A
{
    using System.Windows.Forms;

    /// <summary>
    /// The content of one of IG's topic pages (IG.BO): NH runs on entering the page (IG.BI) and EH
    /// on leaving it (IG.CI). What the page showed is not part of the source, so there is nothing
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
