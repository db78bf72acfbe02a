using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Shown on the e-file wizard's build page in place of its controls when building the return
    /// failed (NetfileWizard.PJ): the error sign on an empty page. The message itself is shown by the caller.
    /// </summary>
    public class HJ : UserControl
    {
        public HJ()
        {
            Dock = DockStyle.Fill;
            PictureBox sign = new PictureBox();
            sign.Image = SystemIcons.Error.ToBitmap();
            sign.SizeMode = PictureBoxSizeMode.AutoSize;
            sign.Location = new Point(24, 24);
            Controls.Add(sign);
        }
    }
}
