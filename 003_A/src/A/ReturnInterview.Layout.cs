using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
    public partial class ReturnInterview : Form
    {
        /// <summary>
        /// Builds the wizard: every control of the form, the pages in the order they are shown, and
        /// the handlers of the other parts of this class. The designer's own captions are not part of
        /// the source, so the controls take the captions this class holds for them (ApplyCaptions);
        /// the English branch of II then replaces the year captions. The pages whose checks JT runs
        /// carry the names JT looks for.
        /// </summary>
        private void EW()
        {
            this.KH = new Container();
            this.W = new WizardControl();
            this.A = new WizardPage();
            this.M = new WizardPage();
            this.P = new WizardPage();
            this.L = new WizardPage();
            this.FH = new WizardPage();
            this.HH = new WizardPage();
            this.VH = new Label();
            this.QH = new Label();
            this.XH = new Label();
            this.GH = new GroupBox();
            this.DH = new TextBox();
            this.YH = new TextBox();
            this.JH = new Label();
            this.RH = new Label();
            this.SH = new GroupBox();
            this.NH = new GroupBox();
            this.BH = new Label();
            this.CH = new TextBox();
            this.EH = new Label();
            this.UH = new ComboBox();
            this.OH = new Label();
            this.ZH = new Label();
            this.TH = new Panel();
            this.WH = new TextBox();
            this.AH = new TextBox();
            this.MH = new TextBox();
            this.NV = new GroupBox();
            this.BV = new TextBox();
            this.CV = new Label();
            this.EV = new TextBox();
            this.UV = new Label();
            this.ZV = new ComboBox();
            this.OV = new Label();
            this.KV = new Label();
            this.TV = new Label();
            this.WV = new Label();
            this.AV = new ComboBox();
            this.MV = new Label();
            this.PV = new ComboBox();
            this.IV = new Label();
            this.FQ = new Label();
            this.HQ = new Label();
            this.VQ = new TextBox();
            this.QQ = new CheckBox();
            this.XQ = new Label();
            this.GQ = new WizardPage();
            this.DQ = new WizardPage();
            this.YQ = new WizardPage();
            this.JQ = new WizardPage();
            this.RQ = new Label();
            this.SQ = new GroupBox();
            this.NQ = new Label();
            this.BQ = new RadioButton();
            this.CQ = new RadioButton();
            this.EQ = new GroupBox();
            this.UQ = new RadioButton();
            this.ZQ = new RadioButton();
            this.OQ = new Label();
            this.KQ = new Label();
            this.TQ = new ComboBox();
            this.WQ = new TextBox();
            this.AQ = new TextBox();
            this.MQ = new TextBox();
            this.IQ = new TextBox();
            this.LQ = new TextBox();
            this.FX = new TextBox();
            this.HX = new TextBox();
            this.VX = new TextBox();
            this.QX = new GroupBox();
            this.XX = new Label();
            this.GX = new Label();
            this.DX = new Label();
            this.YX = new Label();
            this.JX = new Label();
            this.RX = new Label();
            this.SX = new Label();
            this.NX = new Label();
            this.BX = new Label();
            this.CX = new Label();
            this.EX = new Label();
            this.UX = new Label();
            this.ZX = new WizardPage();
            this.OX = new WizardPage();
            this.KX = new WizardPage();
            this.TX = new WizardPage();
            this.WX = new WizardPage();
            this.AX = new WizardPage();
            this.MX = new WizardPage();
            this.PX = new WizardPage();
            this.IX = new WizardPage();
            this.LX = new Panel();
            this.FG = new Panel();
            this.HG = new Panel();
            this.VG = new Panel();
            this.QG = new Panel();
            this.XG = new Panel();
            this.GG = new Panel();
            this.DG = new WizardPage();
            this.YG = new GroupBox();
            this.JG = new Label();
            this.RG = new Label();
            this.SG = new Label();
            this.NG = new PictureBox();
            this.BG = new ComboBox();
            this.CG = new Label();
            this.EG = new Label();
            this.OG = new RadioButton();
            this.KG = new RadioButton();
            this.TG = new Label();
            this.WG = new TextBox();
            this.o = new Label();
            this.p = new TextBox();
            this.q = new WizardPage();
            this.r = new WizardPage();
            this.FD = new Panel();
            this.HD = new GroupBox();
            this.VD = new TextBox();
            this.QD = new Label();
            this.XD = new TextBox();
            this.GD = new Label();
            this.DD = new WizardPage();
            this.YD = new GroupBox();
            this.JD = new Label();
            this.RD = new CheckBox();
            this.SD = new CheckBox();
            this.ND = new CheckBox();
            this.BD = new Label();
            this.CD = new WizardPage();
            this.ED = new GroupBox();
            this.UD = new RadioButton();
            this.ZD = new RadioButton();
            this.OD = new Label();
            this.KD = new Label();
            this.TD = new Label();
            this.WD = new Label();
            this.AD = new PictureBox();
            this.MD = new Panel();
            this.PD = new GroupBox();
            this.FY = new GroupBox();
            this.HY = new Label();
            this.VY = new ComboBox();
            this.QY = new Label();
            this.XY = new WizardPage();
            this.GY = new GroupBox();
            this.DY = new CheckBox();
            this.YY = new ComboBox();
            this.JY = new ComboBox();
            this.RY = new Label();
            this.SY = new TextBox();
            this.NY = new Label();
            this.BY = new Label();
            this.CY = new TextBox();
            this.EY = new TextBox();
            this.UY = new TextBox();
            this.ZY = new TextBox();
            this.OY = new Label();
            this.KY = new Label();
            this.TY = new TextBox();
            this.WY = new WizardPage();
            this.AY = new GroupBox();
            this.MY = new Label();
            this.PY = new Label();
            this.IY = new Label();
            this.LY = new Label();
            this.FJ = new Label();
            this.HJ = new WizardPage();
            this.VJ = new GroupBox();
            this.QJ = new Label();
            this.XJ = new Label();
            this.GJ = new Label();
            this.DJ = new Label();
            this.YJ = new Label();
            this.JJ = new Label();
            this.RJ = new OpenFileDialog();
            this.SJ = new Label();
            this.NJ = new TextBox();
            this.BJ = new TextBox();
            this.CJ = new Label();
            this.EJ = new Label();
            this.UJ = new WizardPage();
            this.ZJ = new WizardPage();
            this.OJ = new Label();
            this.KJ = new WizardPage();
            this.TJ = new Label();
            this.WJ = new RadioButton();
            this.AJ = new RadioButton();
            this.MJ = new Label();
            this.PJ = new GroupBox();
            this.IJ = new TextBox();
            this.FR = new TextBox();
            this.HR = new Label();
            this.VR = new Label();
            this.QR = new CheckedListBox();
            this.XR = new Crownwood.Magic.Controls.TabControl();
            this.GR = new Crownwood.Magic.Controls.TabPage();
            this.DR = new Crownwood.Magic.Controls.TabPage();
            this.YR = new CheckedListBox();
            this.JR = new WizardPage();
            this.NR = new WizardPage();
            this.BR = new WizardPage();
            this.CR = new Panel();
            this.ER = new Panel();
            this.UR = new Panel();
            this.ZR = new WizardPage();
            this.OR = new Panel();
            this.KR = new GroupBox();
            this.WR = new TextBox();
            this.AR = new Label();
            this.MR = new TextBox();
            this.IR = new Label();
            this.FS = new GroupBox();
            this.HS = new WizardPage();
            this.VS = new GroupBox();
            this.QS = new DateTimePicker();
            this.XS = new DateTimePicker();
            this.GS = new CheckBox();
            this.YS = new CheckBox();
            this.JS = new TextBox();
            this.RS = new Label();
            this.SS = new WizardPage();
            this.BS = new GroupBox();
            this.CS = new CheckBox();
            this.ES = new CheckBox();
            this.ZS = new GroupBox();
            this.OS = new CheckBox();
            this.KS = new RadioButton();
            this.TS = new GroupBox();
            this.WS = new DateTimePicker();
            this.AS = new TextBox();
            this.MS = new Label();
            this.PS = new Label();
            this.IS = new PictureBox();
            this.LS = new GroupBox();
            this.FN = new CheckBox();
            this.HN = new Label();
            this.VN = new ComboBox();
            this.QN = new GroupBox();
            this.XN = new Label();
            this.GN = new Label();
            this.DN = new Label();
            this.YN = new WizardPage();
            this.JN = new GroupBox();
            this.RN = new CheckBox();
            this.CN = new CheckBox();
            this.EN = new CheckBox();
            this.UN = new CheckBox();
            this.ZN = new CheckBox();
            this.KN = new CheckBox();
            this.TN = new Label();
            this.WN = new Label();
            this.AN = new Label();
            this.MN = new GroupBox();
            this.PN = new GroupBox();
            this.IN = new Label();
            this.FB = new Label();
            this.HB = new Button();
            this.VB = new Button();
            this.QB = new Label();
            this.XB = new WizardPage();
            this.GB = new WizardPage();
            this.DB = new WizardPage();
            this.YB = new WizardPage();
            this.JB = new WizardPage();
            this.RB = new WizardPage();
            this.SB = new WizardPage();
            this.BB = new WizardPage();
            this.CB = new Panel();
            this.EB = new Panel();
            this.UB = new Panel();
            this.ZB = new Panel();
            this.OB = new Panel();
            this.KB = new Panel();
            this.TB = new Panel();
            this.WB = new Panel();
            this.PB = new HelpProvider();
            this.IB = new TextBox();
            this.FC = new TextBox();
            this.HC = new Label();
            this.VC = new Label();
            this.XC = new TextBox();
            this.GC = new Label();
            this.DC = new WizardPage();
            this.YC = new Panel();
            this.JC = new Label();
            this.RC = new GlassButton();
            this.SC = new CheckBox();
            this.NC = new CheckBox();
            this.CC = new RadioButton();
            this.EC = new RadioButton();
            this.UC = new Label();
            this.ZC = new DateTimePicker();
            this.OC = new CheckBox();
            this.KC = new Label();
            this.TC = new Label();
            this.WC = new LinkLabel();
            this.MC = new WizardPage();
            this.FE = new Panel();
            this.HE = new GroupBox();
            this.VE = new Label();
            this.QE = new Label();
            this.XE = new Label();
            this.GE = new Label();
            this.DE = new TextBox();
            this.YE = new TextBox();
            this.JE = new GroupBox();
            this.RE = new CheckBox();
            this.SE = new DateTimePicker();
            this.NE = new CheckBox();
            this.BE = new GroupBox();
            this.CE = new Label();
            this.EE = new CheckBox();
            this.UE = new Label();
            this.ZE = new Label();
            this.KE = new CheckBox();
            this.TE = new Label();
            this.WE = new Label();
            this.AE = new TextBox();
            this.ME = new TextBox();
            this.IE = new WizardPage();
            this.FU = new GroupBox();
            this.HU = new TextBox();
            this.VU = new Label();
            this.XU = new DateTimePicker();
            this.GU = new Label();
            this.DU = new CheckBox();
            this.YU = new GroupBox();
            this.JU = new CheckBox();
            this.RU = new DateTimePicker();
            this.SU = new Label();
            this.BU = new Label();
            this.CU = new Label();
            this.EU = new Label();
            this.UU = new CheckBox();
            this.ZU = new Label();
            this.OU = new CheckBox();
            this.KU = new Label();
            this.TU = new GlassButton();
            this.WU = new TextBox();
            this.AU = new GroupBox();
            this.MU = new Label();
            this.PU = new Label();
            this.IU = new RadioButton();
            this.LU = new RadioButton();
            this.FZ = new Label();
            this.HZ = new PictureBox();
            this.VZ = new Label();
            this.QZ = new LinkLabel();
            this.XZ = new WizardPage();
            this.GZ = new Panel();
            this.DZ = new CheckBox();
            this.YZ = new GroupBox();
            this.JZ = new YNY();
            this.RZ = new CheckBox();
            this.SZ = new CheckBox();
            this.NZ = new CheckBox();
            this.BZ = new GroupBox();
            this.CZ = new Label();
            this.EZ = new RadioButton();
            this.UZ = new RadioButton();
            this.OZ = new Label();
            this.KZ = new Label();
            this.TZ = new GroupBox();
            this.WZ = new Label();
            this.AZ = new LinkLabel();
            this.MZ = new Label();
            this.PZ = new CheckBox();
            this.IZ = new Label();
            this.LZ = new TextBox();
            this.FO = new GroupBox();
            this.HO = new Label();
            this.VO = new Label();
            this.QO = new TextBox();
            this.XO = new WizardPage();
            this.GO = new WebBrowser();
            this.DO = new CheckBox();
            this.YO = new GroupBox();
            this.JO = new LinkLabel();
            this.RO = new GlassButton();
            this.SO = new Label();
            this.NO = new ErrorProvider(this.KH);
            this.BO = new QG();
            this.CO = new WizardPage();
            this.EO = new WebBrowser();
            this.UO = new TableLayoutPanel();
            this.ZO = new GroupBox();
            this.OO = new GroupBox();
            this.KO = new TableLayoutPanel();
            this.TO = new Label();
            this.WO = new LinkLabel();
            this.AO = new Panel();
            this.SuspendLayout();
            this.W.Dock = DockStyle.Fill;
            // The interview order: identification (page 1, where WY sends the partner's pass back
            // to), address, province, status and partner pages; then the pages that turn Finish off
            // for a new return (GQ, HS) before the topic lists, which turn it back on; the topic
            // pages in the order of their list items; WY and the closing page IE last.
            this.W.WizardPages.AddRange(new WizardPage[]
            {
                this.A,
                this.M,
                this.P,
                this.DD,
                this.XY,
                this.L,
                this.HH,
                this.HJ,
                this.GQ,
                this.CD,
                this.HS,
                this.SS,
                this.DQ,
                this.YN,
                this.q,
                this.FH,
                this.ZX,
                this.OX,
                this.KX,
                this.TX,
                this.WX,
                this.AX,
                this.MX,
                this.PX,
                this.JR,
                this.NR,
                this.MC,
                this.BR,
                this.ZR,
                this.XB,
                this.GB,
                this.DC,
                this.DB,
                this.YB,
                this.JB,
                this.RB,
                this.SB,
                this.BB,
                this.YQ,
                this.IX,
                this.JQ,
                this.r,
                this.DG,
                this.KJ,
                this.UJ,
                this.ZJ,
                this.XO,
                this.CO,
                this.XZ,
                this.WY,
                this.IE
            });
            foreach (WizardPage page in this.W.WizardPages)
            {
                page.AutoScroll = true;
            }
            this.M.Name = global::A.IT.D(42427);
            this.P.Name = global::A.IT.D(42454);
            this.GQ.Name = global::A.IT.D(42481);
            this.CD.Name = global::A.IT.D(42516);
            this.NO.ContainerControl = this;
            // The two checklists fill the two tabs of XR.
            this.QR.CheckOnClick = true;
            this.YR.CheckOnClick = true;
            this.QR.Dock = DockStyle.Fill;
            this.YR.Dock = DockStyle.Fill;
            this.GR.Controls.Add(this.QR);
            this.DR.Controls.Add(this.YR);
            this.XR.TabPages.Add(this.GR);
            this.XR.TabPages.Add(this.DR);
            this.KO.Controls.Add(this.TO, 0, 0);
            this.KO.Controls.Add(this.WO, 0, 1);
            this.WH.MaxLength = 3;
            this.AH.MaxLength = 3;
            this.MH.MaxLength = 3;
            this.UY.MaxLength = 3;
            this.EY.MaxLength = 3;
            this.CY.MaxLength = 3;
            this.MQ.MaxLength = 3;
            this.IQ.MaxLength = 3;
            this.FX.MaxLength = 3;
            this.WQ.MaxLength = 3;
            this.HX.MaxLength = 4;
            this.LQ.MaxLength = 3;
            this.AQ.MaxLength = 3;
            this.VX.MaxLength = 4;
            this.CH.MaxLength = 4;
            this.SY.MaxLength = 4;
            // The two day lists take the day texts GJ uses; the month, status and province lists are filled by II.
            object[] days = new object[]
            {
                global::A.IT.D(17884),
                global::A.IT.D(17887),
                global::A.IT.D(17890),
                global::A.IT.D(75890),
                global::A.IT.D(75893),
                global::A.IT.D(75896),
                global::A.IT.D(75899),
                global::A.IT.D(75902),
                global::A.IT.D(75905),
                global::A.IT.D(75908),
                global::A.IT.D(75913),
                global::A.IT.D(75918),
                global::A.IT.D(75923),
                global::A.IT.D(75928),
                global::A.IT.D(75933),
                global::A.IT.D(75938),
                global::A.IT.D(75943),
                global::A.IT.D(75948),
                global::A.IT.D(75953),
                global::A.IT.D(75958),
                global::A.IT.D(75963),
                global::A.IT.D(75968),
                global::A.IT.D(75973),
                global::A.IT.D(75978),
                global::A.IT.D(75983),
                global::A.IT.D(75988),
                global::A.IT.D(75993),
                global::A.IT.D(75998),
                global::A.IT.D(76003),
                global::A.IT.D(76008),
                global::A.IT.D(76013)
            };
            this.UH.Items.AddRange(days);
            this.YY.Items.AddRange(days);
            this.ZV.Items.AddRange(U);
            Place(this.A, this.XH, 12, 8, 648, 20);
            Place(this.A, this.VH, 12, 34, 648, 20);
            Place(this.A, this.QH, 12, 60, 648, 20);
            Place(this.GH, this.JH, 10, 18, 200, 20);
            Place(this.GH, this.DH, 216, 18, 150, 20);
            Place(this.GH, this.RH, 10, 44, 200, 20);
            Place(this.GH, this.YH, 216, 44, 150, 20);
            Place(this.M, this.GH, 12, 8, 660, 78);
            Place(this.SH, this.ZH, 10, 18, 200, 20);
            Place(this.SH, this.WH, 216, 18, 40, 20);
            Place(this.SH, this.AH, 262, 18, 40, 20);
            Place(this.SH, this.MH, 308, 18, 40, 20);
            Place(this.SH, this.OH, 10, 44, 626, 20);
            Place(this.M, this.SH, 12, 92, 660, 78);
            Place(this.NH, this.EH, 10, 18, 200, 20);
            Place(this.NH, this.UH, 216, 18, 170, 21);
            Place(this.NH, this.QY, 10, 45, 200, 20);
            Place(this.NH, this.VY, 216, 45, 170, 21);
            Place(this.NH, this.BH, 10, 72, 200, 20);
            Place(this.NH, this.CH, 216, 72, 60, 20);
            Place(this.M, this.NH, 12, 176, 660, 106);
            Place(this.YG, this.OG, 10, 18, 150, 20);
            Place(this.YG, this.KG, 166, 18, 150, 20);
            Place(this.YG, this.KS, 322, 18, 150, 20);
            Place(this.YG, this.SG, 10, 44, 626, 20);
            Place(this.YG, this.CG, 10, 70, 200, 20);
            Place(this.YG, this.BG, 216, 70, 170, 21);
            Place(this.YG, this.EG, 10, 97, 626, 20);
            Place(this.YG, this.TG, 10, 123, 200, 20);
            Place(this.YG, this.WG, 216, 123, 150, 20);
            Place(this.YG, this.JG, 10, 149, 200, 20);
            Place(this.YG, this.RG, 216, 149, 200, 20);
            Place(this.YG, this.NG, 422, 149, 32, 32);
            Place(this.M, this.YG, 12, 288, 660, 195);
            Place(this.AU, this.LU, 10, 18, 150, 20);
            Place(this.AU, this.IU, 166, 18, 150, 20);
            Place(this.AU, this.MU, 10, 44, 626, 20);
            Place(this.AU, this.PU, 10, 70, 626, 20);
            Place(this.M, this.AU, 12, 489, 660, 104);
            Place(this.NV, this.CV, 10, 18, 200, 20);
            Place(this.NV, this.BV, 216, 18, 150, 20);
            Place(this.NV, this.UV, 10, 44, 200, 20);
            Place(this.NV, this.EV, 216, 44, 150, 20);
            Place(this.NV, this.OV, 10, 70, 200, 20);
            Place(this.NV, this.ZV, 216, 70, 170, 21);
            Place(this.NV, this.KV, 10, 97, 626, 20);
            Place(this.NV, this.MS, 10, 123, 200, 20);
            Place(this.NV, this.AS, 216, 123, 150, 20);
            Place(this.NV, this.o, 10, 149, 200, 20);
            Place(this.NV, this.p, 216, 149, 150, 20);
            Place(this.NV, this.TV, 10, 175, 626, 20);
            Place(this.NV, this.WV, 10, 201, 626, 20);
            Place(this.NV, this.MV, 10, 227, 626, 20);
            Place(this.P, this.NV, 12, 8, 660, 261);
            Place(this.QX, this.XX, 10, 18, 200, 20);
            Place(this.QX, this.IB, 216, 18, 150, 20);
            Place(this.QX, this.GX, 10, 44, 200, 20);
            Place(this.QX, this.FC, 216, 44, 150, 20);
            Place(this.QX, this.DX, 10, 70, 200, 20);
            Place(this.QX, this.JS, 216, 70, 150, 20);
            Place(this.QX, this.KQ, 10, 96, 200, 20);
            Place(this.QX, this.TQ, 216, 96, 170, 21);
            Place(this.QX, this.YX, 10, 123, 200, 20);
            Place(this.QX, this.AV, 216, 123, 170, 21);
            Place(this.QX, this.JX, 10, 150, 200, 20);
            Place(this.QX, this.PV, 216, 150, 170, 21);
            Place(this.QX, this.RX, 10, 177, 200, 20);
            Place(this.QX, this.MQ, 216, 177, 40, 20);
            Place(this.QX, this.IQ, 262, 177, 40, 20);
            Place(this.QX, this.SX, 10, 203, 200, 20);
            Place(this.QX, this.FX, 216, 203, 40, 20);
            Place(this.QX, this.WQ, 262, 203, 40, 20);
            Place(this.QX, this.HX, 308, 203, 50, 20);
            Place(this.QX, this.NX, 10, 229, 200, 20);
            Place(this.QX, this.LQ, 216, 229, 40, 20);
            Place(this.QX, this.AQ, 262, 229, 40, 20);
            Place(this.QX, this.VX, 308, 229, 50, 20);
            Place(this.QX, this.HC, 10, 255, 200, 20);
            Place(this.QX, this.XC, 216, 255, 60, 20);
            Place(this.QX, this.VC, 10, 281, 626, 20);
            Place(this.QX, this.BX, 10, 307, 626, 20);
            Place(this.QX, this.CX, 10, 333, 626, 20);
            Place(this.QX, this.EX, 10, 359, 626, 20);
            Place(this.QX, this.UX, 10, 385, 626, 20);
            Place(this.P, this.QX, 12, 275, 660, 419);
            Place(this.P, this.XQ, 12, 700, 648, 20);
            Place(this.P, this.EC, 12, 726, 150, 20);
            Place(this.P, this.CC, 168, 726, 150, 20);
            Place(this.P, this.OC, 12, 752, 300, 20);
            Place(this.P, this.ZC, 318, 752, 140, 20);
            Place(this.P, this.UC, 12, 778, 648, 20);
            Place(this.P, this.KC, 12, 804, 648, 20);
            Place(this.P, this.TC, 12, 830, 648, 20);
            Place(this.P, this.WC, 12, 856, 648, 20);
            Place(this.P, this.SO, 12, 882, 648, 20);
            Place(this.P, this.GC, 12, 908, 648, 20);
            Place(this.P, this.TU, 12, 934, 130, 24);
            Place(this.P, this.WU, 148, 934, 150, 20);
            Place(this.P, this.RO, 12, 964, 130, 24);
            Place(this.FY, this.HY, 10, 18, 626, 20);
            Place(this.DD, this.FY, 12, 8, 660, 52);
            Place(this.YD, this.JD, 10, 18, 626, 20);
            Place(this.YD, this.RD, 10, 44, 300, 20);
            Place(this.YD, this.SD, 316, 44, 300, 20);
            Place(this.DD, this.YD, 12, 66, 660, 78);
            Place(this.DD, this.BD, 12, 150, 648, 20);
            Place(this.PD, this.MD, 10, 18, 600, 180);
            Place(this.DD, this.PD, 12, 176, 660, 212);
            Place(this.LS, this.HN, 10, 18, 200, 20);
            Place(this.LS, this.VN, 216, 18, 170, 21);
            Place(this.LS, this.FN, 10, 45, 626, 20);
            Place(this.XY, this.LS, 12, 8, 660, 79);
            Place(this.QN, this.XN, 10, 18, 626, 20);
            Place(this.QN, this.GN, 10, 44, 626, 20);
            Place(this.QN, this.DN, 10, 70, 626, 20);
            Place(this.XY, this.QN, 12, 93, 660, 104);
            Place(this.GY, this.OY, 10, 18, 200, 20);
            Place(this.GY, this.ZY, 216, 18, 150, 20);
            Place(this.GY, this.KY, 10, 44, 200, 20);
            Place(this.GY, this.TY, 216, 44, 150, 20);
            Place(this.GY, this.TN, 10, 70, 200, 20);
            Place(this.GY, this.UY, 216, 70, 40, 20);
            Place(this.GY, this.EY, 262, 70, 40, 20);
            Place(this.GY, this.CY, 308, 70, 40, 20);
            Place(this.GY, this.RY, 10, 96, 200, 20);
            Place(this.GY, this.JY, 216, 96, 170, 21);
            Place(this.GY, this.BY, 10, 123, 200, 20);
            Place(this.GY, this.YY, 216, 123, 170, 21);
            Place(this.GY, this.NY, 10, 150, 200, 20);
            Place(this.GY, this.SY, 216, 150, 60, 20);
            Place(this.GY, this.AN, 10, 176, 626, 20);
            Place(this.GY, this.WN, 10, 202, 626, 20);
            Place(this.XY, this.GY, 12, 203, 660, 236);
            Place(this.PN, this.IN, 10, 18, 200, 20);
            Place(this.PN, this.HB, 216, 18, 60, 23);
            Place(this.PN, this.FB, 10, 47, 200, 20);
            Place(this.PN, this.VB, 216, 47, 60, 23);
            Place(this.PN, this.QB, 10, 76, 626, 20);
            Place(this.XY, this.PN, 12, 445, 660, 110);
            Place(this.MN, this.DY, 10, 18, 626, 20);
            Place(this.MN, this.DO, 10, 44, 626, 20);
            Place(this.XY, this.MN, 12, 561, 660, 78);
            Place(this.XY, this.RC, 12, 645, 130, 24);
            Place(this.XY, this.JC, 12, 675, 648, 20);
            Place(this.L, this.HQ, 12, 8, 200, 20);
            Place(this.L, this.VQ, 218, 8, 150, 20);
            Place(this.L, this.QQ, 12, 34, 648, 20);
            Place(this.L, this.ND, 12, 60, 648, 20);
            Place(this.L, this.FQ, 12, 86, 648, 20);
            Place(this.L, this.IV, 12, 112, 648, 20);
            Place(this.PJ, this.HR, 10, 18, 200, 20);
            Place(this.PJ, this.IJ, 216, 18, 150, 20);
            Place(this.PJ, this.VR, 10, 44, 200, 20);
            Place(this.PJ, this.FR, 216, 44, 150, 20);
            Place(this.L, this.PJ, 12, 138, 660, 78);
            Place(this.KR, this.AR, 10, 18, 200, 20);
            Place(this.KR, this.WR, 216, 18, 150, 20);
            Place(this.KR, this.IR, 10, 44, 200, 20);
            Place(this.KR, this.MR, 216, 44, 150, 20);
            Place(this.FS, this.KR, 10, 18, 636, 78);
            Place(this.L, this.FS, 12, 222, 660, 110);
            Place(this.JE, this.RE, 10, 18, 300, 20);
            Place(this.JE, this.SE, 316, 18, 140, 20);
            Place(this.JE, this.NE, 10, 44, 626, 20);
            Place(this.L, this.JE, 12, 338, 660, 78);
            Place(this.HH, this.FZ, 12, 8, 200, 20);
            Place(this.HH, this.HZ, 218, 8, 32, 32);
            Place(this.HH, this.VZ, 12, 46, 648, 20);
            Place(this.HH, this.QZ, 12, 72, 648, 20);
            Place(this.VJ, this.QJ, 10, 18, 626, 20);
            Place(this.VJ, this.XJ, 10, 44, 626, 20);
            Place(this.VJ, this.GJ, 10, 70, 626, 20);
            Place(this.VJ, this.DJ, 10, 96, 626, 20);
            Place(this.VJ, this.YJ, 10, 122, 626, 20);
            Place(this.VJ, this.JJ, 10, 148, 626, 20);
            Place(this.HJ, this.VJ, 12, 8, 660, 182);
            Place(this.HJ, this.SJ, 12, 196, 648, 20);
            Place(this.HJ, this.CJ, 12, 222, 200, 20);
            Place(this.HJ, this.NJ, 218, 222, 150, 20);
            Place(this.HJ, this.EJ, 12, 248, 200, 20);
            Place(this.HJ, this.BJ, 218, 248, 150, 20);
            Place(this.GQ, this.RQ, 12, 8, 648, 20);
            Place(this.SQ, this.NQ, 10, 18, 626, 20);
            Place(this.SQ, this.BQ, 10, 44, 150, 20);
            Place(this.SQ, this.CQ, 166, 44, 150, 20);
            Place(this.GQ, this.SQ, 12, 34, 660, 78);
            Place(this.EQ, this.OQ, 10, 18, 626, 20);
            Place(this.EQ, this.UQ, 10, 44, 150, 20);
            Place(this.EQ, this.ZQ, 166, 44, 150, 20);
            Place(this.GQ, this.EQ, 12, 118, 660, 78);
            Place(this.BZ, this.CZ, 10, 18, 626, 20);
            Place(this.BZ, this.EZ, 10, 44, 150, 20);
            Place(this.BZ, this.UZ, 166, 44, 150, 20);
            Place(this.BZ, this.OZ, 10, 70, 626, 20);
            Place(this.BZ, this.KZ, 10, 96, 626, 20);
            Place(this.GQ, this.BZ, 12, 202, 660, 130);
            Place(this.CD, this.TJ, 12, 8, 648, 20);
            Place(this.CD, this.AJ, 12, 34, 150, 20);
            Place(this.CD, this.WJ, 168, 34, 150, 20);
            Place(this.CD, this.MJ, 12, 60, 648, 20);
            Place(this.ED, this.KD, 10, 18, 626, 20);
            Place(this.ED, this.ZD, 10, 44, 150, 20);
            Place(this.ED, this.UD, 166, 44, 150, 20);
            Place(this.ED, this.TD, 10, 70, 626, 20);
            Place(this.ED, this.OD, 10, 96, 626, 20);
            Place(this.ED, this.WD, 10, 122, 626, 20);
            Place(this.ED, this.AD, 10, 148, 32, 32);
            Place(this.CD, this.ED, 12, 86, 660, 194);
            Place(this.VS, this.GS, 10, 18, 300, 20);
            Place(this.VS, this.XS, 316, 18, 140, 20);
            Place(this.VS, this.YS, 10, 44, 300, 20);
            Place(this.VS, this.QS, 316, 44, 140, 20);
            Place(this.VS, this.RS, 10, 70, 626, 20);
            Place(this.HS, this.VS, 12, 8, 660, 104);
            Place(this.HE, this.VE, 10, 18, 626, 20);
            Place(this.HE, this.QE, 10, 44, 626, 20);
            Place(this.HE, this.XE, 10, 70, 200, 20);
            Place(this.HE, this.DE, 216, 70, 150, 20);
            Place(this.HE, this.GE, 10, 96, 200, 20);
            Place(this.HE, this.YE, 216, 96, 150, 20);
            Place(this.HS, this.HE, 12, 118, 660, 130);
            Place(this.HS, this.UU, 12, 254, 300, 20);
            Place(this.HS, this.OU, 318, 254, 300, 20);
            Place(this.HS, this.ZU, 12, 280, 648, 20);
            Place(this.HS, this.KU, 12, 306, 648, 20);
            Place(this.BE, this.CE, 10, 18, 626, 20);
            Place(this.BE, this.TE, 10, 44, 200, 20);
            Place(this.BE, this.AE, 216, 44, 150, 20);
            Place(this.BE, this.WE, 10, 70, 200, 20);
            Place(this.BE, this.ME, 216, 70, 150, 20);
            Place(this.BE, this.EE, 10, 96, 300, 20);
            Place(this.BE, this.KE, 316, 96, 300, 20);
            Place(this.BE, this.UE, 10, 122, 626, 20);
            Place(this.BE, this.ZE, 10, 148, 626, 20);
            Place(this.HS, this.BE, 12, 332, 660, 182);
            Place(this.BS, this.CS, 10, 18, 626, 20);
            Place(this.BS, this.ES, 10, 44, 626, 20);
            Place(this.SS, this.BS, 12, 8, 660, 78);
            Place(this.ZS, this.OS, 10, 18, 626, 20);
            Place(this.SS, this.ZS, 12, 92, 660, 52);
            Place(this.TS, this.WS, 10, 18, 140, 20);
            Place(this.TS, this.NC, 10, 44, 626, 20);
            Place(this.TS, this.SC, 10, 70, 626, 20);
            Place(this.SS, this.TS, 12, 150, 660, 104);
            Place(this.SS, this.PS, 12, 260, 200, 20);
            Place(this.SS, this.IS, 218, 260, 32, 32);
            Place(this.DQ, this.XR, 12, 8, 640, 250);
            Place(this.DQ, this.PZ, 12, 264, 648, 20);
            Place(this.TZ, this.MZ, 10, 18, 626, 20);
            Place(this.TZ, this.AZ, 10, 44, 626, 20);
            Place(this.TZ, this.IZ, 10, 70, 200, 20);
            Place(this.TZ, this.LZ, 216, 70, 150, 20);
            Place(this.DQ, this.TZ, 12, 290, 660, 104);
            Place(this.JN, this.KN, 10, 18, 626, 20);
            Place(this.JN, this.ZN, 10, 44, 626, 20);
            Place(this.JN, this.EN, 10, 70, 626, 20);
            Place(this.JN, this.CN, 10, 96, 626, 20);
            Place(this.JN, this.UN, 10, 122, 626, 20);
            Place(this.JN, this.RN, 10, 148, 626, 20);
            Place(this.YN, this.JN, 12, 8, 660, 182);
            Place(this.YN, this.WZ, 12, 196, 648, 20);
            this.FD.Dock = DockStyle.Fill;
            this.q.Controls.Add(this.FD);
            this.TH.Dock = DockStyle.Fill;
            this.FH.Controls.Add(this.TH);
            this.LX.Dock = DockStyle.Fill;
            this.ZX.Controls.Add(this.LX);
            this.FG.Dock = DockStyle.Fill;
            this.OX.Controls.Add(this.FG);
            this.HG.Dock = DockStyle.Fill;
            this.KX.Controls.Add(this.HG);
            this.VG.Dock = DockStyle.Fill;
            this.TX.Controls.Add(this.VG);
            this.AO.Dock = DockStyle.Fill;
            this.WX.Controls.Add(this.AO);
            this.QG.Dock = DockStyle.Fill;
            this.AX.Controls.Add(this.QG);
            this.XG.Dock = DockStyle.Fill;
            this.MX.Controls.Add(this.XG);
            this.GG.Dock = DockStyle.Fill;
            this.PX.Controls.Add(this.GG);
            this.CR.Dock = DockStyle.Fill;
            this.JR.Controls.Add(this.CR);
            this.ER.Dock = DockStyle.Fill;
            this.NR.Controls.Add(this.ER);
            this.FE.Dock = DockStyle.Fill;
            this.MC.Controls.Add(this.FE);
            this.UR.Dock = DockStyle.Fill;
            this.BR.Controls.Add(this.UR);
            this.OR.Dock = DockStyle.Fill;
            this.ZR.Controls.Add(this.OR);
            this.CB.Dock = DockStyle.Fill;
            this.XB.Controls.Add(this.CB);
            this.EB.Dock = DockStyle.Fill;
            this.GB.Controls.Add(this.EB);
            this.YC.Dock = DockStyle.Fill;
            this.DC.Controls.Add(this.YC);
            this.UB.Dock = DockStyle.Fill;
            this.DB.Controls.Add(this.UB);
            this.ZB.Dock = DockStyle.Fill;
            this.YB.Controls.Add(this.ZB);
            this.OB.Dock = DockStyle.Fill;
            this.JB.Controls.Add(this.OB);
            this.KB.Dock = DockStyle.Fill;
            this.RB.Controls.Add(this.KB);
            this.TB.Dock = DockStyle.Fill;
            this.SB.Controls.Add(this.TB);
            this.WB.Dock = DockStyle.Fill;
            this.BB.Controls.Add(this.WB);
            this.BO.Dock = DockStyle.Fill;
            this.IX.Controls.Add(this.BO);
            Place(this.HD, this.QD, 10, 18, 200, 20);
            Place(this.HD, this.VD, 216, 18, 150, 20);
            Place(this.HD, this.GD, 10, 44, 200, 20);
            Place(this.HD, this.XD, 216, 44, 150, 20);
            Place(this.r, this.HD, 12, 8, 660, 78);
            Place(this.FO, this.HO, 10, 18, 626, 20);
            Place(this.FO, this.VO, 10, 44, 626, 20);
            Place(this.FO, this.QO, 10, 70, 150, 20);
            Place(this.XO, this.FO, 12, 8, 660, 104);
            Place(this.YO, this.JO, 10, 18, 626, 20);
            Place(this.XO, this.YO, 12, 118, 660, 52);
            Place(this.XO, this.GO, 12, 176, 640, 200);
            Place(this.ZO, this.UO, 10, 18, 600, 60);
            Place(this.CO, this.ZO, 12, 8, 660, 92);
            Place(this.OO, this.KO, 10, 18, 600, 60);
            Place(this.CO, this.OO, 12, 106, 660, 92);
            Place(this.CO, this.EO, 12, 204, 640, 200);
            Place(this.XZ, this.GZ, 12, 8, 600, 40);
            Place(this.XZ, this.DZ, 12, 54, 648, 20);
            Place(this.YZ, this.NZ, 10, 18, 626, 20);
            Place(this.YZ, this.SZ, 10, 44, 626, 20);
            Place(this.YZ, this.RZ, 10, 70, 626, 20);
            Place(this.YZ, this.JZ, 10, 96, 130, 24);
            Place(this.XZ, this.YZ, 12, 80, 660, 134);
            Place(this.AY, this.MY, 10, 18, 626, 20);
            Place(this.AY, this.PY, 10, 44, 626, 20);
            Place(this.AY, this.IY, 10, 70, 626, 20);
            Place(this.AY, this.LY, 10, 96, 626, 20);
            Place(this.AY, this.FJ, 10, 122, 626, 20);
            Place(this.WY, this.AY, 12, 8, 660, 156);
            Place(this.WY, this.OJ, 12, 170, 648, 20);
            Place(this.FU, this.VU, 10, 18, 200, 20);
            Place(this.FU, this.HU, 216, 18, 150, 20);
            Place(this.FU, this.GU, 10, 44, 200, 20);
            Place(this.FU, this.XU, 216, 44, 140, 20);
            Place(this.FU, this.DU, 10, 70, 626, 20);
            Place(this.IE, this.FU, 12, 8, 660, 104);
            Place(this.YU, this.JU, 10, 18, 300, 20);
            Place(this.YU, this.RU, 316, 18, 140, 20);
            Place(this.YU, this.SU, 10, 44, 626, 20);
            Place(this.YU, this.BU, 10, 70, 626, 20);
            Place(this.YU, this.CU, 10, 96, 626, 20);
            Place(this.YU, this.EU, 10, 122, 626, 20);
            Place(this.IE, this.YU, 12, 118, 660, 156);
            this.M.Enter += new EventHandler(this.GA);
            this.M.Enter += new EventHandler(this.QI);
            this.P.Enter += new EventHandler(this.NA);
            this.P.Leave += new EventHandler(this.JA);
            // QP turns Next off before TI lays out the page, so that TI's choice of Next stands.
            this.DD.Enter += new EventHandler(this.QP);
            this.DD.Leave += new EventHandler(this.XP);
            this.DD.Enter += new EventHandler(this.TI);
            this.DD.Leave += new EventHandler(this.AI);
            this.XY.Enter += new EventHandler(this.VL);
            this.XY.Leave += new EventHandler(this.YL);
            this.L.Enter += new EventHandler(this.AA);
            this.L.Leave += new EventHandler(this.KA);
            this.HJ.Enter += new EventHandler(this.UI);
            this.HJ.Leave += new EventHandler(this.ZI);
            this.GQ.Enter += new EventHandler(this.PA);
            this.GQ.Leave += new EventHandler(this.IA);
            this.CD.Enter += new EventHandler(this.FM);
            this.CD.Leave += new EventHandler(this.HM);
            this.DQ.Enter += new EventHandler(this.VM);
            this.DQ.Leave += new EventHandler(this.XM);
            this.YN.Enter += new EventHandler(this.QM);
            this.YN.Leave += new EventHandler(this.GM);
            this.YQ.Enter += new EventHandler(this.LM);
            this.YQ.Leave += new EventHandler(this.FP);
            this.JQ.Enter += new EventHandler(this.HP);
            this.JQ.Leave += new EventHandler(this.VP);
            this.IX.Enter += new EventHandler(this.BI);
            this.IX.Leave += new EventHandler(this.CI);
            this.r.Enter += new EventHandler(this.RI);
            this.r.Leave += new EventHandler(this.NI);
            this.KJ.Enter += new EventHandler(this.WL);
            this.KJ.Leave += new EventHandler(this.ML);
            this.UJ.Enter += new EventHandler(this.KL);
            this.ZJ.Enter += new EventHandler(this.TL);
            this.HS.Enter += new EventHandler(this.VFH);
            this.XO.Enter += new EventHandler(this.ValuePage_Enter);
            this.WY.Enter += new EventHandler(this.SL);
            this.WY.Leave += new EventHandler(this.BL);
            this.IE.Enter += new EventHandler(this.JL);
            this.IE.Leave += new EventHandler(this.RL);
            this.ZX.Enter += new EventHandler(this.RM);
            this.ZX.Leave += new EventHandler(this.YM);
            this.JR.Enter += new EventHandler(this.SM);
            this.JR.Leave += new EventHandler(this.YM);
            this.NR.Enter += new EventHandler(this.NM);
            this.NR.Leave += new EventHandler(this.YM);
            this.BR.Enter += new EventHandler(this.BM);
            this.BR.Leave += new EventHandler(this.YM);
            this.MC.Enter += new EventHandler(this.CM);
            this.MC.Leave += new EventHandler(this.YM);
            this.ZR.Enter += new EventHandler(this.EM);
            this.ZR.Leave += new EventHandler(this.YM);
            this.OX.Enter += new EventHandler(this.UM);
            this.OX.Leave += new EventHandler(this.YM);
            this.KX.Enter += new EventHandler(this.ZM);
            this.KX.Leave += new EventHandler(this.YM);
            this.TX.Enter += new EventHandler(this.OM);
            this.TX.Leave += new EventHandler(this.YM);
            this.WX.Enter += new EventHandler(this.KM);
            this.WX.Leave += new EventHandler(this.YM);
            this.AX.Enter += new EventHandler(this.TM);
            this.AX.Leave += new EventHandler(this.YM);
            this.MX.Enter += new EventHandler(this.WM);
            this.MX.Leave += new EventHandler(this.YM);
            this.PX.Enter += new EventHandler(this.AM);
            this.PX.Leave += new EventHandler(this.YM);
            this.q.Enter += new EventHandler(this.PM);
            this.q.Leave += new EventHandler(this.YM);
            this.FH.Enter += new EventHandler(this.IM);
            this.FH.Leave += new EventHandler(this.YM);
            this.FN.CheckedChanged += new EventHandler(this.ZW);
            this.SY.TextChanged += new EventHandler(this.OW);
            this.VN.SelectedIndexChanged += new EventHandler(this.DP);
            this.JY.SelectedIndexChanged += new EventHandler(this.ZP);
            this.YY.SelectedIndexChanged += new EventHandler(this.OP);
            this.ZY.TextChanged += new EventHandler(this.EL);
            this.TY.TextChanged += new EventHandler(this.EL);
            this.UY.TextChanged += new EventHandler(this.GL);
            this.EY.TextChanged += new EventHandler(this.GL);
            this.CY.TextChanged += new EventHandler(this.GL);
            this.UY.KeyPress += new KeyPressEventHandler(this.XL);
            this.EY.KeyPress += new KeyPressEventHandler(this.XL);
            this.CY.KeyPress += new KeyPressEventHandler(this.XL);
            this.DY.CheckedChanged += new EventHandler(this.QHH);
            this.SY.KeyPress += new KeyPressEventHandler(this.KP);
            this.CH.KeyPress += new KeyPressEventHandler(this.KP);
            this.VQ.TextChanged += new EventHandler(this.TA);
            this.VQ.KeyPress += new KeyPressEventHandler(this.GI);
            this.IJ.KeyPress += new KeyPressEventHandler(this.DI);
            this.FR.KeyPress += new KeyPressEventHandler(this.DI);
            this.WR.KeyPress += new KeyPressEventHandler(this.DI);
            this.MR.KeyPress += new KeyPressEventHandler(this.DI);
            this.VD.KeyPress += new KeyPressEventHandler(this.DI);
            this.XD.KeyPress += new KeyPressEventHandler(this.DI);
            this.NJ.KeyPress += new KeyPressEventHandler(this.DI);
            this.BJ.KeyPress += new KeyPressEventHandler(this.DI);
            this.DE.KeyPress += new KeyPressEventHandler(this.DI);
            this.YE.KeyPress += new KeyPressEventHandler(this.DI);
            this.AE.KeyPress += new KeyPressEventHandler(this.DI);
            this.ME.KeyPress += new KeyPressEventHandler(this.DI);
            this.ND.CheckedChanged += new EventHandler(this.RP);
            this.QQ.CheckedChanged += new EventHandler(this.NP);
            this.RE.CheckedChanged += new EventHandler(this.BP);
            this.NE.CheckedChanged += new EventHandler(this.EP);
            this.IJ.TextChanged += new EventHandler(this.UP);
            this.ZQ.CheckedChanged += new EventHandler(this.JP);
            this.WJ.CheckedChanged += new EventHandler(this.PL);
            this.AJ.CheckedChanged += new EventHandler(this.IL);
            this.ZD.CheckedChanged += new EventHandler(this.FFH);
            this.UD.CheckedChanged += new EventHandler(this.HFH);
            this.MQ.KeyPress += new KeyPressEventHandler(this.TP);
            this.IQ.KeyPress += new KeyPressEventHandler(this.WP);
            this.IQ.TextChanged += new EventHandler(this.AP);
            this.MQ.TextChanged += new EventHandler(this.MP);
            this.BV.KeyPress += new KeyPressEventHandler(this.LP);
            this.EV.KeyPress += new KeyPressEventHandler(this.FI);
            this.FX.KeyPress += new KeyPressEventHandler(this.YI);
            this.WQ.KeyPress += new KeyPressEventHandler(this.YI);
            this.HX.KeyPress += new KeyPressEventHandler(this.YI);
            this.LQ.KeyPress += new KeyPressEventHandler(this.JI);
            this.AQ.KeyPress += new KeyPressEventHandler(this.JI);
            this.VX.KeyPress += new KeyPressEventHandler(this.JI);
            this.XC.KeyPress += new KeyPressEventHandler(this.JI);
            this.TQ.KeyPress += new KeyPressEventHandler(this.EI);
            this.AV.KeyPress += new KeyPressEventHandler(this.EI);
            this.PV.KeyPress += new KeyPressEventHandler(this.EI);
            this.ZV.KeyPress += new KeyPressEventHandler(this.EI);
            this.RD.CheckedChanged += new EventHandler(this.MI);
            this.SD.CheckedChanged += new EventHandler(this.PI);
            this.GS.CheckedChanged += new EventHandler(this.JFH);
            this.YS.CheckedChanged += new EventHandler(this.JFH);
            this.UU.CheckedChanged += new EventHandler(this.JFH);
            this.OU.CheckedChanged += new EventHandler(this.JFH);
            this.EE.CheckedChanged += new EventHandler(this.JFH);
            this.KE.CheckedChanged += new EventHandler(this.JFH);
            this.DE.TextChanged += new EventHandler(this.JFH);
            this.YE.TextChanged += new EventHandler(this.JFH);
            this.AE.TextChanged += new EventHandler(this.JFH);
            this.ME.TextChanged += new EventHandler(this.JFH);
            this.NZ.CheckedChanged += new EventHandler(this.FirstOptionCheckBox_CheckedChanged);
            this.SZ.CheckedChanged += new EventHandler(this.SecondOptionCheckBox_CheckedChanged);
            this.RZ.CheckedChanged += new EventHandler(this.OnceCheckBox_CheckedChanged);
            this.TU.Click += new EventHandler(this.EditValueButton_Click);
            this.PZ.CheckedChanged += new EventHandler(this.ShowOptionsCheckBox_CheckedChanged);
            this.AZ.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HelpLink_LinkClicked);
            this.JO.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SecondHelpLink_LinkClicked);
            this.WO.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SecondHelpLink_LinkClicked);
            this.WC.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GuideLink_LinkClicked);
            this.QZ.LinkClicked += new LinkLabelLinkClickedEventHandler(this.GuideLink_LinkClicked);
            this.LZ.TextChanged += new EventHandler(this.FilteredTextBox_TextChanged);
            this.QO.Leave += new EventHandler(this.ValueTextBox_Leave);
            this.RO.Click += new EventHandler(this.ClearButton_Click);
            this.GR.PropertyChanged += new Crownwood.Magic.Controls.TabPage.PropChangeHandler(this.OL);
            this.DR.PropertyChanged += new Crownwood.Magic.Controls.TabPage.PropChangeHandler(this.OL);
            this.W.NextClick += new CancelEventHandler(this.LW);
            this.W.BackClick += new CancelEventHandler(this.FA);
            this.W.CancelClick += new EventHandler(this.HA);
            this.W.FinishClick += new EventHandler(this.IW);
            this.W.WizardPageLeave += new WizardControl.WizardPageHandler(this.KW);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 600);
            this.Controls.Add(this.W);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.HelpButton = false;
            this.Load += new EventHandler(this.II);
            this.Closed += new EventHandler(this.UW);
            this.ResumeLayout(false);
            this.ApplyCaptions();
        }

        private static void Place(Control parent, Control child, int x, int y, int width, int height)
        {
            child.Location = new Point(x, y);
            child.Size = new Size(width, height);
            parent.Controls.Add(child);
        }

        /// <summary>
        /// The instalment page: each date picker is usable only while its box is ticked, and the
        /// amounts are checked again (QFH) after every change of a box or an amount.
        /// </summary>
        private void JFH(object sender, EventArgs e)
        {
            this.XS.Enabled = this.GS.Checked;
            this.QS.Enabled = this.YS.Checked;
            this.QFH();
        }

        /// <summary>
        /// Whether the second pair of instalment amounts (group BE) applies: for the first two
        /// statuses or when one of the two flags that KA tests is set, the same cases in which KA
        /// keeps the amounts stored at IT.D(105852) and IT.D(105863).
        /// </summary>
        private bool YFH
        {
            get
            {
                return this.VN.SelectedIndex == 0 || this.VN.SelectedIndex == 1 || this.NW.IsChecked(global::A.IT.D(116), global::A.IT.D(146)) || this.NW.IsChecked(global::A.IT.D(116), global::A.IT.D(131));
            }
        }

        /// <summary>
        /// Brings the three option boxes in line with the option string after one of their
        /// handlers has changed it. GT is held meanwhile, so the handlers neither write nor warn
        /// again.
        /// </summary>
        private void NFH()
        {
            this.GT = true;
            string options = this.NW.GetString(global::A.IT.D(113024), global::A.IT.D(113033));
            this.NZ.Checked = options.Contains(global::A.IT.D(17884));
            this.SZ.Checked = options.Contains(global::A.IT.D(17890));
            this.RZ.Checked = options.Contains(global::A.IT.D(75890));
            this.JZ.Enabled = this.NZ.Checked;
            this.GT = false;
        }

        /// <summary>
        /// DO is offered only while DY is ticked and the partner's return is not prepared with this
        /// one; YL stores DO only in that case. DP calls it after clearing both boxes.
        /// </summary>
        private void QHH(object sender, EventArgs e)
        {
            this.DO.Visible = this.DY.Checked && !this.FN.Checked;
        }

    }
}
