/*
 * A settings panel whose controls are bound to entries in a TaxEngineManager. The constructor
 * builds the controls, keeps the manager and then calls WH, which loads stored values into the
 * controls. Each control's change handler writes its new state back through SetData. Only the
 * confirm, amount and mode handlers raise the DH event, so the host can re-read TH, which reports
 * whether the panel's required choices are complete.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using Crownwood.Magic.Controls;

namespace A
{
	public class OJ : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The single store that every handler reads and writes. It is assigned before WH runs
		/// because WH's Checked and Text assignments fire handlers that call SetData on it.
		/// </summary>
		private TaxEngineManager settings;
		private System.Windows.Forms.GroupBox mainGroupBox;
		private System.Windows.Forms.CheckBox generalCheckBox;
		private System.Windows.Forms.GroupBox modeGroupBox;
		private System.Windows.Forms.RadioButton secondModeRadioButton;
		private System.Windows.Forms.RadioButton firstModeRadioButton;
		private System.Windows.Forms.GroupBox amountGroupBox;
		private System.Windows.Forms.Label amountLabel;
		private System.Windows.Forms.Label confirmPrefixLabel;
		private System.Windows.Forms.Label amountNoteLabel;
		private System.Windows.Forms.CheckBox confirmCheckBox;
		private System.Windows.Forms.TextBox amountTextBox;
		private System.Windows.Forms.GroupBox secondaryGroupBox;
		private System.Windows.Forms.CheckBox secondaryCheckBox;
		private System.Windows.Forms.GroupBox linkedOptionsGroupBox;
		private System.Windows.Forms.CheckBox childOptionCheckBox;
		private System.Windows.Forms.CheckBox parentOptionCheckBox;
		private System.Windows.Forms.Label amountMarkerLabel;
		private System.Windows.Forms.Label modeMarkerLabel;
		private System.Windows.Forms.Label secondaryNoteLabel;
		private System.Windows.Forms.GroupBox pathGroupBox;
		private System.Windows.Forms.TextBox pathTextBox;
		private GlassButton browseButton;
        private System.Windows.Forms.Label pathNoteLabel;
		/// <summary> Required designer variable.</summary>
		private System.ComponentModel.Container components;
		public delegate void ZJ(OJ sender);
		/// <summary>
		/// Backing delegate for DH. It is null while no one subscribes, so each handler tests it
		/// before invoking.
		/// </summary>
		private ZJ changed = null;
        public OJ(TaxEngineManager settings)
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
            this.settings = settings;
			this.WH();
		}
        /// <summary>
        /// Called from WH only when the form language is FRENCH. It runs after WH's Replace calls,
        /// so these captions are used exactly as returned.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            this.mainGroupBox.Text = IT.D(341803);
            this.linkedOptionsGroupBox.Text = IT.D(341924);
            this.childOptionCheckBox.Text = IT.D(342062);
            this.parentOptionCheckBox.Text = IT.D(342274);
            this.secondaryGroupBox.Text = IT.D(342412);
            this.secondaryCheckBox.Text = IT.D(342473);
            this.confirmCheckBox.Text = IT.D(342588);
            this.amountLabel.Text = IT.D(342687);
            this.modeGroupBox.Text = IT.D(342857);
            this.generalCheckBox.Text = IT.D(342900);
            this.secondaryNoteLabel.Text = IT.D(343021);
            this.amountNoteLabel.Text = IT.D(343289);
            this.secondModeRadioButton.Text = IT.D(343669);
            this.firstModeRadioButton.Text = IT.D(343680);
            this.pathGroupBox.Text = IT.D(343691);
            this.pathNoteLabel.Text = IT.D(343732);
            this.browseButton.Text = IT.D(68962);
            this.confirmPrefixLabel.Text = IT.D(52816);
        }
		/// <summary>
		/// Both accessors read the delegate, build the combined or reduced list, and swap it in
		/// with CompareExchange. They retry if another thread changed the field in between, so no
		/// concurrent add or remove is lost.
		/// </summary>
		public event ZJ DH
		{
			add {
            ZJ original, current = changed;
			do {
					original = current;
					ZJ combined = (ZJ)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref changed, combined, original);
				}
				while (current != original);
			}
			remove {
				ZJ original, current = changed;
				do {
					original = current;
					ZJ combined = (ZJ)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref changed, combined, original);
				}
				while (current != original);
			}
		}
        /// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
            {
				if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose(disposing);
		}
        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support. Do not modify the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainGroupBox = new System.Windows.Forms.GroupBox();
            this.pathGroupBox = new System.Windows.Forms.GroupBox();
            this.pathNoteLabel = new System.Windows.Forms.Label();
            this.browseButton = new Crownwood.Magic.Controls.GlassButton();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.linkedOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.childOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.parentOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.secondaryGroupBox = new System.Windows.Forms.GroupBox();
            this.secondaryNoteLabel = new System.Windows.Forms.Label();
            this.secondaryCheckBox = new System.Windows.Forms.CheckBox();
            this.amountGroupBox = new System.Windows.Forms.GroupBox();
            this.amountMarkerLabel = new System.Windows.Forms.Label();
            this.confirmPrefixLabel = new System.Windows.Forms.Label();
            this.confirmCheckBox = new System.Windows.Forms.CheckBox();
            this.amountTextBox = new System.Windows.Forms.TextBox();
            this.amountNoteLabel = new System.Windows.Forms.Label();
            this.amountLabel = new System.Windows.Forms.Label();
            this.modeGroupBox = new System.Windows.Forms.GroupBox();
            this.modeMarkerLabel = new System.Windows.Forms.Label();
            this.secondModeRadioButton = new System.Windows.Forms.RadioButton();
            this.firstModeRadioButton = new System.Windows.Forms.RadioButton();
            this.generalCheckBox = new System.Windows.Forms.CheckBox();
            this.mainGroupBox.SuspendLayout();
            this.pathGroupBox.SuspendLayout();
            this.linkedOptionsGroupBox.SuspendLayout();
            this.secondaryGroupBox.SuspendLayout();
            this.amountGroupBox.SuspendLayout();
            this.modeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.pathGroupBox);
            this.mainGroupBox.Controls.Add(this.linkedOptionsGroupBox);
            this.mainGroupBox.Controls.Add(this.secondaryGroupBox);
            this.mainGroupBox.Controls.Add(this.amountGroupBox);
            this.mainGroupBox.Controls.Add(this.modeGroupBox);
            this.mainGroupBox.Controls.Add(this.generalCheckBox);
            this.mainGroupBox.Font = new System.Drawing.Font(IT.D(9456), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainGroupBox.ForeColor = System.Drawing.Color.Black;
            this.mainGroupBox.Location = new System.Drawing.Point(16, 3);
            this.mainGroupBox.Name = IT.D(343984);
            this.mainGroupBox.Size = new System.Drawing.Size(676, 398);
            this.mainGroupBox.TabIndex = 0;
            this.mainGroupBox.TabStop = false;
            this.mainGroupBox.Text = IT.D(344007);
            // 
            // pathGroupBox
            // 
            this.pathGroupBox.Controls.Add(this.pathNoteLabel);
            this.pathGroupBox.Controls.Add(this.browseButton);
            this.pathGroupBox.Controls.Add(this.pathTextBox);
            this.pathGroupBox.Location = new System.Drawing.Point(7, 223);
            this.pathGroupBox.Name = IT.D(10054);
            this.pathGroupBox.Size = new System.Drawing.Size(658, 73);
            this.pathGroupBox.TabIndex = 23;
            this.pathGroupBox.TabStop = false;
            this.pathGroupBox.Text = IT.D(344066);
            // 
            // pathNoteLabel
            // 
            this.pathNoteLabel.Font = new System.Drawing.Font(IT.D(9365), 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathNoteLabel.Location = new System.Drawing.Point(6, 42);
            this.pathNoteLabel.Name = IT.D(14556);
            this.pathNoteLabel.Size = new System.Drawing.Size(637, 27);
            this.pathNoteLabel.TabIndex = 25;
            this.pathNoteLabel.Text = IT.D(344093);
            this.pathNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // browseButton
            // 
            this.browseButton.AlternativeFocusBorderColor = System.Drawing.Color.DodgerBlue;
            this.browseButton.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.browseButton.ForeColor = System.Drawing.Color.Black;
            this.browseButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.browseButton.InnerBorderColor = System.Drawing.Color.Khaki;
            this.browseButton.Location = new System.Drawing.Point(9, 19);
            this.browseButton.Name = IT.D(153228);
            this.browseButton.ShineColor = System.Drawing.Color.Snow;
            this.browseButton.Size = new System.Drawing.Size(318, 22);
            this.browseButton.TabIndex = 24;
            this.browseButton.Text = IT.D(344297);
            this.browseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // pathTextBox
            // 
            this.pathTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.pathTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pathTextBox.Location = new System.Drawing.Point(333, 19);
            this.pathTextBox.MaxLength = 80;
            this.pathTextBox.Name = IT.D(77039);
            this.pathTextBox.ReadOnly = true;
            this.pathTextBox.Size = new System.Drawing.Size(241, 22);
            this.pathTextBox.TabIndex = 23;
            this.pathTextBox.TextChanged += new System.EventHandler(this.PathTextBox_TextChanged);
            // 
            // linkedOptionsGroupBox
            // 
            this.linkedOptionsGroupBox.Controls.Add(this.childOptionCheckBox);
            this.linkedOptionsGroupBox.Controls.Add(this.parentOptionCheckBox);
            this.linkedOptionsGroupBox.Location = new System.Drawing.Point(195, 47);
            this.linkedOptionsGroupBox.Name = IT.D(9840);
            this.linkedOptionsGroupBox.Size = new System.Drawing.Size(470, 89);
            this.linkedOptionsGroupBox.TabIndex = 2;
            this.linkedOptionsGroupBox.TabStop = false;
            this.linkedOptionsGroupBox.Text = IT.D(344368);
            // 
            // childOptionCheckBox
            // 
            this.childOptionCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.childOptionCheckBox.Enabled = false;
            this.childOptionCheckBox.Font = new System.Drawing.Font(IT.D(9365), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.childOptionCheckBox.ForeColor = System.Drawing.Color.Black;
            this.childOptionCheckBox.Location = new System.Drawing.Point(6, 53);
            this.childOptionCheckBox.Name = IT.D(344493);
            this.childOptionCheckBox.Size = new System.Drawing.Size(458, 30);
            this.childOptionCheckBox.TabIndex = 6;
            this.childOptionCheckBox.Text = IT.D(344534);
            this.childOptionCheckBox.UseVisualStyleBackColor = false;
            this.childOptionCheckBox.CheckedChanged += new System.EventHandler(this.ChildOptionCheckBox_CheckedChanged);
            // 
            // parentOptionCheckBox
            // 
            this.parentOptionCheckBox.AutoSize = true;
            this.parentOptionCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.parentOptionCheckBox.Font = new System.Drawing.Font(IT.D(9365), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parentOptionCheckBox.ForeColor = System.Drawing.Color.Black;
            this.parentOptionCheckBox.Location = new System.Drawing.Point(6, 27);
            this.parentOptionCheckBox.Name = IT.D(344684);
            this.parentOptionCheckBox.Size = new System.Drawing.Size(304, 20);
            this.parentOptionCheckBox.TabIndex = 5;
            this.parentOptionCheckBox.Text = IT.D(344719);
            this.parentOptionCheckBox.UseVisualStyleBackColor = false;
            this.parentOptionCheckBox.CheckedChanged += new System.EventHandler(this.ParentOptionCheckBox_CheckedChanged);
            // 
            // secondaryGroupBox
            // 
            this.secondaryGroupBox.Controls.Add(this.secondaryNoteLabel);
            this.secondaryGroupBox.Controls.Add(this.secondaryCheckBox);
            this.secondaryGroupBox.Location = new System.Drawing.Point(7, 142);
            this.secondaryGroupBox.Name = IT.D(2877);
            this.secondaryGroupBox.Size = new System.Drawing.Size(658, 75);
            this.secondaryGroupBox.TabIndex = 2;
            this.secondaryGroupBox.TabStop = false;
            this.secondaryGroupBox.Text = IT.D(344820);
            // 
            // secondaryNoteLabel
            // 
            this.secondaryNoteLabel.Font = new System.Drawing.Font(IT.D(9365), 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondaryNoteLabel.Location = new System.Drawing.Point(3, 40);
            this.secondaryNoteLabel.Name = IT.D(13956);
            this.secondaryNoteLabel.Size = new System.Drawing.Size(637, 32);
            this.secondaryNoteLabel.TabIndex = 22;
            this.secondaryNoteLabel.Text = IT.D(344863);
            // 
            // secondaryCheckBox
            // 
            this.secondaryCheckBox.AutoSize = true;
            this.secondaryCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.secondaryCheckBox.Font = new System.Drawing.Font(IT.D(9365), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondaryCheckBox.ForeColor = System.Drawing.Color.Black;
            this.secondaryCheckBox.Location = new System.Drawing.Point(6, 18);
            this.secondaryCheckBox.Name = IT.D(345079);
            this.secondaryCheckBox.Size = new System.Drawing.Size(311, 20);
            this.secondaryCheckBox.TabIndex = 3;
            this.secondaryCheckBox.Text = IT.D(345102);
            this.secondaryCheckBox.UseVisualStyleBackColor = false;
            this.secondaryCheckBox.CheckedChanged += new System.EventHandler(this.SecondaryCheckBox_CheckedChanged);
            // 
            // amountGroupBox
            // 
            this.amountGroupBox.Controls.Add(this.amountMarkerLabel);
            this.amountGroupBox.Controls.Add(this.confirmPrefixLabel);
            this.amountGroupBox.Controls.Add(this.confirmCheckBox);
            this.amountGroupBox.Controls.Add(this.amountTextBox);
            this.amountGroupBox.Controls.Add(this.amountNoteLabel);
            this.amountGroupBox.Controls.Add(this.amountLabel);
            this.amountGroupBox.Location = new System.Drawing.Point(7, 295);
            this.amountGroupBox.Name = IT.D(85813);
            this.amountGroupBox.Size = new System.Drawing.Size(658, 103);
            this.amountGroupBox.TabIndex = 29;
            this.amountGroupBox.TabStop = false;
            // 
            // amountMarkerLabel
            // 
            this.amountMarkerLabel.Font = new System.Drawing.Font(IT.D(9365), 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amountMarkerLabel.ForeColor = System.Drawing.Color.Firebrick;
            this.amountMarkerLabel.Location = new System.Drawing.Point(628, 43);
            this.amountMarkerLabel.Name = IT.D(9497);
            this.amountMarkerLabel.Size = new System.Drawing.Size(24, 23);
            this.amountMarkerLabel.TabIndex = 23;
            this.amountMarkerLabel.Text = IT.D(74534);
            // 
            // confirmPrefixLabel
            // 
            this.confirmPrefixLabel.AutoSize = true;
            this.confirmPrefixLabel.Location = new System.Drawing.Point(6, 40);
            this.confirmPrefixLabel.Name = IT.D(86345);
            this.confirmPrefixLabel.Size = new System.Drawing.Size(28, 16);
            this.confirmPrefixLabel.TabIndex = 6;
            this.confirmPrefixLabel.Text = IT.D(86376);
            // 
            // confirmCheckBox
            // 
            this.confirmCheckBox.AutoSize = true;
            this.confirmCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.confirmCheckBox.Font = new System.Drawing.Font(IT.D(9365), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmCheckBox.ForeColor = System.Drawing.Color.Black;
            this.confirmCheckBox.Location = new System.Drawing.Point(40, 40);
            this.confirmCheckBox.Name = IT.D(85854);
            this.confirmCheckBox.Size = new System.Drawing.Size(440, 20);
            this.confirmCheckBox.TabIndex = 2;
            this.confirmCheckBox.Text = IT.D(345205);
            this.confirmCheckBox.UseVisualStyleBackColor = false;
            this.confirmCheckBox.CheckedChanged += new System.EventHandler(this.ConfirmCheckBox_CheckedChanged);
            // 
            // amountTextBox
            // 
            this.amountTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.amountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.amountTextBox.ForeColor = System.Drawing.Color.Black;
            this.amountTextBox.Location = new System.Drawing.Point(528, 18);
            this.amountTextBox.Name = IT.D(86710);
            this.amountTextBox.Size = new System.Drawing.Size(115, 22);
            this.amountTextBox.TabIndex = 1;
            this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.amountTextBox.TextChanged += new System.EventHandler(this.AmountTextBox_TextChanged);
            this.amountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            // 
            // amountNoteLabel
            // 
            this.amountNoteLabel.Font = new System.Drawing.Font(IT.D(9365), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amountNoteLabel.Location = new System.Drawing.Point(6, 65);
            this.amountNoteLabel.Name = IT.D(86381);
            this.amountNoteLabel.Size = new System.Drawing.Size(637, 34);
            this.amountNoteLabel.TabIndex = 21;
            this.amountNoteLabel.Text = IT.D(86396);
            // 
            // amountLabel
            // 
            this.amountLabel.Location = new System.Drawing.Point(6, 15);
            this.amountLabel.Name = IT.D(86099);
            this.amountLabel.Size = new System.Drawing.Size(516, 22);
            this.amountLabel.TabIndex = 0;
            this.amountLabel.Text = IT.D(345345);
            this.amountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modeGroupBox
            // 
            this.modeGroupBox.Controls.Add(this.modeMarkerLabel);
            this.modeGroupBox.Controls.Add(this.secondModeRadioButton);
            this.modeGroupBox.Controls.Add(this.firstModeRadioButton);
            this.modeGroupBox.Location = new System.Drawing.Point(7, 47);
            this.modeGroupBox.Name = IT.D(345511);
            this.modeGroupBox.Size = new System.Drawing.Size(165, 89);
            this.modeGroupBox.TabIndex = 1;
            this.modeGroupBox.TabStop = false;
            this.modeGroupBox.Text = IT.D(345540);
            // 
            // modeMarkerLabel
            // 
            this.modeMarkerLabel.Font = new System.Drawing.Font(IT.D(9365), 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeMarkerLabel.ForeColor = System.Drawing.Color.Firebrick;
            this.modeMarkerLabel.Location = new System.Drawing.Point(126, 23);
            this.modeMarkerLabel.Name = IT.D(74519);
            this.modeMarkerLabel.Size = new System.Drawing.Size(24, 23);
            this.modeMarkerLabel.TabIndex = 23;
            this.modeMarkerLabel.Text = IT.D(74534);
            // 
            // secondModeRadioButton
            // 
            this.secondModeRadioButton.AutoSize = true;
            this.secondModeRadioButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.secondModeRadioButton.ForeColor = System.Drawing.Color.Black;
            this.secondModeRadioButton.Location = new System.Drawing.Point(27, 57);
            this.secondModeRadioButton.Name = IT.D(345577);
            this.secondModeRadioButton.Size = new System.Drawing.Size(72, 20);
            this.secondModeRadioButton.TabIndex = 1;
            this.secondModeRadioButton.TabStop = true;
            this.secondModeRadioButton.Text = IT.D(345600);
            this.secondModeRadioButton.UseVisualStyleBackColor = false;
            this.secondModeRadioButton.CheckedChanged += new System.EventHandler(this.SecondModeRadioButton_CheckedChanged);
            // 
            // firstModeRadioButton
            // 
            this.firstModeRadioButton.AutoSize = true;
            this.firstModeRadioButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.firstModeRadioButton.ForeColor = System.Drawing.Color.Black;
            this.firstModeRadioButton.Location = new System.Drawing.Point(27, 26);
            this.firstModeRadioButton.Name = IT.D(345613);
            this.firstModeRadioButton.Size = new System.Drawing.Size(56, 20);
            this.firstModeRadioButton.TabIndex = 0;
            this.firstModeRadioButton.TabStop = true;
            this.firstModeRadioButton.Text = IT.D(345632);
            this.firstModeRadioButton.UseVisualStyleBackColor = false;
            this.firstModeRadioButton.CheckedChanged += new System.EventHandler(this.FirstModeRadioButton_CheckedChanged);
            // 
            // generalCheckBox
            // 
            this.generalCheckBox.AutoSize = true;
            this.generalCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.generalCheckBox.ForeColor = System.Drawing.Color.Black;
            this.generalCheckBox.Location = new System.Drawing.Point(13, 21);
            this.generalCheckBox.Name = IT.D(345641);
            this.generalCheckBox.Size = new System.Drawing.Size(342, 20);
            this.generalCheckBox.TabIndex = 0;
            this.generalCheckBox.Text = IT.D(345680);
            this.generalCheckBox.UseVisualStyleBackColor = false;
            this.generalCheckBox.CheckedChanged += new System.EventHandler(this.GeneralCheckBox_CheckedChanged);
            // 
            // OJ
            // 
            this.Controls.Add(this.mainGroupBox);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = IT.D(345805);
            this.Size = new System.Drawing.Size(703, 416);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.pathGroupBox.ResumeLayout(false);
            this.pathGroupBox.PerformLayout();
            this.linkedOptionsGroupBox.ResumeLayout(false);
            this.linkedOptionsGroupBox.PerformLayout();
            this.secondaryGroupBox.ResumeLayout(false);
            this.secondaryGroupBox.PerformLayout();
            this.amountGroupBox.ResumeLayout(false);
            this.amountGroupBox.PerformLayout();
            this.modeGroupBox.ResumeLayout(false);
            this.modeGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// AE.S decides from the current text and the typed character whether the key is accepted.
        /// Handled = true drops the character. If the sender is not a TextBox, Handled is left
        /// false and the key passes through.
        /// </summary>
        private void AmountTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox textBox = sender as System.Windows.Forms.TextBox;
            if (textBox == null)
                return;
            if (AE.S(textBox.Text, e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }
        private void ConfirmCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // A checked box stores the flag value and an unchecked box stores an empty string.
            // Subscribers are notified because TH depends on this box.
            this.settings.SetData(IT.D(13695), IT.D(345828), this.confirmCheckBox.Checked ? IT.D(16468) : "");
            if (this.changed != null)
                this.changed(this);
        }
		private void AmountTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Empty text is stored as 0.0 instead of being parsed by AE.C. This lets the field be
			// cleared, and TH then treats the amount as zero.
			if (this.amountTextBox.Text.Length != 0)
				this.settings.SetData(IT.D(13695), IT.D(345837), AE.C(this.amountTextBox.Text));
			else
				this.settings.SetData(IT.D(13695), IT.D(345837), 0.0);
            if (this.changed != null)
                this.changed(this);
		}
		/// <summary>
		/// No DH notification here, because TH does not read this box.
		/// </summary>
		private void SecondaryCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.settings.SetData(IT.D(345850), IT.D(13630), this.secondaryCheckBox.Checked ? IT.D(16468) : "");
		}
		private void ChildOptionCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.settings.SetData(IT.D(345861), IT.D(345870), this.childOptionCheckBox.Checked ? IT.D(16468) : "");
		}
		private void ParentOptionCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.settings.SetData(IT.D(345861), IT.D(345881), this.parentOptionCheckBox.Checked ? IT.D(16468) : "");
			// The child option is usable only while the parent option is checked. Unchecking the
			// parent also unchecks the child, which fires the child's handler and stores an empty
			// value for it.
			this.childOptionCheckBox.Enabled = this.parentOptionCheckBox.Checked;
			if(!this.childOptionCheckBox.Enabled)
				this.childOptionCheckBox.Checked = false;
		}
		/// <summary>
		/// Moving the selection between the two radio buttons fires both handlers. Only the newly
		/// checked one writes, but both raise DH, so one switch notifies twice.
		/// </summary>
		private void SecondModeRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.secondModeRadioButton.Checked)
				this.settings.SetData(IT.D(13695), IT.D(345892), IT.D(17887));
            if (this.changed != null)
                this.changed(this);
		}
		private void FirstModeRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.firstModeRadioButton.Checked)
				this.settings.SetData(IT.D(13695), IT.D(345892), IT.D(17884));
            if (this.changed != null)
                this.changed(this);
        }
		private void GeneralCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler stores the same flag value that WH compares against when it reloads
			// this box.
			this.settings.SetData(IT.D(13695), IT.D(309343), this.generalCheckBox.Checked ? IT.D(17884) : "");
		}
		/// <summary>
		/// A value within ±0.000001 counts as zero. For example, 0.0000005 returns false and 0.01
		/// returns true.
		/// </summary>
		private bool IsNonZero(double value)
		{
			if((value > -0.000001) && (value < 0.000001))
				return false;
			return true;
		}
		/// <summary>
		/// Returns false until either mode is selected. With a mode selected, it returns true
		/// unless UV is set, returns are not linked and the amount is zero. In that case the
		/// confirm box decides. Example: first mode, UV true, not linked, amount "0" gives
		/// confirmCheckBox.Checked.
		/// </summary>
		public bool TH
		{
			get
			{
				if (this.secondModeRadioButton.Checked || this.firstModeRadioButton.Checked)
				{
					if (this.settings.UV && !this.settings.IsLinkedReturns && !this.IsNonZero(AE.C(this.amountTextBox.Text)))
						return this.confirmCheckBox.Checked;
					return true;
				}
				return false;
			}
		}
        public void WH()
        {
            this.confirmCheckBox.Text         = this.confirmCheckBox.Text.Replace(IT.D(111145), IT.D(23087));
            this.amountLabel.Text = this.amountLabel.Text.Replace(IT.D(111145), IT.D(23087));
            // Under the same condition, TH ignores the amount, so hiding the group stays
            // consistent with it.
            if (!this.settings.UV || this.settings.IsLinkedReturns)
            {
                this.amountGroupBox.Visible = false;
            }
			// Every Checked assignment below fires its CheckedChanged handler, which writes the
			// value straight back and may raise DH.
			this.generalCheckBox.Checked = this.settings.GetData(IT.D(13695), IT.D(309343)).ToString().Equals(IT.D(17884));
			this.firstModeRadioButton.Checked = this.settings.GetData(IT.D(13695), IT.D(345892)).ToString().Equals(IT.D(17884));
			this.secondModeRadioButton.Checked = this.settings.GetData(IT.D(13695), IT.D(345892)).ToString().Equals(IT.D(17887));
			this.parentOptionCheckBox.Checked = this.settings.GetData(IT.D(345861), IT.D(345881)).ToString().Equals(IT.D(16468));
			this.childOptionCheckBox.Checked = this.settings.GetData(IT.D(345861), IT.D(345870)).ToString().Equals(IT.D(16468));
			// StartsWith, not Equals, so any stored value beginning with the flag value also
			// checks this box.
			this.secondaryCheckBox.Checked = this.settings.GetData(IT.D(345850), IT.D(13630)).ToString().StartsWith(IT.D(16468));
			// Setting Text fires AmountTextBox_TextChanged, which stores the parsed value again.
			this.amountTextBox.Text = AE.N(this.settings.GetValue(IT.D(13695), IT.D(345837)));
			this.confirmCheckBox.Checked = this.settings.GetData(IT.D(13695), IT.D(345828)).ToString().Equals(IT.D(16468));
			this.pathTextBox.Text = this.settings.GetString(IT.D(13695), IT.D(190799));
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                this.ApplyLocalizedTexts();
            }
            // When no mode was stored, the mode is taken from a printer setting. If that setting
            // is empty, neither button is selected and TH stays false.
            if(!this.firstModeRadioButton.Checked && !this.secondModeRadioButton.Checked)
            {
                string printer = this.settings.GetString(IT.D(72), IT.D(105067));
                if (printer.Length > 0)
                {
                    firstModeRadioButton.Checked = (printer.Equals(IT.D(76340)) || printer.Equals(IT.D(46087)));
                    // Derived from the first button so that exactly one of the two ends up
                    // selected.
                    secondModeRadioButton.Checked = !this.firstModeRadioButton.Checked;
                }
            }
        }
        /// <summary>
        /// The dialog starts from the current path and two stored flags. A flag reads as true only
        /// when it equals IT.D(28368); any other stored value reads as false.
        /// </summary>
        private void BrowseButton_Click(object sender, System.EventArgs e)
        {
            WR dialog = new WR();
            dialog.K = this.pathTextBox.Text;
            dialog.T = this.settings.GetString(IT.D(13695), IT.D(345899)).Equals(IT.D(28368));
            dialog.W = this.settings.GetString(IT.D(13695), IT.D(345908)).Equals(IT.D(28368));
            // Settings change only when the dialog returns OK. The dialog is disposed in both
            // cases.
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The path box is read-only, so this dialog is the only way the user can change
                // the path.
                this.pathTextBox.Text = dialog.K;
                this.settings.SetData(IT.D(13695), IT.D(190799), this.pathTextBox.Text);
                this.settings.SetData(IT.D(13695), IT.D(345899), dialog.T ? IT.D(28368) : IT.D(77525));
                this.settings.SetData(IT.D(13695), IT.D(345908), dialog.W ? IT.D(28368) : IT.D(77525));
            }
            dialog.Dispose();
        }
        private void PathTextBox_TextChanged(object sender, System.EventArgs e)
        {
        }
	}
}
