/*
 * Implements the main window's document handling: it creates the tax document and forms view for a
 * return's document type, and runs new-return creation, save prompts, open, backup and close, page
 * and form navigation, and a set of modal dialogs. CreateDocument and CreateTab use parallel type
 * chains, so the same type key always yields the matching TaxDocumentKindN and FormsViewKindN.
 * State is shared through the fields currentDocIndex, currentDocument, currentFile, openFiles,
 * documentList, formsView and auxiliaryView. The open, close and new-return paths update these
 * fields, and later calls read them. ConfirmSaveChanges is called before any step that would
 * replace the current return, and a Cancel result stops that step.
 */
using ZenleRex.TaxEngine;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenleRex
{
    public partial class MainForm : Form, IStartup, IIPCClient
    {
        /// <summary>
        /// Reads the document type of the currently selected return and builds the matching
        /// FormsView kind, also picking the icon for the forms tab. Kinds 3 to 7 and 11 each accept
        /// two type strings. The rest accept one. For an unknown type a warning is shown and
        /// formsView keeps whatever value it already had, so a view from earlier is still
        /// repopulated below.
        /// </summary>
        protected void CreateTab()
        {
            // This is the two-argument GetValue, which reads from the selected return.
            // CreateDocument passes an explicit index instead.
            string documentType = zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(105563)).ToString();
            // The first root entry of formTabGroups is cast with "as", so the adapter receives
            // null if that entry is not a TabGroupLeaf.
            TabGroupAdapter tabGroup = new TabGroupAdapter(this.formTabGroups.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf);
            // This method sets LayoutLock but never clears it.
            this.formTabGroups.LayoutLock = true;
            // These branches must stay aligned with CreateDocument. A type key added here needs a
            // branch there that builds the TaxDocument kind with the same number.
            if (documentType == StringTable.Get(2540))
            {
                this.formsView = new FormsViewKind1(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 5;
            }
            else if (documentType == StringTable.Get(2555))
            {
                this.formsView = new FormsViewKind2(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 13;
            }
            else if (documentType == StringTable.Get(409) || documentType == StringTable.Get(161))
            {
                this.formsView = new FormsViewKind3(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 14;
            }
            else if (documentType == StringTable.Get(442) || documentType == StringTable.Get(202))
            {
                this.formsView = new FormsViewKind4(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 17;
            }
            else if (documentType == StringTable.Get(493) || documentType == StringTable.Get(249))
            {
                this.formsView = new FormsViewKind5(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 21;
            }
            else if (documentType == StringTable.Get(534) || documentType == StringTable.Get(292))
            {
                this.formsView = new FormsViewKind6(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 18;
            }
            else if (documentType == StringTable.Get(557) || documentType == StringTable.Get(323))
            {
                this.formsView = new FormsViewKind7(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 16;
            }
            else if (documentType == StringTable.Get(2602))
            {
                this.formsView = new FormsViewKind8(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 22;
            }
            else if (documentType == StringTable.Get(2570))
            {
                this.formsView = new FormsViewKind9(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 15;
            }
            else if (documentType == StringTable.Get(2626))
            {
                this.formsView = new FormsViewKind10(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 23;
            }
            else if (documentType == StringTable.Get(584) || documentType == StringTable.Get(358))
            {
                this.formsView = new FormsViewKind11(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 19;
            }
            else if (documentType == StringTable.Get(2615))
            {
                this.formsView = new FormsViewKind12(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 24;
            }
            else if (documentType == StringTable.Get(2587))
            {
                this.formsView = new FormsViewKind13(zenleRexApp, (ITabGroup)tabGroup, this.pageWidth, pageHeight);
                this.formsTab.ImageIndex = 20;
            }
            else
            {
                // No view is built on this path. The null check below then depends on formsView
                // from any earlier call.
                this.ShowMessage(this, StringTable.Get(174994), StringTable.Get(175144), MessageKind.Warning);
            }
            // Form information is loaded first and the sub-form from disk second, and only when a
            // view exists.
            if (this.formsView != null)
            {
                ((FormsView)this.formsView).PopulateFormInformation();
                ((FormsView)this.formsView).GetSubFormFromDisk();
            }
        }

        /// <summary>
        /// Paint handler that sizes two named UIDataPanels on a tab page to the page size scaled by
        /// zoomPercent. It caches the applied zoom so that repaints at the same zoom do nothing.
        /// For example, pageWidth 800 and zoomPercent 150 give zoom 1.5 and a width of 1200. The
        /// second panel is placed directly below the first at y equal to the scaled height.
        /// </summary>
        private void ArrangeListView(object sender, PaintEventArgs e)
        {
            Panel panel = null;
            // The control is cast with "as". A control that is not a Panel ends the handler
            // without resizing anything.
            panel = (sender as Crownwood.Magic.Controls.TabPage).Control as Panel;
            if (panel == null)
            {
                return;
            }
            // Dividing by 100f keeps the fraction, so 75 becomes 0.75 rather than 0.
            float zoom = zoomPercent / 100f;
            // appliedZoom is only ever assigned from this same expression, so an unchanged
            // zoomPercent produces an equal float and the layout is skipped.
            if (this.appliedZoom == zoom)
            {
                return;
            }
            // The cast truncates. For example, 801 * 0.75 = 600.75 becomes 600.
            int width = (int)(this.pageWidth * zoom);
            int height = (int)(pageHeight * zoom);
            // The cache is updated before the loop, so the panels are laid out only on the first
            // paint after a zoom change.
            this.appliedZoom = zoom;
            foreach (Control control in panel.Controls)
            {
                UIDataPanel dataPanel = control as UIDataPanel;
                if (dataPanel == null)
                {
                    continue;
                }
                // Controls that are not UIDataPanels, or whose names match neither string, keep
                // their size and position.
                if (control.Name == StringTable.Get(144692))
                {
                    ((Control)dataPanel).Size = new Size(width, height);
                }
                else if (control.Name == StringTable.Get(144718))
                {
                    ((Control)dataPanel).Location = new Point(0, height);
                    ((Control)dataPanel).SetBounds(0, height, width, height);
                    ((Control)dataPanel).Size = new Size(width, height);
                }
            }
        }

        /// <summary>
        /// Enables the second drop-down entry of the given menu item only when the active tab group
        /// for the current main tab has a TabControl with a selected tab. Index 0 uses
        /// firstTabGroups, index 1 uses secondTabGroups, and any other index uses formTabGroups.
        /// The item must have at least two drop-down items.
        /// </summary>
        protected void UpdateTabView(ToolStripMenuItem item)
        {
            Crownwood.Magic.Controls.TabControl tabControl = null;
            if (mainTabs.SelectedIndex == 0)
            {
                if (firstTabGroups.ActiveLeaf != null)
                {
                    tabControl = ((Crownwood.Magic.Controls.TabGroupBase)firstTabGroups.ActiveLeaf).GroupControl as Crownwood.Magic.Controls.TabControl;
                }
            }
            else if (mainTabs.SelectedIndex == 1)
            {
                if (this.secondTabGroups.ActiveLeaf != null)
                {
                    tabControl = ((Crownwood.Magic.Controls.TabGroupBase)this.secondTabGroups.ActiveLeaf).GroupControl as Crownwood.Magic.Controls.TabControl;
                }
            }
            else if (this.formTabGroups.ActiveLeaf != null)
            {
                tabControl = ((Crownwood.Magic.Controls.TabGroupBase)this.formTabGroups.ActiveLeaf).GroupControl as Crownwood.Magic.Controls.TabControl;
            }
            if (tabControl != null && tabControl.SelectedTab != null)
            {
                item.DropDownItems[1].Enabled = true;
                return;
            }
            item.DropDownItems[1].Enabled = false;
        }

        /// <summary>
        /// The menu item's Tag carries the file name passed to OpenFile. Cancelling the save prompt
        /// stops the import before anything is opened.
        /// </summary>
        protected void miImportFile(object sender, EventArgs devent)
        {
            string tag = (sender as ToolStripMenuItem).Tag as string;
            if (this.ConfirmSaveChanges() == DialogResult.Cancel)
            {
                return;
            }
            this.OpenFile(tag);
        }

        /// <summary>
        /// Rebuilds currentDocument for currentDocIndex through CreateDocument. If the result is
        /// null, currentDocument becomes null and ActiveForms keeps its old value.
        /// </summary>
        private void ReloadDocument(bool option, bool initialize)
        {
            currentDocument = this.CreateDocument(option, currentDocIndex, initialize);
            if (currentDocument != null)
            {
                zenleRexApp.ActiveForms = ((IDocument)currentDocument).GetForms();
            }
        }

        /// <summary>
        /// Builds the TaxDocument kind that matches the document type stored in the return at
        /// docIndex. Only TaxDocumentKind8 receives the option flag. Initialize runs only when the
        /// caller asks for it and a document was built. The recalculation sequence runs in every
        /// case, even when the type was unknown and null is returned: first one named form, then
        /// everything, then a second named form. IsBusy brackets the whole operation.
        /// </summary>
        private TaxDocument CreateDocument(bool option, int docIndex, bool initialize)
        {
            string documentType = zenleRexApp.GetValue(docIndex, StringTable.Get(72), StringTable.Get(105563)).ToString();
            zenleRexApp.IsBusy = true;
            TaxDocument document = null;
            if (documentType == StringTable.Get(2540))
            {
                document = new TaxDocumentKind1(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(2555))
            {
                document = new TaxDocumentKind2(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(409) || documentType == StringTable.Get(161))
            {
                document = new TaxDocumentKind3(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(442) || documentType == StringTable.Get(202))
            {
                document = new TaxDocumentKind4(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(493) || documentType == StringTable.Get(249))
            {
                document = new TaxDocumentKind5(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(534) || documentType == StringTable.Get(292))
            {
                document = new TaxDocumentKind6(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(557) || documentType == StringTable.Get(323))
            {
                document = new TaxDocumentKind7(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(2602))
            {
                document = new TaxDocumentKind8(zenleRexApp, docIndex, option);
            }
            else if (documentType == StringTable.Get(2570))
            {
                document = new TaxDocumentKind9(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(2626))
            {
                document = new TaxDocumentKind10(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(584) || documentType == StringTable.Get(358))
            {
                document = new TaxDocumentKind11(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(2615))
            {
                document = new TaxDocumentKind12(zenleRexApp, docIndex);
            }
            else if (documentType == StringTable.Get(2587))
            {
                document = new TaxDocumentKind13(zenleRexApp, docIndex);
            }
            else
            {
                // The warning text includes the unrecognised type value so that it can be seen.
                this.ShowMessage(this, StringTable.Get(175318) + documentType + StringTable.Get(175363), StringTable.Get(175400) + documentType + StringTable.Get(175447), MessageKind.Warning);
            }
            if (initialize && document != null)
            {
                document.Initialize();
            }
            // AppState is attached to the application before the calculations run.
            AppState.Attach(zenleRexApp);
            zenleRexApp.Calculate(StringTable.Get(11020));
            zenleRexApp.CalculateAll();
            zenleRexApp.Calculate(StringTable.Get(116));
            zenleRexApp.IsBusy = false;
            return document;
        }

        /// <summary>
        /// When a cloud file is open, creating a new return is handed to CloudStorage and the local
        /// wizard is not shown.
        /// </summary>
        protected void New_Click(object sender, EventArgs devent)
        {
            if (CloudStorage.IsFileOpen)
            {
                CloudStorage.NewFile();
                return;
            }
            this.CreateNewReturn();
        }

        /// <summary>
        /// Passing true makes CreateNewReturn call the wizard's Prepare step before showing it.
        /// </summary>
        protected void NewFrom_Click(object sender, EventArgs devent)
        {
            this.CreateNewReturn(true);
        }

        private void CreateNewReturn()
        {
            this.CreateNewReturn(false);
        }

        /// <summary>
        /// Creates a return through NewReturnWizard. A new engine document is allocated and made
        /// current before the wizard opens. If Prepare fails or the wizard is cancelled, that
        /// document is released and the previous return is selected again. After the wizard
        /// succeeds, the return is registered in documentList. For a coupled return, the partner's
        /// document is built and the two returns exchange their amounts. Forms named by the wizard
        /// are recalculated, and the UI is enabled with no file path, so the next save goes through
        /// SaveAs.
        /// </summary>
        private void CreateNewReturn(bool prepare)
        {
            int limit = this.GetReturnsLimit();
            if (this.isLimited)
            {
                // For example, with a limit of 5 and returnsCount 5, the message shows "5" and no
                // return is created. Without isLimited the count is not checked.
                if (returnsCount >= limit)
                {
                    string limitText = Convert.ToString(limit);
                    this.ShowMessage(this, StringTable.Get(161846) + limitText + StringTable.Get(161923), StringTable.Get(161948) + limitText + StringTable.Get(162019), MessageKind.Warning);
                    return;
                }
            }
            if (this.ConfirmSaveChanges() == DialogResult.Cancel)
            {
                return;
            }
            ReturnState.Reset();
            // -1 and 0 mean that there is no previous return to restore. Both must be set before a
            // rollback selects it again.
            int previousIndex = -1;
            int previousId = 0;
            if (zenleRexApp.DocumentCount() != 0)
            {
                previousIndex = currentDocIndex;
                previousId = Convert.ToInt32(zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(42570)));
            }
            // From here on, every early exit must release currentDocIndex and put back
            // previousIndex, as the two rollback branches below do.
            currentDocIndex = AppState.NewDocument(true).Index;
            NewReturnWizard wizard = new NewReturnWizard(true);
            if (prepare)
            {
                // A failed Prepare is rolled back like a cancel, but the document list selection
                // is left unchanged.
                if (!wizard.Prepare())
                {
                    AppState.ReleaseDocument(currentDocIndex);
                    if (previousId != 0 && previousIndex != -1)
                    {
                        zenleRexApp.SelectDocument(previousId);
                        currentDocIndex = previousIndex;
                    }
                    wizard.Dispose();
                    return;
                }
            }
            wizard.ShowDialog(this);
            if (wizard.Cancelled)
            {
                AppState.ReleaseDocument(currentDocIndex);
                if (previousId != 0 && previousIndex != -1)
                {
                    zenleRexApp.SelectDocument(previousId);
                    currentDocIndex = previousIndex;
                    // After a cancel that restored a previous return, the first entry in the
                    // document list is selected again when there is one.
                    if (zenleRexApp.DocumentCount() != 0 && documentList != null)
                    {
                        if (documentList.Count > 0)
                        {
                            documentList.Select(0);
                        }
                    }
                }
                wizard.Dispose();
                GC.Collect();
                return;
            }
            // The wizard's form list is captured before Dispose. It is then used for both the
            // partner and the new return.
            StringCollection formsToCalculate = wizard.FormsToCalculate;
            wizard.Dispose();
            GC.Collect();
            int documentId = Convert.ToInt32(zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(42570)));
            // If either name field is empty or the id is 0, the method returns silently. The new
            // document stays allocated and selected, with no UI update.
            if (zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16214)).ToString().Length == 0 || zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16236)).ToString().Length == 0 || documentId == 0)
            {
                return;
            }
            try
            {
                // The try/finally pairs BeginUpdateUI with EndUpdateUI and always resets the
                // cursor, even if a calculation throws.
                this.Cursor = Cursors.WaitCursor;
                this.BeginUpdateUI();
                double partnerAmount = 0d;
                if (zenleRexApp.IsCoupled)
                {
                    int partnerIndex = zenleRexApp.PartnerIndex;
                    // A coupled flag with no partner index clears the coupling, and processing
                    // continues as a single return.
                    if (partnerIndex != -1)
                    {
                        // The "?." calls turn a null field into an empty part of the name instead
                        // of throwing.
                        string partnerName = zenleRexApp.GetValue(partnerIndex, StringTable.Get(72), StringTable.Get(16214))?.ToString() + StringTable.Get(16233) + zenleRexApp.GetValue(partnerIndex, StringTable.Get(72), StringTable.Get(16236))?.ToString();
                        int partnerId = Convert.ToInt32(zenleRexApp.GetValue(partnerIndex, StringTable.Get(72), StringTable.Get(42570)));
                        // Selecting the partner makes the GetValue, SetValue and GetAmount calls
                        // below, which take no index, act on the partner.
                        zenleRexApp.SelectDocument(partnerId);
                        // The partner's link is written only when it is 0, so an existing link is
                        // kept.
                        if (Convert.ToInt32(zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(105281))) == 0)
                        {
                            zenleRexApp.SetValue(StringTable.Get(72), StringTable.Get(105281), documentId);
                        }
                        // The partner's document is built with option true and without Initialize,
                        // then marked changed so that it will be saved.
                        TaxDocument partnerDocument = this.CreateDocument(true, partnerIndex, false);
                        documentList.Add(partnerName, partnerId, partnerDocument);
                        // This amount is read from the partner while the partner is selected. It
                        // is compared with the new return's amount further down.
                        partnerAmount = zenleRexApp.GetAmount(StringTable.Get(32798), StringTable.Get(162046));
                        partnerDocument.MarkChanged(true);
                        if (formsToCalculate != null)
                        {
                            foreach (string formName in formsToCalculate)
                            {
                                zenleRexApp.Calculate(formName);
                            }
                        }
                        if (CloudStorage.IsActive && this.auxiliaryView != null)
                        {
                            this.auxiliaryView.OpenForm(StringTable.Get(162061));
                        }
                        this.UpdateMenus(null, null);
                    }
                    else
                    {
                        zenleRexApp.ClearPartner();
                    }
                }
                // The new return has to be selected again before its values are written and before
                // ReloadDocument, which uses currentDocIndex.
                zenleRexApp.SelectDocument(documentId);
                if (zenleRexApp.IsCoupled)
                {
                    zenleRexApp.SetValue(StringTable.Get(72), StringTable.Get(105702), partnerAmount);
                }
                // option is true and initialize is false. SetDefaults below covers returns that
                // are not yet initialized.
                this.ReloadDocument(true, false);
                string name = zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16214))?.ToString() + StringTable.Get(16233) + zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16236))?.ToString();
                this.Text = CloudStorage.IsActive ? StringTable.Get(162109) : StringTable.Get(162074) + name;
                // Changes are accepted here, so only the MarkChanged calls further down decide
                // whether the new return counts as unsaved.
                zenleRexApp.AcceptChanges();
                if (zenleRexApp.IsCoupled)
                {
                    zenleRexApp.Partner.AcceptChanges();
                    // A coupled return goes into the list as a pair with the partner's entry.
                    // Otherwise it is added alone.
                    documentList.AddCouple(zenleRexApp.PartnerEntry, name, documentId, currentDocument);
                }
                else
                {
                    documentList.Add(name, documentId, currentDocument);
                }
                if (!((IDocument)currentDocument).IsInitialized)
                {
                    currentDocument.SetDefaults(true);
                }
                if (formsToCalculate != null)
                {
                    foreach (string formName in formsToCalculate)
                    {
                        zenleRexApp.Calculate(formName);
                    }
                }
                if (CloudStorage.IsActive && this.auxiliaryView != null)
                {
                    this.auxiliaryView.OpenForm(StringTable.Get(162061));
                }
                this.UpdateMenus(null, null);
                this.documentMenu.Enabled = true;
                this.EnableDocumentControls(true);
                // A null currentFile makes the save prompts route to SaveAs, because no path is
                // known yet.
                currentFile = null;
                if (zenleRexApp.IsCoupled)
                {
                    // The new return's amount is copied to the partner. For example, a
                    // partnerAmount of 1200 and an amount of 1500 mark the new return changed. An
                    // equal or smaller amount leaves it in its accepted state.
                    double amount = zenleRexApp.GetAmount(StringTable.Get(32798), StringTable.Get(162046));
                    zenleRexApp.SetValue(zenleRexApp.PartnerIndex, StringTable.Get(72), StringTable.Get(105702), amount);
                    if (amount > partnerAmount)
                    {
                        currentDocument.MarkChanged(true);
                    }
                }
                // That form is recalculated only when at least one of the four values is above
                // zero.
                if (zenleRexApp.GetNumber(StringTable.Get(13541), StringTable.Get(162166)) > 0d || zenleRexApp.GetNumber(StringTable.Get(13541), StringTable.Get(162179)) > 0d || zenleRexApp.GetNumber(StringTable.Get(13541), StringTable.Get(162192)) > 0d || zenleRexApp.GetNumber(StringTable.Get(106367), StringTable.Get(162207)) > 0d)
                {
                    zenleRexApp.Calculate(StringTable.Get(13541));
                }
                if (CloudStorage.IsActive)
                {
                    CloudStorage.Synchronize();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Refresh();
                this.UpdateMenus(null, null);
                this.EndUpdateUI();
            }
        }

        /// <summary>
        /// Asks with Yes and No only (no Cancel) whether to save. Nothing is asked when the return
        /// is already saved, or when either name field equals the given string-table value. Yes
        /// saves to the known file or falls back to SaveAs. Unlike ConfirmSaveChanges, an open
        /// cloud file is not treated as a save target here.
        /// </summary>
        public void PromptSave()
        {
            if (zenleRexApp.IsSaved)
            {
                return;
            }
            string firstName = zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16214)).ToString();
            string lastName = zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16236)).ToString();
            if (firstName.Equals(StringTable.Get(105101)) || lastName.Equals(StringTable.Get(105101)))
            {
                return;
            }
            DialogResult answer = MessageBox.Show(AppMessages.Get(MessageId.SaveChanges), StringTable.Get(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.No)
            {
                return;
            }
            if (answer == DialogResult.Yes)
            {
                if (currentFile != null && currentFile.Length != 0)
                {
                    this.Save_Click(null, null);
                    return;
                }
                SaveAs_Click(null, null);
            }
        }

        /// <summary>
        /// Returns Yes without asking when the return is saved, or when a name field equals the
        /// given string-table value. Otherwise it returns the user's answer. Callers stop only on
        /// Cancel, so No goes ahead and discards the changes.
        /// </summary>
        private DialogResult ConfirmSaveChanges()
        {
            DialogResult answer = DialogResult.Yes;
            if (!zenleRexApp.IsSaved)
            {
                string firstName = zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16214)).ToString();
                string lastName = zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(16236)).ToString();
                if (firstName.Equals(StringTable.Get(105101)) || lastName.Equals(StringTable.Get(105101)))
                {
                    return answer;
                }
                answer = MessageBox.Show(this, AppMessages.Get(MessageId.SaveChangesBeforeClose), StringTable.Get(19007), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
                if (answer == DialogResult.Yes)
                {
                    // "&&" binds tighter than "||": a normal save runs when a file path is set, or
                    // when a cloud file is open while cloud storage is active.
                    if (currentFile != null && currentFile.Length != 0 || CloudStorage.IsActive && CloudStorage.IsFileOpen)
                    {
                        this.Save_Click(null, null);
                    }
                    else
                    {
                        SaveAs_Click(null, null);
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// Copies the current index, document, path and open-file list into a FileOpener, opens the
        /// file, then copies the four values back. Any exception only shows its message. Because
        /// the copy-back comes after Open, a throw leaves the fields, the title and the
        /// recent-files list unchanged.
        /// </summary>
        private void OpenFile(string fileName)
        {
            try
            {
                FileOpener opener = new FileOpener(this);
                opener.DocumentIndex = currentDocIndex;
                opener.Document = currentDocument;
                opener.FilePath = currentFile;
                opener.OpenFiles = openFiles;
                opener.Open(fileName);
                currentDocIndex = opener.DocumentIndex;
                currentDocument = opener.Document;
                currentFile = opener.FilePath;
                openFiles = opener.OpenFiles;
                this.UpdateTitle();
                this.UpdateRecentFiles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the current file to a sibling path made by adding a fixed suffix. With rewrite
        /// set, the file is first read and written back through FileConverter, using the password
        /// when one is set. Errors are reported only in rewrite mode and are otherwise ignored.
        /// Nothing happens when no file path is known.
        /// </summary>
        private void BackupFile(bool rewrite)
        {
            if (currentFile == null || currentFile.Length == 0)
            {
                return;
            }
            try
            {
                if (rewrite)
                {
                    FileConverter converter;
                    if (zenleRexApp.Password != null && zenleRexApp.Password.Length != 0)
                    {
                        converter = new FileConverter(currentFile, zenleRexApp.Password);
                    }
                    else
                    {
                        converter = new FileConverter(currentFile);
                    }
                    converter.Read();
                    converter.Write();
                    GC.Collect();
                }
                string backupFile = currentFile + StringTable.Get(175472);
                // The old backup is deleted first because File.Copy without the overwrite flag
                // throws when the destination exists.
                if (File.Exists(backupFile))
                {
                    File.Delete(backupFile);
                }
                File.Copy(currentFile, backupFile);
            }
            catch (Exception ex)
            {
                if (rewrite)
                {
                    this.ShowMessage(this, StringTable.Get(175487) + ex.Message, StringTable.Get(175487) + ex.Message, MessageKind.Warning);
                }
            }
        }

        /// <summary>
        /// An open cloud file is handed to CloudStorage. Otherwise a file dialog is shown with a
        /// filter that depends on whether cloud storage is active. The chosen folder is remembered
        /// after OpenFile returns, even if opening failed, because OpenFile catches its own errors.
        /// </summary>
        protected void Open_Click(object sender, EventArgs devent)
        {
            if (CloudStorage.IsActive)
            {
                if (CloudStorage.IsFileOpen)
                {
                    CloudStorage.OpenFile();
                    return;
                }
            }
            if (CloudStorage.IsActive)
            {
                openFileDialog.Filter = string.Format(StringTable.Get(112429), fileFilter);
            }
            else
            {
                openFileDialog.Filter = string.Format(StringTable.Get(112524), fileFilter);
            }
            openFileDialog.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.OpenFile(openFileDialog.FileName);
                ApplicationStorage.TaxFileSaveDir = Path.GetDirectoryName(openFileDialog.FileName);
                if (CloudStorage.IsActive)
                {
                    CloudStorage.Synchronize();
                }
            }
            openFileDialog.Dispose();
        }

        protected void Close_Click(object sender, EventArgs devent)
        {
            this.CloseFile();
        }

        /// <summary>
        /// Closes the current return and returns false only when the user cancels the save prompt.
        /// The partner's document is released, the return is closed and removed from the list, and
        /// its path is dropped from openFiles. When no return is left, the window, title and both
        /// views are reset. Otherwise the first list entry becomes active.
        /// </summary>
        private bool CloseFile()
        {
            if (this.ConfirmSaveChanges() == DialogResult.Cancel)
            {
                return false;
            }
            // returnsCount is handed over only when the flag is set, and the flag is then cleared
            // so that this happens once for each change.
            if (this.returnsCountChanged)
            {
                ApplicationStorage.VV(returnsCount);
                this.returnsCountChanged = false;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!CloudStorage.IsActive)
                {
                    if (!CloudStorage.IsFileOpen)
                    {
                        zenleRexApp.PrepareClose();
                    }
                }
                // The return's own id and the partner id are read before CloseDocument, while that
                // data is still available.
                int documentId = Convert.ToInt32(zenleRexApp.GetValue(StringTable.Get(72), StringTable.Get(42570)));
                if (zenleRexApp.IsCoupled)
                {
                    int partnerId = zenleRexApp.GetInt(StringTable.Get(72), StringTable.Get(105281));
                    // The partner's document is looked up by its id in documentList. If it is not
                    // found, the release is skipped.
                    TaxDocument partnerDocument = documentList.Find(partnerId);
                    if (partnerDocument != null)
                    {
                        partnerDocument.Release();
                    }
                }
                // documentList.Remove uses the id read before CloseDocument, and the current
                // document object is released after the engine has closed it.
                zenleRexApp.CloseDocument();
                documentList.Remove(documentId);
                currentDocument.Release();
                if (openFiles != null && openFiles.Contains(currentFile))
                {
                    openFiles.Remove(currentFile);
                }
                // The window is reset when either the engine or the list has no documents left.
                if (zenleRexApp.DocumentCount() == 0 || documentList.Count == 0)
                {
                    Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
                    this.ResetWindow();
                    this.Text = CloudStorage.IsActive ? StringTable.Get(162109) : StringTable.Get(19007);
                    // An empty string and null both count as no file, because the save and backup
                    // checks test for null and Length.
                    currentFile = "";
                    if (this.auxiliaryView != null)
                    {
                        this.auxiliaryView.CloseView();
                    }
                    this.auxiliaryView = null;
                    if (this.formsView != null)
                    {
                        ((FormsView)this.formsView).CloseView();
                    }
                    this.formsView = null;
                    return true;
                }
                documentList.Select(0);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// Switches to the forms tab with the page-mode toggle off and clicks the page control at
        /// that index. Out-of-range indexes change the tab but do nothing else. The Action string
        /// records the page number.
        /// </summary>
        public void GoToPage(int page)
        {
            mainTabs.SelectedTab = formsPage;
            this.pageModeToggle.Checked = false;
            if (page < pagesPanel.Controls.Count)
            {
                zenleRexApp.Action = StringTable.Get(175719) + page.ToString();
                this.Page_Click(pagesPanel.Controls[page], null);
            }
        }

        /// <summary>
        /// The values 97 and 99 show notices instead of navigating. Other pages behave like
        /// GoToPage, but with the toggle on and a different Action prefix.
        /// </summary>
        public void GoToPageChecked(int page)
        {
            if (page == 97)
            {
                this.ShowFirstNotice();
                return;
            }
            if (page == 99)
            {
                this.ShowSecondNotice();
                return;
            }
            mainTabs.SelectedTab = formsPage;
            this.pageModeToggle.Checked = true;
            if (page < pagesPanel.Controls.Count)
            {
                zenleRexApp.Action = StringTable.Get(175724) + page.ToString();
                this.Page_Click(pagesPanel.Controls[page], null);
            }
        }

        private void ShowFirstNotice()
        {
            string message;
            // Non-English languages get the first string and English gets the second.
            // ShowSecondNotice uses the same choice.
            if (AppState.Language != AppLanguage.English)
            {
                message = StringTable.Get(175729);
            }
            else
            {
                message = StringTable.Get(176307);
            }
            MessageBox.Show(this, message, StringTable.Get(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void ShowSecondNotice()
        {
            string message;
            if (AppState.Language != AppLanguage.English)
            {
                message = StringTable.Get(176725);
            }
            else
            {
                message = StringTable.Get(176941);
            }
            MessageBox.Show(this, message, StringTable.Get(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public void NotifyPage(int page)
        {
        }

        /// <summary>
        /// When the return is not coupled this returns false without asking. Otherwise it returns
        /// true only for a Yes answer.
        /// </summary>
        public bool ConfirmForPartner(string text)
        {
            if (!zenleRexApp.IsCoupled)
            {
                return false;
            }
            return MessageBox.Show(this, AppMessages.Format(MessageId.ApplyToPartner, text), StringTable.Get(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public bool ConfirmChange(string text)
        {
            return MessageBox.Show(this, AppMessages.Format(MessageId.ConfirmChange, text), StringTable.Get(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Like the dialog helpers below, this shows the dialog modally and disposes it once it
        /// closes.
        /// </summary>
        public void ShowHelp()
        {
            HelpDialog dialog = new HelpDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowHelpCompact()
        {
            // The constructor argument true selects the compact variant of the help dialog.
            HelpDialog dialog = new HelpDialog(true);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowSupport()
        {
            SupportDialog dialog = new SupportDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        /// <summary>
        /// The title goes to the dialog's constructor. English shows primaryText and every other
        /// language shows secondaryText.
        /// </summary>
        public void ShowNotice(string title, string primaryText, string secondaryText)
        {
            NoticeDialog dialog = new NoticeDialog(title);
            if (AppState.Language == AppLanguage.English)
            {
                dialog.Message = primaryText;
            }
            else
            {
                dialog.Message = secondaryText;
            }
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowSettings()
        {
            this.Settings_Click(null, null);
        }

        public void ShowReport()
        {
            ReportGeneratorForm dialog = new ReportGeneratorForm(zenleRexApp);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowNote(string field)
        {
            NoteForm dialog = new NoteForm(StringTable.Get(177149));
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowCertificates()
        {
            CertificatesForm dialog = new CertificatesForm(zenleRexApp);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowInfo()
        {
            InfoBoxDialog dialog = new InfoBoxDialog(zenleRexApp);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        /// <summary>
        /// Tries auxiliaryView first and falls back to formsView, then selects the tab of whichever
        /// view accepted the form. selectFirst comes from the last SelectForm call that ran. When
        /// it is set, documentList selects its first entry for both views. Both views are
        /// dereferenced, so this needs a document open.
        /// </summary>
        public void GoToForm(string formId)
        {
            bool selectFirst = false;
            if (this.auxiliaryView.SelectForm(formId, out selectFirst))
            {
                this.auxiliaryTab.Selected = true;
                zenleRexApp.Action = StringTable.Get(177164) + formId;
            }
            else if (((FormsView)this.formsView).SelectForm(formId, out selectFirst))
            {
                this.formsTab.Selected = true;
                zenleRexApp.Action = StringTable.Get(177164) + formId;
            }
            if (selectFirst)
            {
                documentList.SelectFirst(this.auxiliaryView, this.formsView);
            }
        }

        public void ShowRecipients()
        {
            RecipientsDialog dialog = new RecipientsDialog(zenleRexApp);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowThanks(string title, string text)
        {
            ThanksForm dialog = new ThanksForm(title, text);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        /// <summary>
        /// Returns the dialog's end date whether or not it was accepted. Callers must check
        /// accepted. The start date is only passed in and never returned.
        /// </summary>
        public DateTime SelectDateRange(DateTime startDate, DateTime endDate, out bool accepted)
        {
            DateRangeDialog dialog = new DateRangeDialog();
            dialog.StartDate = startDate;
            dialog.EndDate = endDate;
            dialog.ShowDialog(this);
            accepted = dialog.Accepted;
            DateTime selectedEndDate = dialog.EndDate;
            dialog.Dispose();
            return selectedEndDate;
        }

        public void DoNothing()
        {
        }

        public void ShowReview()
        {
            ReviewDialog dialog = new ReviewDialog(zenleRexApp);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowSummary()
        {
            SummaryDialog dialog = new SummaryDialog(zenleRexApp);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowTips()
        {
            TipsDialog dialog = new TipsDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        public void ShowUpdates()
        {
            UpdatesDialog dialog = new UpdatesDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        /// <summary>
        /// For one document type the form id is first navigated to with a substring replaced. Then,
        /// in every case, GoToForm runs with the unmodified selection.
        /// </summary>
        public void SearchForms()
        {
            FormSearchDialog dialog = new FormSearchDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                if (zenleRexApp.DocumentType.Equals(StringTable.Get(2520)))
                {
                    this.GoToForm(dialog.SelectedForm.Replace(StringTable.Get(177169), StringTable.Get(177178)));
                }
                this.GoToForm(dialog.SelectedForm);
            }
            dialog.Dispose();
        }

        /// <summary>
        /// One selection value means that nothing is opened. Other selections follow the same
        /// two-call pattern as SearchForms.
        /// </summary>
        public void ShowFormIndex()
        {
            FormIndexDialog dialog = new FormIndexDialog(zenleRexApp);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                if (!dialog.SelectedForm.Equals(StringTable.Get(12133)))
                {
                    if (zenleRexApp.DocumentType.Equals(StringTable.Get(2520)))
                    {
                        this.GoToForm(dialog.SelectedForm.Replace(StringTable.Get(177189), StringTable.Get(177202)));
                    }
                    this.GoToForm(dialog.SelectedForm);
                }
            }
            dialog.Dispose();
        }

        /// <summary>
        /// One selection value opens the start page with the page-mode toggle off. A second value
        /// does nothing. Any other selection follows the same two-call pattern as SearchForms.
        /// </summary>
        public void ShowQuickNavigation()
        {
            QuickNavigationDialog dialog = new QuickNavigationDialog(zenleRexApp);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                if (dialog.SelectedForm.Equals(StringTable.Get(10515)))
                {
                    mainTabs.SelectedTab = formsPage;
                    this.pageModeToggle.Checked = false;
                    this.Page_Click(pagesPanel.Controls[startPageIndex], null);
                }
                else if (!dialog.SelectedForm.Equals(StringTable.Get(12133)))
                {
                    if (zenleRexApp.DocumentType.Equals(StringTable.Get(2520)))
                    {
                        string formId = dialog.SelectedForm;
                        formId = formId.Replace(StringTable.Get(177213), StringTable.Get(177224));
                        this.GoToForm(formId);
                    }
                    this.GoToForm(dialog.SelectedForm);
                }
            }
            dialog.Dispose();
        }
    }
}
