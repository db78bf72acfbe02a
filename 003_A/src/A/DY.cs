using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks the past years to review (MD): QH the first and XH the second, -1 for none. The
    /// choices are the years before this return's (2020).
    /// </summary>
    public class DY : Form
    {
        private static readonly int[] Years = { 2019, 2018, 2017 };

        private ComboBox Q;
        private ComboBox D;
        private Button R;
        private Button S;

        public DY()
        {
            Q = new ComboBox();
            D = new ComboBox();
            R = new Button();
            S = new Button();
            SuspendLayout();
            foreach (ComboBox box in new ComboBox[] { Q, D })
            {
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                box.Items.Add("");
                foreach (int year in Years)
                {
                    box.Items.Add(year.ToString());
                }
                box.Size = new Size(120, 21);
            }
            Q.SelectedIndex = 1;
            D.SelectedIndex = 0;
            Q.Location = new Point(12, 12);
            D.Location = new Point(140, 12);
            R.DialogResult = DialogResult.OK;
            R.Location = new Point(104, 48);
            R.Size = new Size(75, 25);
            R.Text = "OK";
            S.DialogResult = DialogResult.Cancel;
            S.Location = new Point(185, 48);
            S.Size = new Size(75, 25);
            S.Text = IT.D(18081);
            AcceptButton = R;
            CancelButton = S;
            ClientSize = new Size(272, 85);
            Controls.Add(Q);
            Controls.Add(D);
            Controls.Add(R);
            Controls.Add(S);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(215850);
            ResumeLayout(false);
        }

        /// <summary>The first year chosen, or -1.</summary>
        public int QH
        {
            get { return Q.SelectedIndex > 0 ? Years[Q.SelectedIndex - 1] : -1; }
        }

        /// <summary>The second year chosen, or -1 (also when it repeats the first).</summary>
        public int XH
        {
            get { return D.SelectedIndex > 0 && Years[D.SelectedIndex - 1] != QH ? Years[D.SelectedIndex - 1] : -1; }
        }
    }
}
