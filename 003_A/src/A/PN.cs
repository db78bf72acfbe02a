namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>A dialog on the current return the engine asks for through MainWindow.JG; it names the return.</summary>
    public class PN : ButtonBarDialog
    {
        public PN(TaxEngineManager engine) : base(engine.ReturnName)
        {
        }
    }
}
