/*
 * Shows a dialog that splits the optional entries of two EH sets between a Taxpayer group and a
 * Spouse group, each with an Available list and a Selected list. The constructor places each
 * optional entry by its loaded flag: entries that are not loaded go to Taxpayer and loaded ones go
 * to Spouse. Four move handlers, also reached by double-click, shift the clicked row to the other
 * group. Each move finds the matching entry in available or selected and sets its changed flag to
 * whether the row now sits away from its starting group. OK and Cancel only set DialogResult and
 * hide the form, so callers read the outcome from the entries' changed flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

using ZenleRex.Forms;
namespace A {
public class CC : System.Windows.Forms.Form
{
	private System.Windows.Forms.GroupBox taxpayerGroupBox;
	private System.Windows.Forms.GroupBox spouseGroupBox;
	private System.Windows.Forms.Button availableToSpouseButton;
	private System.Windows.Forms.Button selectedToSpouseButton;
	private System.Windows.Forms.Button selectedToTaxpayerButton;
	private System.Windows.Forms.Button availableToTaxpayerButton;
	private System.Windows.Forms.Label taxpayerAvailableLabel;
	private System.Windows.Forms.Label taxpayerSelectedLabel;
	private System.Windows.Forms.Label spouseAvailableLabel;
	private System.Windows.Forms.Label spouseSelectedLabel;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	/// <summary>
	/// Source of the two Available lists. The move handlers search it again to find the entry
	/// behind a clicked row and update that entry's changed flag.
	/// </summary>
	private EH available;
    private ListView taxpayerAvailableList;
    private ColumnHeader taxpayerAvailableValueColumn;
    private ColumnHeader taxpayerAvailableDescriptionColumn;
    private ListView spouseAvailableList;
    private ColumnHeader spouseAvailableValueColumn;
    private ColumnHeader spouseAvailableDescriptionColumn;
    private ListView taxpayerSelectedList;
    private ColumnHeader taxpayerSelectedValueColumn;
    private ColumnHeader taxpayerSelectedDescriptionColumn;
	private ListView spouseSelectedList;
	private ColumnHeader spouseSelectedValueColumn;
	private ColumnHeader spouseSelectedDescriptionColumn;
	/// <summary>
	/// Its A and W events are wired in InitializeComponent to buttonBar_Cancel and buttonBar_Ok.
	/// </summary>
	private C buttonBar;
	/// <summary>
	/// Source of the two Selected lists, kept so the move handlers can reach its entries. It may be
	/// null, and the constructor copes with that case.
	/// </summary>
	private EH selected;
    
    public CC(EH availableForms, EH selectedForms) {
        InitializeComponent();

        this.ShowInTaskbar = false;
        available = availableForms;
        selected = selectedForms;
        // One buffer is reused for every row. Each new ListViewItem takes the two strings as its
        // subitems, so refilling the array afterwards does not change rows already added.
        String[] row = new String[2] { "", "" };
        bool showAll = false;
        // The entry whose UH equals IT.D(253238) is left out of the available lists unless the
        // selected set has at least two entries and the first one's UH contains one of these four
        // texts.
        // Without a provincial view (the main window has none to give) the selected lists stay empty.
        if (selected != null && selected.AllForms.Length > 1) {
            String firstCode = selected.AllForms[0].ShortDesc;
            if (firstCode.IndexOf(IT.D(281586)) != -1 ||
                    firstCode.IndexOf(IT.D(476512)) != -1 ||
                    firstCode.IndexOf(IT.D(476523)) != -1 ||
                    firstCode.IndexOf(IT.D(476534)) != -1) showAll = true;
        }

        // Null and non-optional entries are skipped. The loaded flag picks the group, and the move
        // handlers later compare against this same rule when they set changed.
        for (int i = 0; i < available.AllForms.Length; i++)
            if (available.AllForms[i] != null && available.AllForms[i].optional && (showAll || !available.AllForms[i].ShortDesc.Equals(IT.D(253238)))) {
                row[0] = available.AllForms[i].ShortDesc;
                row[1] = available.AllForms[i].Desc;
                if (!available.AllForms[i].loaded) {
                    ListViewItem item = taxpayerAvailableList.Items.Add(new ListViewItem(row));
                }
                else {
                    ListViewItem item = spouseAvailableList.Items.Add(new ListViewItem(row));
                }
            }

        // A null selected set becomes an empty array, so count is 0 and the loop below adds
        // nothing.
        ZenleRexForm[] selectedEntries = selected == null ? new ZenleRexForm[0] : selected.AllForms;
        int count = selectedEntries.Length;
        // For that product type, count is replaced by HV.BQ, so the loop runs HV.BQ times instead
        // of once per entry.
        if (TaxApplication.CurrentEngineManager.ProductType.Equals(IT.D(2520)))
            count = HV.BQ;
        // Selected entries are split by the same loaded rule as the available ones.
        for (int j = 0; j < count; j++)
            if (selectedEntries[j].optional) {
                row[0] = selectedEntries[j].ShortDesc;
                row[1] = selectedEntries[j].Desc;
                if (!selectedEntries[j].loaded) {
                    ListViewItem item = taxpayerSelectedList.Items.Add(new ListViewItem(row));
                }
                else {
                    ListViewItem item = spouseSelectedList.Items.Add(new ListViewItem(row));
                }
            }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // components is only disposed when it was created. base.Dispose then releases the controls
        // themselves.
        if( disposing ) {
            if (components != null){
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CC));
        this.taxpayerGroupBox = new System.Windows.Forms.GroupBox();
        this.taxpayerSelectedList = new System.Windows.Forms.ListView();
        this.taxpayerSelectedValueColumn = new System.Windows.Forms.ColumnHeader();
        this.taxpayerSelectedDescriptionColumn = new System.Windows.Forms.ColumnHeader();
        this.taxpayerAvailableList = new System.Windows.Forms.ListView();
        this.taxpayerAvailableValueColumn = new System.Windows.Forms.ColumnHeader();
        this.taxpayerAvailableDescriptionColumn = new System.Windows.Forms.ColumnHeader();
        this.taxpayerSelectedLabel = new System.Windows.Forms.Label();
        this.taxpayerAvailableLabel = new System.Windows.Forms.Label();
        this.selectedToSpouseButton = new System.Windows.Forms.Button();
        this.availableToSpouseButton = new System.Windows.Forms.Button();
        this.spouseGroupBox = new System.Windows.Forms.GroupBox();
        this.spouseSelectedList = new System.Windows.Forms.ListView();
        this.spouseSelectedValueColumn = new System.Windows.Forms.ColumnHeader();
        this.spouseSelectedDescriptionColumn = new System.Windows.Forms.ColumnHeader();
        this.spouseAvailableList = new System.Windows.Forms.ListView();
        this.spouseAvailableValueColumn = new System.Windows.Forms.ColumnHeader();
        this.spouseAvailableDescriptionColumn = new System.Windows.Forms.ColumnHeader();
        this.spouseSelectedLabel = new System.Windows.Forms.Label();
        this.spouseAvailableLabel = new System.Windows.Forms.Label();
        this.availableToTaxpayerButton = new System.Windows.Forms.Button();
        this.selectedToTaxpayerButton = new System.Windows.Forms.Button();
        this.buttonBar = new C();
        this.taxpayerGroupBox.SuspendLayout();
        this.spouseGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // taxpayerGroupBox
        // 
        this.taxpayerGroupBox.Controls.Add(this.taxpayerSelectedList);
        this.taxpayerGroupBox.Controls.Add(this.taxpayerAvailableList);
        this.taxpayerGroupBox.Controls.Add(this.taxpayerSelectedLabel);
        this.taxpayerGroupBox.Controls.Add(this.taxpayerAvailableLabel);
        this.taxpayerGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.taxpayerGroupBox.Location = new System.Drawing.Point(16, 8);
        this.taxpayerGroupBox.Name = "V";
        this.taxpayerGroupBox.Size = new System.Drawing.Size(664, 256);
        this.taxpayerGroupBox.TabIndex = 0;
        this.taxpayerGroupBox.TabStop = false;
        this.taxpayerGroupBox.Text = "Taxpayer";
        // 
        // taxpayerSelectedList
        // 
        this.taxpayerSelectedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.taxpayerSelectedValueColumn,
            this.taxpayerSelectedDescriptionColumn});
        this.taxpayerSelectedList.FullRowSelect = true;
        this.taxpayerSelectedList.GridLines = true;
        this.taxpayerSelectedList.Location = new System.Drawing.Point(336, 48);
        this.taxpayerSelectedList.MultiSelect = false;
        this.taxpayerSelectedList.Name = "L";
        this.taxpayerSelectedList.Size = new System.Drawing.Size(312, 192);
        this.taxpayerSelectedList.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.taxpayerSelectedList.TabIndex = 7;
        this.taxpayerSelectedList.UseCompatibleStateImageBehavior = false;
        this.taxpayerSelectedList.View = System.Windows.Forms.View.Details;
        this.taxpayerSelectedList.DoubleClick += new System.EventHandler(this.taxpayerSelectedList_DoubleClick);
        // 
        // taxpayerSelectedValueColumn
        // 
        this.taxpayerSelectedValueColumn.Text = "Value";
        this.taxpayerSelectedValueColumn.Width = 80;
        // 
        // taxpayerSelectedDescriptionColumn
        // 
        this.taxpayerSelectedDescriptionColumn.Text = "Description";
        this.taxpayerSelectedDescriptionColumn.Width = 512;
        // 
        // taxpayerAvailableList
        // 
        this.taxpayerAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.taxpayerAvailableValueColumn,
            this.taxpayerAvailableDescriptionColumn});
        this.taxpayerAvailableList.FullRowSelect = true;
        this.taxpayerAvailableList.GridLines = true;
        this.taxpayerAvailableList.Location = new System.Drawing.Point(16, 48);
        this.taxpayerAvailableList.Name = "K";
        this.taxpayerAvailableList.Size = new System.Drawing.Size(312, 192);
        this.taxpayerAvailableList.TabIndex = 6;
        this.taxpayerAvailableList.UseCompatibleStateImageBehavior = false;
        this.taxpayerAvailableList.View = System.Windows.Forms.View.Details;
        this.taxpayerAvailableList.DoubleClick += new System.EventHandler(this.taxpayerAvailableList_DoubleClick);
        // 
        // taxpayerAvailableValueColumn
        // 
        this.taxpayerAvailableValueColumn.Text = "Value";
        this.taxpayerAvailableValueColumn.Width = 80;
        // 
        // taxpayerAvailableDescriptionColumn
        // 
        this.taxpayerAvailableDescriptionColumn.Text = "Description";
        this.taxpayerAvailableDescriptionColumn.Width = 500;
        // 
        // taxpayerSelectedLabel
        // 
        this.taxpayerSelectedLabel.Location = new System.Drawing.Point(336, 30);
        this.taxpayerSelectedLabel.Name = "C";
        this.taxpayerSelectedLabel.Size = new System.Drawing.Size(192, 23);
        this.taxpayerSelectedLabel.TabIndex = 5;
        this.taxpayerSelectedLabel.Text = "Selected";
        // 
        // taxpayerAvailableLabel
        // 
        this.taxpayerAvailableLabel.Location = new System.Drawing.Point(16, 30);
        this.taxpayerAvailableLabel.Name = "B";
        this.taxpayerAvailableLabel.Size = new System.Drawing.Size(205, 23);
        this.taxpayerAvailableLabel.TabIndex = 4;
        this.taxpayerAvailableLabel.Text = "Available";
        // 
        // selectedToSpouseButton
        // 
        this.selectedToSpouseButton.Image = ((System.Drawing.Image)(resources.GetObject("R.Image")));
        this.selectedToSpouseButton.Location = new System.Drawing.Point(464, 272);
        this.selectedToSpouseButton.Name = "R";
        this.selectedToSpouseButton.Size = new System.Drawing.Size(32, 23);
        this.selectedToSpouseButton.TabIndex = 3;
        this.selectedToSpouseButton.Click += new System.EventHandler(this.selectedToSpouseButton_Click);
        // 
        // availableToSpouseButton
        // 
        this.availableToSpouseButton.Image = ((System.Drawing.Image)(resources.GetObject("D.Image")));
        this.availableToSpouseButton.Location = new System.Drawing.Point(144, 272);
        this.availableToSpouseButton.Name = "D";
        this.availableToSpouseButton.Size = new System.Drawing.Size(32, 23);
        this.availableToSpouseButton.TabIndex = 2;
        this.availableToSpouseButton.Click += new System.EventHandler(this.availableToSpouseButton_Click);
        // 
        // spouseGroupBox
        // 
        this.spouseGroupBox.Controls.Add(this.spouseSelectedList);
        this.spouseGroupBox.Controls.Add(this.spouseAvailableList);
        this.spouseGroupBox.Controls.Add(this.spouseSelectedLabel);
        this.spouseGroupBox.Controls.Add(this.spouseAvailableLabel);
        this.spouseGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.spouseGroupBox.Location = new System.Drawing.Point(16, 296);
        this.spouseGroupBox.Name = "Q";
        this.spouseGroupBox.Size = new System.Drawing.Size(664, 216);
        this.spouseGroupBox.TabIndex = 1;
        this.spouseGroupBox.TabStop = false;
        this.spouseGroupBox.Text = "Spouse";
        // 
        // spouseSelectedList
        // 
        this.spouseSelectedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.spouseSelectedValueColumn,
            this.spouseSelectedDescriptionColumn});
        this.spouseSelectedList.FullRowSelect = true;
        this.spouseSelectedList.GridLines = true;
        this.spouseSelectedList.Location = new System.Drawing.Point(336, 32);
        this.spouseSelectedList.MultiSelect = false;
        this.spouseSelectedList.Name = "VH";
        this.spouseSelectedList.Size = new System.Drawing.Size(312, 168);
        this.spouseSelectedList.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.spouseSelectedList.TabIndex = 8;
        this.spouseSelectedList.UseCompatibleStateImageBehavior = false;
        this.spouseSelectedList.View = System.Windows.Forms.View.Details;
        this.spouseSelectedList.DoubleClick += new System.EventHandler(this.spouseSelectedList_DoubleClick);
        // 
        // spouseSelectedValueColumn
        // 
        this.spouseSelectedValueColumn.Text = "Value";
        this.spouseSelectedValueColumn.Width = 80;
        // 
        // spouseSelectedDescriptionColumn
        // 
        this.spouseSelectedDescriptionColumn.Text = "Description";
        this.spouseSelectedDescriptionColumn.Width = 512;
        // 
        // spouseAvailableList
        // 
        this.spouseAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.spouseAvailableValueColumn,
            this.spouseAvailableDescriptionColumn});
        this.spouseAvailableList.FullRowSelect = true;
        this.spouseAvailableList.GridLines = true;
        this.spouseAvailableList.Location = new System.Drawing.Point(16, 32);
        this.spouseAvailableList.MultiSelect = false;
        this.spouseAvailableList.Name = "A";
        this.spouseAvailableList.Size = new System.Drawing.Size(312, 168);
        this.spouseAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.spouseAvailableList.TabIndex = 7;
        this.spouseAvailableList.UseCompatibleStateImageBehavior = false;
        this.spouseAvailableList.View = System.Windows.Forms.View.Details;
        this.spouseAvailableList.DoubleClick += new System.EventHandler(this.spouseAvailableList_DoubleClick);
        // 
        // spouseAvailableValueColumn
        // 
        this.spouseAvailableValueColumn.Text = "Value";
        this.spouseAvailableValueColumn.Width = 80;
        // 
        // spouseAvailableDescriptionColumn
        // 
        this.spouseAvailableDescriptionColumn.Text = "Description";
        this.spouseAvailableDescriptionColumn.Width = 512;
        // 
        // spouseSelectedLabel
        // 
        this.spouseSelectedLabel.Location = new System.Drawing.Point(344, 16);
        this.spouseSelectedLabel.Name = "U";
        this.spouseSelectedLabel.Size = new System.Drawing.Size(264, 23);
        this.spouseSelectedLabel.TabIndex = 6;
        this.spouseSelectedLabel.Text = "Selected";
        // 
        // spouseAvailableLabel
        // 
        this.spouseAvailableLabel.Location = new System.Drawing.Point(16, 16);
        this.spouseAvailableLabel.Name = "E";
        this.spouseAvailableLabel.Size = new System.Drawing.Size(274, 23);
        this.spouseAvailableLabel.TabIndex = 5;
        this.spouseAvailableLabel.Text = "Available";
        // 
        // availableToTaxpayerButton
        // 
        this.availableToTaxpayerButton.Image = ((System.Drawing.Image)(resources.GetObject("N.Image")));
        this.availableToTaxpayerButton.Location = new System.Drawing.Point(192, 272);
        this.availableToTaxpayerButton.Name = "N";
        this.availableToTaxpayerButton.Size = new System.Drawing.Size(32, 23);
        this.availableToTaxpayerButton.TabIndex = 4;
        this.availableToTaxpayerButton.Click += new System.EventHandler(this.availableToTaxpayerButton_Click);
        // 
        // selectedToTaxpayerButton
        // 
        this.selectedToTaxpayerButton.Image = ((System.Drawing.Image)(resources.GetObject("S.Image")));
        this.selectedToTaxpayerButton.Location = new System.Drawing.Point(512, 272);
        this.selectedToTaxpayerButton.Name = "S";
        this.selectedToTaxpayerButton.Size = new System.Drawing.Size(32, 23);
        this.selectedToTaxpayerButton.TabIndex = 3;
        this.selectedToTaxpayerButton.Click += new System.EventHandler(this.selectedToTaxpayerButton_Click);
        // 
        // buttonBar
        // 
        this.buttonBar.BackColor = System.Drawing.Color.DeepSkyBlue;
        this.buttonBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.buttonBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonBar.Location = new System.Drawing.Point(0, 527);
        this.buttonBar.Name = "GH";
        this.buttonBar.Size = new System.Drawing.Size(704, 46);
        this.buttonBar.TabIndex = 5;
        this.buttonBar.A += new System.EventHandler(this.buttonBar_Cancel);
        this.buttonBar.W += new System.EventHandler(this.buttonBar_Ok);
        // 
        // CC
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(704, 573);
        this.Controls.Add(this.buttonBar);
        this.Controls.Add(this.taxpayerGroupBox);
        this.Controls.Add(this.spouseGroupBox);
        this.Controls.Add(this.availableToSpouseButton);
        this.Controls.Add(this.availableToTaxpayerButton);
        this.Controls.Add(this.selectedToTaxpayerButton);
        this.Controls.Add(this.selectedToSpouseButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.Name = "CC";
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.Text = "Filter LFs by Taxpayer(s)";
        this.Load += new System.EventHandler(this.CC_Load);
        this.taxpayerGroupBox.ResumeLayout(false);
        this.spouseGroupBox.ResumeLayout(false);
        this.ResumeLayout(false);

    }
	#endregion

    /// <summary>
    /// A row matches only when both columns equal the entry's texts, using case-sensitive ordinal
    /// Equals. For example, a row ("X1", "Rent") does not match an entry ("X1", "rent").
    /// </summary>
    private bool Matches(ListViewItem item, ZenleRexForm entry) {
        if (item.SubItems[0].Text.Equals(entry.ShortDesc)) return item.SubItems[1].Text.Equals(entry.Desc);
        return false;
    }

    /// <summary>
    /// Moves the selected Taxpayer Available row to Spouse Available and records the move on its
    /// entry. An entry that started with Taxpayer (not loaded) gets changed = true. A loaded entry
    /// coming back to Spouse gets changed = false, since it is home again.
    /// </summary>
    private void availableToSpouseButton_Click(Object sender, EventArgs e) {
        // This list leaves MultiSelect at its default, so several rows can be selected, but only
        // the first selected index is moved.
        if (this.taxpayerAvailableList.SelectedItems == null || this.taxpayerAvailableList.SelectedItems.Count == 0) return;
        int index = this.taxpayerAvailableList.SelectedIndices[0];
        if (index != -1) {
            String[] row = new String[2] { "", "" };
            for (int i = 0; i < available.AllForms.Length; i++)
                if (available.AllForms[i] != null && available.AllForms[i].optional)
                    if (this.Matches(this.taxpayerAvailableList.Items[index], available.AllForms[i])) {
                        row[0] = available.AllForms[i].ShortDesc;
                        row[1] = available.AllForms[i].Desc;
                        // The row is added to the other list before RemoveAt. The index belongs to
                        // the source list, which the Add leaves untouched.
                        ListViewItem item = this.spouseAvailableList.Items.Add(new ListViewItem(row));
                        this.taxpayerAvailableList.Items.RemoveAt(index);
                        if (available.AllForms[i].loaded) available.AllForms[i].changed = false;
                        else available.AllForms[i].changed = true;
                        // Only the first entry that matches is updated, even when two entries
                        // share both texts.
                        break;
                    }
        }
    }

    /// <summary>
    /// Same move for the Selected lists: Taxpayer Selected to Spouse Selected, with changed set
    /// true only for entries that were not loaded.
    /// </summary>
    private void selectedToSpouseButton_Click(Object sender, EventArgs e) {
        if (this.taxpayerSelectedList.SelectedItems == null || this.taxpayerSelectedList.SelectedItems.Count == 0) return;
        int index = this.taxpayerSelectedList.SelectedIndices[0];
        if (index != -1) {
            String[] row = new String[2] { "", "" };
            for (int i = 0; i < selected.AllForms.Length; i++)
                if (selected.AllForms[i].optional)
                    if (this.Matches(this.taxpayerSelectedList.Items[index], selected.AllForms[i])) {
                        row[0] = selected.AllForms[i].ShortDesc;
                        row[1] = selected.AllForms[i].Desc;
                        ListViewItem item = this.spouseSelectedList.Items.Add(new ListViewItem(row));
                        this.taxpayerSelectedList.Items.RemoveAt(index);
                        if (selected.AllForms[i].loaded) selected.AllForms[i].changed = false;
                        else selected.AllForms[i].changed = true;
                        break;
                    }
        }
    }

    /// <summary>
    /// Reverse move, from Spouse Available to Taxpayer. The changed rule is inverted here: a loaded
    /// entry leaving its Spouse start gets true, and an entry that was not loaded, now back with
    /// Taxpayer, gets false.
    /// </summary>
    private void availableToTaxpayerButton_Click(Object sender, EventArgs e) {
        if (this.spouseAvailableList.SelectedItems == null || this.spouseAvailableList.SelectedItems.Count == 0) return;
        int index = this.spouseAvailableList.SelectedIndices[0];
        if (index != -1) {
            String[] row = new String[2] { "", "" };
            for (int i = 0; i < available.AllForms.Length; i++)
                if (available.AllForms[i] != null && available.AllForms[i].optional)
                    if (this.Matches(this.spouseAvailableList.Items[index], available.AllForms[i])) {
                        row[0] = available.AllForms[i].ShortDesc;
                        row[1] = available.AllForms[i].Desc;
                        ListViewItem item = this.taxpayerAvailableList.Items.Add(new ListViewItem(row));
                        this.spouseAvailableList.Items.RemoveAt(index);
                        if (!available.AllForms[i].loaded) available.AllForms[i].changed = false;
                        else available.AllForms[i].changed = true;
                        break;
                    }
        }
    }

    /// <summary>
    /// Reverse move for the Selected lists, with the same inverted changed rule.
    /// </summary>
    private void selectedToTaxpayerButton_Click(Object sender, EventArgs e) {
        if (this.spouseSelectedList.SelectedItems == null || this.spouseSelectedList.SelectedItems.Count == 0) return;
        int index = this.spouseSelectedList.SelectedIndices[0];
        if (index != -1) {
            String[] row = new String[2] { "", "" };
            for (int i = 0; i < selected.AllForms.Length; i++) {
                // The row is refilled on every pass, but the loop breaks right after adding a
                // match, so only the matched entry's texts reach the list.
                row[0] = selected.AllForms[i].ShortDesc;
                row[1] = selected.AllForms[i].Desc;
                if (selected.AllForms[i].optional)
                    if (this.Matches(this.spouseSelectedList.Items[index], selected.AllForms[i])) {
                        ListViewItem item = this.taxpayerSelectedList.Items.Add(new ListViewItem(row));
                        this.spouseSelectedList.Items.RemoveAt(index);
                        if (!selected.AllForms[i].loaded) selected.AllForms[i].changed = false;
                        else selected.AllForms[i].changed = true;
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Double-click reuses the button handler. The handlers ignore sender and e, so passing null is
    /// harmless, and the clicked row is already the selected one.
    /// </summary>
    private void taxpayerAvailableList_DoubleClick(Object sender, EventArgs e) { availableToSpouseButton_Click(null, null); }

    private void spouseAvailableList_DoubleClick(Object sender, EventArgs e) { availableToTaxpayerButton_Click(null, null); }

    private void taxpayerSelectedList_DoubleClick(Object sender, EventArgs e) { selectedToSpouseButton_Click(null, null); }

    private void spouseSelectedList_DoubleClick(Object sender, EventArgs e) { selectedToTaxpayerButton_Click(null, null); }

    /// <summary>
    /// Moves already took effect on the entries, so OK only reports the result and hides the form.
    /// </summary>
    private void buttonBar_Ok(Object sender, EventArgs e) {
        this.DialogResult = DialogResult.OK;
        this.Hide();
    }

    /// <summary>
    /// Cancel does not undo changed flags set by earlier moves. Callers tell OK from Cancel only
    /// through DialogResult.
    /// </summary>
    private void buttonBar_Cancel(Object sender, EventArgs e) {
        this.DialogResult = DialogResult.Cancel;
        this.Hide();
    }

    /// <summary>
    /// Runs after the constructor has filled the lists, so only captions change here and no rows
    /// are touched.
    /// </summary>
    private void CC_Load(Object sender, EventArgs e) {
        // The captions are replaced only when the language is French. Otherwise the designer texts
        // stay.
        if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
            taxpayerGroupBox.Text = IT.D(476364);
            spouseAvailableValueColumn.Text = spouseSelectedValueColumn.Text = taxpayerAvailableValueColumn.Text = taxpayerSelectedValueColumn.Text = IT.D(476411);
            spouseAvailableDescriptionColumn.Text = spouseSelectedDescriptionColumn.Text = taxpayerAvailableDescriptionColumn.Text = taxpayerSelectedDescriptionColumn.Text = IT.D(132102);
            spouseSelectedLabel.Text = taxpayerSelectedLabel.Text = IT.D(198291);
            spouseAvailableLabel.Text = taxpayerAvailableLabel.Text = IT.D(198250);
            spouseGroupBox.Text = IT.D(476432);
            Text = IT.D(476473);
        }
    }
}
}
