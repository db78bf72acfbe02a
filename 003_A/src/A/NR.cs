namespace A
{
    /// <summary>The dialog of toolbar button T11 (WD.UC), which WD opens only while DV is set; otherwise WD shows MSGID.O.</summary>
    public class NR : ButtonBarDialog
    {
        public NR() : base(null)
        {
        }

        /// <summary>The dialog is available (WD.UC); nothing in this program sets it.</summary>
        public static bool DV;
    }
}
