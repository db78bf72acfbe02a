using System;
using System.Collections.Specialized;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Returns loaded from a store, found and made current by the filer's SIN (GRY.WV, OV, KV in
    /// namespace A), and the list of files opened.
    /// </summary>
    public static partial class TaxApplication
    {
        /// <summary>Files opened, the latest first (GRY.DV keeps four).</summary>
        public static readonly StringCollection FileHistory = new StringCollection();

        /// <summary>Loads the user's return from the store as a new open return; gives its id.</summary>
        public static int Load(DbDriverInterface driver, UserId user)
        {
            TaxEngineManager engine = new TaxEngineManager();
            driver.Load(user, engine.Data);
            engine.Data.NewReturn();
            engine.Driver = driver;
            return engine.ReturnId;
        }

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

        /// <summary>
        /// Rebuilds the return's child-care list (T778List, GRY.MV in namespace A): each dependant
        /// with a date of birth who is 16 or under at the end of 2020, or infirm.
        /// </summary>
        public static void InitListOfdependants(TaxEngineManager engine)
        {
            TaxDataRep.T778ListDataTable list = engine.Data.T778List;
            list.Rows.Clear();
            foreach (TaxDataRep.DependantRow d in engine.Data.Dependant.Rows)
            {
                if (d.dob.Length < 4)
                {
                    continue;
                }
                int age = 2020 - Convert.ToInt32(d.dob.Substring(0, 4));
                if (age >= 0 && (age <= 16 || TaxFormProcessor.IsCheckedValue(d.infirm)))
                {
                    TaxDataRep.T778ListRow row = (TaxDataRep.T778ListRow)list.NewRow();
                    row.fname = d.fname;
                    row.lname = d.lname;
                    row.dob = d.dob;
                    list.Rows.Add(row);
                }
            }
        }

        internal static void Close(TaxEngineManager engine)
        {
            // The slot is emptied, not removed, so the ids of the other returns stay valid.
            engines[engine.ReturnId] = null;
        }
    }
}
