namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dialog the engine asks for through WD.OG, for the federal part of the return (isFederal) or the provincial part.
    /// What the dialog asks beyond that is not in the source; it closes with the button pressed and
    /// its caller reads nothing back.
    /// </summary>
    public class DD : Form
    {
        private C buttonBar;

        public DD(bool isFederal)
        {
            this.buttonBar = new C();
            this.SuspendLayout();
            this.buttonBar.Dock = DockStyle.Bottom;
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(400, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = IT.D(19007);
            this.ResumeLayout(false);
        }
    }
}
