using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The progress window shown while a background job runs (MD review, NG purchase, OG report).
    /// A is the message shown, T the title. The caller's handler of V runs when the user cancels.
    /// W is the job's state marker, empty while it runs: once the job sets it, the window stops its
    /// progress bar and its button closes it, so the user can read the final message first.
    /// </summary>
    public class FY : Form
    {
        public delegate void PD();

        /// <summary>The user cancelled while the job was running.</summary>
        public event PD V;

        private Label Q;
        private ProgressBar D;
        private Button R;
        private string S = "";

        public FY()
        {
            Q = new Label();
            D = new ProgressBar();
            R = new Button();
            SuspendLayout();
            Q.Location = new Point(12, 12);
            Q.Size = new Size(400, 60);
            D.Location = new Point(12, 80);
            D.Size = new Size(400, 18);
            D.Style = ProgressBarStyle.Marquee;
            R.Location = new Point(337, 110);
            R.Size = new Size(75, 25);
            R.Text = IT.D(18081);
            R.Click += N;
            ClientSize = new Size(424, 147);
            Controls.Add(Q);
            Controls.Add(D);
            Controls.Add(R);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        /// <summary>The job's state marker; "" while it runs.</summary>
        public string W
        {
            get { return S; }
            set
            {
                S = value ?? "";
                B(delegate
                {
                    D.Style = S.Length == 0 ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
                    D.Value = S.Length == 0 ? 0 : D.Maximum;
                    R.Text = S.Length == 0 ? IT.D(18081) : IT.D(9346);
                });
            }
        }

        /// <summary>The message shown.</summary>
        public string A
        {
            get { return Q.Text; }
            set { B(delegate { Q.Text = value; }); }
        }

        /// <summary>The window's title.</summary>
        public string T
        {
            get { return Text; }
            set { B(delegate { Text = value; }); }
        }

        private void B(MethodInvoker change)
        {
            if (InvokeRequired)
            {
                BeginInvoke(change);
            }
            else
            {
                change();
            }
        }

        private void N(object sender, EventArgs e)
        {
            if (S.Length == 0)
            {
                if (V != null)
                {
                    V();
                }
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
