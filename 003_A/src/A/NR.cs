namespace A
{
    /// <summary>The dialog of toolbar button T11 (MainWindow.UC), which MainWindow opens only while DV is set; otherwise MainWindow shows MSGID.O.</summary>
    public class NR : ButtonBarDialog
    {
        public NR() : base(null)
        {
        }

        /// <summary>The dialog is available (MainWindow.UC); nothing in this program sets it.</summary>
        public static bool DV;
    }
}
