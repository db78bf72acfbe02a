/*
 * Runs a background analysis for one or two chosen years, lists the resulting suggestions in a
 * checked list, shows the selected one as HTML in an embedded browser, and applies the checked
 * ones to the current tax return. StartButton_Click subscribes AddSuggestionItem to TU.V and
 * SetYearResults to BU.V, then runs BU.QV on a worker behind a modal progress form. Choosing a
 * year in the combo box finds that year's XY result by its SHA-256 hash and rebuilds the
 * suggestions. The shared invariant is that each key in suggestions equals the position of its
 * item in suggestionsListBox. ApplyButton_Click restores that invariant after removing applied
 * items.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ComponentModel;
using ZenleRex.TaxEngine;
using System.IO;
 
namespace A
{
    public class MD : UserControl
    {
        #region Program
        /// <summary>
        /// A static field initializer copies MainWindow.D once, when the type is initialized. Later
        /// changes to MainWindow.D are not seen here. When true, StartButton_Click only shows a
        /// message.
        /// </summary>
        public static bool D = MainWindow.D;

        /// <summary>
        /// Filled through the BU.V event. It stays null until then, and
        /// YearComboBox_SelectedIndexChanged does nothing while it is null. Only index 0 is matched
        /// by hash; index 1 is read when the array has exactly two entries.
        /// </summary>
        private XY[] yearResults;

		/// <summary>
		/// Keyed by list box position. It is rebuilt by TU.N on a year change and renumbered 0..n-1
		/// after an apply.
		/// </summary>
		private SortedDictionary<int, OU> suggestions;

		private IContainer components;

		private GroupBox introGroupBox;

		private GroupBox helpGroupBox;

		private LinkLabel helpLinkLabel;

		private LinkLabel moreInfoLinkLabel;

		private Label introLabel;

		private Label placeholderLabel;

		private GroupBox suggestionsGroupBox;

        private CheckedListBox suggestionsListBox;

		private GroupBox detailsGroupBox;

		private WebBrowser detailsBrowser;

		private ComboBox yearComboBox;

		private Label yearLabel;

		private YNY startButton;

		private YNY applyButton;

		private YNY printButton;

		private CheckBox selectAllCheckBox;

        public MD()
        {
            // Must run before the AE.R calls, which would otherwise receive null buttons.
            this.InitializeComponent();
            AE.R(this.startButton);
            AE.R(this.applyButton);
            AE.R(this.printButton);
        }

        // True when at least one suggestion is checked.
        public bool HH
        {
            // Returns false rather than throwing when the list box or its CheckedIndices is null.
            get {
                if (this.suggestionsListBox != null && this.suggestionsListBox.CheckedIndices != null)
                {
                    return this.suggestionsListBox.CheckedIndices.Count > 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Shows the details panel and renders the selected suggestion through TU.B. A cleared
        /// selection (-1) empties the browser. Any exception, such as a position with no key in
        /// suggestions, is swallowed and the browser keeps its previous content.
        /// </summary>
        private void SuggestionsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.detailsGroupBox.Visible = true;
            try
            {
                int index = this.suggestionsListBox.SelectedIndex;
                this.detailsBrowser.DocumentText = index == -1 ? "" : TU.B(this.suggestions[index]);
            }
            catch (Exception)
            {
            }
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            // Captured here so the lambdas below use the language in effect when the run started.
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            if (D)
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                {
                    MessageBox.Show(this, IT.D(204455), IT.D(188713), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                MessageBox.Show(this, IT.D(205215), IT.D(189856), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (TaxApplication.IsDemo)
            {
                MainWindow.VJ(this);
                return;
            }

            DY yearDialog = new DY();
            // A value of -1 is treated as "no year in this slot". The run continues only when the
            // dialog returns OK and at least one slot holds a year.
            if (yearDialog.ShowDialog(this) != DialogResult.OK || (yearDialog.QH == -1 && yearDialog.XH == -1))
            {
                return;
            }
            if (!this.ConfirmStart())
            {
                return;
            }

            // Subscribed before the worker starts so that items produced during BU.QV reach the
            // list box. The cancel handler and the cancelled branch of the completion handler
            // remove it.
            TU.V += new TU.KU(this.AddSuggestionItem);
            if (yearDialog.QH != -1)
            {
                // Years are added in QH then XH order. Index 0 is the year that the completion
                // handler selects first.
                this.yearComboBox.Items.Add(Convert.ToString(yearDialog.QH));
            }
            if (yearDialog.XH != -1)
            {
                this.yearComboBox.Items.Add(Convert.ToString(yearDialog.XH));
            }

            BackgroundWorker worker = new BackgroundWorker();
            FY progressForm = new FY();
            // On cancel, W is set to the IT.D(40084) value. The completion handler compares W
            // against that value to recognise a cancelled run.
            progressForm.V += new FY.PD(delegate
            {
                progressForm.W = IT.D(40084);
                worker.CancelAsync();
                progressForm.A = isEnglish ? IT.D(594624) : IT.D(594505);
                TU.V -= new TU.KU(this.AddSuggestionItem);
            });
            // Delivers the per-year XY results into yearResults.
            BU.V += new BU.RU(this.SetYearResults);

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.RunWorkerCompleted += (workerSender, completedArgs) =>
            {
                // Either a cancel or a progress report of 10 leaves W at this value. In that case
                // the suggestions panel stays hidden.
                if (progressForm.W.Equals(IT.D(40084)))
                {
                    TU.V -= new TU.KU(this.AddSuggestionItem);
                    return;
                }
                progressForm.W = IT.D(216001);
                progressForm.A = isEnglish ? IT.D(595760) : IT.D(595554);
                this.suggestionsGroupBox.Visible = true;
                this.placeholderLabel.Visible = false;
                // Changing the index from -1 to 0 raises YearComboBox_SelectedIndexChanged, which
                // fills the list for the first year.
                this.yearComboBox.SelectedIndex = 0;
            };
            worker.DoWork += (workerSender, workArgs) =>
            {
                // The worker is passed along so BU.QV can report progress and observe CancelAsync.
                // Either year may be -1.
                BU.QV(worker, yearDialog.QH, yearDialog.XH);
            };
            worker.ProgressChanged += (workerSender, progressArgs) =>
            {
                progressForm.A = progressArgs.UserState.ToString();
                // A report with percentage 10 is handled like a cancel: W gets the cancel value,
                // so the completion handler skips showing results. The report's text is put into
                // the details browser.
                if (progressArgs.ProgressPercentage == 10)
                {
                    progressForm.W = IT.D(40084);
                    this.detailsBrowser.DocumentText = progressForm.A;
                }
            };
            worker.RunWorkerAsync();
            // ShowDialog blocks until the progress form closes, so the lines below run only after
            // the run has ended or been cancelled.
            progressForm.ShowDialog(this);

            // Switching years only makes sense when both slots were filled. With one year the
            // combo box has a single item.
            this.yearComboBox.Enabled = yearDialog.QH != -1 && yearDialog.XH != -1;
            // Disabled even after a cancel, so the analysis can be started only once per control.
            this.startButton.Enabled = false;
        }

        private void AddSuggestionItem(string text, out int index)
        {
            // Items.Add returns the new item's position, which is handed back to the event raiser
            // through the out parameter.
            index = this.suggestionsListBox.Items.Add(text);
        }

        private void SetYearResults(XY[] results)
        {
            this.yearResults = results;
        }

        private void HelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string helpFile = ApplicationStorage.InstallDir;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            {
                helpFile += IT.D(73242);
            }
            else
            {
                helpFile += IT.D(73291);
            }
            // Any backslashes in the combined path are replaced by the platform's directory
            // separator.
            helpFile = helpFile.Replace('\\', Path.DirectorySeparatorChar);
            Help.ShowHelp(this, IT.D(73340) + helpFile, HelpNavigator.TopicId, IT.D(206007));
        }

        private void MoreInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // French gets one help target. Every other language, English included, gets the other.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                Help.ShowHelp(this, IT.D(206016));
                return;
            }
            Help.ShowHelp(this, IT.D(206282));
        }

        private void YearComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.yearResults == null)
            {
                return;
            }
            string year = this.yearComboBox.SelectedItem.ToString();
            string yearHash = this.HashYear(year);
            // Cleared before the lookup, so a year with no matching result leaves an empty list
            // and browser.
            this.suggestionsListBox.Items.Clear();
            this.detailsBrowser.DocumentText = "";

            int resultIndex;
            // Only entry 0 is compared with the hash. With two entries, anything that does not
            // match entry 0 is taken to be entry 1 without a check. For example, selecting the
            // second year fails the match on entry 0 and uses entry 1.
            if (this.yearResults[0].V.Equals(yearHash))
            {
                resultIndex = 0;
            }
            else if (this.yearResults.Length == 2)
            {
                resultIndex = 1;
            }
            else
            {
                return;
            }

            XY result = this.yearResults[resultIndex];
            // Statuses QY.V and QY.Q both load suggestions, and QY.Q also shows its message. Every
            // other status only shows a message and leaves suggestions as it was.
            if (result.Q == QY.V || result.Q == QY.Q)
            {
                this.suggestions = TU.N(result.D);
                // The list was cleared above, so these items were added while TU.N ran. With
                // exactly one item nothing is preselected, and the details stay empty until it is
                // clicked.
                if (this.suggestionsListBox.Items.Count > 1)
                {
                    this.suggestionsListBox.SelectedIndex = 0;
                }
                if (result.Q == QY.Q)
                {
                    this.ShowYearStatusMessage(result.Q, year);
                }
            }
            else
            {
                this.ShowYearStatusMessage(result.Q, year);
            }
        }

        private void ShowYearStatusMessage(QY status, string year)
        {
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            // This is the default text for statuses other than QY.Q and QY.D. Each text is a
            // format string whose placeholder receives the year.
            string message = isEnglish ? IT.D(206498) : IT.D(206565);
            if (status == QY.Q)
            {
                message = isEnglish ? IT.D(206917) : IT.D(206810);
            }
            else if (status == QY.D)
            {
                message = isEnglish ? IT.D(206745) : IT.D(206666);
            }
            MessageBox.Show(string.Format(message, year));
        }

        private string HashYear(string year)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.ASCII.GetBytes(year));
                // BitConverter.ToString gives uppercase hex byte pairs joined by hyphens. The
                // IT.D(42657) string is removed before the result is compared, case-sensitively,
                // with XY.V.
                return BitConverter.ToString(hash).Replace(IT.D(42657), "");
            }
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            List<int> appliedIndices = new List<int>();
            TaxEngineManager taxReturn = TaxApplication.CurrentEngineManager;
            string selectedYear = this.yearComboBox.SelectedItem.ToString();
            // When the returns are linked and the selected year is not this return's, the spouse's return
            // is used if its year matches. Otherwise nothing happens and no message is shown.
            if (taxReturn.IsLinkedReturns && !Convert.ToString(taxReturn.SIN).Equals(selectedYear))
            {
                if (!Convert.ToString(taxReturn.SpouseEngineMgr.SIN).Equals(selectedYear))
                {
                    return;
                }
                taxReturn = taxReturn.SpouseEngineMgr;
            }

            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            // Nothing checked means nothing is applied or refreshed.
            if (this.suggestionsListBox.CheckedIndices.Count == 0)
            {
                MessageBox.Show(isEnglish ? IT.D(207162) : IT.D(207004));
                return;
            }

            // When true, a note is added to the confirmation and most per-type table refreshes in
            // the finally block are enabled.
            bool hasExtraSteps = taxReturn.ProductType.Equals(IT.D(2520));
            string extraNote = "";
            if (hasExtraSteps)
            {
                extraNote = isEnglish ? IT.D(207525) : IT.D(207277);
            }
            string confirmText = (isEnglish ? IT.D(208325) : IT.D(207821)) + extraNote;
            string confirmCaption = isEnglish ? IT.D(92902) : IT.D(69094);
            // Cancel returns before the return is touched.
            if (MessageBox.Show(confirmText, confirmCaption, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // One applier per click, so its remembered dialog answer (D) lasts only for this
            // click.
            UU applier = new UU(taxReturn);
            bool needsRecalculation = false;
            bool firstNoticeShown = false;
            bool secondNoticeShown = false;
            string messages = "";
            bool skippedFirstKind = false;
            bool skippedSecondKind = false;
            string appliedDetails = "";

            try
            {
                // SuspendProcessing is always paired with ResumeProcessing in the finally block, so the RefreshTable calls run
                // even when applying throws.
                taxReturn.SuspendProcessing();
                foreach (int index in this.suggestionsListBox.CheckedIndices)
                {
                    OU suggestion = this.suggestions[index];
                    // The ZU.DH and ZU.CH kinds are never applied. They stay checked and listed,
                    // and only a closing notice is added.
                    if (suggestion.V == ZU.DH)
                    {
                        skippedSecondKind = true;
                        continue;
                    }
                    if (suggestion.V == ZU.CH)
                    {
                        skippedFirstKind = true;
                        continue;
                    }

                    string reason = "";
                    // A suggestion that fails the R check contributes its reason and is unchecked,
                    // so the finally loop skips it too.
                    if (!applier.R(suggestion, out reason))
                    {
                        messages += reason;
                        this.suggestionsListBox.SetItemChecked(index, false);
                        continue;
                    }

                    // Each of the two notices is appended at most once per click, and only after a
                    // suggestion of that kind passes R.
                    if (suggestion.V == ZU.Z && !firstNoticeShown)
                    {
                        messages += isEnglish ? IT.D(209175) : IT.D(208691);
                        messages += isEnglish ? IT.D(210149) : IT.D(209633);
                        firstNoticeShown = true;
                    }
                    if (suggestion.V == ZU.O && !secondNoticeShown)
                    {
                        messages += isEnglish ? IT.D(211005) : IT.D(210621);
                        secondNoticeShown = true;
                    }

                    bool apply = true;
                    // While D is EU.V, each such suggestion gets its own FG dialog. If the user
                    // ticks Q, D becomes EU.Q (accept) or EU.D (refuse) and later items skip the
                    // dialog. For example, answering no with Q ticked sets EU.D, and every later
                    // such item is refused silently.
                    if (applier.N(suggestion))
                    {
                        if (applier.D == UU.EU.V)
                        {
                            FG confirmDialog = new FG(this.suggestionsListBox.Items[index].ToString());
                            confirmDialog.ShowDialog();
                            if (!confirmDialog.V)
                            {
                                apply = false;
                            }
                            if (confirmDialog.Q)
                            {
                                applier.D = confirmDialog.V ? UU.EU.Q : UU.EU.D;
                            }
                        }
                        if (applier.D == UU.EU.D)
                        {
                            apply = false;
                        }
                    }

                    if (apply)
                    {
                        appliedIndices.Add(index);
                        appliedDetails = appliedDetails + IT.D(211441) + TU.B(suggestion);
                        applier.S(suggestion);
                        if (!needsRecalculation)
                        {
                            // Latches true once any applied suggestion is of kind Z, E or U, and
                            // then picks the recalculating table refresh.
                            needsRecalculation = suggestion.V == ZU.Z || suggestion.V == ZU.E || suggestion.V == ZU.U;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block runs even when an exception above stops the loop early; the
                // exception itself is swallowed. The switch runs for every item still checked:
                // applied items, declined ones and the skipped DH/CH kinds. E and Q refresh
                // regardless of the product type.
                taxReturn.ResumeProcessing();
                taxReturn.RefreshTable(needsRecalculation ? IT.D(93431) : IT.D(11020));
                foreach (int index in this.suggestionsListBox.CheckedIndices)
                {
                    switch (this.suggestions[index].V)
                    {
                        case ZU.V:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(13523));
                            }
                            break;
                        case ZU.D:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(106259));
                            }
                            break;
                        case ZU.E:
                            taxReturn.RefreshTable(IT.D(106367));
                            break;
                        case ZU.Q:
                            taxReturn.RefreshTable(IT.D(13541));
                            break;
                        case ZU.S:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(106350));
                            }
                            break;
                        case ZU.B:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(106293));
                            }
                            break;
                        case ZU.N:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(106274));
                            }
                            break;
                        case ZU.U:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(93415));
                            }
                            break;
                        case ZU.C:
                            if (hasExtraSteps)
                            {
                                taxReturn.RefreshTable(IT.D(106229));
                            }
                            break;
                    }
                }
            }

            // Removing from the highest position down keeps the earlier positions valid. For
            // example, with applied positions 1 and 3 in items 0..4, removing 3 then 1 leaves 0, 2
            // and 4. Removing 1 first would shift the old item 4 into position 3 and remove it
            // instead. Entries in suggestions are removed by their old keys.
            for (int i = appliedIndices.Count - 1; i >= 0; i--)
            {
                this.suggestionsListBox.Items.RemoveAt(appliedIndices[i]);
                this.suggestions.Remove(appliedIndices[i]);
            }

            if (appliedDetails != "")
            {
                WG summaryDialog = new WG(appliedDetails);
                summaryDialog.ShowDialog();
            }

            // SortedDictionary.Values runs in ascending key order, so the remaining keys 0, 2 and
            // 4 become 0, 1 and 2, matching the list positions again. Entries beyond the list
            // count are dropped.
            SortedDictionary<int, OU> reindexed = new SortedDictionary<int, OU>();
            int position = 0;
            foreach (OU remaining in this.suggestions.Values)
            {
                if (position < this.suggestionsListBox.Items.Count)
                {
                    reindexed.Add(position, remaining);
                }
                position++;
            }
            this.suggestions = reindexed;

            // Selecting item 0 refreshes the details browser. An empty list disables Apply and
            // Select all.
            if (this.suggestionsListBox.Items.Count > 0)
            {
                this.suggestionsListBox.SelectedIndex = 0;
            }
            else
            {
                this.detailsBrowser.DocumentText = "";
                this.applyButton.Enabled = this.selectAllCheckBox.Enabled = false;
            }

            if (messages.Length > 0 || skippedFirstKind || skippedSecondKind)
            {
                string text = "";
                if (messages.Length > 0)
                {
                    // Reasons are wrapped in a header and trailer, then the skip notices are
                    // appended. All of it is shown in one box.
                    text = (isEnglish ? IT.D(211804) : IT.D(211466)) + messages + IT.D(212078);
                }
                if (skippedFirstKind)
                {
                    text += isEnglish ? IT.D(212651) : IT.D(212083);
                }
                if (skippedSecondKind)
                {
                    text += isEnglish ? IT.D(213461) : IT.D(213103);
                }
                MessageBox.Show(text);
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints whatever the browser currently shows, which is the selected suggestion or the
            // stop message.
            this.detailsBrowser.ShowPrintDialog();
        }

        private void MD_Load(object sender, EventArgs e)
        {
            // English keeps the texts set in InitializeComponent. Any other language replaces each
            // caption here.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            {
                return;
            }
            this.moreInfoLinkLabel.Text = IT.D(213745);
            this.introLabel.Text = IT.D(213826);
            this.introGroupBox.Text = IT.D(69094);
            this.startButton.Text = IT.D(214180);
            this.helpLinkLabel.Text = IT.D(214259);
            this.placeholderLabel.Text = IT.D(214326);
            this.suggestionsGroupBox.Text = IT.D(214417);
            this.applyButton.Text = IT.D(214476);
            this.selectAllCheckBox.Text = IT.D(214565);
            this.yearLabel.Text = IT.D(214656);
            this.detailsGroupBox.Text = IT.D(214715);
            this.printButton.Text = IT.D(214770);
            this.helpGroupBox.Text = IT.D(64084);
        }

        private bool ConfirmStart()
        {
            GY confirmDialog = new GY();
            // The run proceeds only when GY returns OK. Closing the dialog any other way stops it.
            return confirmDialog.ShowDialog(this) == DialogResult.OK;
        }

        private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.suggestionsListBox.Items.Count; i++)
            {
                this.suggestionsListBox.SetItemChecked(i, this.selectAllCheckBox.Checked);
            }
            // Validation may uncheck some items again, while the Select all box itself stays
            // checked.
            this.ValidateCheckedSuggestions(sender, e);
        }

        /// <summary>
        /// Applies the same R check as ApplyButton_Click, unchecking each failure and collecting
        /// the reasons. Positions without a key in suggestions are skipped, and exceptions are
        /// swallowed.
        /// </summary>
        private void ValidateCheckedSuggestions(object sender, EventArgs e)
        {
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            string messages = "";
            // Checks against the current return directly, without the switch to the spouse that ApplyButton_Click
            // makes.
            UU applier = new UU(TaxApplication.CurrentEngineManager);
            try
            {
                foreach (int index in this.suggestionsListBox.CheckedIndices)
                {
                    string reason = "";
                    if (this.suggestions.ContainsKey(index) && !applier.R(this.suggestions[index], out reason))
                    {
                        messages += reason;
                        this.suggestionsListBox.SetItemChecked(index, false);
                    }
                }
                if (messages.Length > 0)
                {
                    MessageBox.Show((isEnglish ? IT.D(211804) : IT.D(211466)) + messages + IT.D(212078));
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns any non-control components, so it is released here
            // before base disposal.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their handlers. The suggestions and details
        /// panels start hidden; the completion handler and the list selection make them visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.introGroupBox = new GroupBox();
            this.startButton = new YNY();
            this.helpGroupBox = new GroupBox();
            this.helpLinkLabel = new LinkLabel();
            this.moreInfoLinkLabel = new LinkLabel();
            this.introLabel = new Label();
            this.placeholderLabel = new Label();
            this.suggestionsGroupBox = new GroupBox();
            this.selectAllCheckBox = new CheckBox();
            this.applyButton = new YNY();
            this.yearComboBox = new ComboBox();
            this.yearLabel = new Label();
            this.suggestionsListBox = new CheckedListBox();
            this.detailsGroupBox = new GroupBox();
            this.printButton = new YNY();
            this.detailsBrowser = new WebBrowser();
            this.introGroupBox.SuspendLayout();
            this.helpGroupBox.SuspendLayout();
            this.suggestionsGroupBox.SuspendLayout();
            this.detailsGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // introGroupBox
            //
            this.introGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.introGroupBox.Controls.Add(this.startButton);
            this.introGroupBox.Controls.Add(this.helpGroupBox);
            this.introGroupBox.Controls.Add(this.introLabel);
            this.introGroupBox.Font = new System.Drawing.Font(IT.D(9456), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.introGroupBox.Location = new System.Drawing.Point(4, 4);
            this.introGroupBox.Name = IT.D(2877);
            this.introGroupBox.Size = new System.Drawing.Size(660, 84);
            this.introGroupBox.TabIndex = 0;
            this.introGroupBox.TabStop = false;
            this.introGroupBox.Text = IT.D(214793);
            //
            // startButton
            //
            this.startButton.Location = new System.Drawing.Point(20, 55);
            this.startButton.Name = IT.D(214834);
            this.startButton.Size = new System.Drawing.Size(322, 23);
            this.startButton.TabIndex = 3;
            this.startButton.Text = IT.D(214873);
            this.startButton.Click += new EventHandler(this.StartButton_Click);
            //
            // helpGroupBox
            //
            this.helpGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.helpGroupBox.Controls.Add(this.helpLinkLabel);
            this.helpGroupBox.Controls.Add(this.moreInfoLinkLabel);
            this.helpGroupBox.Location = new System.Drawing.Point(409, 0);
            this.helpGroupBox.Name = IT.D(9840);
            this.helpGroupBox.Size = new System.Drawing.Size(251, 84);
            this.helpGroupBox.TabIndex = 2;
            this.helpGroupBox.TabStop = false;
            this.helpGroupBox.Text = IT.D(214932);
            //
            // helpLinkLabel
            //
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point(7, 30);
            this.helpLinkLabel.Name = IT.D(214957);
            this.helpLinkLabel.Size = new System.Drawing.Size(110, 13);
            this.helpLinkLabel.TabIndex = 1;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = IT.D(214980);
            this.helpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HelpLinkLabel_LinkClicked);
            //
            // moreInfoLinkLabel
            //
            this.moreInfoLinkLabel.AutoSize = true;
            this.moreInfoLinkLabel.Location = new System.Drawing.Point(6, 55);
            this.moreInfoLinkLabel.Name = IT.D(215029);
            this.moreInfoLinkLabel.Size = new System.Drawing.Size(193, 13);
            this.moreInfoLinkLabel.TabIndex = 0;
            this.moreInfoLinkLabel.TabStop = true;
            this.moreInfoLinkLabel.Text = IT.D(215056);
            this.moreInfoLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MoreInfoLinkLabel_LinkClicked);
            //
            // introLabel
            //
            this.introLabel.Location = new System.Drawing.Point(7, 16);
            this.introLabel.Name = IT.D(215127);
            this.introLabel.Size = new System.Drawing.Size(403, 36);
            this.introLabel.TabIndex = 1;
            this.introLabel.Text = IT.D(215158);
            //
            // placeholderLabel
            //
            this.placeholderLabel.AutoSize = true;
            this.placeholderLabel.Font = new System.Drawing.Font(IT.D(9456), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.placeholderLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.placeholderLabel.Location = new System.Drawing.Point(91, 201);
            this.placeholderLabel.Name = IT.D(215484);
            this.placeholderLabel.Size = new System.Drawing.Size(448, 31);
            this.placeholderLabel.TabIndex = 1;
            this.placeholderLabel.Text = IT.D(215509);
            //
            // suggestionsGroupBox
            //
            this.suggestionsGroupBox.Controls.Add(this.selectAllCheckBox);
            this.suggestionsGroupBox.Controls.Add(this.applyButton);
            this.suggestionsGroupBox.Controls.Add(this.yearComboBox);
            this.suggestionsGroupBox.Controls.Add(this.yearLabel);
            this.suggestionsGroupBox.Controls.Add(this.suggestionsListBox);
            this.suggestionsGroupBox.Font = new System.Drawing.Font(IT.D(9456), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.suggestionsGroupBox.Location = new System.Drawing.Point(4, 95);
            this.suggestionsGroupBox.Name = IT.D(10054);
            this.suggestionsGroupBox.Size = new System.Drawing.Size(315, 296);
            this.suggestionsGroupBox.TabIndex = 2;
            this.suggestionsGroupBox.TabStop = false;
            this.suggestionsGroupBox.Text = IT.D(215586);
            this.suggestionsGroupBox.Visible = false;
            //
            // selectAllCheckBox
            //
            this.selectAllCheckBox.Location = new System.Drawing.Point(10, 49);
            this.selectAllCheckBox.Name = IT.D(215619);
            this.selectAllCheckBox.Size = new System.Drawing.Size(127, 37);
            this.selectAllCheckBox.TabIndex = 8;
            this.selectAllCheckBox.Text = IT.D(215654);
            this.selectAllCheckBox.UseVisualStyleBackColor = true;
            this.selectAllCheckBox.CheckedChanged += new EventHandler(this.SelectAllCheckBox_CheckedChanged);
            //
            // applyButton
            //
            this.applyButton.Location = new System.Drawing.Point(143, 49);
            this.applyButton.Name = IT.D(215715);
            this.applyButton.Size = new System.Drawing.Size(160, 37);
            this.applyButton.TabIndex = 7;
            this.applyButton.Text = IT.D(215754);
            this.applyButton.Click += new EventHandler(this.ApplyButton_Click);
            //
            // yearComboBox
            //
            this.yearComboBox.FormattingEnabled = true;
            this.yearComboBox.Location = new System.Drawing.Point(167, 21);
            this.yearComboBox.Name = IT.D(215825);
            this.yearComboBox.Size = new System.Drawing.Size(142, 21);
            this.yearComboBox.TabIndex = 4;
            this.yearComboBox.SelectedIndexChanged += new EventHandler(this.YearComboBox_SelectedIndexChanged);
            //
            // yearLabel
            //
            this.yearLabel.Location = new System.Drawing.Point(28, 19);
            this.yearLabel.Name = IT.D(9497);
            this.yearLabel.Size = new System.Drawing.Size(133, 23);
            this.yearLabel.TabIndex = 3;
            this.yearLabel.Text = IT.D(215850);
            this.yearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // suggestionsListBox
            //
            this.suggestionsListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.suggestionsListBox.FormattingEnabled = true;
            this.suggestionsListBox.Location = new System.Drawing.Point(7, 92);
            this.suggestionsListBox.Name = IT.D(215889);
            this.suggestionsListBox.Size = new System.Drawing.Size(296, 199);
            this.suggestionsListBox.TabIndex = 0;
            this.suggestionsListBox.SelectedIndexChanged += new EventHandler(this.SuggestionsListBox_SelectedIndexChanged);
            //
            // detailsGroupBox
            //
            this.detailsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.detailsGroupBox.Controls.Add(this.printButton);
            this.detailsGroupBox.Controls.Add(this.detailsBrowser);
            this.detailsGroupBox.Font = new System.Drawing.Font(IT.D(9456), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.detailsGroupBox.Location = new System.Drawing.Point(325, 94);
            this.detailsGroupBox.Name = IT.D(10193);
            this.detailsGroupBox.Size = new System.Drawing.Size(340, 297);
            this.detailsGroupBox.TabIndex = 3;
            this.detailsGroupBox.TabStop = false;
            this.detailsGroupBox.Text = IT.D(215912);
            this.detailsGroupBox.Visible = false;
            //
            // printButton
            //
            this.printButton.Location = new System.Drawing.Point(88, 22);
            this.printButton.Name = IT.D(22174);
            this.printButton.Size = new System.Drawing.Size(142, 23);
            this.printButton.TabIndex = 7;
            this.printButton.Text = IT.D(22207);
            this.printButton.Click += new EventHandler(this.PrintButton_Click);
            //
            // detailsBrowser
            //
            this.detailsBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.detailsBrowser.Location = new System.Drawing.Point(3, 50);
            this.detailsBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.detailsBrowser.Name = IT.D(215945);
            this.detailsBrowser.Size = new System.Drawing.Size(331, 240);
            this.detailsBrowser.TabIndex = 0;
            //
            // MD
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.detailsGroupBox);
            this.Controls.Add(this.suggestionsGroupBox);
            this.Controls.Add(this.placeholderLabel);
            this.Controls.Add(this.introGroupBox);
            this.Name = IT.D(215980);
            this.Size = new System.Drawing.Size(668, 405);
            this.Load += new EventHandler(this.MD_Load);
            this.introGroupBox.ResumeLayout(false);
            this.helpGroupBox.ResumeLayout(false);
            this.helpGroupBox.PerformLayout();
            this.suggestionsGroupBox.ResumeLayout(false);
            this.detailsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
