namespace A
{
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The participation data of a client of GJ's page: the four amounts R, U, C and Q of the ND the
    /// constructor gets. After OK, CH is a copy with the amounts entered and S, Z and D set, so GJ no
    /// longer fills defaults for them. An empty box counts as 0.
    /// </summary>
    public class DJ : Form
    {
        private readonly TaxEngineManager engine;
        private readonly TextBox[] boxes = new TextBox[4];
        private readonly ND data;

        public DJ(TaxEngineManager engine, ND data)
        {
            this.engine = engine;
            this.data = data.Copy();
            SuspendLayout();
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i] = new TextBox();
                boxes[i].Location = new Point(12, 12 + i * 30);
                boxes[i].Size = new Size(140, 22);
                boxes[i].KeyPress += new KeyPressEventHandler(this.AmountKeyPress);
                Controls.Add(boxes[i]);
            }
            Show(boxes[0], this.data.R);
            Show(boxes[1], this.data.U);
            Show(boxes[2], this.data.C);
            Show(boxes[3], this.data.Q);
            Button ok = new Button();
            Button cancel = new Button();
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(12, 20 + boxes.Length * 30);
            ok.Size = new Size(75, 25);
            ok.Text = IT.D(9346);
            ok.Click += new System.EventHandler(this.OkClick);
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(93, 20 + boxes.Length * 30);
            cancel.Size = new Size(75, 25);
            cancel.Text = IT.D(18081);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(300, 57 + boxes.Length * 30);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = IT.D(278211);
            ResumeLayout(false);
        }

        public ND CH
        {
            get { return this.data; }
        }

        private static void Show(TextBox box, double value)
        {
            box.Text = value == 0.0 ? "" : AE.N(value);
        }

        private static double Read(TextBox box)
        {
            return box.Text.Length == 0 ? 0.0 : AE.C(box.Text);
        }

        private void AmountKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !AE.S(((TextBox)sender).Text, e.KeyChar);
        }

        private void OkClick(object sender, System.EventArgs e)
        {
            this.data.R = Read(boxes[0]);
            this.data.U = Read(boxes[1]);
            this.data.C = Read(boxes[2]);
            this.data.Q = Read(boxes[3]);
            this.data.S = true;
            this.data.Z = true;
            this.data.D = true;
        }
    }
}
