using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// A row of the e-file wizard's missing-information page (NetfileWizard page RV) for an item the user
    /// confirms as a whole: the item's text (HH) with a box to tick. The row is complete (P) once
    /// ticked; N reports each change so the wizard can re-check its Next button.
    /// </summary>
    public class AN : UserControl, MHX
    {
        public delegate void WN(object sender);

        public event WN N;

        private TaxEngineManager D;
        private CheckBox R;

        public AN(TaxEngineManager engine)
        {
            D = engine;
            R = new CheckBox();
            R.Dock = DockStyle.Fill;
            R.AutoEllipsis = true;
            R.CheckedChanged += S;
            Controls.Add(R);
            Height = 28;
        }

        /// <summary>The item's text.</summary>
        public string HH
        {
            get { return R.Text; }
            set { R.Text = value; }
        }

        public bool P()
        {
            return R.Checked;
        }

        private void S(object sender, System.EventArgs e)
        {
            if (N != null)
            {
                N(this);
            }
        }
    }
}
