namespace A
{
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The demo notice MainWindow shows at start while the program runs as a demo (XHX.TH()). It gives
    /// the same notice, in the current language, that MainWindow.VJ shows in place of a dialog in demo
    /// mode.
    /// </summary>
    public class CR : Form
    {
        private Label noticeLabel;
        private Button okButton;

        public CR()
        {
            this.noticeLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            this.noticeLabel.Location = new Point(12, 12);
            this.noticeLabel.Size = new Size(400, 100);
            this.noticeLabel.Text = (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(171456) : IT.D(170636);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(337, 122);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(424, 157);
            this.Controls.AddRange(new Control[] { this.noticeLabel, this.okButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(172136);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
