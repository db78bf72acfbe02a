namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a notice fetched online (MainWindow.MD, QY and XY) in a read-only box with an OK button.
    /// </summary>
    public class GY : Form
    {
        private TextBox noticeBox;
        private Button okButton;

        /// <summary>Asks the user to confirm before a change is applied (OK or Cancel).</summary>
        public GY() : this(true)
        {
        }

        /// <summary>A confirmation with a Cancel button beside OK when confirm is set.</summary>
        public GY(bool confirm) : this(string.Empty)
        {
            if (confirm)
            {
                Button cancelButton = new Button();
                cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                cancelButton.DialogResult = DialogResult.Cancel;
                cancelButton.Location = new Point(316, 282);
                cancelButton.Size = new Size(75, 23);
                cancelButton.Text = "Cancel";
                this.CancelButton = cancelButton;
                this.Controls.Add(cancelButton);
            }
        }

        public GY(string notice)
        {
            this.noticeBox = new TextBox();
            this.okButton = new Button();
            this.SuspendLayout();
            this.noticeBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.noticeBox.Location = new Point(12, 12);
            this.noticeBox.Multiline = true;
            this.noticeBox.ReadOnly = true;
            this.noticeBox.ScrollBars = ScrollBars.Vertical;
            this.noticeBox.Size = new Size(460, 260);
            this.noticeBox.Text = notice;
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(397, 282);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(484, 317);
            this.Controls.AddRange(new Control[] { this.noticeBox, this.okButton });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
