/*
 * Shows supplied HTML in a WebBrowser inside a tool window kept out of the taskbar, with a print
 * button that opens the browser's own print dialog. The HTML is assigned to DocumentText after
 * InitializeComponent, because the browser control exists only from then on.
 */
namespace A
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RG : Form
    {
        private IContainer components;
        private WebBrowser browser;
        private YNY printButton;
        private C buttonBar;

        public RG()
        {
            this.InitializeComponent();
            // Both constructors set ShowInTaskbar and the bar's T flag the same way; only the
            // second one loads HTML.
            base.ShowInTaskbar = false;
            this.buttonBar.T = true;
        }

        public RG(string html)
        {
            this.InitializeComponent();
            base.ShowInTaskbar = false;
            this.buttonBar.T = true;
            this.browser.DocumentText = html;
        }

        private void RG_Load(object sender, EventArgs e)
        {
            AE.R(this.printButton);
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            this.browser.ShowPrintDialog();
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
            this.browser = new WebBrowser();
            this.printButton = new YNY();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.browser.Location = new Point(0, -1);
            this.browser.MinimumSize = new Size(20, 20);
            this.browser.Name = IT.D(0xB26);
            this.browser.Size = new Size(0x36b, 0x288);
            this.browser.TabIndex = 0;
            this.printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.printButton.Font = new Font(IT.D(0x24F0), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.printButton.Location = new Point(350, 0x298);
            this.printButton.Name = IT.D(0x569E);
            this.printButton.Size = new Size(0xbd, 0x1d);
            this.printButton.TabIndex = 1;
            this.printButton.Text = IT.D(0x56BF);
            this.printButton.Click += new EventHandler(this.printButton_Click);
            this.buttonBar.BackColor = Color.DeepSkyBlue;
            this.buttonBar.BorderStyle = BorderStyle.FixedSingle;
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.Location = new Point(0, 0x2bb);
            this.buttonBar.Name = IT.D(0xBB2);
            this.buttonBar.Size = new Size(0x36b, 0x2e);
            this.buttonBar.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36b, 0x2e9);
            base.Controls.Add(this.buttonBar);
            base.Controls.Add(this.printButton);
            base.Controls.Add(this.browser);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = IT.D(0x56D0);
            this.Text = IT.D(0x56E5);
            base.Load += new EventHandler(this.RG_Load);
            this.ResumeLayout(false);
        }
    }
}
