/*
 * Builds the main window's menu bar and switches the window between its no-file state and its
 * state for an open taxpayer file. CreateMenu builds the top-level menus in a fixed order, and
 * EnableFileMenus later finds menus and File items by their position, so the build order and those
 * indices must change together. ChangeTaxPayerFile loads and activates a taxpayer's tax document,
 * links a return to the taxpayer it came from when that taxpayer is in the file, restores saved
 * selections and calls UpdateSettings to lay out the tabs. ClearSettings undoes that layout and
 * sets m_bNavigationView, the flag UpdateSettings checks before it does anything, so the two
 * methods alternate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine.Eagle;
using ZenleRex.TaxEngine.Forms;
using ZenleRex.TaxEngine.Data;
using ZenleRex.TaxEngine.Interview;
using TaxFormGraphics;
using MagicLocalLibrary;

namespace A
{
    /// <summary>
    /// ZenleRex main user interface window form.
    /// </summary>
    public partial class MainWindow : System.Windows.Forms.Form, IMainFormHost, IClipOwner
    {
        #region Private Methods
        /// <summary>
        /// Display the specified taxpayer file.
        /// </summary>
        /// <param name="TaxDocFile"></param>
        /// <param name="TaxPayer"></param>
        private void ChangeTaxPayerFile(TaxItem TaxDocFile, TPX TaxPayer)
        {
            // Only ArgumentException is caught and shown to the user. Any other exception leaves
            // the method after the finally block has reset the cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // When m_ctlProduct is null the read-only check is skipped. When the product
                // control reports the taxpayer's ID as read-only, nothing is loaded and only an
                // error box is shown.
                if (m_ctlProduct != null && m_ctlProduct.IsReadOnly(TaxPayer.ID))
                {
                    // The cursor is reset before the modal error box so the wait cursor is not
                    // shown while the message is open.
                    this.Cursor = Cursors.Default;
                    Toolkit.ShowErrorMessageBox(EMessageBoxType.Error, EResourceMessageText.FileIsReadOnly);
                    return;
                }

                // The forms hash is reset before any data for the new taxpayer is created or
                // loaded.
                EagleUtility.ResetFormsHash();
                // TacticalData is built from the file and taxpayer. The taxpayer's document is
                // then loaded by ID so its package values can be checked and changed before it is
                // activated.
                TacticalData = EagleData.CreateTaxDocData(TaxDocFile, TaxPayer);
                TaxDocument TaxDocFile2 = EagleData.LoadTaxDocument(TaxPayer.ID);
                // Only a document whose TaxPackage Source equals "Return" exactly (a
                // case-sensitive string.Equals) goes through linking. The Source value must be
                // present for this call.
                if (TaxDocFile2.GetString("TaxPackage", "Source").Equals("Return"))
                {
                    // OriginalTaxFile holds the ID of the taxpayer the return came from. It is
                    // converted to int and matched against the IDs of the taxpayers in the file.
                    int nOriginalTaxFileID = Convert.ToInt32(TaxDocFile2.GetValue("TaxPackage", "OriginalTaxFile"));
                    TPX originalTaxPayer = null;
                    // This is a linear search in which the first taxpayer with a matching ID wins.
                    // No match leaves originalTaxPayer null, which selects the unlink branch
                    // below.
                    foreach (TPX item in TaxDocFile.GetTaxPayers(null))
                    {
                        if (item.ID == nOriginalTaxFileID)
                        {
                            originalTaxPayer = item;
                            break;
                        }
                    }
                    if (originalTaxPayer != null)
                    {
                        // The source taxpayer's document is built from its own data, and the two
                        // documents are then linked both ways. The second LinkTaxYear call reads
                        // the source's LinkedTaxYear after the first call has set it, so these two
                        // calls must keep their order.
                        TaxDocument newTaxDocFile = EagleData.GetTaxDocument(EagleData.CreateTaxDocData(TaxDocFile, originalTaxPayer));
                        newTaxDocFile.LinkTaxYear(TaxDocFile2.LinkedTaxYear);
                        TaxDocFile2.LinkTaxYear(newTaxDocFile.LinkedTaxYear);
                    }
                    else
                    {
                        // With no matching taxpayer in the file, the return is unlinked and its
                        // Source is overwritten. Because Source no longer equals "Return", a later
                        // load of this taxpayer skips the linking branch.
                        TaxDocFile2.IsLinked = false;
                        TaxDocFile2.SetValue("TaxPackage", "Source", "Source");
                    }
                }
                // The document is activated by taxpayer ID before the tab layout. From here on the
                // method reads m_TaxDocument rather than the local document.
                EagleData.ActivateTaxDocument(TaxPayer.ID);
                // UpdateSettings lays out the tabs only if ClearSettings has run since the last
                // layout. Otherwise it returns at once.
                UpdateSettings();

                //	show window title
                string idNumber = m_TaxDocument.GetValue("TaxPackage", "PrimaryIDNumber") + ":" + m_TaxDocument.GetValue("TaxPackage", "TaxYear");
                // The title is the client resource string followed by "PrimaryIDNumber:TaxYear",
                // so an ID X and year Y give "...X:Y". The same idNumber is passed to the product
                // control further down.
                this.Text = ResourceManager.GetString(EResourceString.IDS_EAGLE_CLIENT) + idNumber;
                // Convert.ToInt32 expects TaxYear to be numeric text. A non-numeric value throws
                // FormatException, which is not an ArgumentException and so is not shown by this
                // method's catch.
                int nTaxYear = Convert.ToInt32(m_TaxDocument.GetValue("TaxPackage", "TaxYear"));

                //	Check original selection -- change if different
                if (m_TaxDocument.IsLinked)
                {
                    // A LinkedPosition of -1 means there is no linked entry. In that case the
                    // document is marked unlinked, and the display step below takes the unlinked
                    // path.
                    int pos = m_TaxDocument.LinkedPosition;
                    if (pos != -1)
                    {
                        // id2 and nTaxYear2 are read at the linked position and have the same
                        // "ID:year" form as the title.
                        string id2 = m_TaxDocument.GetValue(pos, "TaxPackage", "PrimaryIDNumber") +
                            ":" + m_TaxDocument.GetValue(pos, "TaxPackage", "TaxYear");
                        int nTaxYear2 = Convert.ToInt32(m_TaxDocument.GetValue(pos, "TaxPackage", "TaxYear"));

                        // TacticalData points at the linked year's data for this block only, so
                        // the filers and selections are rebuilt for that year. It is replaced with
                        // the current year's data right after the block.
                        TacticalData = m_TaxDocument.GetTacticalData(nTaxYear2);

                        // OriginalTaxFile is written only when its stored number differs from the
                        // current tax year. When they are equal, no SetValue call is made.
                        if (Convert.ToInt32(m_TaxDocument.GetValue("TaxPackage", "OriginalTaxFile")) != nTaxYear)
                            m_TaxDocument.SetValue("TaxPackage", "OriginalTaxFile", nTaxYear);

                        // UpdateFilers runs before RestoreSelections so the selections are
                        // restored against filers built from the linked year's data.
                        this.UpdateFilers(false, false);
                        m_ctlProduct.RestoreSelections(id2, nTaxYear2, m_Cmd);
                        // Modified is cleared after the restore so the restore is not left marked
                        // as an unsaved change.
                        m_Cmd.Modified = false;
                    }
                    else
                        m_TaxDocument.IsLinked = false;
                }

                // Whichever branch ran above, TacticalData ends on the current tax year's data and
                // the filers are rebuilt from it.
                TacticalData = m_TaxDocument.GetTacticalData(nTaxYear);
                this.UpdateFilers(false, false);

                //	Display
                if (m_TaxDocument.IsLinked)
                {
                    // For a linked document, nTaxYear is replaced by LinkedTaxYear and the product
                    // control is updated from the linked entries instead of having its selections
                    // restored.
                    nTaxYear = m_TaxDocument.LinkedTaxYear;
                    m_ctlProduct.UpdateFromUI(m_TaxDocument.LinkedEntries, idNumber, nTaxYear, m_Cmd);
                    // Two activations run in order: first the document whose ID is stored in
                    // OriginalTaxFile, then the one for nTaxYear, which now holds the linked year.
                    // The later call is the one left active.
                    EagleData.ActivateTaxDocument(Convert.ToInt32(m_TaxDocument.GetValue("TaxPackage", "OriginalTaxFile")));
                    int res = EagleData.ActivateTaxDocument(nTaxYear);
                }
                else
                    m_ctlProduct.RestoreSelections(idNumber, nTaxYear, m_Cmd);

                // Modified is cleared on both display paths, so a newly opened file starts
                // unmodified.
                m_Cmd.Modified = false;

                //	enable user navigation of the tabs
                m_ButtonPanel.Enabled = true;
                // EnableFileMenus depends on the menu bar that CreateMenu built, because it finds
                // items by index.
                EnableFileMenus(true);
            }

            catch (ArgumentException ex)
            {
                // The message box is owned by this window and uses the client title. Steps that
                // ran before the exception are not rolled back.
                MessageBox.Show(this, ex.Message, ResourceManager.GetString(EResourceString.IDS_EAGLE_CLIENT), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            finally
            {
                // This also runs after the read-only return and after a reported
                // ArgumentException, so the cursor is always restored.
                this.Cursor = Cursors.Default;
            }
        }



        /// <summary>
        /// Update the graphical tabpage labels.
        /// </summary>
        private void UpdateSettings()
        {
            // m_bNavigationView works as a gate. It is true only after ClearSettings and is
            // cleared first thing below, so the layout and the event subscription happen at most
            // once per ClearSettings call. If an exception occurs later in the method, the flag
            // stays false.
            if (!m_bNavigationView)
                return;

            try
            {
                //	allow new settings to be applied
                m_bNavigationView = false;
                // Width and height start from the current form size. A stored value replaces them
                // only when it parses as an int and is above its minimum.
                int nWidth = this.Size.Width;  // size of main form
                int nHeight = this.Size.Height;
                string strValues = ApplicationStorage.GetValue("TPWidth");
                if (!string.IsNullOrEmpty(strValues))
                {
                    int nNewWidth = 0;
                    if (int.TryParse(strValues, out nNewWidth))
                    {
                        // Stored width must be over 400. For example, 350 keeps the current width
                        // and 1024 replaces it; a value that does not parse leaves the width
                        // unchanged.
                        if (nNewWidth > 400)
                            nWidth = nNewWidth;
                    }
                }
                strValues = ApplicationStorage.GetValue("TPHeight");
                if (!string.IsNullOrEmpty(strValues))
                {
                    int nNewHeight = 0;
                    if (int.TryParse(strValues, out nNewHeight))
                    {
                        // Stored height must be over 500. For example, 480 is ignored and 768 is
                        // used. nHeight is also the height the splitter check below works from.
                        if (nNewHeight > 500)
                            nHeight = nNewHeight;
                    }
                }
                // The size is applied even when neither stored value was usable, in which case the
                // form is set to its own current size.
                this.Size = new System.Drawing.Size(nWidth, nHeight);

                // Tabs are rebuilt from scratch. The electronic-file tab is added as a fourth page
                // only when it already holds controls; otherwise three pages are shown.
                m_MainTabControl.TabPages.Clear();
                if (m_ElectronicFileTabPage.Controls.Count == 0)
                    m_MainTabControl.TabPages.AddRange(
                            new Crownwood.Magic.Controls.TabPage[] {this.m_CommandControlTabPage,
                                this.m_ProductTabPage, m_TaxSummaryTabPage});
                else
                    m_MainTabControl.TabPages.AddRange(
                        new Crownwood.Magic.Controls.TabPage[] {this.m_CommandControlTabPage,
                            this.m_ProductTabPage, m_TaxSummaryTabPage, m_ElectronicFileTabPage});


                // Panel2 is shown again after ClearSettings collapsed it. The message box is
                // cleared before text is added, so repeated layouts do not stack copies of the
                // message.
                this.m_splitter1.Panel2Collapsed = false;
                this.m_richTextProductPageInDevelopmentMessage.Clear();
                // Compose the message
                this.m_richTextProductPageInDevelopmentMessage.SelectionColor = Color.Blue;
                // The font family comes from a resource string at size 10. The colour and font set
                // here apply to the text inserted next.
                this.m_richTextProductPageInDevelopmentMessage.SelectionFont = new Font(ResourceManager.GetString(EResourceString.FONT_MessageFont), 10);
                // Assigning SelectedText inserts the text at the empty selection left by Clear,
                // using the blue font set just above. A fixed sentence is followed by the
                // in-development resource message.
                this.m_richTextProductPageInDevelopmentMessage.SelectedText += "\nThe Tax Package tab that is currently displayed is "
                        + "used to preview the tax packages for the taxpayer." + ResourceMessages.GetText(EResourceMessageText.ProductPageInDevelopment);


                // The handler is subscribed here and removed in ClearSettings. The gate at the top
                // pairs the two calls, so repeated UpdateSettings calls do not attach the handler
                // again.
                m_MainTabControl.SelectionChanged += new EventHandler(m_MainTabControl_SelectionChanged);
                // Tab and navigation images are refreshed after the pages are added, so they apply
                // to the pages now in the control.
                this.RefreshTabImages();
                this.UpdateNavigationImages();
                // restore horizontal splitter
                try
                {
                    // Restoring the splitter has its own empty catch, so a failure there (such as
                    // a distance the splitter rejects) does not stop the rest of the layout.
                    strValues = ApplicationStorage.GetValue("TPVSplit");
                    if (!string.IsNullOrEmpty(strValues))
                    {
                        int nWinDifLimit = 0;
                        // The stored distance is used only when it lies strictly between half the
                        // height and the full height. With a height of 800, values 401 to 799 are
                        // applied and 400 or 800 are ignored.
                        if (int.TryParse(strValues, out nWinDifLimit))
                        {
                            // If the split criteria are obviously accurate, apply the horizontal split
                            if (nWinDifLimit > nHeight / 2 && nWinDifLimit < nHeight)
                            {
                                this.m_splitter1.SplitterDistance = nWinDifLimit;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                // A full garbage collection is forced after the tab pages and controls have been
                // swapped.
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                // Only an exception whose message contains the Windows-account text produces a
                // box; any other exception is caught with nothing shown. Because + binds tighter
                // than ?:, the exception text is added only to the permission message, and Basic
                // mode shows the setup message alone.
                bool bBasicMode;
                bBasicMode = EagleData.Mode == EMode.Basic;
                if (ex.Message.Contains("Your Windows user account"))
                {
                    DialogResult drRestart = MessageBox.Show(this, bBasicMode ? ResourceManager.GetString(EResourceString.IDS_SETUP_ERROR_WGC) : ResourceManager.GetString(EResourceString.IDS_SETUP_PERMISSION_ERROR) + ex.ToMsgString(), ResourceManager.GetString(EResourceString.IDS_EAGLE_CLIENT), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void m_MainTabControl_SelectionChanged(object sender, System.EventArgs e)
        {
            // This runs on each tab selection change and reads the selected page from
            // EagleData.TabSettings.
            var result = EagleData.TabSettings.SelectedTabPage;
        }

        /// <summary>
        /// Hide the navigation tree and each of the specific tabpages.
        /// </summary>
        private void ClearSettings()
        {
            // Setting the flag first lets UpdateSettings run again, so the next ChangeTaxPayerFile
            // lays out the tabs again.
            m_bNavigationView = true;

            // Both views restore their selections before their references are dropped below. Each
            // call is skipped when its view is null, for example when no file has been opened.
            if (m_ctlFormsView != null)
                m_ctlFormsView.RestoreSelections();
            if (filingMethod != null)
                filingMethod.RestoreSelections();
            // The navigation is cleared and every page is removed before the start page is added
            // back, so no file-specific tab stays visible.
            this.ClearNavigation();
            m_MainTabControl.TabPages.Clear();
            // This removes the handler that UpdateSettings added. Removing a delegate that is not
            // attached does not throw, so calling ClearSettings twice in a row is allowed.
            m_MainTabControl.SelectionChanged -= new EventHandler(m_MainTabControl_SelectionChanged);

            //	clear navigation tree and tab settings
            m_ctlFormsView = null;
            filingMethod = null;
            m_splitter1.Panel2Collapsed = true;

            // In forms debug mode the electronic-file tab stays visible next to the start tab;
            // otherwise only the start tab is shown.
            if (DC.IsFormsDebug)
                m_MainTabControl.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { m_StartTabPage, m_ElectronicFileTabPage });
            else
                m_MainTabControl.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { m_StartTabPage });

            // EnableFileMenus(false) disables the file-dependent menus and buttons. Through its
            // negated call, it turns the resource-keyed items back on.
            this.EnableFileMenus(false);
            m_DockPanel.HideAllContents();

            // A full collection runs after the views and pages are released.
            System.GC.Collect();
        }

        /// <summary>
        /// Build and fill all menus.
        /// </summary>
        protected void CreateMenu()
        {
            // Each Create method returns a detached top-level item. Nothing appears on the bar
            // until the AddRange below.
            System.Windows.Forms.ToolStripMenuItem fileMenu = CreateFileMenu();
            System.Windows.Forms.ToolStripMenuItem gotoMenu = CreateGotoMenu();
            System.Windows.Forms.ToolStripMenuItem toolMenu = CreateToolMenu();
            System.Windows.Forms.ToolStripMenuItem returnMenu = CreateReturnMenu();
            System.Windows.Forms.ToolStripMenuItem viewMenu = CreateViewMenu();
            System.Windows.Forms.ToolStripMenuItem helpMenu = CreateHelpMenu();

            // The ad hoc menu is kept in m_ToolMenu and hidden. It still holds slot 3 on the bar,
            // which EnableFileMenus reads by index.
            m_ToolMenu = CreateAdHocMenu();
            m_ToolMenu.Visible = false;

            // This order sets the indices EnableFileMenus uses: 0 File, 1 Return, 2 View, 3 ad
            // hoc. Inserting another item before these shifts all four.
            m_MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileMenu, returnMenu, viewMenu, m_ToolMenu, toolMenu, helpMenu });

            EnableMenuItemsByResourceKey(true);
            // The navigator panel keeps its width and gets the main panel's height minus 50; for
            // example, a main panel 600 high gives 550.
            m_NavigatorPanel.Size = new System.Drawing.Size(m_NavigatorPanel.Size.Width, m_MainPanel.Size.Height - 50);
            // The product drop-down popup setup runs after the menus exist and before the menus
            // are put in the no-file state.
            ProductDropDownPopupManager();

            // The window starts in the no-file state. This call must come after the AddRange,
            // because EnableFileMenus indexes into m_MenuMain.Items.
            EnableFileMenus(false);
        }

        /// <summary>
        /// Enable or disable various on-screen and menu items based on the "file-open" status.
        /// </summary>
        /// <param name="bEnable"></param>
        private void EnableFileMenus(bool bEnable)
        {
            // Top-level menus are found by position, matching the order set in CreateMenu. The as
            // cast gives null if an item of another type sits in that slot.
            System.Windows.Forms.ToolStripMenuItem file = m_MenuMain.Items[0] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem returnMenu = m_MenuMain.Items[1] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem viewMenu = m_MenuMain.Items[2] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem adHocMenu = m_MenuMain.Items[3] as System.Windows.Forms.ToolStripMenuItem;

            // The File list differs by UI: the Basic UI list has no year-specific create item, so
            // Recent is at 2 rather than 3. The other items follow at fixed offsets: Save +2, Save
            // As +3, Save Data +5, Export +6, Recovery +7, separator +8. So Basic UI uses 2, 4, 5,
            // 7, 8, 9, 10, and the other list uses 3, 5, 6, 8, 9, 10, 11.
            int nIndex = 3;
            if (DC.IsBasicUI)
                nIndex = 2;
            System.Windows.Forms.ToolStripMenuItem recentMenu = file.DropDownItems[nIndex] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem saveMenu = file.DropDownItems[nIndex + 2] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem saveAsMenu = file.DropDownItems[nIndex + 3] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem saveDataMenu = file.DropDownItems[nIndex + 5] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem exportMenu = file.DropDownItems[nIndex + 6] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem recoveryMenu = file.DropDownItems[nIndex + 7] as System.Windows.Forms.ToolStripMenuItem;
            System.Windows.Forms.ToolStripItem separator = file.DropDownItems[nIndex + 8];

            // Only the listed menus and items are switched. New, Open, Prior Years and the printer
            // item are never touched here, so they stay usable with no file open.
            returnMenu.Enabled = bEnable;
            viewMenu.Enabled = bEnable;
            adHocMenu.Enabled = bEnable;
            recentMenu.Enabled = bEnable;
            saveMenu.Enabled = bEnable;
            // In forms debug mode Save As gets a new Tag on every call. Its Text stays as
            // CreateFileMenu set it.
            if (DC.IsFormsDebug)
            {
                // For Basic UI the tag is built from two format strings with BackupDriveName
                // filled in; otherwise it gets the plain Save As tag with the "saveAsTax" key.
                if (DC.IsBasicUI)
                    saveAsMenu.Tag = new CommandTag(string.Format(ResourceManager.GetString(EResourceString.MENUSTRING_SaveBackupToDriveFormat), BackupDriveName), string.Format(ResourceManager.GetString(EResourceString.MENUSTRING_SaveBackupToDriveInfoFormat), BackupDriveName));
                else
                    saveAsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_SaveAs), "saveAsTax");
            }
            saveAsMenu.Enabled = bEnable;
            saveDataMenu.Enabled = bEnable;
            exportMenu.Enabled = bEnable;
            recoveryMenu.Enabled = bEnable;

            // The loop skips the first two and last two controls of the button panel. With 10
            // controls, indices 2 to 7 are set. Controls that are not a CommandButton are passed
            // over.
            for (int i = 2; i < m_ButtonPanel.Controls.Count - 2; i++)
            {
                CommandButton button = m_ButtonPanel.Controls[i] as CommandButton;
                if (button != null)
                    button.Enabled = bEnable;
            }

            // Resource-keyed items get the opposite state: enabled when no file is open and
            // disabled when one is.
            EnableMenuItemsByResourceKey(!bEnable);
            // The toolbar state is updated last, after all the menu and button states are set.
            UpdateToolbarState();
        }

        private static string BackupDriveName
        {
            get
            {
                // Returns the navigator resource string without its first two characters. The
                // string must have at least two characters, or Substring throws.
                return ResourceManager.GetString(EResourceString.MENUSTRING_Navigator).Substring(2);
            }
        }

        /// <summary>
        /// Create all menu items under File menu.
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.ToolStripMenuItem CreateFileMenu()
        {
            // The File menu item is built first, and its children are added at the end from one of
            // the two lists below.
            System.Windows.Forms.ToolStripMenuItem file = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_File));
            // The year used in the create item's label and tag key is the fixed text "2020".
            string year = Convert.ToString(2020);

            // Icons are taken by index from the navigator's image list. Index 11 is used for
            // recovery, so the list must hold at least 12 images.
            System.Windows.Forms.ToolStripMenuItem newFileProduct = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_New), m_ctlCommandNavigator.NavigatorButtons.Images[5], new System.EventHandler(this.FileNew_Click));
            System.Windows.Forms.ToolStripMenuItem yearNewFileProductMenuItem = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Create) +
                year + ResourceManager.GetString(EResourceString.MENUSTRING_NewFileProduct), m_ctlCommandNavigator.NavigatorButtons.Images[5], new System.EventHandler(this.YearNewFileProductMenuItem_Click));
            System.Windows.Forms.ToolStripMenuItem openMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Open), m_ctlCommandNavigator.NavigatorButtons.Images[0], new System.EventHandler(this.FileOpen_Click));
            System.Windows.Forms.ToolStripMenuItem recentMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Recent), null, new System.EventHandler(this.FileRecent_Click));
            System.Windows.Forms.ToolStripMenuItem saveMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Save), m_ctlCommandNavigator.NavigatorButtons.Images[6], new System.EventHandler(this.FileSave_Click));
            System.Windows.Forms.ToolStripMenuItem saveAsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_SaveAs), null, new System.EventHandler(FileSaveAs_Click));
            // Save Data and Export both run FileExport_Click. They differ in text, icon and tag.
            System.Windows.Forms.ToolStripMenuItem saveDataMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_SaveData), null, new System.EventHandler(FileExport_Click));
            System.Windows.Forms.ToolStripMenuItem exportMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Export), m_ctlCommandNavigator.NavigatorButtons.Images[1], new System.EventHandler(FileExport_Click));
            System.Windows.Forms.ToolStripMenuItem recoveryMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_TaxFileRecovery), m_ctlCommandNavigator.NavigatorButtons.Images[11], new System.EventHandler(this.FileRecovery_Click));
            System.Windows.Forms.ToolStripMenuItem priorYearsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PriorYears), null);
            System.Windows.Forms.ToolStripMenuItem printerMgrMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Printers), m_ctlCommandNavigator.NavigatorButtons.Images[4], new System.EventHandler(this.PrinterManager_Click));

            // Save is Ctrl+S and Save As is Ctrl+Shift+S.
            saveMenu.ShortcutKeys = Keys.S | Keys.Control;
            saveAsMenu.ShortcutKeys = Keys.S | Keys.Shift | Keys.Control;

            // Each CommandTag pairs a title with a second string. For these items that string is
            // fixed text; for the items further down it is a resource string.
            file.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_File), "File Level commands");
            newFileProduct.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_New), "Create New Tax File");
            yearNewFileProductMenuItem.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Create) + year + ResourceManager.GetString(EResourceString.MENUSTRING_NewFileProduct), "newCreate" + year);
            openMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Open), "Open Existing Tax File, links back to created memos");
            recentMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Recent), "Open Recent Tax Files");
            saveMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Save), "Save the Tax Files");

            // Basic UI gives Save As a backup-to-drive text and tag built from resource strings
            // around BackupDriveName. Other UIs keep the plain Save As tag.
            if (DC.IsBasicUI)
            {
                saveAsMenu.Text = ResourceManager.GetString(EResourceString.MENUSTRING_SaveBackupToDrive) + BackupDriveName + ResourceManager.GetString(EResourceString.MENUSTRING_Colon);
                saveAsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_SaveBackupToDrive) + BackupDriveName + ResourceManager.GetString(EResourceString.MENUSTRING_Colon), ResourceManager.GetString(EResourceString.MENUSTRING_SaveBackupToDriveInfo) + BackupDriveName + ResourceManager.GetString(EResourceString.MENUSTRING_Period));
            }
            else
            {
                saveAsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_SaveAs), "saveAsTax");
            }

            saveDataMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_SaveData), "saveData");
            exportMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Export), ResourceManager.GetString(EResourceString.MENUSTRING_ExportInfo));
            recoveryMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_TaxFileRecovery), ResourceManager.GetString(EResourceString.MENUSTRING_TaxFileRecovery));
            priorYearsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_PriorYears), ResourceManager.GetString(EResourceString.MENUSTRING_PriorYearsInfo));
            printerMgrMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Printers), "Printers");

            // Each filing data key is expected in the form "label,path": text before the first
            // comma is the label and the rest is the path. For example, "A,B,C" gives label "A"
            // and path "B,C". A key with no comma makes IndexOf return -1, and Substring then
            // throws.
            foreach (string path in EagleData.FilingDataKeys)
            {
                string taxyear = path.Substring(0, path.IndexOf(","));
                // The tax-year resource text inside the label is replaced by a different resource
                // string in Basic mode than in other modes.
                if (EagleData.Mode == EMode.Basic)
                {
                    taxyear = taxyear.Replace(ResourceManager.GetString(EResourceString.MENUSTRING_TaxYear), ResourceManager.GetString(EResourceString.MENUSTRING_Tax));
                }
                else
                {
                    taxyear = taxyear.Replace(ResourceManager.GetString(EResourceString.MENUSTRING_TaxYear), ResourceManager.GetString(EResourceString.MENUSTRING_MetaData_Fixed_Asset_Schedule));
                }

                string datapath = path.Substring(path.IndexOf(",") + 1);
                // Only paths that exist get an entry, so Prior Years can end up with no items.
                // Each entry's Tag holds the path string rather than a CommandTag.
                if (File.Exists(datapath))
                {
                    System.Windows.Forms.ToolStripMenuItem taxYear = new System.Windows.Forms.ToolStripMenuItem(taxyear, null, new System.EventHandler(this.PriorYearFile_Click));

                    taxYear.Tag = datapath;
                    int res = priorYearsMenu.DropDownItems.Add(taxYear);
                }
            }

            // This flag is read as a side effect of building the File menu, before the item lists
            // are built.
            this.bIsTaxFileValidFormat = ApplicationStorage.GetIsTaxFileReadable();
            // Both lists share the same item objects, and only one is added below. The one chosen
            // sets the File indices that EnableFileMenus reads.
            FileNewMenu = new System.Windows.Forms.ToolStripItem[]{
            newFileProduct,
            openMenu,
            recentMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            saveMenu,
            saveAsMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            saveDataMenu,
            exportMenu,
            recoveryMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            printerMgrMenu};

            FileNewMenuSimple = new System.Windows.Forms.ToolStripItem[]{
            newFileProduct,
            yearNewFileProductMenuItem,
            openMenu,
            recentMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            saveMenu,
            saveAsMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            saveDataMenu,
            exportMenu,
            recoveryMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            priorYearsMenu,
            new System.Windows.Forms.ToolStripSeparator(),
            printerMgrMenu};

            // Basic UI gets the shorter list, without the year item and Prior Years. Every other
            // UI gets the longer list.
            if (DC.IsBasicUI)
            {
                file.DropDownItems.AddRange(FileNewMenu);
            }
            else
            {
                file.DropDownItems.AddRange(FileNewMenuSimple);
            }

            // Open is enabled here, and EnableFileMenus never changes it.
            openMenu.Enabled = true;
            return file;
        }

        /// <summary>
        /// Create all menu items under "Goto" menu.  The items dynamically vary with the
        /// "wizard" mode, but the specific movement should be logical the same.
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.ToolStripMenuItem CreateGotoMenu()
        {
            // The Goto items have no click handlers and all start disabled. They carry only text
            // and tags.
            System.Windows.Forms.ToolStripMenuItem goTo = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_GoTo));

            System.Windows.Forms.ToolStripMenuItem nextForm = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_NextForm), null);
            System.Windows.Forms.ToolStripMenuItem prevForm = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PreviousForm), null);
            System.Windows.Forms.ToolStripMenuItem navigate = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Navigate), null);
            System.Windows.Forms.ToolStripMenuItem openCloseCurrentSection = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_OpenCloseCurrentSection), null);
            System.Windows.Forms.ToolStripMenuItem nextSection = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_NextSection), null);
            System.Windows.Forms.ToolStripMenuItem prevSection = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PreviousSection), null);

            goTo.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_GoTo), ResourceManager.GetString(EResourceString.MENUSTRING_AutomaticBlockMoveFullScreenBlock));
            nextForm.Enabled = false;
            nextForm.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_NextForm), ResourceManager.GetString(EResourceString.MENUSTRING_AutomaticMoveForward));
            prevForm.Enabled = false;
            prevForm.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_PreviousForm), ResourceManager.GetString(EResourceString.MENUSTRING_AutomaticMoveBackward));
            navigate.Enabled = false;
            navigate.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Navigate), ResourceManager.GetString(EResourceString.MENUSTRING_NavigateForms));
            openCloseCurrentSection.Enabled = false;
            openCloseCurrentSection.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_OpenCloseCurrentSection), ResourceManager.GetString(EResourceString.MENUSTRING_TreeRootTerraAustralis));
            nextSection.Enabled = false;
            nextSection.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_NextSection), ResourceManager.GetString(EResourceString.MENUSTRING_NextTreeRootDivisiamus));
            prevSection.Enabled = false;
            // The previous-section item uses the same resource string for its title and its second
            // tag value.
            prevSection.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_PreviousTreeRootRex), ResourceManager.GetString(EResourceString.MENUSTRING_PreviousTreeRootRex));

            // Separators split form moves, section moves and the previous-section item.
            goTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { nextForm, prevForm, navigate,
                     new ToolStripSeparator(),
                     openCloseCurrentSection, nextSection,
                     new ToolStripSeparator(),
                     prevSection});
            return goTo;
        }

        /// <summary>
        /// Create all menu items under Return menu.
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.ToolStripMenuItem CreateReturnMenu()
        {
            // Three layouts follow. Basic UI is tested first, so it wins over forms debug when
            // both flags are set.
            System.Windows.Forms.ToolStripMenuItem ret = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Return));

            System.Windows.Forms.ToolStripMenuItem createReturn = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_CreateReturn), m_ctlCommandNavigator.NavigatorButtons.Images[3], new System.EventHandler(this.CreateReturnMenu_Click));
            System.Windows.Forms.ToolStripMenuItem dataMatrixMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_DataMatrix2dBarcodeGenerator), null, new System.EventHandler(this.ShowDataMatrixUtilityForm));
            System.Windows.Forms.ToolStripMenuItem scrollTriStatesMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ScrollToFirstTriStateError), null, new System.EventHandler(this.HelpItemScrollTriStates_Click));
            System.Windows.Forms.ToolStripMenuItem copyMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Copy), null, new System.EventHandler(this.CopyMenu_Click));
            System.Windows.Forms.ToolStripMenuItem markOutstanding = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_MarkOutstanding), null, new System.EventHandler(this.MarkOutstanding_Click));
            System.Windows.Forms.ToolStripMenuItem forms = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Forms), m_ctlCommandNavigator.NavigatorButtons.Images[10]);
            // The two paste items are stored in fields rather than locals, so other code in the
            // class can reach them after the menu is built.
            pasteAllMenuItem = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PasteAll), null, new System.EventHandler(this.PasteAll_Click));
            pasteVarMenuItem = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PasteVariables), null, new System.EventHandler(this.PasteVariables_Click));
            System.Windows.Forms.ToolStripMenuItem printMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PrintAll), null, new System.EventHandler(this.PrintAll_Click));
            System.Windows.Forms.ToolStripMenuItem printForms = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_PrintForms), null, new System.EventHandler(this.PrintForms_Click));
            System.Windows.Forms.ToolStripMenuItem defaultSections = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_IncludeDefaultSections), null, new System.EventHandler(this.DefaultSections_Click));
            System.Windows.Forms.ToolStripMenuItem openAllSections = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ExpandAllSections), m_ctlCommandNavigator.NavigatorButtons.Images[9], new System.EventHandler(this.ExpandAllSections_Click));
            System.Windows.Forms.ToolStripMenuItem messages = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_TaxMessages), null, new System.EventHandler(TaxMessages_Click));
            System.Windows.Forms.ToolStripMenuItem reviewMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ReviewReturn), null, new System.EventHandler(this.ReviewReturn_Click));
            System.Windows.Forms.ToolStripMenuItem diagnosticsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Diagnostics), null, new System.EventHandler(this.Diagnostics_Click));
            System.Windows.Forms.ToolStripMenuItem summaryMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ReturnSummary), null, new System.EventHandler(ReturnSummary_Click));
            System.Windows.Forms.ToolStripMenuItem notesMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ReturnNotes), null, new System.EventHandler(this.ReturnNotes_Click));
            // Two items share the carry-forward text but call different handlers. The second one's
            // tag uses CarryForwardAllKey.
            System.Windows.Forms.ToolStripMenuItem carryForwardMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_CarryForward), null, new System.EventHandler(this.CarryForward_Click));
            System.Windows.Forms.ToolStripMenuItem carryForwardAllMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_CarryForward), null, new System.EventHandler(CarryForwardAll_Click));
            System.Windows.Forms.ToolStripMenuItem propertiesMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ReturnProperties), null, new System.EventHandler(this.ReturnProperties_Click));
            // The debug item gets no Tag and appears only in the forms-debug layout.
            System.Windows.Forms.ToolStripMenuItem debugReturnMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_DebugReturn), null, new System.EventHandler(this.DebugReturn_Click));

            ret.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Return), "Gain Tax Commands");
            printMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_PrintAll), "Print");
            printForms.Tag = new CommandTag("PrintForms", "Select forms to print");
            defaultSections.Tag = new CommandTag("Defaults", "Default Form Numbers");
            dataMatrixMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_DataMatrix2dBarcodeGenerator), ResourceManager.GetString(EResourceString.MENUSTRING_PrintDataMatrix));
            createReturn.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_CreateReturn), "CreateReturn");
            scrollTriStatesMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ScrollToFirstTriStateError), ResourceManager.GetString(EResourceString.MENUSTRING_ScrollToFirstTriStateErrorInfo));
            copyMenu.Tag = new CommandTag("Copy", "Copy Forms/Pasting Tax Settings in a new tab");
            markOutstanding.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_MarkOutstanding), "What form is currently still outstanding");
            forms.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Forms), "Forms");
            pasteAllMenuItem.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_PasteAll), "Paste Forms/Pasting Tax Settings in new Tab");
            pasteVarMenuItem.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_PasteVariables), "Paste Forms/Pasting Tax Settings in new Tab");
            messages.Tag = new CommandTag("Messages", "Messages");
            openAllSections.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ExpandAllSections), "Open All Sections");
            reviewMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ReviewReturn), ResourceManager.GetString(EResourceString.MENUSTRING_ReviewReturnInfo));
            diagnosticsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Diagnostics), ResourceManager.GetString(EResourceString.MENUSTRING_DiagnosticsInfo));
            summaryMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ReturnSummaryKey), ResourceManager.GetString(EResourceString.MENUSTRING_ReturnSummaryInfo));
            notesMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ReturnNotes), ResourceManager.GetString(EResourceString.MENUSTRING_ReturnNotesInfo));
            carryForwardMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_CarryForward), ResourceManager.GetString(EResourceString.MENUSTRING_CarryForwardInfo));
            carryForwardAllMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_CarryForwardAllKey), ResourceManager.GetString(EResourceString.MENUSTRING_CarryForwardAllInfo));
            propertiesMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ReturnProperties), ResourceManager.GetString(EResourceString.MENUSTRING_ReturnPropertiesInfo));

            // The Basic layout has review, diagnostics, summary, notes and carry forward but no
            // expand-all item and no debug item.
            if (DC.IsBasicUI)
            {
                //	Basic UI format
                ret.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { createReturn, copyMenu, markOutstanding, dataMatrixMenu, scrollTriStatesMenu, new ToolStripSeparator(),
                printMenu, forms, new ToolStripSeparator(), pasteVarMenuItem, pasteAllMenuItem, new ToolStripSeparator(),
                carryForwardAllMenu, printForms, defaultSections, new ToolStripSeparator(),
                reviewMenu, diagnosticsMenu, summaryMenu, new ToolStripSeparator(), notesMenu, new ToolStripSeparator(),
                carryForwardMenu, new ToolStripSeparator(), propertiesMenu, messages});
            }
            else if (DC.IsFormsDebug)
            {
                // The forms-debug layout is the Basic list plus expand-all sections and the debug
                // return item.
                ret.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { createReturn, copyMenu, markOutstanding, dataMatrixMenu, scrollTriStatesMenu, new ToolStripSeparator(),
                printMenu, forms, new ToolStripSeparator(), pasteVarMenuItem, pasteAllMenuItem, new ToolStripSeparator(),
                carryForwardAllMenu, printForms, defaultSections, new ToolStripSeparator(),
                reviewMenu, diagnosticsMenu, summaryMenu, new ToolStripSeparator(), notesMenu, new ToolStripSeparator(),
                openAllSections, new ToolStripSeparator(), carryForwardMenu, new ToolStripSeparator(), propertiesMenu, messages, debugReturnMenu});
            }
            else
            {
                //  Simple UI Format 
                ret.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { createReturn, copyMenu, markOutstanding, dataMatrixMenu, scrollTriStatesMenu, new ToolStripSeparator(),
                printMenu, forms, new ToolStripSeparator(), pasteVarMenuItem, pasteAllMenuItem, new ToolStripSeparator(),
                carryForwardAllMenu, printForms, defaultSections, new ToolStripSeparator(),
                openAllSections, new ToolStripSeparator(), propertiesMenu, messages});
            }
            // The caller adds the returned menu to the bar at index 1, where EnableFileMenus looks
            // for it.
            return ret;
        }

        /// <summary>
        /// Create all menu items under View menu.
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.ToolStripMenuItem CreateViewMenu()
        {
            // Only the top-level item is returned. It is placed at index 2 on the bar.
            System.Windows.Forms.ToolStripMenuItem view = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_View));

            // The label and tag of the buttons item switch between toolbar and buttons wording
            // depending on forms debug mode.
            System.Windows.Forms.ToolStripMenuItem gcButtonsShortcutMenu = new System.Windows.Forms.ToolStripMenuItem(DC.IsFormsDebug ? ResourceManager.GetString(EResourceString.MENUSTRING_Toolbar) : ResourceManager.GetString(EResourceString.MENUSTRING_Buttons), m_ctlCommandNavigator.NavigatorButtons.Images[7], new System.EventHandler(GCShortcutMenu_Click));
            System.Windows.Forms.ToolStripMenuItem debugNavigatorMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Debug), null, new System.EventHandler(this.DebugNavigatorMenu_Click));
            System.Windows.Forms.ToolStripMenuItem appearanceCS = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Appearence), null, new System.EventHandler(dotNetSkinAppearanceMenu_Click));
            System.Windows.Forms.ToolStripMenuItem defaultsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_DefaultValues), null, new System.EventHandler(this.GCDefaultValues_Click));
            System.Windows.Forms.ToolStripMenuItem screenMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Screen), null, new System.EventHandler(this.ScreenMenu_Click));
            System.Windows.Forms.ToolStripMenuItem updateItem = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_UpdateSoftware), null, new System.EventHandler(this.GCUpdateSoftware_Click));
            System.Windows.Forms.ToolStripMenuItem optionsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_Options), null, new System.EventHandler(this.OptionsMenu_Click));
            // The updates item is stored in a field while the other items are locals. Its handler
            // differs from the Update Software item's handler.
            this.m_ViewUpdatesMenuItem = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.IDS_UPDATES), null, new System.EventHandler(UpdateSoftware_Click));

            if (DC.IsFormsDebug)
            {
                gcButtonsShortcutMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Toolbar), ResourceManager.GetString(EResourceString.MENUSTRING_RelocateToolbar));
            }
            else
            {
                gcButtonsShortcutMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Buttons), ResourceManager.GetString(EResourceString.MENUSTRING_RelocateButtons));
            }
            debugNavigatorMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_DebugNavigatorTitle), ResourceManager.GetString(EResourceString.MENUSTRING_DebugNavigator));
            view.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_View), ResourceManager.GetString(EResourceString.SINGLE_CHAR));
            appearanceCS.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Appearence), ResourceManager.GetString(EResourceString.MENUSTRING_Views_Appearance));
            defaultsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_DefaultValues), ResourceManager.GetString(EResourceString.MENUSTRING_Views_Defaults));
            screenMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Screen), ResourceManager.GetString(EResourceString.MENUSTRING_ScreenInfo));
            updateItem.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_UpdateSoftware), ResourceManager.GetString(EResourceString.MENUSTRING_UpdateSoftware));
            optionsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Options), ResourceManager.GetString(EResourceString.MENUSTRING_OptionsInfo));
            m_ViewUpdatesMenuItem.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_UpdatesKey), ResourceManager.GetString(EResourceString.MENUSTRING_UpdatesInfo));

            // Screen, Update Software and Updates appear only in forms debug mode. The other
            // layout keeps buttons, debug, appearance, defaults and options.
            if (DC.IsFormsDebug)
            {
                view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gcButtonsShortcutMenu, debugNavigatorMenu, new ToolStripSeparator(), appearanceCS, defaultsMenu, screenMenu, new ToolStripSeparator(), updateItem, optionsMenu, m_ViewUpdatesMenuItem });
            }
            else
            {
                view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gcButtonsShortcutMenu, debugNavigatorMenu, new ToolStripSeparator(), appearanceCS, defaultsMenu, new ToolStripSeparator(), optionsMenu });
            }
            return view;
        }

        /// <summary>
        /// Create all menu items under the ad hoc programs menu.
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.ToolStripMenuItem CreateAdHocMenu()
        {
            // The menu is built with a nested Programs submenu. CreateMenu stores the result in
            // m_ToolMenu and hides it.
            System.Windows.Forms.ToolStripMenuItem adHoc = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_AdHoc));

            System.Windows.Forms.ToolStripMenuItem adHocButtons = new System.Windows.Forms.ToolStripMenuItem(DC.IsFormsDebug ? ResourceManager.GetString(EResourceString.MENUSTRING_Toolbar) : ResourceManager.GetString(EResourceString.MENUSTRING_Buttons), m_ctlCommandNavigator.NavigatorButtons.Images[7], new System.EventHandler(this.AdHocButtons_Click));
            System.Windows.Forms.ToolStripMenuItem programsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_AdHocPrograms), null);
            System.Windows.Forms.ToolStripMenuItem newProgramMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_NewAdHocProgram), null, new System.EventHandler(this.NewAdHocProgram_Click));
            System.Windows.Forms.ToolStripMenuItem openProgramMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_OpenAdHocProgram), null, new System.EventHandler(this.OpenAdHocProgram_Click));
            System.Windows.Forms.ToolStripMenuItem manageProgramsMenu = new System.Windows.Forms.ToolStripMenuItem(ResourceManager.GetString(EResourceString.MENUSTRING_ManageAdHocPrograms), null, new System.EventHandler(this.ManageAdHocPrograms_Click));

            programsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { newProgramMenu, openProgramMenu, manageProgramsMenu });

            // The buttons item's tag uses toolbar wording in forms debug mode and buttons wording
            // otherwise, in step with its label.
            if (DC.IsFormsDebug)
            {
                adHocButtons.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_AdHocToolbar), ResourceManager.GetString(EResourceString.MENUSTRING_RelocateAdHocToolbar));
            }
            else
            {
                adHocButtons.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_Buttons), ResourceManager.GetString(EResourceString.MENUSTRING_RelocateButtons));
            }
            programsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_AdHocPrograms), ResourceManager.GetString(EResourceString.MENUSTRING_AdHocProgramsInfo));
            adHoc.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_AdHoc), ResourceManager.GetString(EResourceString.MENUSTRING_AdHocInfo));
            newProgramMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_NewAdHocProgramKey), ResourceManager.GetString(EResourceString.MENUSTRING_NewAdHocProgramInfo));
            openProgramMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_OpenAdHocProgram), ResourceManager.GetString(EResourceString.MENUSTRING_OpenAdHocProgramInfo));
            manageProgramsMenu.Tag = new CommandTag(ResourceManager.GetString(EResourceString.MENUSTRING_ManageAdHocProgramsKey), ResourceManager.GetString(EResourceString.MENUSTRING_ManageAdHocProgramsInfo));

            adHoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { adHocButtons, programsMenu });
            return adHoc;
        }

        /// <summary>
        /// Show the "Data Matrix Utility" form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eArgs"></param>
        private void ShowDataMatrixUtilityForm(object sender, EventArgs eArgs)
        {
            // The dialog receives the current m_TaxDocument and is shown modally. It is disposed
            // explicitly because a form shown with ShowDialog is not disposed when it closes.
            DataMatrixUtilityForm dataMatrixUtilityForm = new DataMatrixUtilityForm(m_TaxDocument);
            dataMatrixUtilityForm.ShowDialog(this);
            dataMatrixUtilityForm.Dispose();
        }

        /// <summary>
        /// Show the "View Form Summary Analysis" form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eArgs"></param>
        private void HelpItemScrollTriStates_Click(object sender, EventArgs eArgs)
        {
            // The dialog is created with no arguments, shown modally and disposed after it closes.
            ScrollTriStates scrollTriStates = new ScrollTriStates();
            DialogResult result = scrollTriStates.ShowDialog(this);
            scrollTriStates.Dispose();
        }
        #endregion
    }
}
