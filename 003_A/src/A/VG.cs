namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Lets the user pick a page for schedule number index of the return (MainWindow.HG), as OR does; NV
    /// is the choice, or IT.D(12133) when nothing was picked.
    /// </summary>
    public class VG : OR
    {
        public VG(TaxEngineManager engine, int index) : base(engine)
        {
        }

        public string NV
        {
            get { return this.JV; }
        }
    }
}
