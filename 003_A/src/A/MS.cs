namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Lets the user pick a form of the return to go to (MainWindow.FG), as OR does; ZV is the choice, or
    /// IT.D(12133) when nothing was picked.
    /// </summary>
    public class MS : OR
    {
        public MS(TaxEngineManager engine) : base(engine)
        {
        }

        public string ZV
        {
            get { return this.JV; }
        }
    }
}
