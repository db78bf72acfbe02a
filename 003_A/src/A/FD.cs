namespace A
{
    /// <summary>The dialog of MainWindow.QJ (not in the demo build).</summary>
    public class FD : ButtonBarDialog
    {
        public FD() : base(null)
        {
        }
    }
}
