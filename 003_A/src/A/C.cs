using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The button bar docked at the bottom of the program's dialogs: an OK button (event W) and a
    /// Cancel button (event A) at its right. U enables OK; O and K are the two captions. T keeps
    /// only the OK button, as in viewers that have nothing to cancel; E lets Enter and Esc press it.
    /// OK with no W handler closes the dialog with OK; Cancel closes it with Cancel.
    /// </summary>
    public class C : UserControl
    {
        /// <summary>OK was pressed.</summary>
        public event EventHandler W;
        /// <summary>Cancel was pressed.</summary>
        public event EventHandler A;

        private Button Q;
        private Button D;
        private bool R;
        private bool S;

        public C()
        {
            Q = new Button();
            D = new Button();
            SuspendLayout();
            Q.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Q.BackColor = SystemColors.Control;
            Q.Size = new Size(90, 26);
            Q.Text = IT.D(9346);
            Q.Click += N;
            D.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            D.BackColor = SystemColors.Control;
            D.DialogResult = DialogResult.Cancel;
            D.Size = new Size(90, 26);
            D.Text = IT.D(18081);
            D.Click += B;
            Controls.Add(Q);
            Controls.Add(D);
            Size = new Size(400, 46);
            ResumeLayout(false);
            Z();
        }

        /// <summary>Whether OK can be pressed.</summary>
        public bool U
        {
            get { return Q.Enabled; }
            set { Q.Enabled = value; }
        }

        /// <summary>Only the OK button is shown.</summary>
        public bool T
        {
            get { return R; }
            set { R = value; D.Visible = !value; Z(); }
        }

        /// <summary>Enter and Esc press OK (the form's accept and cancel button).</summary>
        public bool E
        {
            get { return S; }
            set { S = value; H(); }
        }

        /// <summary>Caption of the OK button.</summary>
        public string O
        {
            get { return Q.Text; }
            set { Q.Text = value; }
        }

        /// <summary>Caption of the Cancel button.</summary>
        public string K
        {
            get { return D.Text; }
            set { D.Text = value; }
        }

        // After the base layout: the form's scaling and the anchors have moved the buttons by then.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Z();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            H();
        }

        // OK at the right; Cancel to its right when shown.
        private void Z()
        {
            if (Q == null)
            {
                return;
            }
            int top = Math.Max(0, (ClientSize.Height - Q.Height) / 2);
            int right = ClientSize.Width - 10;
            if (D.Visible)
            {
                D.Location = new Point(right - D.Width, top);
                right = D.Left - 8;
            }
            Q.Location = new Point(right - Q.Width, top);
        }

        private void H()
        {
            Form form = Parent as Form;
            if (S && form != null)
            {
                form.AcceptButton = Q;
                form.CancelButton = Q;
            }
        }

        private void N(object sender, EventArgs e)
        {
            if (W != null)
            {
                W(this, e);
                return;
            }
            Form form = FindForm();
            if (form != null)
            {
                if (form.Modal)
                {
                    form.DialogResult = DialogResult.OK;
                }
                else
                {
                    form.Close();
                }
            }
        }

        private void B(object sender, EventArgs e)
        {
            if (A != null)
            {
                A(this, e);
            }
        }
    }
}

namespace A
{
    /// <summary>
    /// A dialog holding only the button bar C and, for a dialog on a return, a line naming it: the
    /// dialogs whose questions are not in the source (DD, ES, FD, NR, RD, TB, YS; PN, UC, XN name the
    /// return). It closes with the button pressed and its caller reads nothing back.
    /// </summary>
    public class ButtonBarDialog : Form
    {
        protected ButtonBarDialog(string message)
        {
            C buttonBar = new C();
            SuspendLayout();
            if (message != null)
            {
                Label messageLabel = new Label();
                messageLabel.Dock = DockStyle.Fill;
                messageLabel.Padding = new Padding(12);
                messageLabel.Text = message;
                Controls.Add(messageLabel);
            }
            buttonBar.Dock = DockStyle.Bottom;
            Controls.Add(buttonBar);
            ClientSize = new Size(400, message == null ? 120 : 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(19007);
            ResumeLayout(false);
        }
    }
}
