namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The file side of a return: the store it was loaded from, closing, and its place in the list
    /// of files opened.
    /// </summary>
    public partial class TaxEngineManager
    {
        /// <summary>The store the return was loaded from (TaxApplication.Load), or null.</summary>
        public DbDriverInterface Driver { get; internal set; }

        string historyFile;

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
