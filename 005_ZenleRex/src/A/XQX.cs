/*
 * Binds one person's tax data set to typed rows and fills several form rows from those rows and
 * from fixed static amounts. The constructor takes the data set from V.DV, or creates one and
 * passes it to V.JV, and caches the row at index T of each per-person table in the fields below.
 * It then runs JMH and YMH. Most form methods follow one pattern: a property tests a line with VYH
 * and may copy identity text, a compute method writes form lines and a result back into JS, and a
 * check method appends messages to a StringCollection.
 */
using ZenleRex.TaxEngine;
using System;
using System.Collections.Specialized;
using System.Data;

namespace A
{
    public partial class XQX : SJY
    {
        /// <summary>
        /// Data set every typed row field is read from; the constructor assigns it from V.DV or
        /// builds a new one.
        /// </summary>
        private TaxQCDataRep XS;

        /// <summary>
        /// Second data set, read only by KOH for its earlier row, so it must be assigned before KOH
        /// runs; the constructor leaves it null.
        /// </summary>
        private TaxQCDataRep GS;

        /// <summary>
        /// Row T of TP_D; JOH, NOH and TOH write their results into it (UR, XY, BR), and the
        /// properties DOH and WOH read them back.
        /// </summary>
        private TaxQCDataRep.MTD JS;

        /// <summary>
        /// Row compared against JS by WOH; while it is null WOH returns false.
        /// </summary>
        private TaxQCDataRep.MTD RS;

        private TaxQCDataRep.BWD SS;

        private TaxQCDataRep.WWD BS;

        private TaxQCDataRep.AWD CS;

        private TaxQCDataRep.FAD ES;

        private TaxQCDataRep.PWD ZS;

        private TaxQCDataRep.WTD OS;

        private TaxQCDataRep.RWD KS;

        private TaxQCDataRep.UWD TS;

        private TaxQCDataRep.TWD WS;

        private TaxQCDataRep.CWD AS;

        private TaxQCDataRep.YMD MS;

        /// <summary>
        /// PS through FN, HN and QN are taken from K.QX, while XN and VN come from XS, so the
        /// latter follow whichever data set the constructor bound.
        /// </summary>
        private DataTable PS;

        private DataTable IS;

        private DataTable LS;

        private DataTable FN;

        private DataTable HN;

        private DataTable QN;

        private DataTable VN;

        private DataTable XN;

        private const double WJ = 441692;

        private const double AJ = 500000;

        private bool YS = false;

        private bool KY = false;

        private bool OB = false;

        private bool OJ = false;

        private int IB;

        /// <summary>
        /// BY, CY, EY, UY, ZY and OY are copied by JOH into form lines C, U, M, L, DH and JH on
        /// every call, before any age test.
        /// </summary>
        private static double BY = 412;

        private static double CY = 37865;

        private static double EY = 206;

        private static double UY = 37865;

        private static double ZY = 206;

        private static double OY = 23280;

        private static double TY = 4000;

        private static double WY = 4000;

        private static double AY = 0.75;

        private static double MY = 16812;

        private static double PY = 22954;

        private static double IY = 10864;

        private static double LY = 15392;

        private static double FJ = 300;

        private static double HJ = 600;

        private static double VJ = 0.15;

        private static double QJ = 0.05;

        private static double XJ = 0.15;

        private static double GJ = 5000;

        private static double DJ = 5000;

        private static double YJ = 5000;

        private static double JJ = 68205;

        private static double RJ = 11000;

        private static double SJ = 10000;

        private static double NJ = 10000;

        private static double BJ = 11000;

        private static double CJ = 600;

        private static double EJ = 35205;

        private static double UJ = 1650;

        private static double ZJ = 108390;

        private static double KJ = 1200;

        private static double TJ = 1700;

        private double TC;

        private int MC;

        private static int V = 0;

        private static string D = "";

        /// <summary>
        /// Carriage-return character, made from character code 13.
        /// </summary>
        private static char MJ = Convert.ToChar(13);

        private static QCNetfileDS PJ = null;

        private static double IJ = 387.79;

        private static double FR = 1190;

        private static double HR = 13978.1;

        private static double VR = 15532;

        private static double QR = 0.0495;

        private static double XR = 0.054;

        private static double GR = 0.108;

        private static double DR = 0.057143;

        private static double YR = 0.0525;

        private static double JR = 0.057;

        private static double NR = 0.006;

        private static double BR = 0.052632;

        private static double CR = 0.003;

        public static double ER = 1.38;

        public static double UR = 1.15;

        private static double ZR = 0.1614604;

        private static double OR = 0.054855;

        private static double KR = 3449;

        private static double WR = 450;

        private static double AR = 140910;

        private static double MR = 500;

        private static double IR = 1000;

        private static double FS = 125;

        private static double HS = 42940;

        private static double VS = 40;

        private static double QS = 36;

        private static double GN = 15000;

        private static double DN = 30000;

        private static double YN = 0.5;

        private static double JN = 44545;

        private static double RN = 89080;

        private static double CN = 108390;

        private static double EN = 0.15;

        private static double UN = 0.2;

        private static double ZN = 0.24;

        private static double KN = 0.2575;

        private static double TN = 6681.75;

        private static double WN = 15588.75;

        private static double AN = 20223.15;

        private static double MN = 200;

        private static double PN = 50;

        private static double IN = 0.85;

        private static double FB = 0.75;

        private static double HB = 155;

        private static double VB = 0.6;

        private static double QB = 0.6;

        private static double XB = 40000;

        private static double GB = 0.15;

        private static double DB = 17.54386;

        private static double YB = 3500;

        private static double JB = QQX.CQ;

        private static double RB = 3500;

        private static double SB = 0.114;

        private static double BB = 6292.8;

        private static double CB = 2;

        private static double EB = 0.473684;

        private static double UB = 0.03;

        private static StringCollection ZB = null;

        private static double KB = 5966;

        private static double TB = 2983;

        private static double WB = 4348;

        private static double PB = 362.33;

        private static double FC = 35205;

        private static double HC = 1780;

        private static double VC = 2197;

        private static double XC = 183.08;

        private static double GC = 3267;

        private static double DC = 3267;

        private static double YC = 0.1875;

        private static double JC = 1.25;

        private static double RC = 2902;

        private static double SC = 0.03;

        private static double NC = 48220;

        private static double CC = 3135;

        private static double EC = 0.25;

        private static double UC = 1226;

        private static double ZC = 23700;

        private static double OC = 0.05;

        private static double KC = 250;

        private static int[,] WC = new int[,]
        {
            { 36570, 75 }, { 37920, 74 }, { 39285, 73 }, { 40625, 72 }, { 41985, 71 }, { 43335, 70 },
            { 44705, 69 }, { 46055, 68 }, { 47405, 67 }, { 48750, 66 }, { 50125, 65 }, { 51470, 64 },
            { 52825, 63 }, { 54170, 62 }, { 55535, 61 }, { 100225, 60 }, { 143885, 57 }, { 145250, 54 },
            { 146615, 52 }, { 147970, 50 }, { 149340, 48 }, { 150705, 46 }, { 152060, 44 }, { 153430, 42 },
            { 154790, 40 }, { 156140, 38 }, { 157520, 36 }, { 158875, 34 }, { 160255, 32 }, { 161615, 30 },
            { 162975, 28 }
        };

        private static double FE = 15170;

        private static double HE = 52745;

        /// <summary>
        /// Static initializers run in textual order, so FE and HE already hold their values when VE
        /// and QE copy them.
        /// </summary>
        private static double VE = FE;

        private static double QE = HE;

        private static double XE = 150;

        private static double GE = 150;

        private static double DE = 1000;

        private static double YE = 2500;

        private static double JE = 22180;

        private static double RE = 0.16;

        private static double SE = 1250;

        private static double NE = 1250;

        private static double BE = 22180;

        private static double CE = 0.16;

        private static double EE = 5200;

        private static double UE = 0.65;

        private static double ZE = 0.75;

        private static double KE = 0.7;

        private static double TE = 0.8;

        private static double WE = 0.05;

        private static double AE = 59385;

        private static double ME = 0.35;

        private static double IE = 6825;

        private static double FU = 8925;

        private static double HU = 13650;

        private static double VU = 15750;

        private static double XU = 17850;

        private static double GU = 17850;

        private static double DU = 0.03;

        private static double YU = 600;

        private static double JU = 10447;

        private static double RU = 6261;

        private static double SU = 5778;

        private static double BU = 9751;

        private static double CU = 16660;

        private static double EU = 27010;

        private static double UU = 27010;

        private static double ZU = 16660;

        private static double OU = 3530;

        private static double KU = 6790;

        private static double TU = 10350;

        private static double WU = 13880;

        private static double AU = 5000;

        private static double MU = 5000;

        private static double PU = 0.0665;

        private static double IU = 0.0999;

        private static double LU = 0.0334;

        private static double FZ = 0.0501;

        private static double HZ = 332.5;

        private static double VZ = 167;

        private static double QZ = 642;

        private static double XZ = 53;

        private static double GZ = 54;

        private static double DZ = 642;

        private static double YZ = 53;

        private static double JZ = 54;

        private static double RZ = 5000;

        private static double SZ = 648;

        private static double BZ = 0.5;

        private static double CZ = 59385;

        private static double EZ = 5200;

        private static double UZ = 0.3;

        private static double OZ = 0.03;

        private static double KZ = 200;

        private static double TZ = 16812;

        private static double WZ = 22954;

        private static double AZ = 10864;

        private static double MZ = 15392;

        private static double PZ = 3600;

        private static double IZ = 1200;

        private static double LZ = 2400;

        private static double FO = 1200;

        private static double HO = 16812;

        private static double VO = 22954;

        private static double QO = 10864;

        private static double XO = 15392;

        private static double GO = 2000;

        private static double DO = 78500;

        private static double YO = 0.00878;

        private static double JO = 689.23;

        private static double RO = 0.43736;

        private static double SO = 78500;

        private static double NO = 0.00494;

        private static double BO = 4696;

        private static double CO = 5966;

        private static double EO = 2983;

        private static double UO = 6.66;

        private static double ZO = 391.33;

        private static double OO = 0.08;

        private static double KO = 0.2;

        private bool NZ;

        /// <summary>
        /// Q goes to the base constructor and D only to V.JV when a new data set has to be created.
        /// Each typed row is read at index T, so every listed table needs at least T+1 rows, and a
        /// row of the wrong type makes the cast throw.
        /// </summary>
        public XQX(TRY V, int Q, bool D)
            : base(V, Q)
        {
            XS = V.DV as TaxQCDataRep;
            if ((XS == null))
            {
                XS = new TaxQCDataRep();
                V.JV(XS, V.WH, D);
            }
            JS = (TaxQCDataRep.MTD)(XS.TP_D.Rows[this.T]);
            SS = (TaxQCDataRep.BWD)(XS.TP_GR.Rows[this.T]);
            BS = (TaxQCDataRep.WWD)(XS.TP_P.Rows[this.T]);
            CS = (TaxQCDataRep.AWD)(XS.TP_P1.Rows[this.T]);
            ES = (TaxQCDataRep.FAD)(XS.TP_T.Rows[this.T]);
            ZS = (TaxQCDataRep.PWD)(XS.TP_R.Rows[this.T]);
            OS = (TaxQCDataRep.WTD)(XS.TP_B.Rows[this.T]);
            TS = (TaxQCDataRep.UWD)(XS.TP_K.Rows[this.T]);
            KS = (TaxQCDataRep.RWD)(XS.TP_E.Rows[this.T]);
            WS = (TaxQCDataRep.TWD)(XS.TP_O.Rows[this.T]);
            AS = (TaxQCDataRep.CWD)(XS.TP_H.Rows[this.T]);
            MS = (TaxQCDataRep.YMD)(XS.TP776_42.Rows[this.T]);
            PS = K.QX.T4;
            IS = K.QX.UserT4A;
            LS = K.QX.UserT4AP;
            FN = K.QX.UserT4RSP;
            HN = K.QX.UserT4RIF;
            QN = K.QX.RL1;
            XN = XS.RL1O;
            VN = XS.RL2;
            GH.WV = 100000000;
            // Any exception from JMH or YMH is discarded, so construction always completes,
            // possibly with only part of the lines filled.
            try
            {
                JMH();
                YMH();
            }
            catch (Exception)
            {
            }
            // GS is cleared and YS reset after the initial runs, so a later KOH call needs GS
            // assigned again.
            GS = null;
            YS = false;
        }

        /// <summary>
        /// Mirrors the last JOH result, because JOH writes its final line into JS.UR and resets it
        /// to zero when nobody qualifies.
        /// </summary>
        public bool DOH
        {
            get
            {
                if (VYH(JS.UR))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Clears every line group except the one used by branch Q. Q 0 also clears S and B and all
        /// three groups; for example, Q 2 keeps S, B and P through GH and zeros E..A and YH..NH.
        /// </summary>
        private void YOH(TaxQCDataRep.BAD V, int Q)
        {
            if (Q == 0)
            {
                V.S = V.B = 0;
            }
            if (Q != 1)
            {
                V.E = V.Z = V.O = V.K = V.A = 0;
            }
            if (Q != 2)
            {
                V.P = V.FH = V.HH = V.VH = V.GH = 0;
            }
            if (Q != 3)
            {
                V.YH = V.RH = V.SH = V.NH = 0;
            }
        }

        /// <summary>
        /// Works on row 0 of TP1029_SA, not row T. It fills one of three line groups depending on
        /// which of the person and the spouse qualify, and stores that group's last line in JS.UR.
        /// </summary>
        private void JOH()
        {
            TaxQCDataRep.BAD form = (TaxQCDataRep.BAD)(XS.TP1029_SA.Rows[0]);
            DataRow dataRow = XS.TP_D462.Rows[0];
            bool withSpouse = QMH;
            int age = KDH();
            // With no spouse the spouse age stays 0, so spouseQualifies is false and the spouseAge
            // > 0 test below fails.
            int spouseAge = 0;
            if (withSpouse)
            {
                spouseAge = TDH();
            }
            form.C = BY;
            form.U = CY;
            form.M = EY;
            form.L = UY;
            form.DH = ZY;
            form.JH = OY;
            // Reset before any branch so an early return leaves the result at zero rather than a
            // stale value.
            JS.UR = 0;
            if (age < 70 && spouseAge < 70)
            {
                YOH(form, 0);
                return;
            }
            // Reaching 70 is not enough on its own: the line must also pass the form's EH() or
            // BJH(D) test, and the spouse uses ZH() and BJH(R).
            bool qualifies = age >= 70 && (form.EH() || !this.BJH(form.D));
            bool spouseQualifies = spouseAge >= 70 && (form.ZH() || !this.BJH(form.R));
            form.S = JS.AX;
            // The spouse amount enters the total only when QMH reports a spouse.
            form.N = (withSpouse ? JS.DH : 0);
            form.B = form.S + form.N;
            // Both qualify: group 1 uses U, C and T, and YOH keeps only E..A.
            if (qualifies && spouseQualifies)
            {
                form.E = form.B;
                form.Z = QJH(form.E, form.U);
                form.O = DJH(form.Z, 0.05);
                form.K = QJH(form.C, form.O);
                form.A = QJH(form.K, form.T);
                JS.UR = form.A;
                YOH(form, 1);
                return;
            }
            // Group 2 covers one qualifying person with a spouse present, e.g. age 72 and spouse
            // 68 (spouse present, not qualifying), or age 69 and spouse 71 (only the spouse
            // qualifies).
            if ((qualifies && spouseAge > 0) || (spouseQualifies && !qualifies))
            {
                form.P = form.B;
                form.FH = QJH(form.P, form.L);
                form.HH = DJH(form.FH, 0.05);
                form.VH = QJH(form.M, form.HH);
                form.GH = QJH(form.VH, form.QH);
                JS.UR = form.GH;
                YOH(form, 2);
                return;
            }
            // Only the person qualifies and there is no spouse (spouseAge is 0), e.g. age 72
            // alone; group 3 uses JH and DH.
            if (qualifies)
            {
                form.YH = form.B;
                form.RH = QJH(form.YH, form.JH);
                form.SH = DJH(form.RH, 0.05);
                form.NH = QJH(form.DH, form.SH);
                JS.UR = form.NH;
                YOH(form, 3);
                return;
            }
            // Reached when someone is 70 or over but fails the form test, e.g. age 75 with EH()
            // false and BJH(D) true.
            YOH(form, 0);
        }

        /// <summary>
        /// The getter writes a resource string into line E every time it is read. It returns true
        /// only under the same condition that makes NOH fill the form, and only when NOH's final
        /// line is positive.
        /// </summary>
        public bool ROH
        {
            get
            {
                TaxQCDataRep.XMD form = (TaxQCDataRep.XMD)XS.TP752_HA.Rows[0];
                form.E = (VNY.D(1269));
                if (!form.OH() && this.BJH(form.D))
                    return form.EH > 0;
                return false;
            }
        }

        private void SOH(System.Collections.Specialized.StringCollection V)
        {
            // Reading ROH here writes its line E on the form row; the value itself is not used.
            bool amended = ROH;
        }

        /// <summary>
        /// Fills row 0 of TP752_HA and stores the capped amount in JS.XY.
        /// </summary>
        private void NOH()
        {
            TaxQCDataRep.XMD form = (TaxQCDataRep.XMD)XS.TP752_HA.Rows[0];
            // NH is fixed at 750 on every run and serves below as the first operand for the cap
            // CH.
            form.NH = (750);
            // When the form test fails, every computed line and JS.XY are zeroed, so no earlier
            // value survives.
            if (form.OH() || !this.BJH(form.D))
            {
                form.GH = form.DH = form.YH = form.JH = form.RH = form.SH = form.CH = form.EH = 0;
                JS.XY = 0;
                return;
            }
            form.GH = JS.BY;
            // DH is the sum of three JS lines, and YH is taken from it at 0.15 through XJH.
            form.DH = JS.JD + JS.RD + JS.SD;
            form.YH = XJH(form.DH, 0.15);
            form.JH = JS.MD + JS.JY;
            form.RH = form.YH + form.JH;
            form.SH = QJH(form.GH, form.RH);
            form.CH = QJH(form.NH, form.BH);
            form.EH = form.SH;
            // EH is the smaller of SH and CH; for example SH 900 and CH 600 give 600.
            if (form.EH > form.CH)
            {
                form.EH = form.CH;
            }
            JS.XY = form.EH;
            try
            {
                if (!form.TH() && this.BJH(form.R))
                {
                    // KY is set around KHH so that a call reaching NOH again from inside KHH does
                    // not call KHH a second time.
                    if (!KY)
                    {
                        KY = true;
                        KHH("");
                        KY = false;
                    }
                    form.S = (FH.WQ() ? "" : FH.Z);
                    if (!FH.KQ())
                    {
                        // The text is cut to its first 10 characters when longer.
                        form.N = (FH.U.Length > 10 ? FH.U.Substring(0, 10) : FH.U);
                    }
                    else
                    {
                        form.N = "";
                    }
                    form.B = (JS.GN() ? "" : JS.E);
                    form.C = (FH.NX() ? "" : FH.L);
                    form.E = VNY.D(1269);
                    form.U = (FH.UX() ? "" : FH.HH);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses row T of K.QX.T2091 but row 0 of TP_274. When the identity row passes the test, the
        /// getter copies three text fields into the form, writing "" for any field whose empty
        /// check is true, and returns true.
        /// </summary>
        public bool BOH
        {
            get
            {
                TaxDataRep.GVD identity = (TaxDataRep.GVD)(K.QX.T2091.Rows[this.T]);
                TaxQCDataRep.ETD form = (TaxQCDataRep.ETD)(XS.TP_274.Rows[0]);
                if (identity != null && (VYH(identity.Z) || identity.W != 0 || !identity.KQ() && identity.U.Length == 4))
                {
                    form.B = !identity.EQ() ? identity.C : "";
                    form.C = !identity.SQ() ? identity.N : "";
                    form.E = !identity.BQ() ? identity.B : "";
                    return true;
                }
                return false;
            }
        }

        protected override void PL()
        {
        }

        /// <summary>
        /// Runs the checks only when BOH is true, and evaluating BOH also refreshes the form's
        /// copied fields. The empty test before each StartsWith means StartsWith is reached only
        /// when that test is false.
        /// </summary>
        private void COH(System.Collections.Specialized.StringCollection V)
        {
            if (BOH)
            {
                TaxQCDataRep.ETD form = (TaxQCDataRep.ETD)(XS.TP_274.Rows[0]);
                if (form.LQ() || !form.NH.StartsWith(VNY.D(1005)))
                {
                    V.Add(YCD.C(GCD.TP274_IND1Error));
                }
                // A single TermsError is added if any of BH, CH or EH is empty or lacks the
                // required prefix.
                if (form.HX() || !form.BH.StartsWith(VNY.D(1005)) || form.QX() || !form.CH.StartsWith(VNY.D(1005)) || form.GX() || !form.EH.StartsWith(VNY.D(1005)))
                {
                    V.Add(YCD.C(GCD.TP274_TermsError));
                }
            }
        }

        /// <summary>
        /// Copies five identity text fields into row 0 of TP1029_TM only when line UH is non-zero,
        /// then reports whether it was non-zero.
        /// </summary>
        public bool EOH
        {
            get
            {
                TaxQCDataRep.CAD form = (TaxQCDataRep.CAD)(XS.TP1029_TM.Rows[0]);
                bool hasAmount = VYH(form.UH);
                if (hasAmount)
                {
                    form.D = (FH.WQ() ? "" : FH.Z);
                    form.R = (FH.KQ() ? "" : FH.U);
                    form.S = (FH.MQ() ? "" : FH.O);
                    form.N = (FH.NX() ? "" : FH.L);
                    form.B = (FH.UX() ? "" : FH.HH);
                }
                return hasAmount;
            }
        }

        /// <summary>
        /// At age 65 or over, JH and BH are each capped at 500 and the capped values are written
        /// back, e.g. 700 and 300 give 500 and 300 and a CH of 800. The result UH is computed from
        /// CH and EH.
        /// </summary>
        private double UOH()
        {
            TaxQCDataRep.CAD form = (TaxQCDataRep.CAD)(XS.TP1029_TM.Rows[0]);
            if (KDH() >= 65)
            {
                if (form.JH > 500)
                {
                    form.JH = 500;
                }
                if (form.BH > 500)
                {
                    form.BH = 500;
                }
                form.CH = form.JH + form.BH;
                form.UH = QJH(form.CH, form.EH);
                return form.UH;
            }
            // Under 65 every line used here is zeroed and 0 is returned.
            form.CH = form.JH = form.BH = 0;
            form.UH = 0;
            return 0;
        }

        /// <summary>
        /// Checks apply only when the value LDH returns for the two resource keys is non-zero.
        /// </summary>
        private void ZOH(System.Collections.Specialized.StringCollection V)
        {
            if (VYH(LDH(VNY.D(17545), VNY.D(15276))))
            {
                TaxQCDataRep.CAD form = (TaxQCDataRep.CAD)(XS.TP1029_TM.Rows[0]);
                // K passes if it starts with either of two resource prefixes.
                if (form.CV() || !form.K.StartsWith(VNY.D(1005)) && !form.K.StartsWith(VNY.D(5195)))
                {
                    V.Add(YCD.C(GCD.TP1029TML27));
                }
                // Each of GH, DH and YH needs at least 4 characters.
                if (form.BQ() || form.GH.Length < 4 || form.EQ() || form.DH.Length < 4 || form.ZQ() || form.YH.Length < 4)
                {
                    V.Add(YCD.C(GCD.TP1029TML40));
                }
                // TML26 is added only while YJH is false and Z or O holds exactly 8 characters.
                if (!YJH && ((!form.RV() && form.Z.Length == 8) || (!form.NV() && form.O.Length == 8)))
                {
                    V.Add(YCD.C(GCD.TP1029TML26));
                }
            }
        }

        /// <summary>
        /// Reports whether line NQ of row 0 of TP1029_BF is non-zero.
        /// </summary>
        public bool OOH
        {
            get
            {
                TaxQCDataRep.RAD form = (TaxQCDataRep.RAD)(XS.TP1029_BF.Rows[0]);
                return VYH(form.NQ);
            }
        }

        /// <summary>
        /// Carries line T over from the matching row in GS whenever that row's LX() check is false;
        /// it dereferences GS.
        /// </summary>
        private void KOH()
        {
            TaxQCDataRep.RAD form = (TaxQCDataRep.RAD)(XS.TP1029_BF.Rows[0]);
            TaxQCDataRep.RAD previousForm = (TaxQCDataRep.RAD)(GS.TP1029_BF.Rows[0]);
            if (!previousForm.LX())
            {
                form.T = previousForm.T;
            }
        }

        /// <summary>
        /// One chained assignment zeros JS.BR and the five lines NQ, JQ, YQ, VQ and GQ of the form.
        /// </summary>
        private void TOH()
        {
            TaxQCDataRep.RAD form = (TaxQCDataRep.RAD)(XS.TP1029_BF.Rows[0]);
            JS.BR = form.NQ = form.JQ = form.YQ = form.VQ = form.GQ = 0;
        }

        /// <summary>
        /// True when RS exists and JS.GD is larger, or when DYH treats the two GD values as equal
        /// and FH.Q exceeds FH.OH; a null RS gives false.
        /// </summary>
        private bool WOH
        {
            get
            {
                if (RS == null)
                {
                    return false;
                }
                if (JS.GD > RS.GD)
                {
                    return true;
                }
                if (DYH(JS.GD, RS.GD) && FH.Q > FH.OH)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
