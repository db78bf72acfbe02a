/*
 * A small tool window that shows an MD control above a bottom-docked C control. Clicking the C
 * control sets DialogResult to OK and hides the form. The title is replaced when the form loads
 * with a language other than English.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
	public class ShowForm : System.Windows.Forms.Form
	{
        private MD htmlControl;
        private C helpLinkControl1;
        private MD azBaseHTMLControl1;
        private System.ComponentModel.Container components = null;

        public ShowForm()
        {
            this.InitializeComponent();
            ShowInTaskbar = false;

            // E and T on the C control are both set to true after the designer code has created
            // it.
            helpLinkControl1.E = helpLinkControl1.T = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.helpLinkControl1 = new C();
            this.azBaseHTMLControl1 = new MD();
            this.SuspendLayout();
            // 
            // helpLinkControl1
            // 
            this.helpLinkControl1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.helpLinkControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.helpLinkControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpLinkControl1.Location = new System.Drawing.Point(0, 402);
            this.helpLinkControl1.Name = IT.D(2994);
            this.helpLinkControl1.Size = new System.Drawing.Size(689, 46);
            this.helpLinkControl1.TabIndex = 0;
            this.helpLinkControl1.W += new System.EventHandler(this.helpLinkControl1_Click);
            // 
            // azBaseHTMLControl1
            // 
            this.azBaseHTMLControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.azBaseHTMLControl1.AutoScroll = true;
            this.azBaseHTMLControl1.Location = new System.Drawing.Point(5, 5);
            this.azBaseHTMLControl1.Name = IT.D(129647);
            this.azBaseHTMLControl1.Size = new System.Drawing.Size(670, 390);
            this.azBaseHTMLControl1.TabIndex = 1;
            // 
            // ShowForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(689, 448);
            this.Controls.Add(this.azBaseHTMLControl1);
            this.Controls.Add(this.helpLinkControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = IT.D(129670);
            this.ShowInTaskbar = false;
            this.Text = IT.D(92902);
            this.Load += new System.EventHandler(this.ShowForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// DialogResult is set before Hide so that a caller waiting on ShowDialog receives OK.
        /// </summary>
        private void CloseForm()
        {
            DialogResult = DialogResult.OK;
            this.Hide();
        }
		/// <summary>
		/// Runs once when the form loads, after InitializeComponent has set the default title.
		/// </summary>
		private void ShowForm_Load(object sender, System.EventArgs e)
        {
            // The title is replaced only when the language is not English; otherwise the designer's
            // Text stays.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                return;
            
            Text = IT.D(69094);
        }
        private void helpLinkControl1_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }
    }
}
