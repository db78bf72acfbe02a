namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The window a return file is opened for (FileOpening talks to MainWindow through it): its messages,
    /// busy cursor, password prompt, title and list of open returns. 004's ITaxReturnsMgr is the
    /// same thing for TaxReturnsMgr.
    /// </summary>
    public interface PY
    {
        /// <summary>The list of open returns; null while the window has none.</summary>
        MY FD { get; }

        /// <summary>The database edition runs (its returns live in the local store).</summary>
        bool HD { get; }

        /// <summary>A return of the local store is open.</summary>
        bool VD { get; }

        /// <summary>The window can ask for a file's password (RD).</summary>
        bool QD { get; }

        /// <summary>The password used when the window cannot ask.</summary>
        string XD { get; }

        /// <summary>The backup copy of a file is being opened in place of the file.</summary>
        bool GD { get; set; }

        /// <summary>
        /// Asks for a file's password, showing the message and, when backupPath is not empty, the
        /// offer to open the backup copy. choice is 0 for Cancel, 2 for the backup copy and 1 when
        /// a password was given.
        /// </summary>
        string RD(string message, string backupPath, out int choice);

        /// <summary>Builds the window's views for the return being opened.</summary>
        void SD();

        /// <summary>Sets the window's title.</summary>
        void ND(string title);

        /// <summary>A return has been loaded; with newReturn it has no file yet.</summary>
        void BD(bool newReturn);

        /// <summary>Shows the return with this id, already open, with its document.</summary>
        void CD(int id, HW document);

        /// <summary>Shows a message in the current language (English or French text).</summary>
        void YD(string english, string french, TaxEngineSeverity severity);

        /// <summary>Shows or clears the busy cursor.</summary>
        void DD(bool busy);

        /// <summary>Brings the window's edition labels up to date after a return was opened.</summary>
        void ED();
    }
}
