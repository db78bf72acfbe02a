namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>A dialog on the current return the engine asks for through MainWindow.NG; it names the return.</summary>
    public class UC : ButtonBarDialog
    {
        public UC(TaxEngineManager engine) : base(engine.ReturnName)
        {
        }
    }
}
