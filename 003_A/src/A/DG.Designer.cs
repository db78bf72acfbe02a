using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public partial class DG : UserControl
    {
        private IContainer components;

        private GroupBox taxGraphGroupBox;

        private TrackBar currentTrackBar;

        private GroupBox primaryGroupBox;

        private Label recommendedPercentLabel;

        private Label recommendedLabel;

        private Label currentLabel;

        private TrackBar allocationTrackBar;

        private Label currentPercentLabel;

        private TextBox primaryFilerNewTextBox;

        private TextBox primaryFilerCurrentTextBox;

        private Label primaryFilerLabel;

        private Label primaryOwingLabel;

        private TextBox primaryRefundNewTextBox;

        private TextBox primaryRefundCurrentTextBox;

        private Label primaryRefundLabel;

        private Label primaryNewHeaderLabel;

        private Label primaryCurrentHeaderLabel;

        private GroupBox secondaryGroupBox;

        private TextBox secondaryBalanceTextBox;

        private TextBox secondaryOwingNewTextBox;

        private TextBox secondaryOwingCurrentTextBox;

        private Label secondaryOwingLabel;

        private TextBox secondaryRefundNewTextBox;

        private TextBox secondaryRefundCurrentTextBox;

        private Label secondaryRefundLabel;

        private Label secondaryNewHeaderLabel;

        private Label secondaryCurrentHeaderLabel;

        private TextBox primaryBalanceTextBox;

        private Label primaryBalanceLabel;

        private TextBox primaryOwingNewTextBox;

        private TextBox primaryOwingCurrentTextBox;

        private Label currentAmountLabel;

        private Label bottomLabel;

        private TextBox differenceTextBox;

        private Label differenceLabel;

        private TextBox newAmountTextBox;

        private Label newAmountLabel;

        private TextBox currentAmountTextBox;

        private Label secondaryBalanceLabel;

        private void InitializeComponent()
        {
            taxGraphGroupBox = new GroupBox();
            currentPercentLabel = new Label();
            currentLabel = new Label();
            differenceTextBox = new TextBox();
            differenceLabel = new Label();
            newAmountTextBox = new TextBox();
            newAmountLabel = new Label();
            currentAmountTextBox = new TextBox();
            currentAmountLabel = new Label();
            bottomLabel = new Label();
            secondaryGroupBox = new GroupBox();
            secondaryBalanceLabel = new Label();
            secondaryBalanceTextBox = new TextBox();
            secondaryOwingNewTextBox = new TextBox();
            secondaryOwingCurrentTextBox = new TextBox();
            secondaryOwingLabel = new Label();
            secondaryRefundNewTextBox = new TextBox();
            secondaryRefundCurrentTextBox = new TextBox();
            secondaryRefundLabel = new Label();
            secondaryNewHeaderLabel = new Label();
            secondaryCurrentHeaderLabel = new Label();
            recommendedPercentLabel = new Label();
            recommendedLabel = new Label();
            allocationTrackBar = new TrackBar();
            primaryGroupBox = new GroupBox();
            primaryBalanceTextBox = new TextBox();
            primaryBalanceLabel = new Label();
            primaryOwingNewTextBox = new TextBox();
            primaryOwingCurrentTextBox = new TextBox();
            primaryOwingLabel = new Label();
            primaryRefundNewTextBox = new TextBox();
            primaryRefundCurrentTextBox = new TextBox();
            primaryRefundLabel = new Label();
            primaryNewHeaderLabel = new Label();
            primaryCurrentHeaderLabel = new Label();
            primaryFilerNewTextBox = new TextBox();
            primaryFilerCurrentTextBox = new TextBox();
            primaryFilerLabel = new Label();
            currentTrackBar = new TrackBar();
            taxGraphGroupBox.SuspendLayout();
            secondaryGroupBox.SuspendLayout();
            allocationTrackBar.BeginInit();
            primaryGroupBox.SuspendLayout();
            currentTrackBar.BeginInit();
            SuspendLayout();
            taxGraphGroupBox.Controls.Add(currentPercentLabel);
            taxGraphGroupBox.Controls.Add(currentLabel);
            taxGraphGroupBox.Controls.Add(differenceTextBox);
            taxGraphGroupBox.Controls.Add(differenceLabel);
            taxGraphGroupBox.Controls.Add(newAmountTextBox);
            taxGraphGroupBox.Controls.Add(newAmountLabel);
            taxGraphGroupBox.Controls.Add(currentAmountTextBox);
            taxGraphGroupBox.Controls.Add(currentAmountLabel);
            taxGraphGroupBox.Controls.Add(bottomLabel);
            taxGraphGroupBox.Controls.Add(secondaryGroupBox);
            taxGraphGroupBox.Controls.Add(recommendedPercentLabel);
            taxGraphGroupBox.Controls.Add(recommendedLabel);
            taxGraphGroupBox.Controls.Add(allocationTrackBar);
            taxGraphGroupBox.Controls.Add(primaryGroupBox);
            taxGraphGroupBox.Controls.Add(currentTrackBar);
            taxGraphGroupBox.FlatStyle = FlatStyle.System;
            taxGraphGroupBox.ForeColor = SystemColors.WindowText;
            taxGraphGroupBox.Location = new System.Drawing.Point(3, 3);
            taxGraphGroupBox.Name = "TaxGraphGroupBox";
            taxGraphGroupBox.Size = new System.Drawing.Size(404, 319);
            taxGraphGroupBox.TabIndex = 0;
            taxGraphGroupBox.TabStop = false;
            taxGraphGroupBox.Text = "IL / IL - Tax Reporting (Recommended Graph)";
            taxGraphGroupBox.Enter += TaxGraphGroupBox_Enter;
            currentPercentLabel.AutoSize = true;
            currentPercentLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            currentPercentLabel.Location = new System.Drawing.Point(6, 52);
            currentPercentLabel.Name = "TaxBalTxt";
            currentPercentLabel.Size = new System.Drawing.Size(34, 13);
            currentPercentLabel.TabIndex = 7;
            currentPercentLabel.Text = "Label1";
            currentLabel.AutoSize = true;
            currentLabel.Location = new System.Drawing.Point(5, 39);
            currentLabel.Name = "TaxBal";
            currentLabel.Size = new System.Drawing.Size(41, 13);
            currentLabel.TabIndex = 5;
            currentLabel.Text = "Balance";
            differenceTextBox.BackColor = SystemColors.Window;
            differenceTextBox.BorderStyle = BorderStyle.FixedSingle;
            differenceTextBox.Location = new System.Drawing.Point(303, 291);
            differenceTextBox.Name = "YSSButTextBox";
            differenceTextBox.ReadOnly = true;
            differenceTextBox.Size = new System.Drawing.Size(95, 20);
            differenceTextBox.TabIndex = 27;
            differenceTextBox.TextAlign = HorizontalAlignment.Right;
            differenceLabel.Location = new System.Drawing.Point(147, 294);
            differenceLabel.Name = "YSSButLabel";
            differenceLabel.Size = new System.Drawing.Size(153, 13);
            differenceLabel.TabIndex = 26;
            differenceLabel.Text = "Yourself + Spouse";
            differenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            newAmountTextBox.BackColor = SystemColors.Window;
            newAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
            newAmountTextBox.Location = new System.Drawing.Point(303, 269);
            newAmountTextBox.Name = "YSSALTextBox";
            newAmountTextBox.ReadOnly = true;
            newAmountTextBox.Size = new System.Drawing.Size(95, 20);
            newAmountTextBox.TabIndex = 25;
            newAmountTextBox.TextAlign = HorizontalAlignment.Right;
            newAmountLabel.Location = new System.Drawing.Point(147, 272);
            newAmountLabel.Name = "YSSALLabel";
            newAmountLabel.Size = new System.Drawing.Size(153, 13);
            newAmountLabel.TabIndex = 24;
            newAmountLabel.Text = "Yourself + Spouse";
            newAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            currentAmountTextBox.BackColor = SystemColors.Window;
            currentAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
            currentAmountTextBox.Location = new System.Drawing.Point(303, 246);
            currentAmountTextBox.Name = "YSAmtTextBox";
            currentAmountTextBox.ReadOnly = true;
            currentAmountTextBox.Size = new System.Drawing.Size(95, 20);
            currentAmountTextBox.TabIndex = 23;
            currentAmountTextBox.TextAlign = HorizontalAlignment.Right;
            currentAmountLabel.Location = new System.Drawing.Point(158, 249);
            currentAmountLabel.Name = "YSAmtLabel";
            currentAmountLabel.Size = new System.Drawing.Size(142, 13);
            currentAmountLabel.TabIndex = 22;
            currentAmountLabel.Text = "Illinois owes you";
            currentAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            bottomLabel.AutoSize = true;
            bottomLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bottomLabel.Location = new System.Drawing.Point(6, 249);
            bottomLabel.Name = "BottomLabel";
            bottomLabel.Size = new System.Drawing.Size(143, 13);
            bottomLabel.TabIndex = 21;
            bottomLabel.Text = "Yourself &&& Spouse Amount";
            secondaryGroupBox.Controls.Add(secondaryBalanceLabel);
            secondaryGroupBox.Controls.Add(secondaryBalanceTextBox);
            secondaryGroupBox.Controls.Add(secondaryOwingNewTextBox);
            secondaryGroupBox.Controls.Add(secondaryOwingCurrentTextBox);
            secondaryGroupBox.Controls.Add(secondaryOwingLabel);
            secondaryGroupBox.Controls.Add(secondaryRefundNewTextBox);
            secondaryGroupBox.Controls.Add(secondaryRefundCurrentTextBox);
            secondaryGroupBox.Controls.Add(secondaryRefundLabel);
            secondaryGroupBox.Controls.Add(secondaryNewHeaderLabel);
            secondaryGroupBox.Controls.Add(secondaryCurrentHeaderLabel);
            secondaryGroupBox.Location = new System.Drawing.Point(203, 116);
            secondaryGroupBox.Name = "TaxGraphGroupBox1";
            secondaryGroupBox.Size = new System.Drawing.Size(195, 130);
            secondaryGroupBox.TabIndex = 20;
            secondaryGroupBox.TabStop = false;
            secondaryGroupBox.Text = "IL Alex Doe and Sam Doe";
            secondaryBalanceLabel.Location = new System.Drawing.Point(6, 106);
            secondaryBalanceLabel.Name = "TaxSSLabel4";
            secondaryBalanceLabel.Size = new System.Drawing.Size(108, 13);
            secondaryBalanceLabel.TabIndex = 20;
            secondaryBalanceLabel.Text = "Balance";
            secondaryBalanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            secondaryBalanceTextBox.BackColor = SystemColors.Window;
            secondaryBalanceTextBox.BorderStyle = BorderStyle.FixedSingle;
            secondaryBalanceTextBox.Location = new System.Drawing.Point(120, 103);
            secondaryBalanceTextBox.Name = "TaxSSTextBox3";
            secondaryBalanceTextBox.ReadOnly = true;
            secondaryBalanceTextBox.Size = new System.Drawing.Size(68, 20);
            secondaryBalanceTextBox.TabIndex = 19;
            secondaryBalanceTextBox.TextAlign = HorizontalAlignment.Right;
            secondaryOwingNewTextBox.BackColor = SystemColors.Window;
            secondaryOwingNewTextBox.BorderStyle = BorderStyle.FixedSingle;
            secondaryOwingNewTextBox.Location = new System.Drawing.Point(121, 82);
            secondaryOwingNewTextBox.Name = "TaxSSTextBox2";
            secondaryOwingNewTextBox.ReadOnly = true;
            secondaryOwingNewTextBox.Size = new System.Drawing.Size(68, 20);
            secondaryOwingNewTextBox.TabIndex = 16;
            secondaryOwingNewTextBox.TextAlign = HorizontalAlignment.Right;
            secondaryOwingCurrentTextBox.BackColor = SystemColors.Window;
            secondaryOwingCurrentTextBox.BorderStyle = BorderStyle.FixedSingle;
            secondaryOwingCurrentTextBox.Location = new System.Drawing.Point(52, 82);
            secondaryOwingCurrentTextBox.Name = "TaxSSTextBox1";
            secondaryOwingCurrentTextBox.ReadOnly = true;
            secondaryOwingCurrentTextBox.Size = new System.Drawing.Size(68, 20);
            secondaryOwingCurrentTextBox.TabIndex = 15;
            secondaryOwingCurrentTextBox.TextAlign = HorizontalAlignment.Right;
            secondaryOwingLabel.AutoSize = true;
            secondaryOwingLabel.Location = new System.Drawing.Point(6, 84);
            secondaryOwingLabel.Name = "TaxSSLabel3";
            secondaryOwingLabel.Size = new System.Drawing.Size(40, 13);
            secondaryOwingLabel.TabIndex = 14;
            secondaryOwingLabel.Text = "Spouse";
            secondaryRefundNewTextBox.BackColor = SystemColors.Window;
            secondaryRefundNewTextBox.BorderStyle = BorderStyle.FixedSingle;
            secondaryRefundNewTextBox.Location = new System.Drawing.Point(121, 61);
            secondaryRefundNewTextBox.Name = "TaxSFTextBox2";
            secondaryRefundNewTextBox.ReadOnly = true;
            secondaryRefundNewTextBox.Size = new System.Drawing.Size(68, 20);
            secondaryRefundNewTextBox.TabIndex = 13;
            secondaryRefundNewTextBox.TextAlign = HorizontalAlignment.Right;
            secondaryRefundCurrentTextBox.BackColor = SystemColors.Window;
            secondaryRefundCurrentTextBox.BorderStyle = BorderStyle.FixedSingle;
            secondaryRefundCurrentTextBox.Location = new System.Drawing.Point(52, 61);
            secondaryRefundCurrentTextBox.Name = "TaxSFTextBox1";
            secondaryRefundCurrentTextBox.ReadOnly = true;
            secondaryRefundCurrentTextBox.Size = new System.Drawing.Size(68, 20);
            secondaryRefundCurrentTextBox.TabIndex = 12;
            secondaryRefundCurrentTextBox.TextAlign = HorizontalAlignment.Right;
            secondaryRefundLabel.AutoSize = true;
            secondaryRefundLabel.Location = new System.Drawing.Point(6, 64);
            secondaryRefundLabel.Name = "TaxSFLabel3";
            secondaryRefundLabel.Size = new System.Drawing.Size(45, 13);
            secondaryRefundLabel.TabIndex = 11;
            secondaryRefundLabel.Text = "Spouse";
            secondaryNewHeaderLabel.AutoSize = true;
            secondaryNewHeaderLabel.Location = new System.Drawing.Point(138, 16);
            secondaryNewHeaderLabel.Name = "TaxSFLabel2";
            secondaryNewHeaderLabel.Size = new System.Drawing.Size(42, 13);
            secondaryNewHeaderLabel.TabIndex = 10;
            secondaryNewHeaderLabel.Text = "Return";
            secondaryCurrentHeaderLabel.AutoSize = true;
            secondaryCurrentHeaderLabel.Location = new System.Drawing.Point(60, 16);
            secondaryCurrentHeaderLabel.Name = "TaxSFLabel1";
            secondaryCurrentHeaderLabel.Size = new System.Drawing.Size(50, 13);
            secondaryCurrentHeaderLabel.TabIndex = 9;
            secondaryCurrentHeaderLabel.Text = "Owe/Pay";
            recommendedPercentLabel.AutoSize = true;
            recommendedPercentLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            recommendedPercentLabel.Location = new System.Drawing.Point(6, 92);
            recommendedPercentLabel.Name = "TaxBalLabel";
            recommendedPercentLabel.Size = new System.Drawing.Size(34, 13);
            recommendedPercentLabel.TabIndex = 8;
            recommendedPercentLabel.Text = "Label1";
            recommendedLabel.AutoSize = true;
            recommendedLabel.Location = new System.Drawing.Point(3, 79);
            recommendedLabel.Name = "TaxBar";
            recommendedLabel.Size = new System.Drawing.Size(32, 13);
            recommendedLabel.TabIndex = 6;
            recommendedLabel.Text = "Balance";
            allocationTrackBar.AutoSize = false;
            allocationTrackBar.BackColor = SystemColors.InactiveCaptionText;
            allocationTrackBar.Location = new System.Drawing.Point(52, 79);
            allocationTrackBar.Maximum = 50;
            allocationTrackBar.Name = "TaxTrackBar";
            allocationTrackBar.Size = new System.Drawing.Size(346, 31);
            allocationTrackBar.TabIndex = 4;
            allocationTrackBar.TickStyle = TickStyle.TopLeft;
            allocationTrackBar.Value = 50;
            allocationTrackBar.MouseUp += AllocationTrackBar_MouseUp;
            primaryGroupBox.Controls.Add(primaryBalanceTextBox);
            primaryGroupBox.Controls.Add(primaryBalanceLabel);
            primaryGroupBox.Controls.Add(primaryOwingNewTextBox);
            primaryGroupBox.Controls.Add(primaryOwingCurrentTextBox);
            primaryGroupBox.Controls.Add(primaryOwingLabel);
            primaryGroupBox.Controls.Add(primaryRefundNewTextBox);
            primaryGroupBox.Controls.Add(primaryRefundCurrentTextBox);
            primaryGroupBox.Controls.Add(primaryRefundLabel);
            primaryGroupBox.Controls.Add(primaryNewHeaderLabel);
            primaryGroupBox.Controls.Add(primaryCurrentHeaderLabel);
            primaryGroupBox.Controls.Add(primaryFilerNewTextBox);
            primaryGroupBox.Controls.Add(primaryFilerCurrentTextBox);
            primaryGroupBox.Controls.Add(primaryFilerLabel);
            primaryGroupBox.Location = new System.Drawing.Point(6, 116);
            primaryGroupBox.Name = "TaxGraphGroupBox";
            primaryGroupBox.Size = new System.Drawing.Size(195, 130);
            primaryGroupBox.TabIndex = 3;
            primaryGroupBox.TabStop = false;
            primaryGroupBox.Text = "Jordan Roe and Casey Roe";
            primaryBalanceTextBox.BackColor = SystemColors.Window;
            primaryBalanceTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryBalanceTextBox.Location = new System.Drawing.Point(120, 103);
            primaryBalanceTextBox.Name = "TaxSSTextBox3";
            primaryBalanceTextBox.ReadOnly = true;
            primaryBalanceTextBox.Size = new System.Drawing.Size(68, 20);
            primaryBalanceTextBox.TabIndex = 19;
            primaryBalanceTextBox.TextAlign = HorizontalAlignment.Right;
            primaryBalanceLabel.Location = new System.Drawing.Point(6, 106);
            primaryBalanceLabel.Name = "TaxSSLabel4";
            primaryBalanceLabel.Size = new System.Drawing.Size(108, 13);
            primaryBalanceLabel.TabIndex = 17;
            primaryBalanceLabel.Text = "Balance";
            primaryBalanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            primaryOwingNewTextBox.BackColor = SystemColors.Window;
            primaryOwingNewTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryOwingNewTextBox.Location = new System.Drawing.Point(121, 82);
            primaryOwingNewTextBox.Name = "TaxSSTextBox2";
            primaryOwingNewTextBox.ReadOnly = true;
            primaryOwingNewTextBox.Size = new System.Drawing.Size(68, 20);
            primaryOwingNewTextBox.TabIndex = 16;
            primaryOwingNewTextBox.TextAlign = HorizontalAlignment.Right;
            primaryOwingCurrentTextBox.BackColor = SystemColors.Window;
            primaryOwingCurrentTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryOwingCurrentTextBox.Location = new System.Drawing.Point(52, 82);
            primaryOwingCurrentTextBox.Name = "TaxSSTextBox1";
            primaryOwingCurrentTextBox.ReadOnly = true;
            primaryOwingCurrentTextBox.Size = new System.Drawing.Size(68, 20);
            primaryOwingCurrentTextBox.TabIndex = 15;
            primaryOwingCurrentTextBox.TextAlign = HorizontalAlignment.Right;
            primaryOwingLabel.AutoSize = true;
            primaryOwingLabel.Location = new System.Drawing.Point(6, 84);
            primaryOwingLabel.Name = "TaxSSLabel3";
            primaryOwingLabel.Size = new System.Drawing.Size(40, 13);
            primaryOwingLabel.TabIndex = 14;
            primaryOwingLabel.Text = "Spouse";
            primaryRefundNewTextBox.BackColor = SystemColors.Window;
            primaryRefundNewTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryRefundNewTextBox.Location = new System.Drawing.Point(121, 61);
            primaryRefundNewTextBox.Name = "TaxSFTextBox2";
            primaryRefundNewTextBox.ReadOnly = true;
            primaryRefundNewTextBox.Size = new System.Drawing.Size(68, 20);
            primaryRefundNewTextBox.TabIndex = 13;
            primaryRefundNewTextBox.TextAlign = HorizontalAlignment.Right;
            primaryRefundCurrentTextBox.BackColor = SystemColors.Window;
            primaryRefundCurrentTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryRefundCurrentTextBox.Location = new System.Drawing.Point(52, 61);
            primaryRefundCurrentTextBox.Name = "TaxSFTextBox1";
            primaryRefundCurrentTextBox.ReadOnly = true;
            primaryRefundCurrentTextBox.Size = new System.Drawing.Size(68, 20);
            primaryRefundCurrentTextBox.TabIndex = 12;
            primaryRefundCurrentTextBox.TextAlign = HorizontalAlignment.Right;
            primaryRefundLabel.AutoSize = true;
            primaryRefundLabel.Location = new System.Drawing.Point(6, 64);
            primaryRefundLabel.Name = "TaxSFLabel3";
            primaryRefundLabel.Size = new System.Drawing.Size(45, 13);
            primaryRefundLabel.TabIndex = 11;
            primaryRefundLabel.Text = "Spouse";
            primaryNewHeaderLabel.AutoSize = true;
            primaryNewHeaderLabel.Location = new System.Drawing.Point(138, 16);
            primaryNewHeaderLabel.Name = "TaxSFLabel2";
            primaryNewHeaderLabel.Size = new System.Drawing.Size(42, 13);
            primaryNewHeaderLabel.TabIndex = 10;
            primaryNewHeaderLabel.Text = "Return";
            primaryCurrentHeaderLabel.AutoSize = true;
            primaryCurrentHeaderLabel.Location = new System.Drawing.Point(60, 16);
            primaryCurrentHeaderLabel.Name = "TaxSFLabel1";
            primaryCurrentHeaderLabel.Size = new System.Drawing.Size(50, 13);
            primaryCurrentHeaderLabel.TabIndex = 9;
            primaryCurrentHeaderLabel.Text = "Owe/Pay";
            primaryFilerNewTextBox.BackColor = SystemColors.Window;
            primaryFilerNewTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryFilerNewTextBox.Location = new System.Drawing.Point(121, 38);
            primaryFilerNewTextBox.Name = "TaxSFTextBox2";
            primaryFilerNewTextBox.ReadOnly = true;
            primaryFilerNewTextBox.Size = new System.Drawing.Size(68, 20);
            primaryFilerNewTextBox.TabIndex = 8;
            primaryFilerNewTextBox.TextAlign = HorizontalAlignment.Right;
            primaryFilerCurrentTextBox.BackColor = SystemColors.Window;
            primaryFilerCurrentTextBox.BorderStyle = BorderStyle.FixedSingle;
            primaryFilerCurrentTextBox.Location = new System.Drawing.Point(52, 38);
            primaryFilerCurrentTextBox.Name = "TaxSFTextBox1";
            primaryFilerCurrentTextBox.ReadOnly = true;
            primaryFilerCurrentTextBox.Size = new System.Drawing.Size(68, 20);
            primaryFilerCurrentTextBox.TabIndex = 7;
            primaryFilerCurrentTextBox.TextAlign = HorizontalAlignment.Right;
            primaryFilerLabel.AutoSize = true;
            primaryFilerLabel.Location = new System.Drawing.Point(6, 41);
            primaryFilerLabel.Name = "TaxSFLabel3";
            primaryFilerLabel.Size = new System.Drawing.Size(45, 13);
            primaryFilerLabel.TabIndex = 6;
            primaryFilerLabel.Text = "Filer";
            currentTrackBar.AutoSize = false;
            currentTrackBar.BackColor = SystemColors.InactiveCaptionText;
            currentTrackBar.Enabled = false;
            currentTrackBar.Location = new System.Drawing.Point(52, 42);
            currentTrackBar.Maximum = 50;
            currentTrackBar.Name = "TaxTrackBar";
            currentTrackBar.Size = new System.Drawing.Size(346, 31);
            currentTrackBar.TabIndex = 2;
            currentTrackBar.TickStyle = TickStyle.TopLeft;
            currentTrackBar.Value = 50;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(taxGraphGroupBox);
            Name = "IllinoisGraphDlg";
            Size = new System.Drawing.Size(410, 330);
            Load += DG_Load;
            taxGraphGroupBox.ResumeLayout(false);
            taxGraphGroupBox.PerformLayout();
            secondaryGroupBox.ResumeLayout(false);
            secondaryGroupBox.PerformLayout();
            allocationTrackBar.EndInit();
            primaryGroupBox.ResumeLayout(false);
            primaryGroupBox.PerformLayout();
            currentTrackBar.EndInit();
            ResumeLayout(false);
        }

        private void ApplyAlternateStateLabels()
        {
            taxGraphGroupBox.Text = "PA / PA - Tax Reporting (Recommended Graph)";
            currentLabel.Text = "Tax";
            differenceLabel.Text = "Yourself + Spouse";
            newAmountLabel.Text = "Yourself + Spouse";
            currentAmountLabel.Text = "State owes you";
            bottomLabel.Text = "Yourself && Spouse Amount";
            primaryBalanceLabel.Text = (secondaryBalanceLabel.Text = ("Tax"));
            primaryOwingLabel.Text = (secondaryOwingLabel.Text = ("Spouse"));
            primaryRefundLabel.Text = (secondaryRefundLabel.Text = ("Spouse"));
            primaryNewHeaderLabel.Text = (secondaryNewHeaderLabel.Text = ("Return"));
            primaryCurrentHeaderLabel.Text = (secondaryCurrentHeaderLabel.Text = ("Owe/Pay"));
            primaryFilerLabel.Text = "Filer";
            recommendedLabel.Text = "Tax";
        }
    }
}
