namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// What the main window (WD in 003_A, which knew a return as OHX) asks of a return beyond the
    /// core: saving it into a store, whether it has anything unsaved, the file it belongs to and the
    /// place in it the window last showed. The names are the window's.
    /// </summary>
    public partial class TaxEngineManager
    {
        /// <summary>
        /// The place in the return the window last showed, as a two-character kind followed by the
        /// section, page or form; "" until the window shows one.
        /// </summary>
        public string K { get; set; } = "";

        /// <summary>
        /// The return has nothing unsaved: no change since it was loaded or last saved. A return that
        /// is not open (closed, or the empty return given while none is current) has nothing to save.
        /// </summary>
        public bool HV
        {
            get { return TaxApplication.EngineForId(ReturnId) != this || !data.HasChanges(); }
        }

        /// <summary>
        /// Saves the return into the store (a return file or the local store) under the filer's SIN;
        /// from then on the store is the return's (Driver) and the return counts as saved.
        /// </summary>
        public void AQ(DbDriverInterface store)
        {
            store.Save(new UserId(SIN), data, ProductType);
            Driver = store;
            data.AcceptChanges();
        }

        /// <summary>Saves the return again into the store it belongs to (Driver).</summary>
        public void MQ()
        {
            AQ(Driver);
        }

        /// <summary>
        /// The file the open return of this name was opened from or last saved to (its entry in the
        /// list of files opened); null when it has none.
        /// </summary>
        public string YV(string returnName)
        {
            TaxEngineManager engine = TaxApplication.EngineForName(returnName);
            return engine == null ? null : engine.historyFile;
        }
    }
}
