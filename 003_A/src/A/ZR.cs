using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The content of the consent page of the e-file wizard (NetfileWizard, panel DX) for the transmission
    /// route, shown in place of the NETFILE consent (panel DQ) when that route is chosen. The
    /// wizard only creates and places it.
    /// </summary>
    public class ZR : UserControl
    {
        public ZR()
        {
            Dock = DockStyle.Fill;
            AutoScroll = true;
        }
    }
}
