/*
 * Builds and runs the main window of a tax-return desktop program. The constructor sizes the form
 * to the working area, creates the tab layout and wires tax-engine, pane and return-list events to
 * this window's handlers. It also reads saved zoom and licence settings and handles an optional
 * command-line file. When the form is first shown it checks running processes, fetches notices and
 * version news over HTTP, and shows them in dialogs. The handlers for creating and closing returns
 * keep the active engine, the return tab holder NH, the current view K and the window title in
 * step.
 */
namespace A
{
    using Crownwood.Magic.Docking;
    using SeriousBit.Licensing;
    using ZenleRex.TaxEngine;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class MainWindow : Form, PY, UY
    {
        /// <summary>
        /// Read by the constructor: when set, a time check can show a warning and call DE(null,
        /// null).
        /// </summary>
        private static bool V;
        /// <summary>
        /// View for the current return; assigned inline from BR(...) in NY and later cast to FW.
        /// </summary>
        private HW K;
        /// <summary>
        /// Sized in the constructor: 13 slots when DC.WH is set, otherwise 12.
        /// </summary>
        private YNY[] T;
        private ToolStripMenuItem W;
        private static bool Q;
        /// <summary>
        /// Width in pixels of an 8.5-inch span at the screen's horizontal DPI, set once in the
        /// constructor.
        /// </summary>
        private int A;
        /// <summary>
        /// Height in pixels of an 11-inch span at the vertical DPI, set alongside A.
        /// </summary>
        private int M;
        private bool P;
        private string L;
        public static bool D;
        public static bool R;
        public static bool S;
        private static bool N;
        private static bool B;
        private static string C;
        /// <summary>
        /// Set once in the constructor to ZS(4) minus 4.
        /// </summary>
        private int E;
        /// <summary>
        /// Licensing manager built from a fixed id and a machine string made from five stored
        /// values; its PublicKey is set before ApplicationStorage.DH validates with it.
        /// </summary>
        private SerialsManager FH;
        /// <summary>
        /// Index of the return being worked on; NY saves it before creating a return and restores
        /// it if the interview is cancelled.
        /// </summary>
        private int HH;
        private YNY VH;
        private YNY QH;
        private YNY XH;
        private JE GH;
        private DockingManager YH;
        /// <summary>
        /// Set to true in the constructor; while true, NY refuses to create a return once CH
        /// reaches the XS() limit.
        /// </summary>
        private bool JH;
        /// <summary>
        /// Result of ApplicationStorage.DH licence validation; stays false if that call throws.
        /// </summary>
        private bool RH;
        /// <summary>
        /// Set to 1 in the constructor.
        /// </summary>
        private float SH;
        /// <summary>
        /// Holds the open returns; SY removes a closed return here and NY adds new returns through
        /// L or FH.
        /// </summary>
        private AS NH;
        private bool BH;
        /// <summary>
        /// Count compared with XS() in NY; when JH is true and CH is at or above the limit, no new
        /// return is created.
        /// </summary>
        private int CH;
        private AE EH;
        /// <summary>
        /// Yellow pen and brush, plus the three brushes in O (blue, green, pink) filled by the
        /// constructor.
        /// </summary>
        private Pen U = new Pen(Color.Yellow);
        private SolidBrush Z = new SolidBrush(Color.Yellow);
        private SolidBrush[] O = new SolidBrush[3];
        /// <summary>
        /// Reset to an empty string when the last return closes in SY and to null after a return is
        /// created in NY.
        /// </summary>
        private string DH = "";
        /// <summary>
        /// Both ZH and UH have WD() called and are then nulled in SY when no return is left open.
        /// </summary>
        private IH UH;
        private EH ZH;
        private MenuStrip OH;
        private ToolStripMenuItem[] KH;
        private ToolStripMenuItem TH;
        private ToolStripMenuItem WH;
        private ToolStripMenuItem AH;
        private ToolStripMenuItem MH;
        private ToolStripMenuItem PH;
        private StatusBar IH;
        private Crownwood.Magic.Controls.TabControl FV;
        private Crownwood.Magic.Controls.TabPage HV;
        private Crownwood.Magic.Controls.TabPage VV;
        private Crownwood.Magic.Controls.TabPage QV;
        private Crownwood.Magic.Controls.TabPage XV;
        private Crownwood.Magic.Controls.TabbedGroups GV;
        private Crownwood.Magic.Controls.TabbedGroups DV;
        private Crownwood.Magic.Controls.TabbedGroups YV;
        private MainMenu JV;
        private ImageList RV;
        private SaveFileDialog SV;
        private OpenFileDialog NV;
        private Timer BV;
        private Panel CV;
        private GroupBox EV;
        private Crownwood.Magic.Controls.TabPage UV;
        private Crownwood.Magic.Controls.TabPage ZV;
        private Crownwood.Magic.Controls.TabPage OV;
        private CheckBox KV;
        private GroupBox TV;
        private TabControl WV;
        private TabPage AV;
        private SplitContainer MV;
        private RichTextBox PV;
        private IContainer IV;
        private const string FQ = "CheckVerUpdates";
        private const string HQ = "https://www.zenlerex.example/ver21/CheckVerUpdates.txt";
        /// <summary>
        /// Two sets of File menu items; JY swaps the File menu between VQ (full) and QQ (reduced).
        /// </summary>
        private ToolStripItem[] VQ;
        private ToolStripItem[] QQ;
        private ToolStripMenuItem XQ;
        private int GQ;
        private int DQ;
        private int YQ;
        private int JQ;
        private int RQ;
        private int SQ;
        private int NQ;
        private int BQ;
        private int CQ;
        private int EQ;
        private int UQ;
        private int ZQ;
        private int OQ;
        private int KQ;
        private int TQ;
        private int WQ;
        private int AQ;
        private int MQ;
        private StringCollection IQ;
        /// <summary>
        /// Set from a stored setting compared with a fixed value; left unchanged if the date check
        /// before it throws.
        /// </summary>
        private bool LQ;

        public MainWindow(string[] args)
        {
            // Margin passed to ZS when computing E; the same value is subtracted from the result.
            int margin = 4;
            TaxApplication.taxFormLanguage = UB;
            this.EH = new AE();
            this.GN();
            t();
            // The window title depends on DC.WH; SY uses the same choice when the last return
            // closes.
            if (global::A.DC.WH)
            {
                this.Text = IT.D(161795);
            }
            else
            {
                this.Text = IT.D(19007);
            }
            // The window icon is loaded from an embedded resource whose name is the assembly name
            // followed by a suffix.
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = executingAssembly.GetName().Name + IT.D(201127);
            Stream stream = executingAssembly.GetManifestResourceStream(resourceName);
            global::A.E.IsPro = false;
            base.Icon = new System.Drawing.Icon(stream);
            Rectangle workingArea = new Rectangle();
            // The primary screen's working area is preferred; if reading it throws, the working
            // area of the screen holding this form is used.
            try
            {
                workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            }
            catch (Exception)
            {
                workingArea = System.Windows.Forms.Screen.FromControl(this).WorkingArea;
            }
            string[] machineKeys = new string[] { IT.D(201154), IT.D(201167), IT.D(201180), IT.D(201193), IT.D(201206) };
            // Width is clamped and centred, height only clamped, and the top edge aligned with the
            // working area. Example: working width 1366 and form width 1024 give Left = (1366 -
            // 1024) / 2 = 171; a form 1600 wide is cut to 1366 with Left = 0.
            int width = base.Size.Width;
            int height = base.Size.Height;
            if (width > workingArea.Width)
            {
                width = workingArea.Width;
                base.Left = 0;
            }
            else
            {
                base.Left = (workingArea.Width - width) / 2;
            }
            if (height > workingArea.Height)
            {
                height = workingArea.Height;
            }
            base.Top = workingArea.Top;
            this.E = (int) ZS(margin) - margin;
            base.Size = new System.Drawing.Size(width, height);
            // RC handles the Closing event and can cancel it through the CancelEventArgs.
            this.Closing += new CancelEventHandler(this.RC);
            this.O[0] = new SolidBrush(Color.Blue);
            this.O[1] = new SolidBrush(Color.Green);
            this.O[2] = new SolidBrush(Color.Pink);
            // Status bar items drawn by the owner are painted in DC.
            this.IH.DrawItem += new StatusBarDrawItemEventHandler(this.DC);
            this.KH = new ToolStripMenuItem[10];
            if (global::A.DC.WH)
            {
                this.T = new YNY[13];
            }
            else
            {
                this.T = new YNY[12];
            }
            ApplicationStorage.AH(IT.D(201217));
            this.P = false;
            DC pane = new DC(this.TD);
            // The designer tabs are cleared, then UV is added back alone, or followed by OV when
            // DC.OH supplies a control to host.
            this.FV.TabPages.Clear();
            Control extraPage = global::A.DC.OH;
            this.MV.Panel2Collapsed = true;
            this.MV.Dock = DockStyle.Fill;
            if (extraPage != null)
            {
                extraPage.Dock = DockStyle.Fill;
                this.OV.Dock = DockStyle.Fill;
                this.OV.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
                this.OV.Controls.Add(extraPage);
                this.FV.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.UV, this.OV });
            }
            else
            {
                this.FV.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.UV });
            }
            // Tax-engine and additional-input events are routed here; engine messages reach YD and
            // the info requests open JC dialogs via DY and YY.
            TaxApplication.W += new TaxApplication.MJY(this.QS);
            TaxApplication.M += new TaxApplication.PJY(this.YD);
            TaxApplication.FH += new TaxApplication.FRY(this.XC);
            ZenleRex.T1AdditionalInputManager.ProcessShowInfo += new ZenleRex.T1AdditionalInputManager.ProcessShowInfoEventHandler(this.DY);
            ZenleRex.T1AdditionalInputManager.ProcessShowInfo2 += new ZenleRex.T1AdditionalInputManager.ProcessShowInfo2EventHandler(this.YY);
            Graphics graphics = this.CreateGraphics();
            // Page size in pixels: at 96 DPI this gives 8.5 × 96 = 816 by 11 × 96 = 1056; at 120
            // DPI, 1020 by 1320.
            this.A = (int) (8.5 * graphics.DpiX);
            this.M = (int) (11f * graphics.DpiY);
            this.SH = 1f;
            // An info message is sent through YD when the horizontal DPI is not 96, for example
            // 120 under 125% scaling.
            if ((graphics != null) && (96 != ((int) graphics.DpiX)))
            {
                this.YD(this, IT.D(201290), IT.D(201496), TaxEngineSeverity.INFO);
            }
            // L is the install directory followed by a fixed suffix.
            this.L = ApplicationStorage.InstallDir + IT.D(146570);
            this.UV.Controls.Add(pane);
            // The pane's events go to this window's handlers, and the return list's events (OB) to
            // EY, NY (new return) and SY (close return).
            pane.RH += new DC.IB(this.HC);
            pane.SH += new DC.FC(this.FC);
            pane.NH += new DC.HC(this.IB);
            pane.BH += new DC.VC(this.GC);
            pane.CH += new DC.XC(this.ZC);
            global::A.OB.V += new OB.EB(this.EY);
            global::A.OB.Q += new OB.UB(this.NY);
            global::A.OB.D += new OB.ZB(this.SY);
            // Zoom starts at 100 and is replaced only by a stored value that parses as an integer.
            // Example: "125" gives 125, "abc" or an empty value keeps 100; any exception also
            // leaves 100.
            try
            {
                OD = 100;
                string zoomSetting = ApplicationStorage.HH(IT.D(184575));
                if ((zoomSetting != null) && (zoomSetting.Length > 0))
                {
                    int zoom = 100;
                    if (int.TryParse(zoomSetting, out zoom))
                    {
                        OD = zoom;
                    }
                }
            }
            catch (Exception)
            {
            }
            this.KY();
            this.BH = true;
            ApplicationStorage.LicKey = global::A.E.EH;
            ApplicationStorage.ActKey = global::A.E.UH;
            string machineName = "";
            // The five stored values are joined in array order with no separator, so their order
            // fixes the machine string handed to SerialsManager.
            foreach (string key in machineKeys)
            {
                machineName = machineName + ApplicationStorage.FH(key);
            }
            this.FH = new SerialsManager(IT.D(201748), machineName);
            this.RH = false;
            this.JH = true;
            this.FH.PublicKey = IT.D(201785);
            // A failing licence check is swallowed, leaving RH false.
            try
            {
                this.RH = ApplicationStorage.DH(this.FH, false);
            }
            catch (Exception)
            {
            }
            this.XV.AutoScroll = true;
            // JE receives the engine manager current at this moment, since TD reads it on each
            // access.
            this.GH = new JE(this.TD, this.XV);
            this.TY(false);
            // A single argument is first tried as a short key file: under 500 bytes and containing
            // a marker. Its trimmed text is split on ':' and parts[1] is passed with FH to B.A; an
            // empty result shows a message. Example: "X:ABC" gives parts ["X", "ABC"] and key
            // "ABC"; "a:b:c" uses only "b". Any other file goes to KR.
            if ((args != null) && (args.GetLength(0) == 1))
            {
                bool handled = false;
                FileInfo info = new FileInfo(args[0]);
                if (info.Exists && (info.Length < 500L))
                {
                    string contents = File.ReadAllText(args[0]);
                    if (!string.IsNullOrEmpty(contents) && contents.Trim().Contains(IT.D(201880)))
                    {
                        string[] parts = contents.Trim().Split(new char[] { ':' });
                        if (parts.Length > 1)
                        {
                            if (global::A.B.A(this.FH, parts[1]).Length == 0)
                            {
                                MessageBox.Show((TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(202025) : IT.D(201889), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            handled = true;
                        }
                    }
                }
                if (!handled)
                {
                    this.KR(args[0]);
                }
            }
            try
            {
                // A 10-point font is created and disposed at once so that a failure to build it is
                // reported through YD as an error.
                Font font = new Font(new FontFamily(IT.D(9365)), 10f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
                font.Dispose();
            }
            catch (Exception exception)
            {
                this.YD(this, IT.D(202171) + exception.Message, IT.D(202399) + exception.Message, TaxEngineSeverity.ERROR);
            }
            try
            {
                // FW.B is read as day at characters 0–1, month at 3–4 and year at 6–9, skipping
                // the separators at 2 and 5. A too-short or non-numeric string throws and the
                // whole block is skipped, including the LQ assignment.
                string day = FW.B.Substring(0, 2);
                string month = FW.B.Substring(3, 2);
                string year = FW.B.Substring(6, 4);
                if (DateTime.Now < new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day)))
                {
                    if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                    {
                        MessageBox.Show(IT.D(202625), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show(IT.D(202911), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                this.LQ = ApplicationStorage.HH(IT.D(200817)).Equals(IT.D(200832));
            }
            catch (Exception)
            {
            }
            // C becomes the folder of the running executable, everything before its last
            // backslash, plus a fixed suffix; with no backslash past index 0, the suffix is
            // appended to C's earlier value.
            Process currentProcess = Process.GetCurrentProcess();
            ProcessModule mainModule = currentProcess.MainModule;
            int separatorIndex = mainModule.FileName.LastIndexOf('\\');
            if (separatorIndex > 0)
            {
                C = mainModule.FileName.Substring(0, separatorIndex);
            }
            C = C + IT.D(203247);
            if (global::A.MainWindow.V)
            {
                DateTime now = DateTime.Now;
                if (now > new DateTime(2022, 3, 5))
                {
                    if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                    {
                        MessageBox.Show(IT.D(203282), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(IT.D(203802), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    this.DE(null, null);
                }
            }
            try
            {
                // The demo dialog CR appears only in demo mode and only when the stored setting is
                // absent or differs from the fixed value.
                string setting = ApplicationStorage.HH(IT.D(204416));
                if ((setting == null) || !setting.Equals(IT.D(28368)))
                {
                    if (TaxApplication.IsDemo)
                    {
                        new CR().ShowDialog(this);
                    }
                }
                // HY runs on a thread-pool task, so it runs alongside the rest of startup and the
                // UI thread.
                new Task(new Action(HY)).Start();
            }
            catch (Exception)
            {
            }
            // MD runs when the form is first displayed, after construction has finished.
            base.Shown += new EventHandler(this.MD);
        }

        /// <summary>
        /// Always false, so its term in MD's check never decides the outcome.
        /// </summary>
        private static bool UD
        {
            get
            {
                return false;
            }
        }

        public static TaxFormLanguage ZD
        {
            get
            {
                return TaxApplication.taxFormLanguage;
            }
            set
            {
                TaxApplication.taxFormLanguage = value;
            }
        }

        /// <summary>
        /// Zoom percentage; reads and writes go straight to YBY.QD, so this window keeps no copy.
        /// </summary>
        public static int OD
        {
            get
            {
                return YBY.QD;
            }
            set
            {
                YBY.QD = value;
            }
        }

        public static bool KD
        {
            get
            {
                return B;
            }
            set
            {
                B = value;
            }
        }

        /// <summary>
        /// TD re-reads TaxApplication.CurrentEngineManager on every access.
        /// </summary>
        private TaxEngineManager TD
        {
            get
            {
                return TaxApplication.CurrentEngineManager;
            }
        }

        /// <summary>
        /// Stretches image 12 of EH.E behind the menu strip, so EH must be created before this
        /// runs; the constructor does that just before. IsPro is then set to true here.
        /// </summary>
        private void t()
        {
            this.OH.BackgroundImage = this.EH.E.Images[12];
            this.OH.BackgroundImageLayout = ImageLayout.Stretch;
            try
            {
                global::A.E.IsPro = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites PV with a check report. An empty collection gives one bold blue line with the
        /// no-messages text. Otherwise a bold header is written, red when hasErrors and blue for
        /// warnings only, and each message follows as a black bulleted line ending in a fixed
        /// suffix. Each write appends at the selection, so order matters; any exception leaves PV
        /// part-written.
        /// </summary>
        private void AD(StringCollection messages, bool hasErrors)
        {
            try
            {
                this.PV.Clear();
                this.PV.BulletIndent = 15;
                if (messages.Count == 0)
                {
                    this.PV.SelectionColor = Color.Blue;
                    this.PV.SelectionFont = new Font(IT.D(9365), 9f, FontStyle.Bold);
                    this.PV.SelectedText = this.PV.SelectedText + IT.D(30548) + TaxEngineNLS.ErrorMessage(MSGID.NoMessages);
                    return;
                }
                this.PV.SelectionFont = new Font(IT.D(9365), 9f, FontStyle.Bold);
                if (hasErrors)
                {
                    this.PV.SelectionColor = Color.Red;
                    if (global::A.DC.WH)
                    {
                        // Under DC.WH the errors header has two text replacements applied before
                        // display.
                        this.PV.SelectedText = this.PV.SelectedText + TaxEngineNLS.ErrorMessage(MSGID.ErrorsFound).Replace(IT.D(116), IT.D(159649)).Replace(IT.D(159660), IT.D(159677));
                    }
                    else
                    {
                        this.PV.SelectedText = this.PV.SelectedText + TaxEngineNLS.ErrorMessage(MSGID.ErrorsFound);
                    }
                }
                else
                {
                    this.PV.SelectionColor = Color.Blue;
                    this.PV.SelectedText = this.PV.SelectedText + TaxEngineNLS.ErrorMessage(MSGID.WarningsFound);
                }
                Font font = new Font(IT.D(9365), 9f, FontStyle.Regular);
                this.PV.SelectionColor = Color.Black;
                this.PV.SelectionBullet = true;
                foreach (string message in messages)
                {
                    this.PV.SelectionFont = font;
                    this.PV.SelectedText = this.PV.SelectedText + message + IT.D(30548);
                }
                this.PV.SelectionBullet = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shown handler: warns about running processes first, then either shows one fixed notice
        /// when any of four flags is set or shows the online notice and version news.
        /// </summary>
        private void MD(object sender, EventArgs e)
        {
            try
            {
                this.PD();
            }
            catch (Exception)
            {
            }
            if (ApplicationStorage.IsForCRAEnabled || (global::A.NY.A || (HW.JBH || UD)))
            {
                MessageBox.Show(IT.D(159684), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The online notice appears only while the stored flag is empty or starts with a
                // fixed prefix; the flag is overwritten before the dialog opens, so a fetched
                // notice is shown once.
                string shownSetting = ApplicationStorage.HH(IT.D(159816));
                if (string.IsNullOrEmpty(shownSetting) || shownSetting.StartsWith(IT.D(16468)))
                {
                    string notice = VY((TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(159944) : IT.D(159837));
                    if (!string.IsNullOrEmpty(notice))
                    {
                        ApplicationStorage.VH(IT.D(159816), IT.D(77525));
                        GY noticeForm = new GY(notice);
                        noticeForm.ShowDialog();
                    }
                }
                XY();
            }
        }

        /// <summary>
        /// Scans running processes and shows one message for the first whose name contains a fixed
        /// text, then stops.
        /// </summary>
        public void PD()
        {
            bool english = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            foreach (Process process in Process.GetProcesses())
            {
                if (process.ProcessName.Contains(IT.D(160057)))
                {
                    MessageBox.Show(this, english ? IT.D(160630) : IT.D(160086), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// Downloads a URL as text with a 4000 ms timeout (0xfa0). Returns "" for a non-OK status
        /// or any exception, so callers test for empty instead of catching.
        /// </summary>
        private static string VY(string url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 0xfa0;
                using (HttpWebResponse response = (HttpWebResponse) request.GetResponse())
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                    response.Close();
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Shows online text in GY, choosing the French or other URL by language; nothing is shown
        /// when the download is empty.
        /// </summary>
        private void QY(object sender, EventArgs e)
        {
            try
            {
                string content = VY((TaxApplication.taxFormLanguage != TaxFormLanguage.FRENCH) ? IT.D(161194) : IT.D(161285));
                if (!string.IsNullOrEmpty(content))
                {
                    new GY(content).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows news once per published version. The fetched version text is trimmed; nothing
        /// happens if it is empty, if it contains the stored last-shown value, or if it parses as
        /// an integer 0 or below. Example: stored "7" and fetched "7" stop here; fetched "8" goes
        /// on. The version is stored only when the news text is non-empty, just before the dialog
        /// opens.
        /// </summary>
        private static void XY()
        {
            try
            {
                string uriString = (TaxApplication.taxFormLanguage != TaxFormLanguage.FRENCH) ? IT.D(161382) : IT.D(161479);
                string version = VY(IT.D(161582));
                if (string.IsNullOrEmpty(version))
                {
                    return;
                }
                version = version.Trim();
                string lastShown = ApplicationStorage.HH(IT.D(161679));
                if (!string.IsNullOrEmpty(lastShown) && version.Contains(lastShown))
                {
                    return;
                }
                int versionNumber = 0;
                if (int.TryParse(version.Trim(), out versionNumber) && (versionNumber <= 0))
                {
                    return;
                }
                string news = VY(uriString);
                if (!string.IsNullOrEmpty(news))
                {
                    if (!string.IsNullOrEmpty(version))
                    {
                        ApplicationStorage.VH(IT.D(161679), version);
                    }
                    new GY(news).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Downloads a list into ApplicationStorage.BlackList; an empty reply or any failure leaves
        /// the earlier value in place.
        /// </summary>
        private static void GY()
        {
            try
            {
                Stream responseStream = WebRequest.Create(IT.D(161702)).GetResponse().GetResponseStream();
                string data = string.Empty;
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    data = reader.ReadToEnd();
                    if (!string.IsNullOrEmpty(data))
                    {
                        ApplicationStorage.BlackList = data;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Modal info dialogs for the engine's show-info events; each is disposed once it closes.
        /// </summary>
        private void DY(string[,] info)
        {
            JC infoForm = new JC(info);
            infoForm.ShowDialog(this);
            infoForm.Dispose();
        }

        private void YY(string[,] info, int index)
        {
            JC infoForm = new JC(info, index);
            infoForm.ShowDialog(this);
            infoForm.Dispose();
        }

        /// <summary>
        /// Replaces the first menu strip item's drop-down with the full or reduced item set and
        /// then calls TY(false); that item must be a ToolStripMenuItem.
        /// </summary>
        private void JY(bool full)
        {
            ToolStripMenuItem fileMenu = this.OH.Items[0] as ToolStripMenuItem;
            fileMenu.DropDownItems.Clear();
            if (full)
            {
                fileMenu.DropDownItems.AddRange(this.VQ);
            }
            else
            {
                fileMenu.DropDownItems.AddRange(this.QQ);
            }
            this.TY(false);
        }

        private void RY(object state)
        {
            this.FV.SelectedTab = this.ZV;
        }

        /// <summary>
        /// Closes the return with the given id, but only when EV() reports returns. With none left,
        /// the theme, title and DH are reset and ZH and UH are released; otherwise NH.VH(0) selects
        /// the first remaining one. Errors are swallowed and the cursor is always restored.
        /// </summary>
        private void SY(UFX kind, int id)
        {
            if (TaxApplication.EV() != 0)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    TaxEngineManager taxReturn = TaxApplication.EngineForSin(id);
                    if (taxReturn != null)
                    {
                        taxReturn.Close();
                        if (this.NH != null)
                        {
                            this.NH.UH(id);
                            if (this.NH.HH == 0)
                            {
                                Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
                                this.OY();
                                if (global::A.DC.WH)
                                {
                                    this.Text = IT.D(161795);
                                }
                                else
                                {
                                    this.Text = IT.D(19007);
                                }
                                this.DH = "";
                                if (this.ZH != null)
                                {
                                    this.ZH.WD();
                                }
                                if (this.UH != null)
                                {
                                    ((EH) this.UH).WD();
                                }
                                this.ZH = null;
                                this.UH = null;
                            }
                            else
                            {
                                this.NH.VH(0);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Creates a return through the interview. It refuses when the limit is reached, saves the
        /// previous return's index and id, and on cancel closes the new engine and reactivates the
        /// previous return. On finish it requires both name fields and a non-zero id, sets up the
        /// partner return when linked, fills NH and the title, and offers to open the interview.
        /// </summary>
        private void NY(UFX kind)
        {
            int limit = this.XS();
            if (this.JH && (this.CH >= limit))
            {
                string limitText = Convert.ToString(limit);
                this.YD(this, IT.D(161846) + limitText + IT.D(161923), IT.D(161948) + limitText + IT.D(162019), TaxEngineSeverity.ERROR);
                return;
            }
            // Early returns at the limit check, after a cancel or for missing fields happen before
            // the try, so the finally steps (RB, BY) run only once a return is set up.
            global::A.SH.ClearFormsCache();
            int previousIndex = -1;
            int previousId = 0;
            if (TaxApplication.EV() != 0)
            {
                previousIndex = this.HH;
                previousId = Convert.ToInt32(this.TD.GetData(IT.D(72), IT.D(42570)));
            }
            // The new return's id becomes the current index before the interview runs against it.
            this.HH = TaxApplication.RV(true).ReturnId;
            ReturnInterview dialog = new ReturnInterview(true);
            dialog.ShowDialog(this);
            // ReturnInterview ends by hiding itself (Finish, Cancel); Mono then leaves its owner disabled.
            this.Enabled = true;
            if (dialog.CW)
            {
                this.TD.Close();
                if ((previousId != 0) && (previousIndex != -1))
                {
                    this.TD.Activate(previousId);
                    this.HH = previousIndex;
                    if (((TaxApplication.EV() != 0) && (this.NH != null)) && (this.NH.HH > 0))
                    {
                        this.NH.VH(0);
                    }
                }
                dialog.Dispose();
                System.GC.Collect();
                return;
            }
            StringCollection selectedItems = dialog.DM;
            dialog.Dispose();
            System.GC.Collect();
            int returnId = Convert.ToInt32(this.TD.GetData(IT.D(72), IT.D(42570)));
            // Without both name fields and a non-zero id the new return is left as created with no
            // view or tab.
            if ((this.TD.GetData(IT.D(72), IT.D(16214)).ToString().Length == 0) || (this.TD.GetData(IT.D(72), IT.D(16236)).ToString().Length == 0) || (returnId == 0))
            {
                return;
            }
            this.TD.Driver = kind;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.UY();
                double previousValue = 0.0;
                // For linked returns, the partner is activated first so its view is built and a
                // value is read from it; the new return is activated afterwards and receives that
                // value.
                if (this.TD.IsLinkedReturns)
                {
                    int partnerIndex = this.TD.SpouseReturnId;
                    // The ?. operators turn a missing name field into an empty string in the
                    // joined name.
                    string partnerName = this.TD.GetData(partnerIndex, IT.D(72), IT.D(16214))?.ToString() + IT.D(16233) + this.TD.GetData(partnerIndex, IT.D(72), IT.D(16236))?.ToString();
                    int partnerId = Convert.ToInt32(this.TD.GetData(partnerIndex, IT.D(72), IT.D(42570)));
                    this.TD.Activate(partnerId);
                    this.TD.Driver = kind;
                    this.NH.L(partnerName, partnerId, this.K = this.BR(true, partnerIndex, false));
                    previousValue = this.TD.GetValue(IT.D(32798), IT.D(162046));
                    this.K.RHH(true);
                    this.K.KBH = true;
                    if (global::A.DC.WH && (this.ZH != null))
                    {
                        this.ZH.ED(IT.D(162061));
                    }
                    if (selectedItems != null)
                    {
                        foreach (string item in selectedItems)
                        {
                            this.TD.RefreshTable(item);
                        }
                    }
                }
                this.TD.Activate(returnId);
                if (this.TD.IsLinkedReturns)
                {
                    this.TD.SetData(IT.D(72), IT.D(105702), previousValue);
                }
                // Builds the view for the now-active new return; the NH.L or NH.FH call below
                // passes this.K.
                this.NR(true, false);
                string name = this.TD.GetData(IT.D(72), IT.D(16214))?.ToString() + IT.D(16233) + this.TD.GetData(IT.D(72), IT.D(16236))?.ToString();
                this.Text = (global::A.DC.WH ? IT.D(162109) : IT.D(162074)) + name;
                // Accepting changes on both data sets marks the freshly built return, and its
                // partner when linked, as unchanged.
                this.TD.Data.AcceptChanges();
                if (this.TD.IsLinkedReturns)
                {
                    this.TD.SpouseEngineMgr.Data.AcceptChanges();
                    this.NH.FH(this.TD.ReturnName, name, returnId, this.K);
                }
                else
                {
                    this.NH.L(name, returnId, this.K);
                }
                if (!((FW) this.K).GRH)
                {
                    this.K.JHH(true);
                }
                if (selectedItems != null)
                {
                    foreach (string item in selectedItems)
                    {
                        this.TD.RefreshTable(item);
                    }
                }
                this.K.KBH = true;
                this.CV.Enabled = true;
                this.TY(true);
                this.DH = null;
                if (this.TD.IsLinkedReturns)
                {
                    double currentValue = this.TD.GetValue(IT.D(32798), IT.D(162046));
                    // The partner's field then receives currentValue, and RHH(true) runs again
                    // only when the new return's value exceeds previousValue.
                    this.TD.SetData(this.TD.SpouseReturnId, IT.D(72), IT.D(105702), currentValue);
                    if (currentValue > previousValue)
                    {
                        this.K.RHH(true);
                    }
                }
                // Table 13541 is refreshed when any of four multi-values is positive.
                if ((this.TD.GetMultiValue(IT.D(13541), IT.D(162166)) > 0.0) || (this.TD.GetMultiValue(IT.D(13541), IT.D(162179)) > 0.0) || (this.TD.GetMultiValue(IT.D(13541), IT.D(162192)) > 0.0) || (this.TD.GetMultiValue(IT.D(106367), IT.D(162207)) > 0.0))
                {
                    this.TD.RefreshTable(IT.D(13541));
                }
                if (global::A.DC.WH && (this.ZH != null))
                {
                    this.ZH.ED(IT.D(162061));
                }
                if (MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.OpenInterviewQuestion), IT.D(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.RS(null, null);
                }
            }
            finally
            {
                // Runs after a completed set-up or an exception inside the try: restores the
                // cursor, repaints, calls RB and then BY.
                this.Cursor = Cursors.Default;
                this.Refresh();
                this.RB(null, null);
                this.BY();
            }
        }

        private void BY()
        {
            // The warning appears only on a 32-bit OS when TD.ProvSymbol equals the given code. Answering
            // Yes opens help.
            if (!(Environment.Is64BitOperatingSystem || !this.TD.ProvSymbol.Equals(IT.D(2520))))
            {
                // The message and help topic switch to their French versions only for French;
                // every other language gets the default.
                string message = IT.D(162220);
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    message = IT.D(163092);
                }
                if (MessageBox.Show(this, message, IT.D(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    Help.ShowHelp(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(164295) : IT.D(164190));
                }
            }
        }

        /// <summary>
        /// Shows a one-time notice for returns whose province code is one of four values. The
        /// stored flag is set right after, so the notice does not appear again while the flag is
        /// non-empty.
        /// </summary>
        private void CY()
        {
            string province = this.TD.ProvSymbol;
            if (string.IsNullOrEmpty(ApplicationStorage.HH(IT.D(164404))) && (province.Equals(IT.D(2470)) || (province.Equals(IT.D(2480)) || (province.Equals(IT.D(2530)) || province.Equals(IT.D(2475))))))
            {
                string message = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(165207) : IT.D(164427);
                MessageBox.Show(this, message, (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(165928) : IT.D(165843), MessageBoxButtons.OK);
                ApplicationStorage.VH(IT.D(164404), IT.D(28368));
            }
        }
    }
}
