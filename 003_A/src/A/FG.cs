using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Asks whether a review suggestion may replace a value the return already holds: V is the
    /// answer (Yes), Q asks to give the same answer for the rest of the suggestions.
    /// </summary>
    public class FG : Form
    {
        public bool V;
        public bool Q;

        private Label D;
        private CheckBox R;
        private Button S;
        private Button N;

        public FG(string suggestion)
        {
            D = new Label();
            R = new CheckBox();
            S = new Button();
            N = new Button();
            SuspendLayout();
            D.Location = new Point(12, 12);
            D.Size = new Size(400, 60);
            D.Text = suggestion;
            R.Location = new Point(12, 78);
            R.Size = new Size(400, 24);
            R.Text = "Same answer for the other suggestions";
            S.DialogResult = DialogResult.Yes;
            S.Location = new Point(256, 110);
            S.Size = new Size(75, 25);
            S.Text = "Yes";
            N.DialogResult = DialogResult.No;
            N.Location = new Point(337, 110);
            N.Size = new Size(75, 25);
            N.Text = "No";
            AcceptButton = S;
            CancelButton = N;
            ClientSize = new Size(424, 147);
            Controls.Add(D);
            Controls.Add(R);
            Controls.Add(S);
            Controls.Add(N);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(92902);
            FormClosed += delegate
            {
                V = DialogResult == DialogResult.Yes;
                Q = R.Checked;
            };
            ResumeLayout(false);
        }
    }
}
