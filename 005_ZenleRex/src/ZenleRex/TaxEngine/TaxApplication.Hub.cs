namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// What the main window (WD in 003_A, which knew the hub as XHX) asks of the hub beyond the
    /// core: a new return for the new-return interview, the count of open returns, an open return
    /// found by its name, and the event that tells the window the linked return's document is to
    /// be taken up again.
    /// </summary>
    public static partial class TaxApplication
    {
        /// <summary>
        /// A new, empty return, added to the open returns and made the current one when
        /// makeActive is set (GRY.RV; XHX.NV): the new-return interview then fills it.
        /// </summary>
        public static TaxEngineManager RV(bool makeActive)
        {
            TaxEngineManager engine = new TaxEngineManager();
            if (makeActive)
            {
                CurrentEngineManager = engine;
            }
            return engine;
        }

        /// <summary>The number of open returns; a closed return's emptied slot does not count (GRY.EV).</summary>
        public static int EV()
        {
            int count = 0;
            foreach (TaxEngineManager engine in engines)
            {
                if (engine != null)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>The open return whose name (ReturnName) is given, or null.</summary>
        internal static TaxEngineManager EngineForName(string name)
        {
            return engines.Find(e => e != null && e.ReturnName == name);
        }

        public delegate void IFX(object sender);

        /// <summary>The main window takes up the document of the linked return again (GRY.FH).</summary>
        public static event IFX FH;
    }
}
