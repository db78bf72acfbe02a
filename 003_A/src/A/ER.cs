using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Shows the text of a failed build of the return (NetfileWizard.PJ) in a read-only box the user can
    /// scroll and copy, with an OK button.
    /// </summary>
    public class ER : Form
    {
        private TextBox Q;
        private Button D;

        public ER(string message)
        {
            Q = new TextBox();
            D = new Button();
            SuspendLayout();
            Q.Multiline = true;
            Q.ReadOnly = true;
            Q.ScrollBars = ScrollBars.Both;
            Q.Location = new Point(12, 12);
            Q.Size = new Size(460, 250);
            Q.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Q.Text = message == null ? "" : message.Replace("\r\n", "\n").Replace("\n", "\r\n");
            D.DialogResult = DialogResult.OK;
            D.Location = new Point(397, 272);
            D.Size = new Size(75, 25);
            D.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            D.Text = "OK";
            AcceptButton = D;
            CancelButton = D;
            ClientSize = new Size(484, 309);
            Controls.Add(Q);
            Controls.Add(D);
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(19007);
            ResumeLayout(false);
        }
    }
}
