using ZenleRex.TaxEngine;

namespace ZenleRex
{
    /// <summary>
    /// The window behind TaxReturnsMgr: messages, cursor, password prompt, title and the explorer
    /// of open returns.
    /// </summary>
    public interface ITaxReturnsMgr
    {
        void ReportError(string title, string msg, TaxEngineSeverity severity);
        void SetCursor(bool wait);
        bool Enterprise { get; }
        bool DBServicesEnabled { get; }
        /// <summary>True when the window can prompt for a password (GetPassword).</summary>
        bool SupportsGetPassword { get; }
        /// <summary>The stored password used when there is no prompt.</summary>
        string Password { get; }
        bool OpeningBackupFile { get; set; }
        /// <summary>
        /// Asks for the password, showing message and offering the backup file when backupPath is
        /// not empty; choice is 0 for cancel, 2 for the backup file, anything else to retry.
        /// </summary>
        string GetPassword(string message, string backupPath, out int choice);
        ITaxFileExplorer TaxFileExplorer { get; }
        void ReturnSelected(int sin, TaxProcessor processor);
        void CreateReturnUI();
        void SetTitle(string title);
        void ReturnLoaded(bool newReturn);
        void InitT183();
    }

    /// <summary>The list of open returns in the window, by SIN.</summary>
    public interface ITaxFileExplorer
    {
        bool SinExists(int sin);
        void AddReturn(string name, int sin, TaxProcessor processor);
        void LinkReturn(string returnName, string name, int sin, TaxProcessor processor);
    }
}
