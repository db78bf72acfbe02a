namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Two amounts of a client of GJ's page, K and T; an empty box counts as 0. AR asks for the
    /// prepayments: K is the November prepayment (GJ's XH), T the second one (GJ's DH).
    /// </summary>
    public class AR : Form
    {
        private TextBox Q;
        private TextBox D;

        public AR() : this(276084, 277066, 276107)
        {
        }

        /// <summary>The dialog with the captions of K's box, T's box and the title.</summary>
        protected AR(int firstCaption, int secondCaption, int title)
        {
            Label first = new Label();
            Label second = new Label();
            Q = new TextBox();
            D = new TextBox();
            Button ok = new Button();
            Button cancel = new Button();
            SuspendLayout();
            first.Location = new Point(12, 15);
            first.Size = new Size(160, 20);
            first.Text = IT.D(firstCaption);
            Q.Location = new Point(180, 12);
            Q.Size = new Size(120, 22);
            Q.KeyPress += new KeyPressEventHandler(this.AmountKeyPress);
            second.Location = new Point(12, 45);
            second.Size = new Size(160, 20);
            second.Text = IT.D(secondCaption);
            D.Location = new Point(180, 42);
            D.Size = new Size(120, 22);
            D.KeyPress += new KeyPressEventHandler(this.AmountKeyPress);
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(144, 78);
            ok.Size = new Size(75, 25);
            ok.Text = IT.D(9346);
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(225, 78);
            cancel.Size = new Size(75, 25);
            cancel.Text = IT.D(18081);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(312, 115);
            Controls.AddRange(new Control[] { first, Q, second, D, ok, cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(title);
            ResumeLayout(false);
        }

        /// <summary>The first amount.</summary>
        public double K
        {
            get { return Q.Text.Length == 0 ? 0.0 : AE.C(Q.Text); }
            set { Q.Text = value == 0.0 ? "" : AE.N(value); }
        }

        /// <summary>The second amount.</summary>
        public double T
        {
            get { return D.Text.Length == 0 ? 0.0 : AE.C(D.Text); }
            set { D.Text = value == 0.0 ? "" : AE.N(value); }
        }

        private void AmountKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !AE.S(((TextBox)sender).Text, e.KeyChar);
        }
    }
}
