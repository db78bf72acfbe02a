namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for one amount (KB's estimated payment buttons): the constructor's text is the title,
    /// S the line above the box, R the amount entered (0 when the box is empty).
    /// </summary>
    public class GS : Form
    {
        private Label Q;
        private TextBox D;
        private Button V;
        private Button N;

        public GS(string title)
        {
            Q = new Label();
            D = new TextBox();
            V = new Button();
            N = new Button();
            SuspendLayout();
            Q.Location = new Point(12, 9);
            Q.Size = new Size(300, 34);
            D.Location = new Point(12, 48);
            D.Size = new Size(140, 22);
            D.KeyPress += new KeyPressEventHandler(B);
            V.DialogResult = DialogResult.OK;
            V.Location = new Point(156, 82);
            V.Size = new Size(75, 25);
            V.Text = IT.D(9346);
            N.DialogResult = DialogResult.Cancel;
            N.Location = new Point(237, 82);
            N.Size = new Size(75, 25);
            N.Text = IT.D(18081);
            AcceptButton = V;
            CancelButton = N;
            ClientSize = new Size(324, 119);
            Controls.Add(Q);
            Controls.Add(D);
            Controls.Add(V);
            Controls.Add(N);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
            ResumeLayout(false);
        }

        public string S
        {
            get { return Q.Text; }
            set { Q.Text = value == null ? "" : value; }
        }

        public double R
        {
            get { return D.Text.Length == 0 ? 0.0 : AE.C(D.Text); }
        }

        // The same key rule as KB's amount boxes.
        private void B(object sender, KeyPressEventArgs e)
        {
            e.Handled = !AE.S(D.Text, e.KeyChar);
        }
    }
}
