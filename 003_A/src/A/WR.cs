namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The output folder of OJ's options page: K is the folder, T and W the two choices stored with
    /// it. Browse picks the folder.
    /// </summary>
    public class WR : Form
    {
        private TextBox Q;
        private Button D;
        private CheckBox R;
        private CheckBox S;
        private Button N;
        private Button B;

        public WR()
        {
            Q = new TextBox();
            D = new Button();
            R = new CheckBox();
            S = new CheckBox();
            N = new Button();
            B = new Button();
            SuspendLayout();
            Q.Location = new Point(12, 12);
            Q.Size = new Size(300, 22);
            D.Location = new Point(318, 11);
            D.Size = new Size(75, 25);
            D.Text = IT.D(344297);
            D.Click += new EventHandler(C);
            R.Location = new Point(12, 44);
            R.Size = new Size(380, 22);
            S.Location = new Point(12, 70);
            S.Size = new Size(380, 22);
            N.DialogResult = DialogResult.OK;
            N.Location = new Point(237, 104);
            N.Size = new Size(75, 25);
            N.Text = IT.D(9346);
            B.DialogResult = DialogResult.Cancel;
            B.Location = new Point(318, 104);
            B.Size = new Size(75, 25);
            B.Text = IT.D(18081);
            AcceptButton = N;
            CancelButton = B;
            ClientSize = new Size(405, 141);
            Controls.Add(Q);
            Controls.Add(D);
            Controls.Add(R);
            Controls.Add(S);
            Controls.Add(N);
            Controls.Add(B);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(19007);
            ResumeLayout(false);
        }

        public string K
        {
            get { return Q.Text; }
            set { Q.Text = value == null ? "" : value; }
        }

        public bool T
        {
            get { return R.Checked; }
            set { R.Checked = value; }
        }

        public bool W
        {
            get { return S.Checked; }
            set { S.Checked = value; }
        }

        private void C(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = Q.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Q.Text = dialog.SelectedPath;
                }
            }
        }
    }
}
