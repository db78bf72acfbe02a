namespace A
{
    using System.Drawing;
    using System.Windows.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// A dialog on the current return the engine asks for through WD.NG; it names the return.
    /// What the dialog asks beyond that is not in the source; it closes with the button pressed and
    /// its caller reads nothing back.
    /// </summary>
    public class UC : Form
    {
        private Label messageLabel;
        private C buttonBar;

        public UC(TaxEngineManager engine)
        {
            this.messageLabel = new Label();
            this.buttonBar = new C();
            this.SuspendLayout();
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.Padding = new Padding(12);
            this.messageLabel.Text = engine.ReturnName;
            this.buttonBar.Dock = DockStyle.Bottom;
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.buttonBar);
            this.ClientSize = new Size(400, 160);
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
