using System.Data;
using A;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The file side of a return: the store it was loaded from, closing, and its place in the list
    /// of files opened.
    /// </summary>
    public partial class TaxEngineManager
    {
        /// <summary>The store the return was loaded from (TaxApplication.Load), or null.</summary>
        public DbDriverInterface Driver { get; set; }

        string historyFile;
        string historyEntry;

        /// <summary>
        /// A return loaded from the user's return in a store (GRY's TRY(file, document));
        /// TaxApplication.Load places it among the open returns.
        /// </summary>
        internal TaxEngineManager(DbDriverInterface driver, UserId user) : this(false)
        {
            driver.Load(user, data);
            data.NewReturn();
            Driver = driver;
        }

        /// <summary>The password of the encrypted file the return was opened from ("" for none).</summary>
        public string Password { get; set; }

        /// <summary>The product type written in the file the return was opened from; "" for a new return (no edition of its own).</summary>
        public string ProductType { get; set; } = "";

        /// <summary>The province's NetFile mapping table of the return (from its processor).</summary>
        public DataTable PrintMappingTable { get; set; }

        /// <summary>The return's name: the filer's first and last name.</summary>
        public string ReturnName
        {
            get { return Info.FirstName + " " + Info.LastName; }
        }

        public int Activate(int sin)
        {
            return TaxApplication.Activate(sin);
        }

        public void CloseDb()
        {
            if (Driver != null)
            {
                Driver.Close();
            }
            Driver = null;
        }

        /// <summary>Closes the return: it is no longer open in TaxApplication.</summary>
        public void Close()
        {
            TaxApplication.BV(ReturnId);
        }

        /// <summary>
        /// Puts the file first in the list of files opened (TaxApplication.DV) as the return's name,
        /// the list's separator and the path, and stores the list (TaxApplication.JV).
        /// </summary>
        public void AddFileToHistory(string file)
        {
            RemoveFileFromHistory();
            historyFile = file;
            historyEntry = ReturnName + VNY.D(413704) + file;
            TaxApplication.DV.Remove(historyEntry);
            TaxApplication.DV.Insert(0, historyEntry);
            while (TaxApplication.DV.Count > 4)
            {
                TaxApplication.DV.RemoveAt(4);
            }
            TaxApplication.JV();
        }

        /// <summary>Takes the return's file, if any, off the list of files opened.</summary>
        public void RemoveFileFromHistory()
        {
            if (historyFile != null)
            {
                TaxApplication.DV.Remove(historyEntry);
                TaxApplication.JV();
            }
            historyFile = null;
        }
    }
}
