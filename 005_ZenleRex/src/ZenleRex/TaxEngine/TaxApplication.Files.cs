namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Returns found and made current by the filer's SIN. Loading a return from a store (Load), the
    /// list of files opened (DV, JV) and the child-care list (MV) are in the part GRY.cs.
    /// </summary>
    public static partial class TaxApplication
    {
        /// <summary>The open return of the filer with this SIN, or null.</summary>
        public static TaxEngineManager Engine(int sin)
        {
            return EngineForSin(sin);
        }

        /// <summary>Makes the return of this SIN the current one; gives its id, or -1.</summary>
        public static int Activate(int sin)
        {
            TaxEngineManager engine = Engine(sin);
            if (engine == null)
            {
                return -1;
            }
            CurrentEngineManager = engine;
            return engine.ReturnId;
        }
    }
}
