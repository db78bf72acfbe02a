namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the password of a return file (ReturnInterview.UL). E is the line shown above the box (empty on
    /// the first attempt, the reason on a retry); Z is the password typed.
    /// </summary>
    public class LS : Form
    {
        private Label Q;
        private TextBox D;
        private Button R;
        private Button S;

        public LS()
        {
            Q = new Label();
            D = new TextBox();
            R = new Button();
            S = new Button();
            SuspendLayout();
            Q.Location = new Point(12, 9);
            Q.Size = new Size(300, 34);
            D.Location = new Point(12, 48);
            D.Size = new Size(300, 22);
            D.PasswordChar = '*';
            R.DialogResult = DialogResult.OK;
            R.Location = new Point(156, 82);
            R.Size = new Size(75, 25);
            R.Text = IT.D(9346);
            S.DialogResult = DialogResult.Cancel;
            S.Location = new Point(237, 82);
            S.Size = new Size(75, 25);
            S.Text = IT.D(18081);
            AcceptButton = R;
            CancelButton = S;
            ClientSize = new Size(324, 119);
            Controls.Add(Q);
            Controls.Add(D);
            Controls.Add(R);
            Controls.Add(S);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(19007);
            ResumeLayout(false);
        }

        public string E
        {
            set { Q.Text = value == null ? "" : value; }
        }

        public string Z
        {
            get { return D.Text; }
        }

        /// <summary>
        /// The backup copy offered in place of the file (MainWindow.RD): when given, a third button opens
        /// it and closes the dialog with Retry.
        /// </summary>
        public string U
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                Button backup = new Button();
                backup.DialogResult = DialogResult.Retry;
                backup.Location = new Point(12, 82);
                backup.Size = new Size(138, 25);
                backup.Text = System.IO.Path.GetFileName(value);
                Controls.Add(backup);
            }
        }
    }
}
