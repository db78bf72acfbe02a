namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>A dialog on the current return the engine asks for through MainWindow.SG; it names the return.</summary>
    public class XN : ButtonBarDialog
    {
        public XN(TaxEngineManager engine) : base(engine.ReturnName)
        {
        }
    }
}
