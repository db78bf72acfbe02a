/*
 * A wizard form that also implements NetfileProgress. Each constructor records its flags and then
 * runs QJ followed by VJ. VJ binds the form to the current tax engine manager and its processor,
 * and clears the working collections and flags. It also changes which option groups are visible
 * and where they sit, depending on the product type and a stored setting, keeps or drops the
 * status page HQ, and proposes a save path in DV built from two stored identifiers. HJ fills
 * captions through numbered IT.D lookups, and Dispose only forwards to the base Form.
 */
namespace A
{
    using ZenleRex;
    using ZenleRex.TaxEngine;
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class NetfileWizard : Form, NetfileProgress
    {
        /// <summary>
        /// Set from IT.D by the field initializer, which runs before any constructor body, so QJ
        /// and VJ already see this value.
        /// </summary>
        private string sTaxFormPath = IT.D(151933);
        /// <summary>
        /// Holds isThirdQuarter from the two-flag constructor.
        /// </summary>
        private bool V;
        /// <summary>
        /// Five ints that start at zero; neither the constructors nor VJ write to them.
        /// </summary>
        private int[] LY = new int[5];
        private bool m_bFlag1;
        /// <summary>
        /// Engine manager captured by VJ from TaxApplication.CurrentEngineManager; VJ reads
        /// configuration values, the product type and the processor through it.
        /// </summary>
        private TaxEngineManager Q;
        /// <summary>
        /// VJ gives each of D, R and S a new empty collection, so no entries are present when the
        /// form starts.
        /// </summary>
        private System.Collections.Specialized.StringCollection D;
        private System.Collections.Specialized.StringCollection R;
        private System.Collections.Specialized.StringCollection S;
        private System.Collections.ArrayList N;
        /// <summary>
        /// VJ sets B, C and E to false and U to 0 on every construction; Z is not touched there.
        /// </summary>
        private bool B;
        private bool C;
        private bool E;
        private int U;
        private int Z;
        private string O;
        private string K;
        private Crownwood.Magic.Controls.WizardControl T;
        private Crownwood.Magic.Controls.WizardPage W;
        private Crownwood.Magic.Controls.WizardPage A;
        private Crownwood.Magic.Controls.WizardPage M;
        private Label P;
        private Label L;
        private Label FH;
        private Crownwood.Magic.Controls.WizardPage HH;
        private Crownwood.Magic.Controls.WizardPage VH;
        private RadioButton QH;
        private RadioButton XH;
        private Label GH;
        private Crownwood.Magic.Controls.WizardPage DH;
        private PictureBox YH;
        private Label JH;
        private Label RH;
        private PictureBox SH;
        private PictureBox NH;
        private Label BH;
        private Label CH;
        private Label EH;
        private PictureBox UH;
        private PictureBox ZH;
        private Label OH;
        private PictureBox KH;
        private Label TH;
        private Label WH;
        private Label AH;
        private LinkLabel MH;
        private Label PH;
        private Crownwood.Magic.Controls.WizardPage IH;
        private Label FV;
        private Crownwood.Magic.Controls.WizardPage HV;
        private Crownwood.Magic.Controls.WizardPage VV;
        private ProgressBar QV;
        private GroupBox XV;
        private Crownwood.Magic.Controls.WizardPage GV;
        private TextBox DV;
        private Button YV;
        private Label JV;
        private Crownwood.Magic.Controls.WizardPage RV;
        private Label SV;
        private Panel NV;
        /// <summary>
        /// BV, EV and QQ are static, so one instance of each is shared by every NetfileWizard in
        /// the process rather than owned by a single form.
        /// </summary>
        private static PrintDialog BV;
        private SaveFileDialog CV;
        private static System.Drawing.Printing.PrintDocument EV;
        private PictureBox UV;
        private PictureBox ZV;
        private PictureBox OV;
        private PictureBox KV;
        private Label TV;
        private Label WV;
        private PictureBox AV;
        private Label MV;
        private PictureBox PV;
        private PictureBox IV;
        private Label FQ;
        private Crownwood.Magic.Controls.WizardPage HQ;
        /// <summary>
        /// VJ assigns VQ.QH and subscribes YS to VQ.HH, but only in the branch where HQ remains a
        /// wizard page.
        /// </summary>
        private QN VQ;
        private static SaveFileDialog QQ;
        private CheckBox XQ;
        private Panel GQ;
        private Panel DQ;
        private Panel YQ;
        private Panel JQ;
        private Panel RQ;
        private RichTextBox SQ;
        private GroupBox NQ;
        private Crownwood.Magic.Controls.WizardPage BQ;
        private GroupBox CQ;
        private PictureBox EQ;
        private PictureBox UQ;
        private RadioButton ZQ;
        private RadioButton OQ;
        private GroupBox KQ;
        private RadioButton TQ;
        private Crownwood.Magic.Controls.WizardPage WQ;
        private GroupBox AQ;
        private Label MQ;
        private TextBox IQ;
        private GroupBox LQ;
        private YNY FX;
        private Label HX;
        private YNY VX;
        private TaxFormProcessor QX;
        private WebBrowser XX;
        private LinkLabel GX;
        private Panel DX;
        private GroupBox YX;
        private GroupBox JX;
        private RadioButton RX;
        private RadioButton SX;
        private RadioButton NX;
        private RadioButton BX;
        private RadioButton CX;
        private YNY EX;
        private GroupBox UX;
        private CheckBox ZX;
        private LinkLabel OX;
        private Label KX;
        private GroupBox TX;
        private GroupBox WX;
        private Label AX;
        private CheckBox MX;
        private Crownwood.Magic.Controls.WizardPage PX;
        private GroupBox IX;
        private WebBrowser LX;
        private YNY FG;
        private Label HG;
        private TextBox VG;
        private GroupBox QG;
        private YNY XG;
        private Label GG;
        private TextBox DG;
        private Label YG;
        private GroupBox JG;
        private LinkLabel RG;
        private Label SG;
        private Label NG;
        private CheckBox BG;
        private GroupBox CG;
        private Label EG;
        private Label OG;
        private Label KG;
        private TextBox TG;
        private TextBox WG;
        private TextBox AG;
        private Label MG;
        private Label PG;
        private Label IG;
        private GroupBox FD;
        private PictureBox HD;
        private PictureBox VD;
        private PictureBox QD;
        private LinkLabel XD;
        private Label GD;
        private CheckBox DD;
        private YNY YD;
        private YNY JD;
        private GroupBox RD;
        private RadioButton SD;
        private RadioButton ND;
        private RadioButton BD;
        private Label CD;
        private GroupBox ED;
        private GroupBox UD;
        private GroupBox ZD;
        private Label OD;
        private RadioButton KD;
        private RadioButton TD;
        private Label WD;
        private CheckBox AD;
        private bool MD;
        private CheckBox PD;
        private GroupBox FY;
        private Label HY;
        private Label VY;
        private Label QY;
        private GroupBox XY;
        private Label GY;
        private Label DY;
        private GroupBox YY;
        private Label JY;
        private GroupBox RY;
        private Label SY;
        private TextBox NY;
        private LinkLabel BY;
        private Label CY;
        private CheckBox EY;
        private ErrorProvider UY;
        private IContainer ZY;
        /// <summary>
        /// Holds isNewForm. VJ copies it into ZQ.Checked, so the constructors must assign it before
        /// calling VJ.
        /// </summary>
        private bool OY;
        private bool IY;
        private string KY;
        private bool TY;
        private bool WY;
        private bool AY;
        private bool MY;
        private bool PY;

        /// <summary>
        /// Leaves OY and V at false, so VJ leaves ZQ unchecked.
        /// </summary>
        public NetfileWizard()
        {
            this.QJ();
            this.VJ();
        }

        /// <summary>
        /// With isNewForm true, ZQ starts checked once VJ runs, while V stays false.
        /// </summary>
        public NetfileWizard(bool isNewForm)
        {
            this.OY = isNewForm;
            this.QJ();
            this.VJ();
        }

        public NetfileWizard(bool isNewForm, bool isThirdQuarter)
        {
            // Both flags are stored before QJ and VJ run. The other constructors leave
            // V false.
            this.OY = isNewForm;
            this.V = isThirdQuarter;
            this.QJ();
            this.VJ();
        }

        /// <summary>
        /// Assigns display text from IT.D lookups keyed by number to labels, radio buttons, check
        /// boxes, group boxes, page subtitles, the form caption and the wizard's four navigation
        /// buttons. It writes only Text, Title and SubTitle values and changes no visibility or
        /// layout.
        /// </summary>
        private void HJ()
        {            
            this.WD.Text                  = IT.D(291946);
            this.P.Text                   = IT.D(292090);
            this.L.Text                   = IT.D(292552);
            this.FH.Text                   = IT.D(292872);
            this.FD.Text               = IT.D(293060);
            this.GD.Text                  = IT.D(293236);
            this.XD.Text               = IT.D(293361);
            this.PH.Text                  = IT.D(293448);
            this.AH.Text                  = IT.D(293746);
            this.WH.Text                  = IT.D(293938);
            this.TH.Text                  = IT.D(294206);
            this.OH.Text                  = IT.D(294259);
            this.EH.Text                  = IT.D(294300);
            this.WV.Text  = IT.D(294395);
            this.MV.Text                   = IT.D(294531);
            this.FQ.Text                  = IT.D(294654);
            this.CH.Text                  = IT.D(294832);
            this.QH.Text             = IT.D(44794);
            this.XH.Text                    = IT.D(44787);
            this.JH.Text                  = IT.D(295024);
            this.GH.Text                  = IT.D(295466);
            this.RH.Text                  = IT.D(295664);
            this.BH.Text                   = IT.D(296114);
            this.IH.SubTitle          = IT.D(296480);
            this.HH.SubTitle         = IT.D(296563);
            this.DH.SubTitle         = IT.D(62138);
            this.VH.SubTitle         = IT.D(296610);
            this.W.SubTitle          = IT.D(296653);
            this.A.SubTitle           = IT.D(296682);
            this.M.SubTitle           = IT.D(296719);
            this.VV.SubTitle          = IT.D(296770);
            this.HV.SubTitle          = IT.D(296849);
            this.FV.Text       = IT.D(296874);
            this.IG.Text                  = IT.D(297234);
            this.TV.Text        = IT.D(297384);
            // The form caption and the wizard title use the same lookup key, so both show the same
            // text after HJ runs.
            this.Text                          = IT.D(297724);
            this.T.Title               = IT.D(297724);
            // Captions for the wizard's own Next, Cancel, Back and Finish buttons, reached through
            // the wizard control rather than as separate fields.
            this.T.NextButton.Text     = IT.D(64025);
            this.T.CancelButton.Text   = IT.D(18081);
            this.T.BackButton.Text     = IT.D(64044);
            this.T.FinishButton.Text   = IT.D(297765);
            this.YV.Text               = IT.D(297772);
            this.GV.SubTitle         = IT.D(297869);
            this.HQ.SubTitle           = IT.D(297952);
            this.XQ.Text                = IT.D(298059);
            this.SV.Text                  = IT.D(298209);
            this.RV.SubTitle   = IT.D(55558);
            this.JV.Text                  = IT.D(298595);
            this.RD.Text               = IT.D(298666);
            this.CD.Text                  = IT.D(298804);
            this.BD.Text             = IT.D(299036);
            this.ND.Text             = IT.D(299133);
            this.SD.Text             = IT.D(299246);
            this.CQ.Text                = IT.D(299339);
            this.BQ.SubTitle    = IT.D(299402);
            this.OQ.Text    = IT.D(299501);
            this.KQ.Text                = IT.D(299576);
            this.PD.Text                = IT.D(299685);
            this.TQ.Text      = IT.D(300013);
            // Chained assignment gives VX and FG the same string; the paired assignments that
            // follow work the same way.
            this.FG.Text = this.VX.Text      = IT.D(42397);
            this.MQ.Text                   = IT.D(300191);
            this.QG.Text = this.LQ.Text      = IT.D(300272);
            this.XG.Text = this.FX.Text      = IT.D(300309);
            this.HX.Text                  = IT.D(300332);
            this.GX.Text               = IT.D(300488);
            this.IX.Text = this.AQ.Text      = IT.D(300694);
            this.DD.Text                = IT.D(300741);            
            // The caption is three parts joined: a looked-up prefix, the integer 2020 converted to
            // the text "2020", and a looked-up suffix.
            this.JD.Text             = IT.D(301029) +
                                                 System.Convert.ToString(2020) +
                                                 IT.D(301136);
            this.YX.Text               = IT.D(301249);
            this.JX.Text               = IT.D(273225);
            this.RX.Text             = IT.D(301344);
            this.SX.Text             = IT.D(301387);
            this.NX.Text             = IT.D(273420);
            this.BX.Text             = IT.D(301466);
            this.CX.Text             = IT.D(301622);
            this.EX.Text             = IT.D(301796);
            this.UD.Text               = IT.D(301958);
            this.ZD.Text               = IT.D(302003);
            this.TD.Text            = IT.D(302048);
            this.KD.Text             = IT.D(302055);
            // Built the same way as JD's caption, with 2022 converted to text between two
            // looked-up pieces.
            this.OD.Text                  = IT.D(302062) +
                                                 System.Convert.ToString(2022) +
                                                 IT.D(302644);
            this.PX.SubTitle          = IT.D(302709);

            this.HG.Text                  = IT.D(302782);
            this.GG.Text                  = IT.D(302829);
            this.YG.Text                  = IT.D(302969);
            this.TX.Text               = IT.D(303010);
            this.WX.Text               = IT.D(303057);
            this.MX.Text                = IT.D(303084);
            this.JG.Text               = IT.D(303424);
            this.SG.Text                  = IT.D(303449);
            this.RG.Text               = IT.D(303801);
            this.UX.Text               = IT.D(303935);
            this.ZX.Text                = IT.D(304046);
            this.AX.Text                  = IT.D(304336);
            this.NG.Text                  = IT.D(305502);
            this.BG.Text                = IT.D(306194);
            this.EG.Text                  = IT.D(50983);
            this.OG.Text                  = IT.D(306406);
            this.KG.Text                  = IT.D(50968);
            this.YD.Text             = IT.D(273876);
            this.JY.Text                  = IT.D(306439); 
            this.YY.Text               = IT.D(306556);
            this.HY.Text                  = IT.D(306625);
            this.XY.Text               = IT.D(307357);
            this.DY.Text                  = IT.D(307462);
            this.GY.Text                  = IT.D(307624);
            this.QY.Text                  = IT.D(307948);
            this.VY.Text                  = IT.D(308262);
            this.RY.Text               = IT.D(308632);
            this.CY.Text                  = IT.D(308675);            
            this.SY.Text                  = IT.D(72694);
            this.BY.Text               = IT.D(309025);
            this.EY.Text                = IT.D(309207);
        }

        /// <summary>
        /// VJ sets up runtime state once per construction. It binds the configuration, resets
        /// collections and status flags, adjusts panel visibility for the current setup, decides
        /// whether HQ stays, builds the proposed file name and fits the form to the screen.
        /// </summary>
        private void VJ()
        {
            Q                   = TaxApplication.CurrentEngineManager;
            // QX refers to the same object as Q.Processor, which is read again below.
            QX            = Q.Processor;
            K             = null;
            ShowInTaskbar              = false;
            ZQ.Checked  = OY;
            D              = new System.Collections.Specialized.StringCollection();
            R             = new System.Collections.Specialized.StringCollection();
            S         = new System.Collections.Specialized.StringCollection();
            B      = false;
            C                 = false;
            E              = false;
            U                  = 0;
            // Both identifiers use the same first key with different second keys. ToString is
            // called directly on the GetData result, so a null result throws
            // NullReferenceException here, and the exception leaves the constructor.
            string firstId             = Q.GetData(IT.D(72), IT.D(16214)).ToString();
            string secondId            = Q.GetData(IT.D(72), IT.D(16236)).ToString();
            // DX starts hidden with a fixed 600 x 460 size and holds one new ZR instance.
            DX.Visible             = false;
            DX.Size                = new System.Drawing.Size(600, 460);
            ZR panelContent            = new ZR();
            DX.Controls.Add(panelContent);
            string fileSuffix          = IT.D(112555);

            // When YQ differs from the compared value, the option groups KQ and CQ
            // are hidden. TX is shown and moved to y = 20, and JG and WX
            // move up to y = 72 to take the space that was freed.
            if (!Q.ProductType.Equals(IT.D(2520)))
            {
                KQ.Visible      = false;
                TX.Visible     = true;
                TX.Location    = new System.Drawing.Point(TX.Location.X, 20);
                CQ.Visible      = false;
                // JG goes to x = 12 and WX to x = 0, so their horizontal positions are reset too,
                // while TX keeps its own x.
                JG.Location    = new System.Drawing.Point(12, 72);
                WX.Location    = new System.Drawing.Point(0, 72);
            }
            else
            {
                // O is set to an empty string only in this branch. On the other path it
                // keeps its default of null.
                O              = "";

                // DD and JD are hidden together when this setting matches, so the
                // checkbox and its text control never show apart.
                if (Q.GetString(IT.D(13695), IT.D(309343)).Equals(IT.D(17884)))
                {
                    DD.Visible      = false;
                    JD.Visible   = false;
                }
            }

            // WY and HW.ZV are both set to false before the status-page decision.
            WY                   = false;
            HW.ZV                      = false;

            // When Processor.HasStatusPage() is false, HQ is taken out of the wizard's page list, so the
            // wizard never shows it. The transaction element is only wired up when the page stays.
            if (!Q.Processor.HasStatusPage())
            {
                T.WizardPages.Remove(HQ);
            }
            else
            {
                // The manager is read again from TaxApplication here instead of reusing Q.
                VQ.QH   = TaxApplication.CurrentEngineManager;
                // The handler is added once per form instance. Each new NetfileWizard adds its own
                // subscription.
                VQ.HH   += this.YS;
            }

            // Each identifier is cut to at most eight characters before joining. For example,
            // "123456789" and "AB" give "12345678AB". Shorter or empty identifiers are used whole,
            // since Substring with their own length is valid.
            int firstLen               = firstId.Length > 8 ? 8 : firstId.Length;
            int secondLen              = secondId.Length > 8 ? 8 : secondId.Length;
            string fileName            = firstId.Substring(0, firstLen) + secondId.Substring(0, secondLen);
            // Both replacements use the same replacement string and run before upper-casing, so
            // they match against the identifiers in their original case.
            fileName                   = fileName.Replace(IT.D(16233), IT.D(132585));
            fileName                   = fileName.Replace(IT.D(42657), IT.D(132585));
            // Only the identifier part is upper-cased. The save directory, the separator and
            // fileSuffix are joined around it unchanged, and the full path becomes the proposed
            // name in DV.
            fileName                   = ZenleRex.TaxEngine.ApplicationStorage.NetFileSaveDir  + fileName.ToUpper() + IT.D(309350) +
                                         fileSuffix;
            this.DV.Text        = fileName;
           
            // Any exception while measuring the screen is caught and ignored, so in that case the
            // form keeps its designed size and position.
            try
            {
                // Screen.FromControl picks the display holding the largest part of the form; this
                // runs during construction, before the form is shown.
                System.Drawing.Rectangle workingArea = System.Windows.Forms.Screen.FromControl(this).WorkingArea;

                // Only the height is fitted: the width stays the same, and a form that already
                // fits is left alone. For example, an 1100-pixel-tall form on a 1040-pixel working
                // area becomes 1020 pixels tall and moves to the working area's top-left corner.
                if (this.Size.Height > workingArea.Height)
                {
                    this.Size          = new System.Drawing.Size(this.Width, workingArea.Height - 20);
                    this.Location      = new System.Drawing.Point(workingArea.X, workingArea.Y);
                }
            }
            catch (System.Exception)
            {
            }

            // AE.R is called once each on YD, VX and JD, after all visibility, layout and
            // file-name steps above.
            AE.R(YD);
            AE.R(VX);
            AE.R(JD);
        }

        /// <summary>
        /// Adds no cleanup of its own; all disposal is left to Form's implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
