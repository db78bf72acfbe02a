using System.Windows.Forms;

namespace A
{
    public partial class WD : Form, PY, UY
    {
    }
}
