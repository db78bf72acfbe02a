namespace A
{
    /// <summary>The dialog the engine asks for through MainWindow.OG, for the federal part of the return (isFederal) or the provincial part.</summary>
    public class DD : ButtonBarDialog
    {
        public DD(bool isFederal) : base(null)
        {
        }
    }
}
