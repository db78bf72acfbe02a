namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Shows a notice the return's forms ask for (MainWindow.PG), with an OK button.</summary>
    public class VD : Form
    {
        private TextBox textBox;
        private C buttonBar;

        public VD(string text)
        {
            this.textBox = new TextBox();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Multiline = true;
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = ScrollBars.Vertical;
            this.textBox.Text = text;
            this.buttonBar.Dock = DockStyle.Bottom;
            this.buttonBar.T = true;
            this.buttonBar.E = true;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(420, 220);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
        }
    }
}
