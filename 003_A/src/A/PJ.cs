namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Asks for the preparer's entries of the current return that MainWindow's status bar shows (table
    /// IT.D(72), IT.D(33838) and IT.D(33863)) and, for an IT.D(2520) return, the second pair (table
    /// IT.D(33880), IT.D(184538) and IT.D(192545)). MainWindow opens it on exit while an entry is shorter
    /// than four characters (AS) and before filing (HB). OK stores what was typed.
    /// </summary>
    public class PJ : Form
    {
        private readonly TaxEngineManager engine;
        private readonly bool secondPair;
        private TextBox[] boxes;
        private C buttonBar;

        public PJ()
        {
            this.engine = TaxApplication.CurrentEngineManager;
            this.secondPair = this.engine.ProvSymbol.Equals(IT.D(2520));
            bool french = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
            string[] labels = { french ? IT.D(198806) : IT.D(198846), french ? IT.D(198841) : IT.D(105062) };
            int count = this.secondPair ? 4 : 2;
            this.boxes = new TextBox[count];
            this.SuspendLayout();
            for (int i = 0; i < count; i++)
            {
                Label label = new Label();
                label.Location = new Point(12, 16 + i * 32);
                label.Size = new Size(160, 20);
                label.Text = labels[i % 2];
                this.boxes[i] = new TextBox();
                this.boxes[i].Location = new Point(180, 14 + i * 32);
                this.boxes[i].Size = new Size(220, 20);
                this.boxes[i].Text = this.engine.GetString(Table(i), Column(i));
                this.Controls.Add(label);
                this.Controls.Add(this.boxes[i]);
            }
            this.buttonBar = new C();
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.W += new EventHandler(this.Accept);
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(420, 30 + count * 32 + this.buttonBar.Height);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
        }

        private static string Table(int i)
        {
            return i < 2 ? IT.D(72) : IT.D(33880);
        }

        private static string Column(int i)
        {
            switch (i)
            {
                case 0: return IT.D(33838);
                case 1: return IT.D(33863);
                case 2: return IT.D(184538);
                default: return IT.D(192545);
            }
        }

        private void Accept(object sender, EventArgs e)
        {
            for (int i = 0; i < this.boxes.Length; i++)
            {
                this.engine.SetData(Table(i), Column(i), this.boxes[i].Text);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
