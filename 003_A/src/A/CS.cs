namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adds a client to GJ's page: U is the first name, Z the last name. The last name starts as the
    /// text the constructor gets (GJ passes the filer's last name).
    /// </summary>
    public class CS : Form
    {
        private TextBox Q;
        private TextBox D;

        public CS(string lastName)
        {
            Label first = new Label();
            Label last = new Label();
            Q = new TextBox();
            D = new TextBox();
            Button ok = new Button();
            Button cancel = new Button();
            SuspendLayout();
            first.Location = new Point(12, 15);
            first.Size = new Size(120, 20);
            first.Text = IT.D(50968);
            Q.Location = new Point(140, 12);
            Q.Size = new Size(200, 22);
            last.Location = new Point(12, 45);
            last.Size = new Size(120, 20);
            last.Text = IT.D(50983);
            D.Location = new Point(140, 42);
            D.Size = new Size(200, 22);
            D.Text = lastName == null ? "" : lastName;
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(184, 78);
            ok.Size = new Size(75, 25);
            ok.Text = IT.D(9346);
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(265, 78);
            cancel.Size = new Size(75, 25);
            cancel.Text = IT.D(18081);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(352, 115);
            Controls.AddRange(new Control[] { first, Q, last, D, ok, cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(276734);
            ResumeLayout(false);
        }

        public string U
        {
            get { return Q.Text.Trim(); }
        }

        public string Z
        {
            get { return D.Text.Trim(); }
        }
    }
}
