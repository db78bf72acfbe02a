namespace A
{
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The deductions of a client of GJ's page. The constructor gets the return and the client's five
    /// deduction amounts; after OK, EH, CH, UH, ZH and OH are those five as edited and KH and TH two more
    /// amounts (GJ stores all seven). An empty box counts as 0.
    /// </summary>
    public class RJ : Form
    {
        private readonly TaxEngineManager engine;
        private readonly TextBox[] boxes = new TextBox[7];
        private double vEH;
        private double vCH;
        private double vUH;
        private double vZH;
        private double vOH;
        private double vKH;
        private double vTH;

        public RJ(TaxEngineManager engine, double first, double second, double third, double fourth, double fifth)
        {
            this.engine = engine;
            SuspendLayout();
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i] = new TextBox();
                boxes[i].Location = new Point(12, 12 + i * 30);
                boxes[i].Size = new Size(140, 22);
                boxes[i].KeyPress += new KeyPressEventHandler(this.AmountKeyPress);
                Controls.Add(boxes[i]);
            }
            Show(boxes[0], first);
            Show(boxes[1], second);
            Show(boxes[2], third);
            Show(boxes[3], fourth);
            Show(boxes[4], fifth);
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
            Text = IT.D(278291);
            ResumeLayout(false);
        }

        public double EH
        {
            get { return vEH; }
        }

        public double CH
        {
            get { return vCH; }
        }

        public double UH
        {
            get { return vUH; }
        }

        public double ZH
        {
            get { return vZH; }
        }

        public double OH
        {
            get { return vOH; }
        }

        public double KH
        {
            get { return vKH; }
        }

        public double TH
        {
            get { return vTH; }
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
            vEH = Read(boxes[0]);
            vCH = Read(boxes[1]);
            vUH = Read(boxes[2]);
            vZH = Read(boxes[3]);
            vOH = Read(boxes[4]);
            vKH = Read(boxes[5]);
            vTH = Read(boxes[6]);
        }
    }
}
