namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The crash dialog Main shows for an unhandled exception: the error text (message, source and
    /// stack trace) in a read-only box that can be copied, and an OK button.
    /// </summary>
    public class WE : Form
    {
        private TextBox textBox;
        private Button okButton;

        public WE(string text)
        {
            this.textBox = new TextBox();
            this.okButton = new Button();
            this.SuspendLayout();
            this.textBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox.Location = new Point(12, 12);
            this.textBox.Multiline = true;
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = ScrollBars.Both;
            this.textBox.Size = new Size(560, 300);
            this.textBox.Text = text;
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(497, 322);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(584, 357);
            this.Controls.AddRange(new Control[] { this.textBox, this.okButton });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
