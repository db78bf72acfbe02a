namespace A
{
    /// <summary>The dialog the engine asks for through MainWindow.XG.</summary>
    public class YS : ButtonBarDialog
    {
        public YS() : base(null)
        {
        }
    }
}
