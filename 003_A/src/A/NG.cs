/*
 * Shows two amounts with option texts and help links, and runs an online step when the start
 * button is pressed. startButton_Click runs XH on a BackgroundWorker while progressDialog is shown
 * modally. XH reports status text, and a report with percentage 10 sets progressDialog.W to the
 * 0x9C94 string. The completion handler sets completed only when W does not hold that string, and
 * only then does the form close with OK. The serials manager sits in a static field because XH is
 * static and runs on the worker thread.
 */
namespace A
{
    using SeriousBit.Licensing;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    public class NG : Form
    {
        /// <summary>
        /// Static, so the constructor that takes a manager replaces it for every instance, and the
        /// parameterless constructor leaves it unchanged.
        /// </summary>
        private static SerialsManager serialsManager;
        private double firstAmount;
        private double secondAmount;
        private IContainer components;
        private GroupBox introGroupBox;
        private Label introLabel;
        private GroupBox optionsGroupBox;
        private Label firstOptionLabel;
        private Label noteLabel;
        private LinkLabel secondHelpLink;
        private Label secondOptionLabel;
        private LinkLabel firstHelpLink;
        private GroupBox onlineGroupBox;
        private LinkLabel onlineHelpLink;
        private C buttonBar;
        private Label amountLabel;
        private Button startButton;

        public NG()
        {
            this.InitializeComponent();
            this.firstAmount = 0.0;
            this.secondAmount = 0.0;
        }

        public NG(double firstAmount, double secondAmount, SerialsManager serials)
        {
            this.InitializeComponent();
            this.firstAmount = firstAmount;
            this.secondAmount = secondAmount;
            serialsManager = serials;
        }

        private void firstHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(0x5702) : IT.D(0x5755));
        }

        private void secondHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(0x57AC) : IT.D(0x5809));
        }

        private void onlineHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? IT.D(0x5876) : IT.D(0x58CB));
        }

        private static bool IsPrimaryLanguage
        {
            get
            {
                return TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            }
        }

        private void NG_Load(object sender, EventArgs e)
        {
            this.buttonBar.T = true;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            {
                // Format receives secondAmount as {0} and firstAmount as {1}.
                this.amountLabel.Text = string.Format(IT.D(0x5924), this.secondAmount, this.firstAmount);
                this.introGroupBox.Text = this.introGroupBox.Text.Replace(IT.D(0x5A26), IT.D(0x5A2F));
                this.optionsGroupBox.Text = this.optionsGroupBox.Text.Replace(IT.D(0x5A26), IT.D(0x5A2F));
                this.onlineGroupBox.Text = this.onlineGroupBox.Text.Replace(IT.D(0x5A26), IT.D(0x5A2F));
                this.firstOptionLabel.Text = this.firstOptionLabel.Text.Replace(IT.D(0x5A26), IT.D(0x5A2F));
                this.secondOptionLabel.Text = this.secondOptionLabel.Text.Replace(IT.D(0x5A26), IT.D(0x5A2F));
            }
            else
            {
                this.amountLabel.Text = string.Format(IT.D(0x5A38), this.secondAmount, this.firstAmount);
                this.introGroupBox.Text = IT.D(0x5B3C);
                this.introLabel.Text = IT.D(0x5B6F);
                this.optionsGroupBox.Text = IT.D(0x5D19);
                this.firstOptionLabel.Text = IT.D(0x5D66);
                this.firstHelpLink.Text = IT.D(0x5E18);
                this.secondOptionLabel.Text = IT.D(0x5E95);
                this.secondHelpLink.Text = IT.D(0x5F65);
                this.noteLabel.Text = IT.D(0x6043);
                this.onlineGroupBox.Text = IT.D(0x60B6);
                this.onlineHelpLink.Text = IT.D(0x60F5);
                this.startButton.Text = IT.D(0x61B5);
            }
        }

        /// <summary>
        /// completed is set by the completion handler on the UI thread while ShowDialog runs, and
        /// it is read after ShowDialog returns.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            bool completed = false;
            BackgroundWorker worker = new BackgroundWorker();
            FY progressDialog = new FY();
            progressDialog.V += delegate
            {
                // The marker is set before CancelAsync, so the completion handler skips the
                // success branch even if XH then ends normally.
                progressDialog.W = IT.D(0x9C94);
                worker.CancelAsync();
                progressDialog.A = IsPrimaryLanguage ? IT.D(0x912C0) : IT.D(0x91249);
            };
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.RunWorkerCompleted += (s, args) =>
            {
                if (!progressDialog.W.Equals(IT.D(0x9C94)))
                {
                    progressDialog.W = IT.D(0x34BC1);
                    progressDialog.A = IsPrimaryLanguage ? IT.D(0x913AD) : IT.D(0x91327);
                    completed = true;
                }
            };
            worker.DoWork += (s, args) => XH(worker);
            worker.ProgressChanged += (s, args) =>
            {
                progressDialog.A = args.UserState.ToString();
                if (args.ProgressPercentage == 10)
                {
                    progressDialog.W = IT.D(0x9C94);
                }
            };
            worker.RunWorkerAsync();
            progressDialog.T = IsPrimaryLanguage ? IT.D(0x627A) : IT.D(0x6239);
            progressDialog.ShowDialog(this);
            if (completed)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs on the worker thread. B.Z fills reference, and a non-empty return counts as
        /// failure. Otherwise Process.Start receives a target formatted from a language-specific
        /// part and the reference, and polling begins. Each failure and each unexpected B.O result
        /// is reported with percentage 10. An empty result ends without a report, which the
        /// completion handler takes as success.
        /// </summary>
        public static void XH(BackgroundWorker worker)
        {
            try
            {
                string reference = "";
                worker.ReportProgress(1, IsPrimaryLanguage ? IT.D(0x63A9) : IT.D(0x62BF));
                string errorMessage = B.Z(ref reference);
                if (errorMessage.Length != 0)
                {
                    worker.ReportProgress(10, IsPrimaryLanguage ? IT.D(0x6551) : IT.D(0x647D));
                }
                else
                {
                    Process.Start(string.Format(IT.D(0x65FD), IsPrimaryLanguage ? IT.D(0x6673) : IT.D(0x666E), reference));
                    // Up to 120 rounds with a 5000 ms sleep each, about ten minutes. Polling
                    // starts at i = 5, after six sleeps, or 30 seconds. Cancellation is checked
                    // only at the top of a round, so it can take up to 5 seconds to act. If every
                    // poll returns the 0x45DC string, the loop ends without a report and the run
                    // counts as completed.
                    for (int i = 0; i < 120; i++)
                    {
                        if (worker.CancellationPending)
                        {
                            break;
                        }
                        Thread.Sleep(0x1388);
                        if (i >= 5)
                        {
                            string output = B.O(serialsManager, reference);
                            if (!output.Equals(IT.D(0x45DC)))
                            {
                                if (output.Equals(""))
                                {
                                    break;
                                }
                                worker.ReportProgress(10, (IsPrimaryLanguage ? IT.D(0x66C3) : IT.D(0x6678)) + output);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions from B.Z, Process.Start or B.O land here and are reported with
                // percentage 10, so the run is not marked completed.
                worker.ReportProgress(10, (IsPrimaryLanguage ? IT.D(0x672D) : IT.D(0x66FA)) + exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.introGroupBox = new GroupBox();
            this.introLabel = new Label();
            this.optionsGroupBox = new GroupBox();
            this.noteLabel = new Label();
            this.secondHelpLink = new LinkLabel();
            this.secondOptionLabel = new Label();
            this.firstHelpLink = new LinkLabel();
            this.firstOptionLabel = new Label();
            this.onlineGroupBox = new GroupBox();
            this.startButton = new Button();
            this.onlineHelpLink = new LinkLabel();
            this.buttonBar = new C();
            this.amountLabel = new Label();
            this.introGroupBox.SuspendLayout();
            this.optionsGroupBox.SuspendLayout();
            this.onlineGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.introGroupBox.Controls.Add(this.introLabel);
            this.introGroupBox.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.introGroupBox.Location = new Point(12, 0x59);
            this.introGroupBox.Name = IT.D(0xB3D);
            this.introGroupBox.Size = new Size(0x330, 80);
            this.introGroupBox.TabIndex = 0;
            this.introGroupBox.TabStop = false;
            this.introGroupBox.Text = IT.D(0x675A);
            this.introLabel.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.introLabel.Location = new Point(6, 20);
            this.introLabel.Name = IT.D(0x2519);
            this.introLabel.Size = new Size(0x324, 0x30);
            this.introLabel.TabIndex = 0;
            this.introLabel.Text = IT.D(0x67A1);
            this.optionsGroupBox.Controls.Add(this.noteLabel);
            this.optionsGroupBox.Controls.Add(this.secondHelpLink);
            this.optionsGroupBox.Controls.Add(this.secondOptionLabel);
            this.optionsGroupBox.Controls.Add(this.firstHelpLink);
            this.optionsGroupBox.Controls.Add(this.firstOptionLabel);
            this.optionsGroupBox.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optionsGroupBox.Location = new Point(12, 0xb9);
            this.optionsGroupBox.Name = IT.D(0x2670);
            this.optionsGroupBox.Size = new Size(0x330, 0xad);
            this.optionsGroupBox.TabIndex = 2;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = IT.D(0x6923);
            this.noteLabel.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.noteLabel.Location = new Point(6, 140);
            this.noteLabel.Name = IT.D(0x3863);
            this.noteLabel.Size = new Size(0x2f1, 0x16);
            this.noteLabel.TabIndex = 5;
            this.noteLabel.Text = IT.D(0x696C);
            this.secondHelpLink.AutoSize = true;
            this.secondHelpLink.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondHelpLink.Location = new Point(6, 0x69);
            this.secondHelpLink.Name = IT.D(0x69CD);
            this.secondHelpLink.Size = new Size(0x274, 0x24);
            this.secondHelpLink.TabIndex = 4;
            this.secondHelpLink.TabStop = true;
            this.secondHelpLink.Text = IT.D(0x69E2);
            this.secondHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.secondHelpLink_LinkClicked);
            this.secondOptionLabel.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondOptionLabel.Location = new Point(6, 0x53);
            this.secondOptionLabel.Name = IT.D(0x3684);
            this.secondOptionLabel.Size = new Size(0x324, 0x16);
            this.secondOptionLabel.TabIndex = 3;
            this.secondOptionLabel.Text = IT.D(0x6AA8);
            this.firstHelpLink.AutoSize = true;
            this.firstHelpLink.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstHelpLink.Location = new Point(6, 0x2f);
            this.firstHelpLink.Name = IT.D(0x6B64);
            this.firstHelpLink.Size = new Size(0x16a, 0x12);
            this.firstHelpLink.TabIndex = 2;
            this.firstHelpLink.TabStop = true;
            this.firstHelpLink.Text = IT.D(0x6B79);
            this.firstHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.firstHelpLink_LinkClicked);
            this.firstOptionLabel.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstOptionLabel.Location = new Point(6, 0x19);
            this.firstOptionLabel.Name = IT.D(0x38DC);
            this.firstOptionLabel.Size = new Size(0x324, 0x16);
            this.firstOptionLabel.TabIndex = 1;
            this.firstOptionLabel.Text = IT.D(0x6BE6);
            this.onlineGroupBox.Controls.Add(this.startButton);
            this.onlineGroupBox.Controls.Add(this.onlineHelpLink);
            this.onlineGroupBox.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.onlineGroupBox.Location = new Point(12, 0x16c);
            this.onlineGroupBox.Name = IT.D(0x2746);
            this.onlineGroupBox.Size = new Size(0x330, 0x5c);
            this.onlineGroupBox.TabIndex = 3;
            this.onlineGroupBox.TabStop = false;
            this.onlineGroupBox.Text = IT.D(0x6C9A);
            this.startButton.Font = new Font(IT.D(0x24F0), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.startButton.ForeColor = Color.Blue;
            this.startButton.Location = new Point(9, 50);
            this.startButton.Name = IT.D(0x6CD7);
            this.startButton.Size = new Size(0x2dd, 0x24);
            this.startButton.TabIndex = 6;
            this.startButton.Text = IT.D(0x6D00);
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new EventHandler(this.startButton_Click);
            this.onlineHelpLink.AutoSize = true;
            this.onlineHelpLink.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.onlineHelpLink.Location = new Point(6, 20);
            this.onlineHelpLink.Name = IT.D(0x6D7B);
            this.onlineHelpLink.Size = new Size(0x24b, 0x12);
            this.onlineHelpLink.TabIndex = 5;
            this.onlineHelpLink.TabStop = true;
            this.onlineHelpLink.Text = IT.D(0x6D90);
            this.onlineHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.onlineHelpLink_LinkClicked);
            this.buttonBar.BackColor = Color.DeepSkyBlue;
            this.buttonBar.BorderStyle = BorderStyle.FixedSingle;
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.Location = new Point(0, 0x1ce);
            this.buttonBar.Name = IT.D(0xBB2);
            this.buttonBar.Size = new Size(0x349, 0x2e);
            this.buttonBar.TabIndex = 4;
            this.amountLabel.Font = new Font(IT.D(0x24F0), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.amountLabel.Location = new Point(12, 0x16);
            this.amountLabel.Name = IT.D(0x6E3E);
            this.amountLabel.Size = new Size(0x330, 0x2e);
            this.amountLabel.TabIndex = 5;
            this.amountLabel.Text = IT.D(0x5924);
            this.amountLabel.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x349, 0x1fc);
            base.Controls.Add(this.amountLabel);
            base.Controls.Add(this.buttonBar);
            base.Controls.Add(this.onlineGroupBox);
            base.Controls.Add(this.optionsGroupBox);
            base.Controls.Add(this.introGroupBox);
            base.Name = IT.D(0x6E53);
            this.Text = IT.D(0x6E76);
            base.Load += new EventHandler(this.NG_Load);
            this.introGroupBox.ResumeLayout(false);
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            this.onlineGroupBox.ResumeLayout(false);
            this.onlineGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
