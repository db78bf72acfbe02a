namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the filer's marital status (MainWindow.DG): P is 'M' (married or common-law), 'W' (widowed)
    /// or 'S' (single). The caller sets P from the return before showing it and reads it back after.
    /// </summary>
    public class KR : Form
    {
        private RadioButton[] choices;
        private static readonly char[] Codes = { 'M', 'W', 'S' };
        private C buttonBar;

        public KR()
        {
            this.choices = new RadioButton[Codes.Length];
            this.SuspendLayout();
            for (int i = 0; i < Codes.Length; i++)
            {
                this.choices[i] = new RadioButton();
                this.choices[i].Location = new Point(20, 16 + i * 28);
                this.choices[i].Size = new Size(200, 22);
                this.choices[i].Text = Codes[i].ToString();
                this.Controls.Add(this.choices[i]);
            }
            this.buttonBar = new C();
            this.buttonBar.Dock = DockStyle.Bottom;
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(320, 110 + this.buttonBar.Height);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
        }

        /// <summary>The status chosen.</summary>
        public char P
        {
            get
            {
                for (int i = 0; i < Codes.Length; i++)
                {
                    if (this.choices[i].Checked)
                    {
                        return Codes[i];
                    }
                }
                return 'S';
            }
            set
            {
                for (int i = 0; i < Codes.Length; i++)
                {
                    this.choices[i].Checked = Codes[i] == value;
                }
            }
        }
    }
}
