namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>A dialog on the current return the engine asks for through WD.JG; it names the return.</summary>
    public class PN : ButtonBarDialog
    {
        public PN(TaxEngineManager engine) : base(engine.ReturnName)
        {
        }
    }
}
