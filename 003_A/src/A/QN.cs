using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// The status page of the e-file wizard (NetfileWizard page HQ): a yes/no answer. The wizard keeps Next
    /// disabled until the user answers; HH reports the answer (true for yes), which the wizard keeps
    /// (NetfileWizard.YS) and later hands to its caller as the request to save the return (NetfileWizard.ZR).
    /// </summary>
    public class QN : UserControl
    {
        public delegate void VN(object sender, bool value);

        /// <summary>Raised each time the user picks an answer.</summary>
        public event VN HH;

        private TaxEngineManager D;
        private RadioButton R;
        private RadioButton S;

        public QN()
        {
            R = new RadioButton();
            S = new RadioButton();
            SuspendLayout();
            R.Location = new Point(40, 40);
            R.Size = new Size(200, 24);
            R.Text = "Yes";
            R.CheckedChanged += E;
            S.Location = new Point(40, 70);
            S.Size = new Size(200, 24);
            S.Text = "No";
            S.CheckedChanged += E;
            Controls.Add(R);
            Controls.Add(S);
            ResumeLayout(false);
        }

        /// <summary>The return the answer is about.</summary>
        public TaxEngineManager QH
        {
            get { return D; }
            set { D = value; }
        }

        private void E(object sender, System.EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked && HH != null)
            {
                HH(this, R.Checked);
            }
        }
    }
}
