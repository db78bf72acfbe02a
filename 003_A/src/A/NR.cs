namespace A
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dialog of toolbar button T11 (WD.UC), which WD opens only while DV is set; otherwise WD shows MSGID.O.
    /// What the dialog asks beyond that is not in the source; it closes with the button pressed and
    /// its caller reads nothing back.
    /// </summary>
    public class NR : Form
    {
        private C buttonBar;

        public NR()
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

        /// <summary>The dialog is available (WD.UC); nothing in this program sets it.</summary>
        public static bool DV;
    }
}
