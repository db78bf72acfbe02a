namespace A
{
    /// <summary>The dialog the engine asks for through WD.AG.</summary>
    public class RD : ButtonBarDialog
    {
        public RD() : base(null)
        {
        }
    }
}
