namespace A
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    public partial class MainWindow : ZenleRex.ITaxReturnsMgr, ZenleRex.ITaxFileExplorer
    {
        // The File menu's commands that need an open return (TY enables them).
        private ToolStripMenuItem[] returnFileItems;

        /// <summary>
        /// Builds the menus, the toolbar and the docked return list. The File menu comes first
        /// (JY swaps its items): VQ is the full set, QQ the set without the save commands. New,
        /// open and save carry their toolbar captions (T0-T2). PH links the return with the
        /// spouse's return (ES), MH unlinks them (CS), XQ is the Quebec filing (MN) and W the
        /// QH button's command (ZJ, database edition only); PB and ED set their state. Then the
        /// View (YJ) and Help (JJ) menus, the full toolbar (EJ) and the return list (RJ).
        /// </summary>
        private void KY()
        {
            ToolStripMenuItem fileMenu = this.FileMenuItem("File", "Fichier", null);
            ToolStripMenuItem newItem = new ToolStripMenuItem(IT.D(173239), null, new EventHandler(this.CR));
            ToolStripMenuItem openItem = new ToolStripMenuItem(IT.D(173319), null, new EventHandler(this.AR));
            ToolStripMenuItem saveItem = new ToolStripMenuItem(IT.D(173409), null, new EventHandler(this.RS));
            ToolStripMenuItem saveAsItem = this.FileMenuItem("Save As...", "Enregistrer sous...", new EventHandler(this.TS));
            this.PH = this.FileMenuItem("Link spouse", "Lier le conjoint", new EventHandler(this.ES));
            this.MH = this.FileMenuItem("Unlink spouse", "Délier le conjoint", new EventHandler(this.CS));
            this.XQ = this.FileMenuItem(IT.D(190388), IT.D(189895), new EventHandler(this.MN));
            this.PH.Enabled = false;
            this.MH.Enabled = false;
            this.XQ.Visible = false;
            ToolStripMenuItem closeItem = this.FileMenuItem("Close", "Fermer", new EventHandler(this.KC));
            ToolStripMenuItem exitItem = this.FileMenuItem("Exit", "Quitter", new EventHandler(this.MS));
            this.returnFileItems = new ToolStripMenuItem[] { saveItem, saveAsItem };
            List<ToolStripItem> items = new List<ToolStripItem> { newItem, openItem, new ToolStripSeparator(), saveItem, saveAsItem, new ToolStripSeparator(), this.PH, this.MH, this.XQ };
            if (global::A.DC.WH)
            {
                this.W = this.FileMenuItem(IT.D(170010), IT.D(170039), new EventHandler(this.ZJ));
                items.Add(this.W);
            }
            items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), closeItem, exitItem });
            this.VQ = items.ToArray();
            items.RemoveRange(3, 3);
            this.QQ = items.ToArray();
            fileMenu.DropDownItems.AddRange(this.VQ);
            this.OH.Items.AddRange(new ToolStripItem[] { fileMenu, this.YJ(), this.JJ() });
            this.EJ(false);
            this.RJ();
        }

        /// <summary>
        /// Enables or disables what needs an open return: the File menu's save commands (and,
        /// when disabling, the spouse commands that PB sets), and the toolbar buttons between the
        /// first two (T0, T1) and the last two (T10, VH), which stay usable without a return.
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
            if (!enable && this.PH != null)
            {
                this.PH.Enabled = this.MH.Enabled = false;
            }
            for (int i = 2; i < this.CV.Controls.Count - 2; i++)
            {
                this.CV.Controls[i].Enabled = enable;
            }
        }

        /// <summary>The start's background work (MainWindow.cs starts it on a task): the block list download.</summary>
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
        // to the window's PY member or to the return list NH, which lists returns by SIN (PB, VC, IR).
        void ZenleRex.ITaxReturnsMgr.ReportError(string title, string msg, TaxEngineSeverity severity) { this.YD(msg, msg, severity); }
        void ZenleRex.ITaxReturnsMgr.SetCursor(bool wait) { this.DD(wait); }
        bool ZenleRex.ITaxReturnsMgr.Enterprise { get { return this.HD; } }
        bool ZenleRex.ITaxReturnsMgr.DBServicesEnabled { get { return this.VD; } }
        bool ZenleRex.ITaxReturnsMgr.SupportsGetPassword { get { return this.QD; } }
        string ZenleRex.ITaxReturnsMgr.Password { get { return this.XD; } }
        bool ZenleRex.ITaxReturnsMgr.OpeningBackupFile { get { return this.GD; } set { this.GD = value; } }
        string ZenleRex.ITaxReturnsMgr.GetPassword(string message, string backupPath, out int choice) { return this.RD(message, backupPath, out choice); }
        ZenleRex.ITaxFileExplorer ZenleRex.ITaxReturnsMgr.TaxFileExplorer { get { return this.FD == null ? null : this; } }
        void ZenleRex.ITaxReturnsMgr.ReturnSelected(int sin, TaxProcessor processor) { this.CD(sin, this.BR(false, TaxApplication.Engine(sin).ReturnId, false)); }
        void ZenleRex.ITaxReturnsMgr.CreateReturnUI() { this.SD(); }
        void ZenleRex.ITaxReturnsMgr.SetTitle(string title) { this.ND(title); }
        void ZenleRex.ITaxReturnsMgr.ReturnLoaded(bool newReturn) { this.NR(false, false); this.BD(newReturn); this.PB(this, this.TD.SIN, this.K); }
        void ZenleRex.ITaxReturnsMgr.InitT183() { }
        bool ZenleRex.ITaxFileExplorer.SinExists(int sin) { return this.FD.P(sin); }
        void ZenleRex.ITaxFileExplorer.AddReturn(string name, int sin, TaxProcessor processor) { this.FD.L(name, sin, this.BR(false, TaxApplication.Engine(sin).ReturnId, false)); }
        void ZenleRex.ITaxFileExplorer.LinkReturn(string returnName, string name, int sin, TaxProcessor processor) { this.FD.FH(returnName, name, sin, this.BR(false, TaxApplication.Engine(sin).ReturnId, false)); }

        // A menu item whose Tag keeps its English and French captions (as JJ's items do).
        private ToolStripMenuItem FileMenuItem(string english, string french, EventHandler onClick)
        {
            string text = (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? french : english;
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, onClick);
            item.Tag = new MainWindow.b(english, french);
            return item;
        }
    }
}
