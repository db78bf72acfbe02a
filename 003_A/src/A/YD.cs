using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Asks for one value of the return (the e-file wizard and the new-return interview use it for
    /// the same setting): K holds the value shown on opening and, after OK, the value entered.
    /// </summary>
    public class YD : Form
    {
        private TextBox Q;
        private Button D;
        private Button R;

        public YD()
        {
            Q = new TextBox();
            D = new Button();
            R = new Button();
            SuspendLayout();
            Q.Location = new Point(12, 15);
            Q.Size = new Size(260, 22);
            D.DialogResult = DialogResult.OK;
            D.Location = new Point(116, 50);
            D.Size = new Size(75, 25);
            D.Text = "OK";
            R.DialogResult = DialogResult.Cancel;
            R.Location = new Point(197, 50);
            R.Size = new Size(75, 25);
            R.Text = IT.D(18081);
            AcceptButton = D;
            CancelButton = R;
            ClientSize = new Size(284, 87);
            Controls.Add(Q);
            Controls.Add(D);
            Controls.Add(R);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(19007);
            ResumeLayout(false);
        }

        /// <summary>The value.</summary>
        public string K
        {
            get { return Q.Text; }
            set { Q.Text = value == null ? "" : value; }
        }
    }
}
