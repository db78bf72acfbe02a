namespace A
{
    /// <summary>The dialog the engine asks for through MainWindow.AG.</summary>
    public class RD : ButtonBarDialog
    {
        public RD() : base(null)
        {
        }
    }
}
