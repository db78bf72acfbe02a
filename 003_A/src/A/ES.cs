namespace A
{
    /// <summary>The dialog of toolbar button T8 (MainWindow.NC).</summary>
    public class ES : ButtonBarDialog
    {
        public ES() : base(null)
        {
        }
    }
}
