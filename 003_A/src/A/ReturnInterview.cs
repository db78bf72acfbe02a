/*
 * Defines a Windows Forms dialog that runs a multi-page WizardControl interview and checks the
 * fields on some of its pages. The constructor builds the controls, gives seven date pickers one
 * shared format, removes pages according to TaxApplication.EH, wires text, key and closing
 * handlers, and sets the Finish button from whether a new company is being created. JT picks a
 * validator by page name. Each validator runs every sub-check it owns and combines their results,
 * and each sub-check sets or clears an ErrorProvider message on the controls it covers. The static
 * arrays and strings are filled from IT.D when the type is first used.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using A;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
    public partial class ReturnInterview : Form
    {
        /// <summary>
        /// The wizard whose WizardPages collection the constructor trims and whose Finish and Help
        /// buttons it configures; the pages removed from it depend on the edition test in the
        /// constructor.
        /// </summary>
        private WizardControl W;
        private WizardPage A;
        private WizardPage M;
        private WizardPage P;
        private WizardPage L;
        private WizardPage FH;
        private WizardPage HH;
        private Label VH;
        private Label QH;
        private Label XH;
        private GroupBox GH;
        private TextBox DH;
        private TextBox YH;
        private Label JH;
        private Label RH;
        private GroupBox SH;
        private GroupBox NH;
        private Label BH;
        private TextBox CH;
        private Label EH;
        private ComboBox UH;
        private Label OH;
        private Label ZH;
        private IContainer KH;
        private Panel TH;
        private TextBox WH;
        private TextBox AH;
        private TextBox MH;
        private string PH;
        private string IH;
        private int FV;
        private int HV;
        private bool VV;
        private bool QV;
        private HW XV;
        private HW GV;
        private bool DV;
        private bool YV;
        private bool JV;
        private IJ RV;
        private WizardPage SV;
        private GroupBox NV;
        private TextBox BV;
        private Label CV;
        private TextBox EV;
        private Label UV;
        private ComboBox ZV;
        private Label OV;
        private Label KV;
        private Label TV;
        private Label WV;
        private ComboBox AV;
        private Label MV;
        private ComboBox PV;
        private Label IV;
        private Label FQ;
        private Label HQ;
        private TextBox VQ;
        private CheckBox QQ;
        private Label XQ;
        private WizardPage GQ;
        private WizardPage DQ;
        private WizardPage YQ;
        private WizardPage JQ;
        private Label RQ;
        private GroupBox SQ;
        private Label NQ;
        private RadioButton BQ;
        private RadioButton CQ;
        private GroupBox EQ;
        private RadioButton UQ;
        private RadioButton ZQ;
        private Label OQ;
        private Label KQ;
        private ComboBox TQ;
        private TextBox WQ;
        private TextBox AQ;
        private TextBox MQ;
        private TextBox IQ;
        private TextBox LQ;
        private TextBox FX;
        private TextBox HX;
        private TextBox VX;
        private GroupBox QX;
        private Label XX;
        private Label GX;
        private Label DX;
        private Label YX;
        private Label JX;
        private Label RX;
        private Label SX;
        private Label NX;
        private Label BX;
        private Label CX;
        private Label EX;
        private Label UX;
        private WizardPage ZX;
        private WizardPage OX;
        private WizardPage KX;
        private WizardPage TX;
        private WizardPage WX;
        private WizardPage AX;
        private WizardPage MX;
        private WizardPage PX;
        private WizardPage IX;
        private Panel LX;
        private Panel FG;
        private Panel HG;
        private Panel VG;
        private Panel QG;
        private Panel XG;
        private Panel GG;
        private WizardPage DG;
        private GroupBox YG;
        private Label JG;
        private Label RG;
        private Label SG;
        private PictureBox NG;
        private ComboBox BG;
        private Label CG;
        private Label EG;
        private RadioButton OG;
        private RadioButton KG;
        private Label TG;
        private TextBox WG;
        private Label o;
        private TextBox p;
        private WizardPage q;
        private WizardPage r;
        private Panel FD;
        private GroupBox HD;
        private TextBox VD;
        private Label QD;
        private TextBox XD;
        private Label GD;
        private WizardPage DD;
        private GroupBox YD;
        private Label JD;
        private CheckBox RD;
        private CheckBox SD;
        private CheckBox ND;
        private Label BD;
        private WizardPage CD;
        private GroupBox ED;
        private RadioButton UD;
        private RadioButton ZD;
        private Label OD;
        private Label KD;
        private Label TD;
        private Label WD;
        private PictureBox AD;
        private Panel MD;
        private GroupBox PD;
        private GroupBox FY;
        private Label HY;
        private ComboBox VY;
        private Label QY;
        private WizardPage XY;
        private GroupBox GY;
        private CheckBox DY;
        private ComboBox YY;
        private ComboBox JY;
        private Label RY;
        private TextBox SY;
        private Label NY;
        private Label BY;
        private TextBox CY;
        private TextBox EY;
        private TextBox UY;
        private TextBox ZY;
        private Label OY;
        private Label KY;
        private TextBox TY;
        private WizardPage WY;
        private GroupBox AY;
        private Label MY;
        private Label PY;
        private Label IY;
        private Label LY;
        private Label FJ;
        private WizardPage HJ;
        private GroupBox VJ;
        private Label QJ;
        private Label XJ;
        private Label GJ;
        private Label DJ;
        private Label YJ;
        private Label JJ;
        private OpenFileDialog RJ;
        private Label SJ;
        private TextBox NJ;
        private TextBox BJ;
        private Label CJ;
        private Label EJ;
        private WizardPage UJ;
        private WizardPage ZJ;
        private Label OJ;
        private WizardPage KJ;
        private Label TJ;
        private RadioButton WJ;
        private RadioButton AJ;
        private Label MJ;
        private GroupBox PJ;
        private TextBox IJ;
        private TextBox FR;
        private Label HR;
        private Label VR;
        private CheckedListBox QR;
        private Crownwood.Magic.Controls.TabControl XR;
        private Crownwood.Magic.Controls.TabPage GR;
        private Crownwood.Magic.Controls.TabPage DR;
        private CheckedListBox YR;
        private WizardPage JR;
        private WizardPage NR;
        private WizardPage BR;
        private Panel CR;
        private Panel ER;
        private Panel UR;
        private WizardPage ZR;
        private Panel OR;
        private GroupBox KR;
        private TextBox WR;
        private Label AR;
        private TextBox MR;
        private Label IR;
        private GroupBox FS;
        private WizardPage HS;
        private GroupBox VS;
        private DateTimePicker QS;
        private DateTimePicker XS;
        private CheckBox GS;
        private CheckBox YS;
        private TextBox JS;
        private Label RS;
        private WizardPage SS;
        private GroupBox BS;
        private CheckBox CS;
        private CheckBox ES;
        private GroupBox ZS;
        private CheckBox OS;
        private RadioButton KS;
        private GroupBox TS;
        private DateTimePicker WS;
        private TextBox AS;
        private Label MS;
        private Label PS;
        private PictureBox IS;
        private GroupBox LS;
        private CheckBox FN;
        private Label HN;
        private ComboBox VN;
        private GroupBox QN;
        private Label XN;
        private Label GN;
        private Label DN;
        private WizardPage YN;
        private GroupBox JN;
        private CheckBox RN;
        private CheckBox CN;
        private CheckBox EN;
        private CheckBox UN;
        private CheckBox ZN;
        private CheckBox KN;
        private Label TN;
        private Label WN;
        private Label AN;
        private GroupBox MN;
        private GroupBox PN;
        private Label IN;
        private Label FB;
        private Button HB;
        private Button VB;
        private Label QB;
        private WizardPage XB;
        private WizardPage GB;
        private WizardPage DB;
        private WizardPage YB;
        private WizardPage JB;
        private WizardPage RB;
        private WizardPage SB;
        private WizardPage BB;
        private Panel CB;
        private Panel EB;
        private Panel UB;
        private Panel ZB;
        private Panel OB;
        private Panel KB;
        private Panel TB;
        private Panel WB;
        private HelpProvider PB;
        private TextBox IB;
        private TextBox FC;
        private Label HC;
        private Label VC;
        private TextBox XC;
        private Label GC;
        private WizardPage DC;
        private Panel YC;
        private Label JC;
        private GlassButton RC;
        private CheckBox SC;
        private CheckBox NC;
        private RadioButton CC;
        private RadioButton EC;
        private Label UC;
        private DateTimePicker ZC;
        private CheckBox OC;
        private Label KC;
        private Label TC;
        private LinkLabel WC;
        private WizardPage MC;
        private Panel FE;
        private GroupBox HE;
        private Label VE;
        private Label QE;
        private Label XE;
        private Label GE;
        private TextBox DE;
        private TextBox YE;
        private GroupBox JE;
        private CheckBox RE;
        private DateTimePicker SE;
        private CheckBox NE;
        private GroupBox BE;
        private Label CE;
        private CheckBox EE;
        private Label UE;
        private Label ZE;
        private CheckBox KE;
        private Label TE;
        private Label WE;
        private TextBox AE;
        private TextBox ME;
        private WizardPage IE;
        private GroupBox FU;
        private TextBox HU;
        private Label VU;
        private DateTimePicker XU;
        private Label GU;
        private CheckBox DU;
        private GroupBox YU;
        private CheckBox JU;
        private DateTimePicker RU;
        private Label SU;
        private Label BU;
        private Label CU;
        private Label EU;
        private CheckBox UU;
        private Label ZU;
        private CheckBox OU;
        private Label KU;
        private GlassButton TU;
        private TextBox WU;
        private GroupBox AU;
        private Label MU;
        private Label PU;
        private RadioButton IU;
        private RadioButton LU;
        private Label FZ;
        private PictureBox HZ;
        private Label VZ;
        private LinkLabel QZ;
        private WizardPage XZ;
        private Panel GZ;
        private CheckBox DZ;
        private GroupBox YZ;
        private YNY JZ;
        private CheckBox RZ;
        private CheckBox SZ;
        private CheckBox NZ;
        private GroupBox BZ;
        private Label CZ;
        private RadioButton EZ;
        private RadioButton UZ;
        private Label OZ;
        private Label KZ;
        private GroupBox TZ;
        private Label WZ;
        private LinkLabel AZ;
        private Label MZ;
        private CheckBox PZ;
        private Label IZ;
        private TextBox LZ;
        private GroupBox FO;
        private Label HO;
        private Label VO;
        private TextBox QO;
        private WizardPage XO;
        private WebBrowser GO;
        private CheckBox DO;
        private GroupBox YO;
        private LinkLabel JO;
        private GlassButton RO;
        private Label SO;
        /// <summary>
        /// This is the shared ErrorProvider. Every sub-check below writes its message here on
        /// failure and writes an empty string on success. A control therefore shows an error marker
        /// only while the latest run of its check has failed.
        /// </summary>
        private ErrorProvider NO;
        private QG BO;
        private WizardPage CO;
        private WebBrowser EO;
        private TableLayoutPanel UO;
        private GroupBox ZO;
        private GroupBox OO;
        private TableLayoutPanel KO;
        private Label TO;
        private LinkLabel WO;
        private Panel AO;

        private bool MO;
        private bool PO;
        private bool IO;
        private bool FK;
        private bool HK;
        private bool VK;
        private bool QK;
        private bool XK;
        /// <summary>
        /// Assigned a new StringCollection near the end of the constructor, so code that runs after
        /// construction finds it non-null.
        /// </summary>
        private StringCollection GK;
        private JE DK;
        private bool YK;
        private bool JK;
        private bool RK;
        private bool BK;
        private bool CK;
        private bool EK;
        private bool UK;
        private bool ZK;
        private bool KK;
        private bool TK;
        private bool WK;
        private bool AK;
        private bool MK;
        private bool PK;
        private bool IK;
        private MD FT;
        private bool GT;
        private bool DT;
        /// <summary>
        /// These strings are loaded from IT.D when the instance is created. MT passes D with AS to
        /// ValidateName, and Q with BV to ValidateName and with EV to ValidateCharacters.
        /// </summary>
        private string V = global::A.IT.D(42592);
        private string Q = global::A.IT.D(19036);
        private string D = global::A.IT.D(114952);
        /// <summary>
        /// NK is the only bool field here given an initial value; it starts true, while the others
        /// start at the default false.
        /// </summary>
        private bool NK = true;

        /// <summary>
        /// Builds the interview. isNewCompany is stored in JV, decides whether Finish starts
        /// enabled, and decides whether VN may be disabled for linked returns.
        /// </summary>
        public ReturnInterview(bool isNewCompany)
        {
            // This call comes first because each later statement reads control fields such as RU,
            // ZC, W and AH.
            this.EW();
            this.ShowInTaskbar = false;
            // RU and ZC cannot pick a date after the day the form opens. ZC is further limited to
            // dates from 1 January 2021 onward.
            this.RU.MaxDate = DateTime.Today;
            this.ZC.MaxDate = DateTime.Today;
            this.ZC.MinDate = new DateTime(2021, 1, 1);
            // RO starts hidden; nothing in the constructor shows it again.
            this.RO.Visible = false;
            // The seven pickers collected here all get the same custom format string from
            // IT.D(124271). A new date picker that should match them has to be added to this
            // array.
            DateTimePicker[] array = new DateTimePicker[]
            {
                this.RU,
                this.XU,
                this.SE,
                this.WS,
                this.XS,
                this.QS,
                this.ZC
            };
            DateTimePicker[] array2 = array;
            for (int i = 0; i < array2.Length; i++)
            {
                DateTimePicker dateTimePicker = array2[i];
                dateTimePicker.Format = DateTimePickerFormat.Custom;
                dateTimePicker.CustomFormat = global::A.IT.D(124271);
            }
            // Edition switch: when TaxApplication.EH is not YRY.Q, SS is removed; otherwise XO and CO are removed.
            // Each run therefore shows either SS or the XO/CO pair, never both.
            if (TaxApplication.EH != YRY.Q)
            {
                this.W.WizardPages.Remove(this.SS);
            }
            else
            {
                this.W.WizardPages.Remove(this.XO);
                this.W.WizardPages.Remove(this.CO);
            }
            // Paints the wizard's tab strip in the system ControlLight colour.
            this.W.TabControl.BackColor = SystemColors.ControlLight;
            // QV and YV are set to false explicitly here, and DV is set to false a few lines
            // below, so these flags have a known state before any handler can run.
            this.QV = false;
            this.YV = false;
            this.JV = isNewCompany;
            // AH and MH share the TextChanged handler WW, so an edit in either box runs the same
            // logic.
            this.AH.TextChanged += new EventHandler(this.WW);
            this.MH.TextChanged += new EventHandler(this.WW);
            // HL receives a CancelEventArgs on Closing, which lets it keep the form open by
            // setting Cancel.
            base.Closing += new CancelEventHandler(this.HL);
            // WH, AH and MH share the key filter AW, while DH uses MW and YH uses PW. Each box
            // therefore has exactly one KeyPress handler from this constructor.
            this.WH.KeyPress += new KeyPressEventHandler(this.AW);
            this.AH.KeyPress += new KeyPressEventHandler(this.AW);
            this.MH.KeyPress += new KeyPressEventHandler(this.AW);
            this.DH.KeyPress += new KeyPressEventHandler(this.MW);
            this.YH.KeyPress += new KeyPressEventHandler(this.PW);
            // Adds new KB and GJ instances into pages YQ and JQ at run time, so these pages get
            // their content here rather than from the designer setup in EW.
            this.YQ.Controls.Add(new KB());
            this.JQ.Controls.Add(new GJ());
            // The Finish button's starting state follows JV. It is disabled when a new company is
            // being created and enabled when an existing one is edited.
            if (this.JV)
            {
                this.W.EnableFinishButton = WizardControl.Status.No;
            }
            else
            {
                this.W.EnableFinishButton = WizardControl.Status.Yes;
            }
            this.DV = false;
            // VN is locked only when editing an existing company and NW.IsLinkedReturns holds. This constructor
            // never locks it for a new company.
            if (!isNewCompany && this.NW.IsLinkedReturns)
            {
                this.VN.Enabled = false;
            }
            // If the form is taller than the working area of its screen, the height becomes the
            // working-area height minus 20 pixels and the form moves to the area's top-left
            // corner; the width is unchanged. For example, with a 1040-pixel working area at (0,0)
            // and a 1200-pixel form, the height becomes 1020 and the location (0,0). Any exception
            // is swallowed, and the form keeps its designed size and position.
            try
            {
                Rectangle workingArea = Screen.FromControl(this).WorkingArea;
                if (base.Size.Height > workingArea.Height)
                {
                    base.Size = new Size(this.Width, workingArea.Height - 20);
                    this.Location = new Point(workingArea.X, workingArea.Y);
                }
            }
            catch (Exception)
            {
            }
            // GK starts as an empty collection, so later code can add to it without a null check.
            this.GK = new StringCollection();
            this.W.EnableHelpButton = WizardControl.Status.Yes;
            // Help is enabled on the wizard and its button is routed to OnHelpClick.
            this.W.HelpButton.Click += new EventHandler(this.OnHelpClick);
        }

        /// <summary>
        /// R and S both hold fourteen entries and are internal, so other classes in the assembly
        /// can read them. Each entry is a string resolved by IT.D once, when the type is
        /// initialised.
        /// </summary>
        internal static object[] R = new object[]
        {
            global::A.IT.D(124292),
            global::A.IT.D(124409),
            global::A.IT.D(124478),
            global::A.IT.D(124608),
            global::A.IT.D(124723),
            global::A.IT.D(124786),
            global::A.IT.D(124922),
            global::A.IT.D(125017),
            global::A.IT.D(125112),
            global::A.IT.D(125211),
            global::A.IT.D(125280),
            global::A.IT.D(125337),
            global::A.IT.D(125424),
            global::A.IT.D(125543)
        };

        internal static object[] S = new object[]
        {
            global::A.IT.D(125620),
            global::A.IT.D(125745),
            global::A.IT.D(125812),
            global::A.IT.D(125919),
            global::A.IT.D(126053),
            global::A.IT.D(126136),
            global::A.IT.D(126288),
            global::A.IT.D(126422),
            global::A.IT.D(126519),
            global::A.IT.D(126640),
            global::A.IT.D(126709),
            global::A.IT.D(126764),
            global::A.IT.D(126839),
            global::A.IT.D(127027)
        };

        /// <summary>
        /// N and B both hold ten IT.D strings and are internal. Like the other arrays they are
        /// built once per type, not per form.
        /// </summary>
        internal static object[] N = new object[]
        {
            global::A.IT.D(127128),
            global::A.IT.D(127193),
            global::A.IT.D(127262),
            global::A.IT.D(127307),
            global::A.IT.D(127346),
            global::A.IT.D(127405),
            global::A.IT.D(127476),
            global::A.IT.D(127513),
            global::A.IT.D(127572),
            global::A.IT.D(127704)
        };

        internal static object[] B = new object[]
        {
            global::A.IT.D(127783),
            global::A.IT.D(127862),
            global::A.IT.D(127931),
            global::A.IT.D(127982),
            global::A.IT.D(128023),
            global::A.IT.D(128084),
            global::A.IT.D(128171),
            global::A.IT.D(128220),
            global::A.IT.D(128277),
            global::A.IT.D(128411)
        };

        /// <summary>
        /// C and E both hold twelve IT.D strings and are internal.
        /// </summary>
        internal static object[] C = new object[]
        {
            global::A.IT.D(128514),
            global::A.IT.D(128529),
            global::A.IT.D(128546),
            global::A.IT.D(128557),
            global::A.IT.D(128568),
            global::A.IT.D(128575),
            global::A.IT.D(128584),
            global::A.IT.D(128593),
            global::A.IT.D(128606),
            global::A.IT.D(128625),
            global::A.IT.D(128640),
            global::A.IT.D(128657)
        };

        internal static object[] E = new object[]
        {
            global::A.IT.D(128674),
            global::A.IT.D(128689),
            global::A.IT.D(128704),
            global::A.IT.D(128713),
            global::A.IT.D(128724),
            global::A.IT.D(128731),
            global::A.IT.D(128740),
            global::A.IT.D(128755),
            global::A.IT.D(128764),
            global::A.IT.D(128783),
            global::A.IT.D(128798),
            global::A.IT.D(128815)
        };

        /// <summary>
        /// U and Z both hold thirteen entries and are private. Seven of the IT.D arguments appear
        /// in both arrays, including the first (2555) and the last (2615), so those entries resolve
        /// to the same strings in each array.
        /// </summary>
        private static object[] U = new object[]
        {
            global::A.IT.D(2555),
            global::A.IT.D(409),
            global::A.IT.D(2570),
            global::A.IT.D(557),
            global::A.IT.D(442),
            global::A.IT.D(534),
            global::A.IT.D(584),
            global::A.IT.D(2587),
            global::A.IT.D(2540),
            global::A.IT.D(493),
            global::A.IT.D(2602),
            global::A.IT.D(2626),
            global::A.IT.D(2615)
        };

        private static object[] Z = new object[]
        {
            global::A.IT.D(2555),
            global::A.IT.D(161),
            global::A.IT.D(249),
            global::A.IT.D(2570),
            global::A.IT.D(323),
            global::A.IT.D(292),
            global::A.IT.D(2587),
            global::A.IT.D(2540),
            global::A.IT.D(2602),
            global::A.IT.D(2626),
            global::A.IT.D(202),
            global::A.IT.D(358),
            global::A.IT.D(2615)
        };

        /// <summary>
        /// O and K both hold six IT.D strings and are private to this form.
        /// </summary>
        private static object[] O = new object[]
        {
            global::A.IT.D(128832),
            global::A.IT.D(128847),
            global::A.IT.D(128882),
            global::A.IT.D(128897),
            global::A.IT.D(128914),
            global::A.IT.D(128933)
        };

        private static object[] K = new object[]
        {
            global::A.IT.D(128946),
            global::A.IT.D(128963),
            global::A.IT.D(128996),
            global::A.IT.D(129021),
            global::A.IT.D(129042),
            global::A.IT.D(129061)
        };

        /// <summary>
        /// SystemColors.Window is captured once at type initialisation and shared by every
        /// instance.
        /// </summary>
        private static Color T = SystemColors.Window;
        private static string HT = global::A.IT.D(129084);
        private static string VT = global::A.IT.D(129209);
        private static string QT = global::A.IT.D(129351);
        private static string XT = global::A.IT.D(129495);

        /// <summary>
        /// Chooses a validator by comparing the page's Name with four IT.D strings for exact
        /// equality. A page whose name matches none of them returns true, so only those four pages
        /// can block the caller.
        /// </summary>
        private bool JT(WizardPage page)
        {
            string name = page.Name;
            bool result;
            if (name == global::A.IT.D(42427))
            {
                result = this.ValidateIdentification();
            }
            else if (name == global::A.IT.D(42454))
            {
                result = this.MT();
            }
            else if (name == global::A.IT.D(42481))
            {
                result = this.ZT();
            }
            else if (name == global::A.IT.D(42516))
            {
                result = this.RT();
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// ST and ET are stored in locals before they are combined, so both always run and both
        /// refresh their error markers. Writing ST() &amp;&amp; ET() would skip ET whenever ST
        /// fails and leave stale markers on ZD and UD.
        /// </summary>
        private bool RT()
        {
            bool flag = this.ST();
            bool flag2 = this.ET();
            return flag && flag2;
        }

        /// <summary>
        /// Passes if AJ or WJ is checked, and then clears both markers. If neither is checked, both
        /// buttons get the same IT.D(42553) message and the check fails.
        /// </summary>
        private bool ST()
        {
            bool result;
            if (this.AJ.Checked || this.WJ.Checked)
            {
                this.NO.SetError(this.AJ, "");
                this.NO.SetError(this.WJ, "");
                result = true;
            }
            else
            {
                this.NO.SetError(this.AJ, global::A.IT.D(42553));
                this.NO.SetError(this.WJ, global::A.IT.D(42553));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// This check applies only when AJ is checked; in that case ZD or UD must also be checked.
        /// For example, if AJ is checked and neither ZD nor UD is, both get the IT.D(42553) message
        /// and the result is false. If WJ is checked, or nothing is, the markers are cleared and
        /// the check passes, because ST reports a missing AJ/WJ choice on its own.
        /// </summary>
        private bool ET()
        {
            bool result;
            if (this.AJ.Checked && !this.ZD.Checked && !this.UD.Checked)
            {
                this.NO.SetError(this.ZD, global::A.IT.D(42553));
                this.NO.SetError(this.UD, global::A.IT.D(42553));
                result = false;
            }
            else
            {
                this.NO.SetError(this.ZD, "");
                this.NO.SetError(this.UD, "");
                result = true;
            }
            return result;
        }

        /// <summary>
        /// All three sub-checks are evaluated into locals before they are ANDed, so every radio
        /// pair on the page shows its marker at once instead of one pair per attempt.
        /// </summary>
        private bool ZT()
        {
            bool flag = this.KT();
            bool flag2 = this.TT();
            bool flag3 = this.WT();
            return flag && flag2 && flag3;
        }

        /// <summary>
        /// Passes if ZQ or UQ is checked and then clears both markers. Otherwise it marks both with
        /// IT.D(42553), so the whole pair is flagged rather than one button.
        /// </summary>
        private bool KT()
        {
            bool result;
            if (this.ZQ.Checked || this.UQ.Checked)
            {
                this.NO.SetError(this.ZQ, "");
                this.NO.SetError(this.UQ, "");
                result = true;
            }
            else
            {
                this.NO.SetError(this.ZQ, global::A.IT.D(42553));
                this.NO.SetError(this.UQ, global::A.IT.D(42553));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works the same way for the BQ/CQ pair: one checked button clears both markers, and none
        /// checked marks both and returns false.
        /// </summary>
        private bool TT()
        {
            bool result;
            if (this.BQ.Checked || this.CQ.Checked)
            {
                this.NO.SetError(this.BQ, "");
                this.NO.SetError(this.CQ, "");
                result = true;
            }
            else
            {
                this.NO.SetError(this.BQ, global::A.IT.D(42553));
                this.NO.SetError(this.CQ, global::A.IT.D(42553));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works the same way for EZ and UZ. The order in which the two markers are set does not
        /// matter, because each call replaces that control's message.
        /// </summary>
        private bool WT()
        {
            bool result;
            if (this.EZ.Checked || this.UZ.Checked)
            {
                this.NO.SetError(this.UZ, "");
                this.NO.SetError(this.EZ, "");
                result = true;
            }
            else
            {
                this.NO.SetError(this.UZ, global::A.IT.D(42553));
                this.NO.SetError(this.EZ, global::A.IT.D(42553));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Runs seven field checks into separate locals first, so every checked control gets its
        /// marker updated in a single pass. The name checks use D for AS and Q for BV, and the same
        /// Q string is also passed to the character check on EV.
        /// </summary>
        private bool MT()
        {
            bool flag = this.ValidateName(this.AS, this.D);
            bool flag2 = this.ValidateName(this.BV, this.Q);
            bool flag3 = this.ValidateCharacters(this.EV, this.Q);
            bool flag4 = this.ValidateComboSelection(this.ZV);
            bool flag5 = this.ValidateCodeField();
            bool flag6 = this.ValidateNumberField();
            bool flag7 = this.ValidateComboSelection(this.TQ);
            // The result is the AND of flag2 through flag7.
            return flag2 && flag3 && flag4 && flag5 && flag6 && flag7;
        }
    }
}
