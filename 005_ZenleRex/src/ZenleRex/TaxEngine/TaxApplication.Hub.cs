namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// What the main window (WD in 003_A, which knew the hub as XHX) asks of the hub beyond the
    /// part GRY.cs: an open return found by its name.
    /// </summary>
    public static partial class TaxApplication
    {
        /// <summary>The open return whose name (ReturnName) is given, or null.</summary>
        internal static TaxEngineManager EngineForName(string name)
        {
            return returns.Find(e => e.ReturnId >= 0 && e.ReturnName == name);
        }
    }
}
