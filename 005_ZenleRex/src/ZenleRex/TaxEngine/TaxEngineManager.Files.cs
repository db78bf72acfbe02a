using System.Data;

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

        /// <summary>The password of the encrypted file the return was opened from ("" for none).</summary>
        public string Password { get; set; }

        /// <summary>The product type written in the file the return was opened from.</summary>
        public string ProductType { get; set; }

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
            TaxApplication.Close(this);
        }

        public void AddFileToHistory(string file)
        {
            RemoveFileFromHistory();
            historyFile = file;
            TaxApplication.FileHistory.Remove(file);
            TaxApplication.FileHistory.Insert(0, file);
            while (TaxApplication.FileHistory.Count > 4)
            {
                TaxApplication.FileHistory.RemoveAt(4);
            }
        }

        /// <summary>Takes the return's file, if any, off the list of files opened.</summary>
        public void RemoveFileFromHistory()
        {
            if (historyFile != null)
            {
                TaxApplication.FileHistory.Remove(historyFile);
            }
            historyFile = null;
        }
    }
}
