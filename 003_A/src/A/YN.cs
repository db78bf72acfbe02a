using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The message list of the e-file wizard's check pages: one line per message of the collection
    /// given to D, in its order, with scroll bars when the lines do not fit.
    /// </summary>
    public class YN : UserControl
    {
        private ListBox Q;

        public YN()
        {
            Q = new ListBox();
            Q.Dock = DockStyle.Fill;
            Q.HorizontalScrollbar = true;
            Q.IntegralHeight = false;
            Q.BorderStyle = BorderStyle.Fixed3D;
            Q.BackColor = SystemColors.Window;
            Controls.Add(Q);
        }

        /// <summary>Shows the lines, replacing what was shown before. A null collection shows none.</summary>
        public void D(StringCollection lines)
        {
            Q.BeginUpdate();
            Q.Items.Clear();
            if (lines != null)
            {
                foreach (string line in lines)
                {
                    Q.Items.Add(line);
                }
            }
            Q.EndUpdate();
        }
    }
}
