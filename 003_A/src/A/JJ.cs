namespace A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Asks the engine's question for a value of the return (MainWindow.VG and MainWindow.QG): after OK, U is the
    /// text typed and E the whole number it holds (0 when it holds none).
    /// </summary>
    public class JJ : Form
    {
        private TextBox valueBox;
        private C buttonBar;

        public JJ(TaxEngineManager engine)
        {
            this.valueBox = new TextBox();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.valueBox.Location = new Point(12, 16);
            this.valueBox.Size = new Size(296, 20);
            this.buttonBar.Dock = DockStyle.Bottom;
            this.Controls.Add(this.valueBox);
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(320, 56 + this.buttonBar.Height);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
        }

        /// <summary>The text typed.</summary>
        public string U
        {
            get { return this.valueBox.Text; }
        }

        /// <summary>The whole number typed; 0 when the text is no whole number.</summary>
        public int E
        {
            get
            {
                int value;
                return int.TryParse(this.valueBox.Text.Trim(), out value) ? value : 0;
            }
        }
    }
}
