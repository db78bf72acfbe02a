namespace A
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// MainWindow's commands and steps that the other parts call but that were in none of them: new and
    /// open (toolbar T0, T1), print (T4), the return's views and document, closing a return,
    /// going to a page or form, the preparer's entries before filing, and the language labels.
    /// MainForm (another version of this window) has the same steps under readable names; it is
    /// named where a step follows it.
    /// </summary>
    public partial class MainWindow : Form, PY, UY
    {
        /// <summary>The two digits of the tax year in a return file's extension (as TS writes it).</summary>
        private static string WY
        {
            get { return IT.D(23087).Substring(2); }
        }

        /// <summary>Toolbar T0: a new return through the new-return interview (NY); it has no store until it is saved.</summary>
        private void CR(object sender, EventArgs e)
        {
            this.NY(null);
        }

        /// <summary>
        /// Toolbar T1 and the start pane's command: opens the return file chosen in the open dialog,
        /// as the pane's own file choice does (HC), and remembers its folder (MainForm.Open_Click).
        /// </summary>
        private void AR(object sender, EventArgs e)
        {
            this.NV.Filter = global::A.DC.WH ? string.Format(IT.D(112429), WY) : string.Format(IT.D(112524), WY);
            this.NV.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
            if (this.NV.ShowDialog(this) == DialogResult.OK)
            {
                this.HC(this, this.NV.FileName);
                ApplicationStorage.TaxFileSaveDir = Path.GetDirectoryName(this.NV.FileName);
            }
        }

        /// <summary>Toolbar T4: prints the return (QE, which the engine's CG also runs).</summary>
        private void DB(object sender, EventArgs e)
        {
            this.QE(sender, e);
        }

        /// <summary>The commands that need a return follow whether one is open (MainForm.UpdateMenus).</summary>
        private void RB(object sender, EventArgs e)
        {
            this.TY(TaxApplication.EV() != 0);
        }

        /// <summary>OB.V: something the status bar shows has changed; it is built again.</summary>
        private void EY(object sender)
        {
            this.YC();
        }

        /// <summary>
        /// Labels the menus in the current language: each item whose Tag holds a MainWindow.b takes its
        /// English (V) or French (Q) caption, the language options show which one is chosen, and the
        /// toolbar's language button offers the other language.
        /// </summary>
        private void EB()
        {
            bool french = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
            this.WH.Checked = french;
            this.AH.Checked = !french;
            this.VH.Text = french ? IT.D(91221) : IT.D(91147);
            void Label(ToolStripItemCollection items)
            {
                foreach (ToolStripItem item in items)
                {
                    ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                    if (menuItem == null)
                    {
                        continue;
                    }
                    if (menuItem.Tag is MainWindow.b)
                    {
                        MainWindow.b labels = (MainWindow.b)menuItem.Tag;
                        menuItem.Text = french ? labels.Q : labels.V;
                    }
                    Label(menuItem.DropDownItems);
                }
            }
            Label(this.OH.Items);
        }

        /// <summary>
        /// Shows a form of the return: in the provincial view when it has the form, else in the
        /// federal view, and records it as the place last shown (MainForm.GoToForm). A form whose tab
        /// had to be opened for it is then listed under the return.
        /// </summary>
        private void EX(string form)
        {
            bool created = false;
            if (this.UH != null && this.UH.SelectForm(form, out created))
            {
                this.FV.SelectedTab = this.QV;
                this.TD.K = IT.D(177164) + form;
            }
            else if (this.ZH != null && this.ZH.SelectForm(form, out created))
            {
                this.FV.SelectedTab = this.VV;
                this.TD.K = IT.D(177164) + form;
            }
            if (created)
            {
                this.NH.ZH(this.ZH, this.UH);
            }
        }

        /// <summary>Shows section button number page of the return tab, with the first column (MainForm.GoToPage).</summary>
        private void FX(int page)
        {
            this.FV.SelectedTab = this.XV;
            this.KV.Checked = false;
            if (page < this.TV.Controls.Count)
            {
                this.TD.K = IT.D(175719) + page.ToString();
                this.TB(this.TV.Controls[page], null);
            }
        }

        /// <summary>
        /// Like FX with the second column (KV checked); 97 and 99 are no buttons but the two notices
        /// FS and HS (MainForm.GoToPageChecked).
        /// </summary>
        private void HX(int page)
        {
            if (page == 97)
            {
                this.FS();
                return;
            }
            if (page == 99)
            {
                this.HS();
                return;
            }
            this.FV.SelectedTab = this.XV;
            this.KV.Checked = true;
            if (page < this.TV.Controls.Count)
            {
                this.TD.K = IT.D(175724) + page.ToString();
                this.TB(this.TV.Controls[page], null);
            }
        }

        /// <summary>The first notice (HX 97 and its section button); any language but English gets the first text.</summary>
        private void FS()
        {
            string message = (TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH) ? IT.D(175729) : IT.D(176307);
            MessageBox.Show(this, message, IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>The second notice (HX 99 and its section button).</summary>
        private void HS()
        {
            string message = (TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH) ? IT.D(176725) : IT.D(176941);
            MessageBox.Show(this, message, IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Builds the provincial forms view UH of the return in YV, as QR builds the federal one in DV
        /// and HR takes UH down again. 001_A holds seven provincial form sets (FK, NK, PS, VS, WS,
        /// BS, CS, each a KK), built with the program, but nothing in the source says which set a
        /// province gets: no code creates one, KK.HF compares the province only to adapt the
        /// federal catalogue, and the codes the sets store in NAQ are read nowhere. So there is no
        /// set to build: UH stays null and the window shows the federal view alone.
        /// </summary>
        protected void GR()
        {
            this.UH = null;
        }

        /// <summary>
        /// Toolbar T7 while the preparer's entries are incomplete (and AN, MN): asks for them (PJ);
        /// once they are given the return goes on to filing (XB).
        /// </summary>
        private void HB(bool first, bool second)
        {
            PJ dialog = new PJ();
            DialogResult result = dialog.ShowDialog(this);
            dialog.Dispose();
            this.YC();
            if (result == DialogResult.OK)
            {
                this.XB(first, second);
            }
        }

        /// <summary>Toolbar T7 with the preparer's entries complete: the return goes to filing (ZN).</summary>
        private void XB(bool first, bool second)
        {
            this.ZN(first, second);
        }

        /// <summary>BG has written its text into the return: the return is calculated again before filing.</summary>
        private void IN()
        {
            this.TD.RefreshReturn();
        }

        /// <summary>
        /// Closes the current return after offering to save it (MainForm.CloseFile): the save count
        /// is written when pending, the linked return's document is released, and the return leaves
        /// the list (kept by SIN), which then shows its first entry or, when empty, the start again
        /// as SY does.
        /// False when the user cancels.
        /// </summary>
        private bool IR()
        {
            if (this.OR() == DialogResult.Cancel)
            {
                return false;
            }
            if (this.P)
            {
                ApplicationStorage.VV(this.CH);
                this.P = false;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int id = this.TD.SIN;
                if (this.TD.IsLinkedReturns)
                {
                    HW partner = this.NH.BH(this.TD.SpouseEngineMgr.SIN);
                    if (partner != null)
                    {
                        partner.UBH();
                    }
                }
                this.TD.Close();
                if (this.K != null)
                {
                    this.K.UBH();
                }
                if (this.IQ != null && this.IQ.Contains(this.DH))
                {
                    this.IQ.Remove(this.DH);
                }
                this.NH.UH(id);
                if (this.NH.HH == 0)
                {
                    Crownwood.Magic.Controls.TabControl.ThemeColor = System.Drawing.Color.LightSkyBlue;
                    this.OY();
                    this.Text = global::A.DC.WH ? IT.D(161795) : IT.D(19007);
                    this.DH = "";
                    if (this.ZH != null)
                    {
                        this.ZH.WD();
                    }
                    if (this.UH != null)
                    {
                        ((EH)this.UH).WD();
                    }
                    this.ZH = null;
                    this.UH = null;
                }
                else
                {
                    this.NH.VH(0);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>Builds the current return's document again (MainForm.ReloadDocument).</summary>
        private void NR(bool option, bool initialize)
        {
            this.K = this.BR(option, this.HH, initialize);
        }

        /// <summary>
        /// Builds the document of the open return with this id and calculates the return
        /// (MainForm.CreateDocument); with initialize its forms get their defaults first. option
        /// changes nothing for the documents this program has.
        /// </summary>
        private HW BR(bool option, int index, bool initialize)
        {
            TaxEngineManager engine = TaxApplication.EngineForId(index);
            ReturnDocument document = new ReturnDocument(engine);
            if (initialize)
            {
                document.JHH(true);
            }
            engine.RefreshReturn();
            return document;
        }

        /// <summary>
        /// Offers to save the current return when it has unsaved changes (MainForm.ConfirmSaveChanges):
        /// Yes saves it (to its file, or through Save As when it has none), No goes on without
        /// saving, Cancel stops the caller. Yes when there is nothing to save or the return carries
        /// the IT.D(105101) name.
        /// </summary>
        private DialogResult OR()
        {
            DialogResult answer = DialogResult.Yes;
            if (!this.TD.HV)
            {
                string firstName = this.TD.GetData(IT.D(72), IT.D(16214)).ToString();
                string lastName = this.TD.GetData(IT.D(72), IT.D(16236)).ToString();
                if (firstName.Equals(IT.D(105101)) || lastName.Equals(IT.D(105101)))
                {
                    return answer;
                }
                answer = MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.SaveChangesBeforeClose), IT.D(19007), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
                if (answer == DialogResult.Yes)
                {
                    if ((this.DH != null && this.DH.Length != 0) || (global::A.DC.WH && global::A.DC.AH))
                    {
                        this.RS(null, null);
                    }
                    else
                    {
                        this.TS(null, null);
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// No return is open any more (MainForm.ResetWindow): the return's tabs leave, the start
        /// pane shows, the section column and the review box are emptied, the review panel is
        /// collapsed and the return's commands are disabled.
        /// </summary>
        private void OY()
        {
            this.FV.TabPages.Remove(this.VV);
            this.FV.TabPages.Remove(this.QV);
            this.FV.TabPages.Remove(this.XV);
            this.FV.SelectedTab = this.UV;
            this.GH.Z();
            this.KB();
            this.XH = null;
            this.TV.Controls.Clear();
            this.PV.Clear();
            this.MV.Panel2Collapsed = true;
            this.TY(false);
        }

        /// <summary>The start pane's choice (DC.SH): the File menu gets its full or its reduced set (JY).</summary>
        private void UR(bool full)
        {
            this.JY(full);
        }

        /// <summary>
        /// Builds the window's part for the current return (SD, NY; TaxReturnsMgr's CreateReturnUI):
        /// the first time, the forms, provincial and return tabs come before the start pane and the
        /// return tab gets its section buttons (OY takes them down when no return is left); each time,
        /// the review panel is opened (MainWindow.OtherVersionMenus.cs's ChangeTaxPayerFile), and the views of the return
        /// shown so far are taken down and the current return's are built.
        /// </summary>
        private void UY()
        {
            if (!this.FV.TabPages.Contains(this.XV))
            {
                this.FV.TabPages.Clear();
                this.FV.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.VV, this.QV, this.XV, this.UV });
                if (global::A.DC.OH != null)
                {
                    this.FV.TabPages.Add(this.OV);
                }
                this.KV.Checked = false;
                this.WJ();
            }
            this.MV.Panel2Collapsed = false;
            this.PJ();
            this.MJ();
        }
    }
}
