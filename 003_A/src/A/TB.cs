namespace A
{
    /// <summary>The dialog of toolbar button T9 (WD.CC).</summary>
    public class TB : ButtonBarDialog
    {
        public TB() : base(null)
        {
        }
    }
}
