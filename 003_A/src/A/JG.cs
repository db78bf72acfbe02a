/*
 * Edits the address kept in the ForeignAddress table of the engine manager's data cache through a
 * form. The constructor builds the controls, binds the country and state lists, then reads the
 * stored indicator and fields back into the controls. Three check boxes act as one exclusive
 * choice. Each box's handler writes its indicator value to the cache at once and unchecks the
 * other two. Unchecking all of them clears every stored field. On OK, the selected tab decides
 * which set of fields is validated and written, and DataConfirmed tells the caller whether an
 * address was kept.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ZenleRex;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// Address dialog for the return. Three check boxes pick domestic, Puerto Rico or foreign, and
    /// they behave as one exclusive choice. Two tabs hold a US address and a province/city/country
    /// address. Every field is read from and written to BaseForm.DataCache.ForeignAddress.
    /// </summary>
    public class JG : Form
    {
        #region Variables

        /// <summary>
        /// Source of the data cache. Every read and write of the address goes through its GetString
        /// and SetData calls on the ForeignAddress table.
        /// </summary>
        private TaxEngineManager BaseForm;
        /// <summary>
        /// Becomes true when a domestic or Puerto Rico address is loaded or saved. It becomes false
        /// when OK closes on a foreign choice or on no choice, and when the form is cleared. Cancel
        /// leaves it unchanged.
        /// </summary>
        public bool DataConfirmed;
        /// <summary>
        /// Negated character class: a match means the text holds at least one character outside
        /// ASCII letters, digits, the à-ú and À-Ú ranges, space, apostrophe, hyphen, period, slash
        /// and the right single quote. For example, "Main St #5" matches on '#' and is rejected.
        /// </summary>
        private const string AcceptedCharsRegExp = @"[^a-zA-Z0-9à-úÀ-Ú\x20\x27\x2D\x2E\x2f’]";

        private IContainer components;
        private TabControl tabControl1;
        private TabPage foreignAddressTabPage;
        private TabPage countryTabPage;
        private TableLayoutPanel usAddressTableLayoutPanel;
        private TextBox countryTextBox;
        private TextBox zipCodeText;
        private ComboBox stateComboBox;
        private TextBox cityTextBox;
        private TextBox streetTextBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        private C buttonsControl;
        private Label label5;
        private TextBox zipCodeExtensionText;
        private TableLayoutPanel countryTableLayoutPanel;
        private TextBox cityNameText;
        private TextBox provinceText;
        private Label label7;
        private Label label8;
        private Label label9;
        private ComboBox countryNameComboBox;
        private ErrorProvider errorProvider;
        private LinkLabel theLink;
        private TableLayoutPanel mainTableLayoutPanel;
        private Label taxpayerAdressLabel;
        private Label foreignAddressLabel;
        private CheckBox domesticRadioButton;
        private CheckBox puertoRicoRadioButton;
        private CheckBox foreignRadioButton;

        #endregion

        #region Constructor

        public JG()
        {
            InitializeComponent();
            BaseForm = TaxApplication.CurrentEngineManager;
            // Binds the list data sources before PopulateInterfaceFromData runs, so that its
            // SelectedItem assignments can find the stored country and state in the lists.
            InitializeInterface();
            PopulateInterfaceFromData();
        }

        #endregion

        #region Class Interface Methods

        private void PopulateInterfaceFromData()
        {
            string saveFA = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.IndicatorColumn);
            // Setting Checked here raises the matching CheckedChanged handler, which writes the
            // same indicator back and enables the tabs. For the foreign value, that handler also
            // shows its notice and clears the stored address before the dialog appears.
            if (saveFA.Equals(IT.D(17884)))
            {
                domesticRadioButton.Checked = true;
            }
            else if (saveFA.Equals(IT.D(17887)))
            {
                puertoRicoRadioButton.Checked = true;
            }
            else if (saveFA.Equals(IT.D(17890)))
            {
                foreignRadioButton.Checked = true;
            }

            // Only the domestic and Puerto Rico indicators reload fields. An empty state column is
            // read as an address saved from the country tab, because that tab writes an empty
            // state.
            if (saveFA.Equals(IT.D(17884)) || saveFA.Equals(IT.D(17887)))
            {
                string state = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StateColumn);
                if (string.IsNullOrEmpty(state))
                {
                    provinceText.Text = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StNameColumn);
                    cityNameText.Text = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CityColumn);

                    string countryCode = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CountryCodeColumn);
                    // Maps the stored three-character code back to the first list entry that
                    // starts with it.
                    countryNameComboBox.SelectedItem = GetCountryName(countryCode);

                    //if the user previously provided data for a foreign address, change tab automatically
                    if (!string.IsNullOrEmpty(countryCode))
                    {
                        // The country tab is opened only when a code was stored. Otherwise the US
                        // tab stays selected and DataConfirmed stays false.
                        tabControl1.SelectedTab = countryTabPage;
                        DataConfirmed = true;
                    }
                }
                else
                {
                    // A stored state means the US tab was used, so its five fields are restored.
                    streetTextBox.Text = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StNameColumn);
                    cityTextBox.Text = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CityColumn);
                    zipCodeText.Text = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeColumn);
                    zipCodeExtensionText.Text = BaseForm.GetString(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeExtColumn);
                    stateComboBox.SelectedItem = state;

                    //the user previously provided data for an American address
                    DataConfirmed = true;
                }
            }
        }

        /// <summary>
        /// Prefix search over TaxGlobalContants.Countries. Any and FirstOrDefault use the same
        /// predicate, so when Any succeeds the second call returns a matching entry, and an empty
        /// string comes back when nothing matches.
        /// </summary>
        private string GetCountryName(string countryCodeInput)
        {
            if (TaxGlobalContants.Countries.Any(s => s.StartsWith(countryCodeInput)))
            {
                return TaxGlobalContants.Countries.FirstOrDefault(s => s.StartsWith(countryCodeInput));
            }
            else
            {
                return string.Empty;
            }
        }

        private void InitializeInterface()
        {
            // Only French replaces the designer texts.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                LocalizeStrings();
            }

            // Leaves two entries of the shared list out of the country choices. ToArray builds a
            // new array, so TaxGlobalContants.Countries itself is not changed.
            var countryList = TaxGlobalContants.Countries
                .Where(s => s != IT.D(594447) &&
                            s != IT.D(594484))
                .ToArray();

            countryNameComboBox.DataSource = countryList;
            stateComboBox.DataSource = TaxGlobalContants.States;
        }

        /// <summary>
        /// Overwrites the designer texts with the French strings. It is called only from
        /// InitializeInterface.
        /// </summary>
        private void LocalizeStrings()
        {
            Text = IT.D(17893);

            foreignAddressTabPage.Text = IT.D(17928);

            label1.Text = IT.D(17949);
            label2.Text = IT.D(17960);
            label3.Text = IT.D(17975);
            label4.Text = IT.D(17988);
            label5.Text = IT.D(18015);

            label6.Text = IT.D(18068);

            buttonsControl.O = IT.D(9346);
            buttonsControl.K = IT.D(18081);

            theLink.Text = IT.D(18096);

            taxpayerAdressLabel.Text = IT.D(18219);
            foreignAddressLabel.Text = IT.D(18525);
            domesticRadioButton.Text = IT.D(18907);
            puertoRicoRadioButton.Text = IT.D(18942);
            foreignRadioButton.Text = IT.D(18975);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A foreign choice or no choice saves nothing here. The check box handlers have
                // already cleared the cached fields, and the dialog closes with DataConfirmed
                // false.
                if (foreignRadioButton.Checked ||
                    (domesticRadioButton.Checked == false && 
                    puertoRicoRadioButton.Checked == false))
                {
                    DataConfirmed = false;
                    Close();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                //Address tab
                if (tabControl1.SelectedTab == foreignAddressTabPage)
                {
                    // The single & evaluates every validator, so each field gets its error icon
                    // set or cleared in one pass; with && the first failure would hide the rest.
                    // If any validator fails, nothing is written and the dialog stays open.
                    if (ValidateStreetTextBox() & ValidateCityTextBox() & ValidateStateComboBox() & ValidateZipCodeTxtBox() & ValidateZipCodeExtTxtBox())
                    {
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StNameColumn, streetTextBox.Text);
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CityColumn, cityTextBox.Text);
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StateColumn, stateComboBox.SelectedItem.ToString());
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeColumn, zipCodeText.Text);
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeExtColumn, zipCodeExtensionText.Text);
                        // Entries from the US tab always store this fixed value in the country
                        // code column.
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CountryCodeColumn, IT.D(19000));
                        DataConfirmed = true;
                        Close();
                    }
                }
                //Country selection tab
                else if (tabControl1.SelectedTab == countryTabPage)
                {
                    if (ValidateForeignProvinceTxtBox() & ValidateForeignCityTxtBox() & ValidateCountryComboBox())
                    {
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StNameColumn, provinceText.Text);
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CityColumn, cityNameText.Text);

                        //Only three character country code is required.
                        string code = countryNameComboBox.SelectedItem.ToString().Substring(0, 3);
                        // Stores the first three characters of the chosen entry, the same prefix
                        // GetCountryName matches when the dialog reopens. An entry shorter than
                        // three characters makes Substring throw, which lands in the catch below.
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CountryCodeColumn, code);

                        // An empty state column is what PopulateInterfaceFromData later reads as a
                        // country tab address.
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StateColumn, "");
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeColumn, "");
                        BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeExtColumn, "");

                        DataConfirmed = true;
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the writes is shown in a dialog and the form stays open. The
                // finally block resets the cursor on every path, including the early return above.
                LY ErrorDialog = new LY(ex.Message, IT.D(19007), SystemIcons.Error);
                DialogResult UserChoice = ErrorDialog.ShowDialog();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Empty text fails as a required field. Otherwise the trimmed text must hold no character
        /// that AcceptedCharsRegExp matches. Text made only of spaces passes both tests, because
        /// the emptiness check runs before trimming.
        /// </summary>
        private bool ValidateForeignProvinceTxtBox()
        {
            var rgx = new Regex(AcceptedCharsRegExp);

            if (string.IsNullOrEmpty(provinceText.Text))
            {
                errorProvider.SetError(provinceText, IT.D(19115));
                return false;
            }
            else if (rgx.IsMatch(provinceText.Text.Trim()))
            {
                errorProvider.SetError(provinceText, IT.D(19132));
                return false;
            }

            errorProvider.SetError(provinceText, "");

            return true;
        }

        /// <summary>
        /// Same rules as ValidateForeignProvinceTxtBox, applied to the city box on the country tab.
        /// </summary>
        private bool ValidateForeignCityTxtBox()
        {
            var rgx = new Regex(AcceptedCharsRegExp);

            if (string.IsNullOrEmpty(cityNameText.Text))
            {
                errorProvider.SetError(cityNameText, IT.D(19115));
                return false;
            }
            else if (rgx.IsMatch(cityNameText.Text.Trim()))
            {
                errorProvider.SetError(cityNameText, IT.D(19132));
                return false;
            }
            errorProvider.SetError(cityNameText, "");

            return true;
        }

        /// <summary>
        /// Same rules as ValidateForeignProvinceTxtBox, applied to the street box on the US tab.
        /// </summary>
        private bool ValidateStreetTextBox()
        {
            var rgx = new Regex(AcceptedCharsRegExp);

            if (string.IsNullOrEmpty(streetTextBox.Text))
            {
                errorProvider.SetError(streetTextBox, IT.D(19115));
                return false;
            }
            else if (rgx.IsMatch(streetTextBox.Text.Trim()))
            {
                errorProvider.SetError(streetTextBox, IT.D(19132));
                return false;
            }

            errorProvider.SetError(streetTextBox, "");

            return true;
        }

        /// <summary>
        /// Same rules as ValidateForeignProvinceTxtBox, applied to the city box on the US tab.
        /// </summary>
        private bool ValidateCityTextBox()
        {
            var rgx = new Regex(AcceptedCharsRegExp);

            if (string.IsNullOrEmpty(cityTextBox.Text))
            {
                errorProvider.SetError(cityTextBox, IT.D(19115));
                return false;
            }
            else if (rgx.IsMatch(cityTextBox.Text.Trim()))
            {
                errorProvider.SetError(cityTextBox, IT.D(19132));
                return false;
            }
            errorProvider.SetError(cityTextBox, "");

            return true;
        }

        private bool ValidateCountryComboBox()
        {
            // SelectedIndex -1 is tested first, and || stops there, so SelectedItem is not
            // dereferenced when nothing is chosen.
            if (countryNameComboBox.SelectedIndex == -1 || string.IsNullOrEmpty(countryNameComboBox.SelectedItem.ToString()))
            {
                errorProvider.SetError(countryNameComboBox, IT.D(19115));
                return false;
            }
            errorProvider.SetError(countryNameComboBox, "");
            return true;
        }

        /// <summary>
        /// Needs exactly five characters that int.TryParse accepts: "12345" passes, "1234" fails on
        /// length, and "12a45" fails the parse.
        /// </summary>
        private bool ValidateZipCodeTxtBox()
        {
            int n;
            if (string.IsNullOrEmpty(zipCodeText.Text) || zipCodeText.Text.Length != 5 || int.TryParse(zipCodeText.Text, out n) == false)
            {
                errorProvider.SetError(zipCodeText, IT.D(19132));
                return false;
            }
            errorProvider.SetError(zipCodeText, "");
            return true;
        }

        /// <summary>
        /// Optional field. Empty text passes; otherwise it needs exactly four characters that
        /// int.TryParse accepts, so "6789" passes and "678" fails.
        /// </summary>
        private bool ValidateZipCodeExtTxtBox()
        {
            int n;
            if (!string.IsNullOrEmpty(zipCodeExtensionText.Text))
            {
                if (zipCodeExtensionText.Text.Length != 4 || int.TryParse(zipCodeExtensionText.Text, out n) == false)
                {
                    errorProvider.SetError(zipCodeExtensionText, IT.D(19132));
                    return false;
                }
            }
            errorProvider.SetError(zipCodeExtensionText, "");
            return true;
        }

        private bool ValidateStateComboBox()
        {
            // Same guard as ValidateCountryComboBox, applied to the state list.
            if(stateComboBox.SelectedIndex == -1 || string.IsNullOrEmpty(stateComboBox.SelectedItem.ToString()))
            {
                errorProvider.SetError(stateComboBox, IT.D(19115));
                return false;
            }
            errorProvider.SetError(stateComboBox, "");

            return true;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Empties every address column in the cache, then the controls and error icons, and resets
        /// DataConfirmed. It leaves the indicator column and the check boxes to its callers.
        /// </summary>
        private void ClearForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StNameColumn, "");
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CityColumn, "");
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.StateColumn, "");
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeColumn, "");
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.ZipCodeExtColumn, "");
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.CountryCodeColumn, "");

                // The chained assignment sets all six text boxes to an empty string.
                streetTextBox.Text = cityNameText.Text = cityTextBox.Text = zipCodeText.Text = zipCodeExtensionText.Text = provinceText.Text = "";

                // An index of -1 deselects both lists and leaves their data sources bound.
                countryNameComboBox.SelectedIndex = stateComboBox.SelectedIndex = -1;

                errorProvider.SetError(streetTextBox, "");
                errorProvider.SetError(provinceText, "");
                errorProvider.SetError(cityTextBox, "");
                errorProvider.SetError(cityNameText, "");
                errorProvider.SetError(zipCodeText, "");
                errorProvider.SetError(zipCodeExtensionText, "");
                errorProvider.SetError(countryNameComboBox, "");
                errorProvider.SetError(stateComboBox, "");

                DataConfirmed = false;
            }
            catch (Exception ex)
            {
                LY ErrorDialog = new LY(ex.Message, IT.D(19007), SystemIcons.Error);
                ErrorDialog.ShowDialog();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// English opens one help target, and every other language opens the second.
        /// </summary>
        private void HelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            {
                Help.ShowHelp(this, IT.D(19147));
            }
            else
            {
                Help.ShowHelp(this, IT.D(19509));
            }
        }

        /// <summary>
        /// If no checkboxes are checked, clears form.
        /// </summary>
        private void NoCheckBoxSelected()
        {
            // Runs after every check box change. When the last box is unchecked, it clears all
            // stored fields, disables the tabs and empties the indicator column.
            if (!domesticRadioButton.Checked && !puertoRicoRadioButton.Checked && !foreignRadioButton.Checked)
            {
                ClearForm();
                tabControl1.Enabled = false;
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.IndicatorColumn, "");
            }
        }

        private void CheckBoxDomestic_CheckedChanged(object sender, EventArgs e)
        {
            if (domesticRadioButton.Checked)
            {
                tabControl1.Enabled = true;
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.IndicatorColumn, IT.D(17884));
                // Unchecking the other two boxes raises their handlers. Each of them then finds
                // this box checked, so their NoCheckBoxSelected call does nothing.
                puertoRicoRadioButton.Checked = foreignRadioButton.Checked = false;
            }
            NoCheckBoxSelected();
        }

        private void CheckBoxPuertoRico_CheckedChanged(object sender, EventArgs e)
        {
            if (puertoRicoRadioButton.Checked)
            {
                tabControl1.Enabled = true;
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.IndicatorColumn, IT.D(17887));
                // Mirrors the domestic handler, but writes the Puerto Rico indicator.
                domesticRadioButton.Checked = foreignRadioButton.Checked = false;
            }
            NoCheckBoxSelected();
        }

        private void CheckBoxForeign_CheckedChanged(object sender, EventArgs e)
        {
            if (foreignRadioButton.Checked)
            {
                // Shows a notice whose text depends on the form language. The handler then clears
                // the stored address and disables the tabs, so no address fields can be entered
                // while foreign is chosen.
                DialogResult result = MessageBox.Show((TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(19986) : IT.D(19863),
                                                      IT.D(19007),
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Information);
                ClearForm();
                tabControl1.Enabled = false;
                BaseForm.SetData(BaseForm.DataCache.ForeignAddress, BaseForm.DataCache.ForeignAddress.IndicatorColumn, IT.D(17890));
                domesticRadioButton.Checked = puertoRicoRadioButton.Checked = false;
            }
            NoCheckBoxSelected();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the error provider, before disposing the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab control starts disabled until a domestic or Puerto Rico box is
        /// checked, and the zip boxes are capped at five and four characters. The country box on
        /// the US tab is read-only. The check box, link and button control events are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tabControl1 = new TabControl();
            foreignAddressTabPage = new TabPage();
            usAddressTableLayoutPanel = new TableLayoutPanel();
            zipCodeText = new TextBox();
            stateComboBox = new ComboBox();
            cityTextBox = new TextBox();
            streetTextBox = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label6 = new Label();
            label5 = new Label();
            zipCodeExtensionText = new TextBox();
            countryTextBox = new TextBox();
            countryTabPage = new TabPage();
            countryTableLayoutPanel = new TableLayoutPanel();
            cityNameText = new TextBox();
            provinceText = new TextBox();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            countryNameComboBox = new ComboBox();
            theLink = new LinkLabel();
            errorProvider = new ErrorProvider(components);
            mainTableLayoutPanel = new TableLayoutPanel();
            taxpayerAdressLabel = new Label();
            buttonsControl = new C();
            foreignAddressLabel = new Label();
            domesticRadioButton = new CheckBox();
            puertoRicoRadioButton = new CheckBox();
            foreignRadioButton = new CheckBox();
            tabControl1.SuspendLayout();
            foreignAddressTabPage.SuspendLayout();
            usAddressTableLayoutPanel.SuspendLayout();
            countryTabPage.SuspendLayout();
            countryTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            mainTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(foreignAddressTabPage);
            tabControl1.Controls.Add(countryTabPage);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Enabled = false;
            tabControl1.Location = new Point(5, 193);
            tabControl1.Margin = new Padding(5);
            tabControl1.Name = IT.D(20083);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(458, 204);
            tabControl1.TabIndex = 0;
            // 
            // foreignAddressTabPage
            // 
            foreignAddressTabPage.BackColor = SystemColors.Control;
            foreignAddressTabPage.Controls.Add(usAddressTableLayoutPanel);
            foreignAddressTabPage.Location = new Point(4, 25);
            foreignAddressTabPage.Name = IT.D(20118);
            foreignAddressTabPage.Padding = new Padding(3);
            foreignAddressTabPage.Size = new Size(450, 175);
            foreignAddressTabPage.TabIndex = 0;
            foreignAddressTabPage.Text = IT.D(20143);
            // 
            // usAddressTableLayoutPanel
            // 
            usAddressTableLayoutPanel.AutoSize = true;
            usAddressTableLayoutPanel.ColumnCount = 2;
            usAddressTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            usAddressTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 77.12082F));
            usAddressTableLayoutPanel.Controls.Add(zipCodeText, 1, 3);
            usAddressTableLayoutPanel.Controls.Add(stateComboBox, 1, 2);
            usAddressTableLayoutPanel.Controls.Add(cityTextBox, 1, 1);
            usAddressTableLayoutPanel.Controls.Add(streetTextBox, 1, 0);
            usAddressTableLayoutPanel.Controls.Add(label1, 0, 0);
            usAddressTableLayoutPanel.Controls.Add(label2, 0, 1);
            usAddressTableLayoutPanel.Controls.Add(label3, 0, 2);
            usAddressTableLayoutPanel.Controls.Add(label4, 0, 3);
            usAddressTableLayoutPanel.Controls.Add(label6, 0, 5);
            usAddressTableLayoutPanel.Controls.Add(label5, 0, 4);
            usAddressTableLayoutPanel.Controls.Add(zipCodeExtensionText, 1, 4);
            usAddressTableLayoutPanel.Controls.Add(countryTextBox, 1, 5);
            usAddressTableLayoutPanel.Dock = DockStyle.Fill;
            usAddressTableLayoutPanel.Location = new Point(3, 3);
            usAddressTableLayoutPanel.Name = IT.D(20164);
            usAddressTableLayoutPanel.RowCount = 6;
            usAddressTableLayoutPanel.RowStyles.Add(new RowStyle());
            usAddressTableLayoutPanel.RowStyles.Add(new RowStyle());
            usAddressTableLayoutPanel.RowStyles.Add(new RowStyle());
            usAddressTableLayoutPanel.RowStyles.Add(new RowStyle());
            usAddressTableLayoutPanel.RowStyles.Add(new RowStyle());
            usAddressTableLayoutPanel.RowStyles.Add(new RowStyle());
            usAddressTableLayoutPanel.Size = new Size(444, 169);
            usAddressTableLayoutPanel.TabIndex = 0;
            // 
            // zipCodeText
            // 
            zipCodeText.BackColor = Color.FromArgb(255, 247, 135);
            zipCodeText.BorderStyle = BorderStyle.FixedSingle;
            zipCodeText.Location = new Point(134, 89);
            zipCodeText.MaxLength = 5;
            zipCodeText.MinimumSize = new Size(100, 4);
            zipCodeText.Name = IT.D(20199);
            zipCodeText.Size = new Size(100, 22);
            zipCodeText.TabIndex = 7;
            // 
            // stateComboBox
            // 
            stateComboBox.BackColor = Color.FromArgb(255, 247, 135);
            stateComboBox.FormattingEnabled = true;
            stateComboBox.Location = new Point(134, 59);
            stateComboBox.MinimumSize = new Size(150, 0);
            stateComboBox.Name = IT.D(20228);
            stateComboBox.Size = new Size(150, 24);
            stateComboBox.TabIndex = 1;
            // 
            // cityTextBox
            // 
            cityTextBox.BackColor = Color.FromArgb(255, 247, 135);
            cityTextBox.BorderStyle = BorderStyle.FixedSingle;
            cityTextBox.Location = new Point(134, 31);
            cityTextBox.MinimumSize = new Size(150, 4);
            cityTextBox.Name = IT.D(20255);
            cityTextBox.Size = new Size(150, 22);
            cityTextBox.TabIndex = 6;
            // 
            // streetTextBox
            // 
            streetTextBox.BackColor = Color.FromArgb(255, 247, 135);
            streetTextBox.BorderStyle = BorderStyle.FixedSingle;
            streetTextBox.ForeColor = Color.Black;
            streetTextBox.Location = new Point(134, 3);
            streetTextBox.MinimumSize = new Size(250, 4);
            streetTextBox.Name = IT.D(20278);
            streetTextBox.Size = new Size(250, 22);
            streetTextBox.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Margin = new Padding(3, 6, 3, 3);
            label1.Name = IT.D(20305);
            label1.Size = new Size(47, 16);
            label1.TabIndex = 1;
            label1.Text = IT.D(20328);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 34);
            label2.Margin = new Padding(3, 6, 3, 3);
            label2.Name = IT.D(20343);
            label2.Size = new Size(35, 16);
            label2.TabIndex = 2;
            label2.Text = IT.D(20362);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 62);
            label3.Margin = new Padding(3, 6, 3, 3);
            label3.Name = IT.D(20373);
            label3.Size = new Size(43, 16);
            label3.TabIndex = 3;
            label3.Text = IT.D(20394);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 92);
            label4.Margin = new Padding(3, 6, 3, 3);
            label4.Name = IT.D(20407);
            label4.Size = new Size(61, 16);
            label4.TabIndex = 4;
            label4.Text = IT.D(20432);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(3, 148);
            label6.Margin = new Padding(3, 6, 3, 3);
            label6.Name = IT.D(20451);
            label6.Size = new Size(57, 16);
            label6.TabIndex = 5;
            label6.Text = IT.D(20476);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(3, 120);
            label5.Margin = new Padding(3, 6, 3, 3);
            label5.Name = IT.D(20493);
            label5.Size = new Size(125, 16);
            label5.TabIndex = 9;
            label5.Text = IT.D(20536);
            // 
            // zipCodeExtensionText
            // 
            zipCodeExtensionText.BackColor = Color.FromArgb(255, 247, 135);
            zipCodeExtensionText.BorderStyle = BorderStyle.FixedSingle;
            zipCodeExtensionText.Location = new Point(134, 117);
            zipCodeExtensionText.MaxLength = 4;
            zipCodeExtensionText.MinimumSize = new Size(100, 4);
            zipCodeExtensionText.Name = IT.D(20575);
            zipCodeExtensionText.Size = new Size(100, 22);
            zipCodeExtensionText.TabIndex = 10;
            // 
            // countryTextBox
            // 
            countryTextBox.BackColor = Color.White;
            countryTextBox.Location = new Point(134, 145);
            countryTextBox.MinimumSize = new Size(100, 4);
            countryTextBox.Name = IT.D(20610);
            countryTextBox.ReadOnly = true;
            countryTextBox.Size = new Size(100, 22);
            countryTextBox.TabIndex = 8;
            countryTextBox.Text = IT.D(20639);
            // 
            // countryTabPage
            // 
            countryTabPage.BackColor = SystemColors.Control;
            countryTabPage.Controls.Add(countryTableLayoutPanel);
            countryTabPage.Location = new Point(4, 25);
            countryTabPage.Name = IT.D(20666);
            countryTabPage.Padding = new Padding(3);
            countryTabPage.Size = new Size(450, 175);
            countryTabPage.TabIndex = 1;
            countryTabPage.Text = IT.D(20697);
            // 
            // countryTableLayoutPanel
            // 
            countryTableLayoutPanel.AutoSize = true;
            countryTableLayoutPanel.ColumnCount = 2;
            countryTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.10501F));
            countryTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75.89499F));
            countryTableLayoutPanel.Controls.Add(cityNameText, 1, 1);
            countryTableLayoutPanel.Controls.Add(provinceText, 1, 0);
            countryTableLayoutPanel.Controls.Add(label7, 0, 0);
            countryTableLayoutPanel.Controls.Add(label8, 0, 1);
            countryTableLayoutPanel.Controls.Add(label9, 0, 2);
            countryTableLayoutPanel.Controls.Add(countryNameComboBox, 1, 2);
            countryTableLayoutPanel.Dock = DockStyle.Fill;
            countryTableLayoutPanel.Location = new Point(3, 3);
            countryTableLayoutPanel.Name = IT.D(20724);
            countryTableLayoutPanel.RowCount = 3;
            countryTableLayoutPanel.RowStyles.Add(new RowStyle());
            countryTableLayoutPanel.RowStyles.Add(new RowStyle());
            countryTableLayoutPanel.RowStyles.Add(new RowStyle());
            countryTableLayoutPanel.Size = new Size(444, 169);
            countryTableLayoutPanel.TabIndex = 1;
            // 
            // cityNameText
            // 
            cityNameText.BackColor = Color.FromArgb(255, 247, 135);
            cityNameText.BorderStyle = BorderStyle.FixedSingle;
            cityNameText.Location = new Point(110, 31);
            cityNameText.MinimumSize = new Size(150, 4);
            cityNameText.Name = IT.D(20759);
            cityNameText.Size = new Size(150, 22);
            cityNameText.TabIndex = 6;
            // 
            // provinceText
            // 
            provinceText.BackColor = Color.FromArgb(255, 247, 135);
            provinceText.BorderStyle = BorderStyle.FixedSingle;
            provinceText.Location = new Point(110, 3);
            provinceText.MinimumSize = new Size(250, 4);
            provinceText.Name = IT.D(20792);
            provinceText.Size = new Size(250, 22);
            provinceText.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(3, 6);
            label7.Margin = new Padding(3, 6, 3, 3);
            label7.Name = IT.D(20829);
            label7.Size = new Size(47, 16);
            label7.TabIndex = 1;
            label7.Text = IT.D(20328);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(3, 34);
            label8.Margin = new Padding(3, 6, 3, 3);
            label8.Name = IT.D(20862);
            label8.Size = new Size(31, 16);
            label8.TabIndex = 2;
            label8.Text = IT.D(20891);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(3, 62);
            label9.Margin = new Padding(3, 6, 3, 3);
            label9.Name = IT.D(20900);
            label9.Size = new Size(53, 16);
            label9.TabIndex = 5;
            label9.Text = IT.D(20935);
            // 
            // countryNameComboBox
            // 
            countryNameComboBox.BackColor = Color.FromArgb(255, 247, 135);
            countryNameComboBox.FormattingEnabled = true;
            countryNameComboBox.Location = new Point(110, 59);
            countryNameComboBox.MinimumSize = new Size(150, 0);
            countryNameComboBox.Name = IT.D(20950);
            countryNameComboBox.Size = new Size(150, 24);
            countryNameComboBox.TabIndex = 7;
            // 
            // theLink
            // 
            theLink.AutoSize = true;
            theLink.Dock = DockStyle.Fill;
            theLink.Location = new Point(5, 167);
            theLink.Margin = new Padding(5);
            theLink.Name = IT.D(20991);
            theLink.Size = new Size(458, 16);
            theLink.TabIndex = 42;
            theLink.TabStop = true;
            theLink.Text = IT.D(21006);
            theLink.LinkClicked += new LinkLabelLinkClickedEventHandler(HelpLink_LinkClicked);
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // mainTableLayoutPanel
            // 
            mainTableLayoutPanel.AutoSize = true;
            mainTableLayoutPanel.ColumnCount = 1;
            mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            mainTableLayoutPanel.Controls.Add(taxpayerAdressLabel, 0, 0);
            mainTableLayoutPanel.Controls.Add(buttonsControl, 0, 7);
            mainTableLayoutPanel.Controls.Add(theLink, 0, 5);
            mainTableLayoutPanel.Controls.Add(tabControl1, 0, 6);
            mainTableLayoutPanel.Controls.Add(foreignAddressLabel, 0, 4);
            mainTableLayoutPanel.Controls.Add(domesticRadioButton, 0, 1);
            mainTableLayoutPanel.Controls.Add(puertoRicoRadioButton, 0, 2);
            mainTableLayoutPanel.Controls.Add(foreignRadioButton, 0, 3);
            mainTableLayoutPanel.Dock = DockStyle.Fill;
            mainTableLayoutPanel.Font = new Font(IT.D(9365), 9.75F);
            mainTableLayoutPanel.Location = new Point(0, 0);
            mainTableLayoutPanel.Name = IT.D(21129);
            mainTableLayoutPanel.RowCount = 8;
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            mainTableLayoutPanel.Size = new Size(468, 490);
            mainTableLayoutPanel.TabIndex = 3;
            // 
            // taxpayerAdressLabel
            // 
            taxpayerAdressLabel.AutoSize = true;
            taxpayerAdressLabel.Dock = DockStyle.Fill;
            taxpayerAdressLabel.Location = new Point(5, 5);
            taxpayerAdressLabel.Margin = new Padding(5);
            taxpayerAdressLabel.Name = IT.D(21162);
            taxpayerAdressLabel.Size = new Size(458, 32);
            taxpayerAdressLabel.TabIndex = 0;
            taxpayerAdressLabel.Text = IT.D(21205);
            // 
            // buttonsControl
            // 
            buttonsControl.BackColor = Color.DeepSkyBlue;
            buttonsControl.BorderStyle = BorderStyle.FixedSingle;
            buttonsControl.Dock = DockStyle.Bottom;
            buttonsControl.Font = new Font(IT.D(9365), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonsControl.Location = new Point(0, 450);
            buttonsControl.Margin = new Padding(0);
            buttonsControl.Name = IT.D(2994);
            buttonsControl.Size = new Size(468, 40);
            buttonsControl.TabIndex = 1;
            buttonsControl.W += new EventHandler(OkButton_Click);
            buttonsControl.A += new EventHandler(CancelButton_Click);
            // 
            // foreignAddressLabel
            // 
            foreignAddressLabel.AutoSize = true;
            foreignAddressLabel.Dock = DockStyle.Fill;
            foreignAddressLabel.Location = new Point(5, 125);
            foreignAddressLabel.Margin = new Padding(5);
            foreignAddressLabel.Name = IT.D(21477);
            foreignAddressLabel.Size = new Size(458, 32);
            foreignAddressLabel.TabIndex = 4;
            foreignAddressLabel.Text = IT.D(21520);
            // 
            // domesticRadioButton
            // 
            domesticRadioButton.AutoSize = true;
            domesticRadioButton.Dock = DockStyle.Fill;
            domesticRadioButton.Location = new Point(15, 45);
            domesticRadioButton.Margin = new Padding(15, 3, 3, 3);
            domesticRadioButton.Name = IT.D(21838);
            domesticRadioButton.Size = new Size(450, 20);
            domesticRadioButton.TabIndex = 43;
            domesticRadioButton.Text = IT.D(21887);
            domesticRadioButton.UseVisualStyleBackColor = true;
            domesticRadioButton.CheckedChanged += new EventHandler(CheckBoxDomestic_CheckedChanged);
            // 
            // puertoRicoRadioButton
            // 
            puertoRicoRadioButton.AutoSize = true;
            puertoRicoRadioButton.Dock = DockStyle.Fill;
            puertoRicoRadioButton.Location = new Point(15, 71);
            puertoRicoRadioButton.Margin = new Padding(15, 3, 3, 3);
            puertoRicoRadioButton.Name = IT.D(21922);
            puertoRicoRadioButton.Size = new Size(450, 20);
            puertoRicoRadioButton.TabIndex = 44;
            puertoRicoRadioButton.Text = IT.D(21969);
            puertoRicoRadioButton.UseVisualStyleBackColor = true;
            puertoRicoRadioButton.CheckedChanged += new EventHandler(CheckBoxPuertoRico_CheckedChanged);
            // 
            // foreignRadioButton
            // 
            foreignRadioButton.AutoSize = true;
            foreignRadioButton.Dock = DockStyle.Fill;
            foreignRadioButton.Location = new Point(15, 97);
            foreignRadioButton.Margin = new Padding(15, 3, 3, 3);
            foreignRadioButton.Name = IT.D(22022);
            foreignRadioButton.Size = new Size(450, 20);
            foreignRadioButton.TabIndex = 45;
            foreignRadioButton.Text = IT.D(22061);
            foreignRadioButton.UseVisualStyleBackColor = true;
            foreignRadioButton.CheckedChanged += new EventHandler(CheckBoxForeign_CheckedChanged);
            // 
            // JG
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(468, 490);
            Controls.Add(mainTableLayoutPanel);
            Name = IT.D(22086);
            Text = IT.D(22127);
            tabControl1.ResumeLayout(false);
            foreignAddressTabPage.ResumeLayout(false);
            foreignAddressTabPage.PerformLayout();
            usAddressTableLayoutPanel.ResumeLayout(false);
            usAddressTableLayoutPanel.PerformLayout();
            countryTabPage.ResumeLayout(false);
            countryTabPage.PerformLayout();
            countryTableLayoutPanel.ResumeLayout(false);
            countryTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)errorProvider).EndInit();
            mainTableLayoutPanel.ResumeLayout(false);
            mainTableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
