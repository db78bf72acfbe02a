namespace A
{
    using System;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    public partial class WD : ZenleRex.ITaxReturnsMgr, ZenleRex.ITaxFileExplorer
    {
        // The File menu's commands that need an open return (TY enables them).
        private ToolStripMenuItem[] returnFileItems;

        /// <summary>
        /// Builds the menus, the toolbar and the docked return list. The File menu comes first
        /// (JY swaps its items): VQ is the full set, QQ the set without the save commands. Then
        /// the View (YJ) and Help (JJ) menus, the full toolbar (EJ) and the return list (RJ).
        /// </summary>
        private void KY()
        {
            ToolStripMenuItem fileMenu = this.FileMenuItem("File", "Fichier", null);
            ToolStripMenuItem saveItem = this.FileMenuItem("Save", "Enregistrer", new EventHandler(this.RS));
            ToolStripMenuItem saveAsItem = this.FileMenuItem("Save As...", "Enregistrer sous...", new EventHandler(this.TS));
            ToolStripMenuItem closeItem = this.FileMenuItem("Close", "Fermer", new EventHandler(this.KC));
            ToolStripMenuItem exitItem = this.FileMenuItem("Exit", "Quitter", new EventHandler(this.MS));
            this.returnFileItems = new ToolStripMenuItem[] { saveItem, saveAsItem, closeItem };
            ToolStripSeparator separator = new ToolStripSeparator();
            this.VQ = new ToolStripItem[] { saveItem, saveAsItem, closeItem, separator, exitItem };
            this.QQ = new ToolStripItem[] { closeItem, separator, exitItem };
            fileMenu.DropDownItems.AddRange(this.VQ);
            this.OH.Items.AddRange(new ToolStripItem[] { fileMenu, this.YJ(), this.JJ() });
            this.EJ(false);
            this.RJ();
        }

        /// <summary>
        /// Enables or disables what needs an open return: the File menu's save and close
        /// commands, and the toolbar buttons between the first two (T0, T1) and the last two
        /// (T10, VH), which stay usable without a return.
        /// </summary>
        private void TY(bool enable)
        {
            if (this.returnFileItems != null)
            {
                foreach (ToolStripMenuItem item in this.returnFileItems)
                {
                    item.Enabled = enable;
                }
            }
            for (int i = 2; i < this.CV.Controls.Count - 2; i++)
            {
                this.CV.Controls[i].Enabled = enable;
            }
        }

        /// <summary>The start's background work (WD.cs starts it on a task): the block list download.</summary>
        private void HY()
        {
            GY();
        }

        /// <summary>
        /// Run by Main before the crash dialog: the save count still pending (P) is written, as AS
        /// and SC do, so a crash does not lose it.
        /// </summary>
        private void ZR()
        {
            if (this.P)
            {
                ApplicationStorage.VV(this.CH);
                this.P = false;
            }
        }

        /// <summary>
        /// Opens a return file through the return-file manager (004's TaxReturnsMgr, the readable
        /// build of FileOpening), which reports back through the window's PY members below.
        /// </summary>
        private void KR(string path)
        {
            try
            {
                ZenleRex.TaxReturnsMgr returns = new ZenleRex.TaxReturnsMgr(this);
                if (returns.OpenFile(path))
                {
                    this.DH = path;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // ITaxReturnsMgr and ITaxFileExplorer are 004's names for PY and MY: each member hands on
        // to the window's PY member or to the return list NH.
        void ZenleRex.ITaxReturnsMgr.ReportError(string title, string msg, TaxEngineSeverity severity) { this.YD(msg, msg, severity); }
        void ZenleRex.ITaxReturnsMgr.SetCursor(bool wait) { this.DD(wait); }
        bool ZenleRex.ITaxReturnsMgr.Enterprise { get { return this.HD; } }
        bool ZenleRex.ITaxReturnsMgr.DBServicesEnabled { get { return this.VD; } }
        bool ZenleRex.ITaxReturnsMgr.SupportsGetPassword { get { return this.QD; } }
        string ZenleRex.ITaxReturnsMgr.Password { get { return this.XD; } }
        bool ZenleRex.ITaxReturnsMgr.OpeningBackupFile { get { return this.GD; } set { this.GD = value; } }
        string ZenleRex.ITaxReturnsMgr.GetPassword(string message, string backupPath, out int choice) { return this.RD(message, backupPath, out choice); }
        ZenleRex.ITaxFileExplorer ZenleRex.ITaxReturnsMgr.TaxFileExplorer { get { return this.FD == null ? null : this; } }
        void ZenleRex.ITaxReturnsMgr.ReturnSelected(int sin, TaxProcessor processor) { this.CD(TaxApplication.Engine(sin).ReturnId, this.BR(false, TaxApplication.Engine(sin).ReturnId, false)); }
        void ZenleRex.ITaxReturnsMgr.CreateReturnUI() { this.SD(); }
        void ZenleRex.ITaxReturnsMgr.SetTitle(string title) { this.ND(title); }
        void ZenleRex.ITaxReturnsMgr.ReturnLoaded(bool newReturn) { this.NR(false, false); this.BD(newReturn); this.PB(this, this.TD.ReturnId, this.K); }
        void ZenleRex.ITaxReturnsMgr.InitT183() { }
        bool ZenleRex.ITaxFileExplorer.SinExists(int sin) { return TaxApplication.EngineForSin(sin) != null && this.FD.P(TaxApplication.EngineForSin(sin).ReturnId); }
        void ZenleRex.ITaxFileExplorer.AddReturn(string name, int sin, TaxProcessor processor) { int id = TaxApplication.Engine(sin).ReturnId; this.FD.L(name, id, this.BR(false, id, false)); }
        void ZenleRex.ITaxFileExplorer.LinkReturn(string returnName, string name, int sin, TaxProcessor processor) { int id = TaxApplication.Engine(sin).ReturnId; this.FD.FH(returnName, name, id, this.BR(false, id, false)); }

        // A menu item whose Tag keeps its English and French captions (as JJ's items do).
        private ToolStripMenuItem FileMenuItem(string english, string french, EventHandler onClick)
        {
            string text = (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? french : english;
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, onClick);
            item.Tag = new WD.b(english, french);
            return item;
        }
    }
}
