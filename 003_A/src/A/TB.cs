namespace A
{
    /// <summary>The dialog of toolbar button T9 (MainWindow.CC).</summary>
    public class TB : ButtonBarDialog
    {
        public TB() : base(null)
        {
        }
    }
}
