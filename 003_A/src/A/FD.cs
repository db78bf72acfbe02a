namespace A
{
    /// <summary>The dialog of WD.QJ (not in the demo build).</summary>
    public class FD : ButtonBarDialog
    {
        public FD() : base(null)
        {
        }
    }
}
