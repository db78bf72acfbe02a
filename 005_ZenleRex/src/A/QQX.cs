/*
 * Works out, for one row of a tax data model, a set of derived credit, benefit and summary
 * figures. The constructor attaches handlers to events on the model, registers three variable
 * tables and then runs NDH. USH is the main pass. It reads the income, net-income and dependant
 * rows and counts children by age. It fills exactly one of the GSTC1, GSTC2 or GSTC3 tables, or
 * clears all three. It then fills the CCB row through HNH, writes the Summery row, and finishes
 * with the RRSPLimit row through OSH. Rows are fetched from K.QX tables at index T, and static
 * fields supply the fixed amounts, some derived from earlier ones.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine.TaxDataRep;

namespace A
{
    public abstract partial class QQX : OJY
    {
        private int NG;

        private bool BG;

        private string CG;

        private bool EG;

        private bool OG;

        private int KG;

        private bool TG;

        protected TRY WG;

        protected bool AG;

        private GRY.XRY MG;

        private TRY.SRY PG;

        private TRY.BRY IG;

        private TRY.CRY FD;

        private TRY.ERY HD;

        private TRY.ORY VD;

        private bool JD;

        private bool RD;

        private double SD;

        private double ND;

        private double BD;

        private bool CD;

        private double ED;

        private double UD;

        private bool OD;

        private bool KD;

        private bool WD;

        private bool FY;

        protected bool VY;

        private bool GY;

        private bool DY;

        private bool SY;

        private StringCollection NY;

        public abstract void FFH(bool V);

        public abstract bool HFH(string V);

        public abstract void VFH();

        public abstract void QFH(bool V);

        public abstract double GFH { get; set; }

        public abstract double DFH { get; }

        protected abstract void TFH(int V);

        protected abstract double PFH { get; }

        protected abstract double IFH { get; }

        protected abstract double LFH { set; }

        protected abstract double FHH { get; }

        protected abstract double HHH { get; }

        protected abstract double VHH { get; }

        protected abstract double QHH { get; }

        protected abstract double XHH { get; }

        protected abstract double GHH { get; }

        protected abstract double DHH { get; }

        protected abstract double YHH { get; }

        protected bool QD = true;

        private double XD = -1.0;

        private string GD = "";

        private string DD = "";

        private string YD = "";

        protected bool ZD = true;

        private uint AD = 1u;

        private uint MD = 2u;

        private uint PD = 4u;

        protected int HY = 12;

        protected string YY = "";

        protected string JY = "";

        protected int RY = -1;

        public QQX(TRY V, int Q) : base(V)
        {
            BG = true;
            OG = false;
            KG = -1;
            TG = true;
            // Saves V.CX and forces it to true for the whole setup. The finally block puts the old
            // value back even if RNH, a subscription or NDH throws.
            bool previousFlag = V.CX;
            V.CX = true;
            try
            {
                K = V;
                // RNH runs after K is set but before any handler below is attached, so events it
                // raises do not reach these handlers.
                RNH();
                K.VH += JNH;
                // Each handler is stored in its field first and then attached, so the field holds
                // the exact delegate instance that is subscribed.
                PG = KZH;
                MG = QOH;
                IG = XOH;
                FD = LZH;
                HD = FOH;
                VD = GOH;
                K.FH += FD;
                K.HH += HD;
                K.A += PG;
                // MG is attached through the type GRY rather than through K, so this subscription
                // is not tied to this model instance.
                GRY.XH += MG;
                K.L += IG;
                K.QH += VD;
                NG = Q;
                // P.C is zeroed for every QL value except "1".
                if (!QL.Equals("1"))
                {
                    P.C = 0.0;
                }

                // CG holds the year as text. USH and LSH compute ages from the same year written
                // as a literal.
                CG = Convert.ToString(2020);
                EG = QL.Equals("113152");

                KH.XH = OX;
                KH.FQ = LX;
                KH.HQ = FG;
                KH.XQ = HG;
                KH.DG = DG;

                // Registers three names under "VariableTable" and "StringArray" before NDH runs,
                // so they exist by the time NDH executes.
                K.MX("VariableTable", "StringArray", "PersonalSection");
                K.MX("VariableTable", "StringArray", "PersonalDonation");
                K.MX("VariableTable", "StringArray", "PersonalCreditLineNonRefundable");
                // NDH is the last step and still runs with V.CX forced to true.
                NDH();
            }
            finally
            {
                V.CX = previousFlag;
            }
        }

        public static bool UV = false;

        public static double ZV = 79054.0;

        public static double OV = 128149.0;

        public static double KV = 7502.16;

        public static double TV = 7502.16;

        protected static double WV = 13229.0;

        private static double AV = 12298.0;

        /// <summary>
        /// Static initializers run in textual order, so MV takes AV's value only because AV is
        /// declared above it.
        /// </summary>
        private static double MV = AV;

        private static double PV = 214369.0;

        private static double IV = 150473.0;

        private static double FQ = 931.0;

        private static double HQ = 150473.0;

        private static double VQ = 63895.0;

        private static double QQ = 931.0;

        private static double XQ = 2000.0;

        private static double GQ = 2397.0;

        private static double DQ = 2273.0;

        private static double YQ = 1245.0;

        private static double JQ = 2273.0;

        private static double RQ = 5000.0;

        private static double SQ = 387.79;

        private static double NQ = 67750.0;

        private static double BQ = 5000.0;

        public static double CQ = 58700.0;

        public static double EQ = 58700.0;

        private static double UQ = 0.0495;

        private static double ZQ = 0.942857;

        private static double OQ = 2732.4;

        private static double KQ = 0.003;

        public static double TQ = 165.6;

        public static double WQ = 0.0525;

        public static double AQ = 0.057;

        private static double MQ = 0.947368;

        private static double IQ = 0.054;

        public static double LQ = 2980.8;

        /// <summary>
        /// Built from CQ, OQ and TQ, which must stay declared above it: (58700 - 3500) / (2732.4 +
        /// 165.6) = 55200 / 2898, about 19.05.
        /// </summary>
        private static double FX = (CQ - 3500.0) / (OQ + TQ);

        private static double HX = 17.54386;

        private static double VX = 0.105;

        private static double QX = 0.114;

        public static double XX = 3500.0;

        private static double GX = 54200.0;

        private static double DX = 2000.0;

        private static double YX = 0.0158;

        private static double JX = 856.36;

        private static double RX = 0.012;

        private static double SX = 650.4;

        private static double NX = 78500.0;

        private static double BX = 0.43736;

        protected static double CX = 0.00494;

        private static double EX = 0.00878;

        private static double UX = 689.23;

        private static double ZX = 79054.0;

        private static double OX = 79054.0;

        protected static double KX = 7637.0;

        private static double TX = 38508.0;

        private static double WX = 24361.0;

        private static double AX = 7295.0;

        private static double MX = 7276.0;

        private static double PX = 24361.0;

        private static double IX = 7276.0;

        protected static double LX = 8576.0;

        protected static double FG = 5003.0;

        protected static double HG = 2930.0;

        protected static double VG = 13579.0;

        private static double QG = 8576.0;

        private static double XG = 5003.0;

        private static double GG = 2930.0;

        private static double DG = 28164.0;

        private static double YG = 1272.0;

        private static double JG = 3714.0;

        private static double RG = 0.090301;

        private static double SG = 0.150198;

        public static bool TD = false;

        /// <summary>
        /// The names of the profile tables, kept as plain strings.
        /// </summary>
        private static string[] QY = new[]
                                     {
                                         "UserBasic", "UserSpouceBasic", "UserInfo", "UserSpouceInfo", "UserNetIncome",
                                         "UserSpouceNetIncome", "Dependant", "UserDependantChildInfo", "ProfileDonate",
                                         "ProfileMedicalExpense", "ProfilePropertyIncome"
                                     };

        private static StringCollection XY = null;

        /// <summary>
        /// Runs every step in a fixed order. Row totals come first, then dependant counts, then the
        /// GSTC choice, then CCB through HNH, then Summery fields, and OSH last.
        /// </summary>
        private void USH()
        {
            ELG firstYear = null;
            ELG secondYear = null;
            OFD summary = K.QX.Summery.Rows[T] as OFD;
            if (summary == null)
            {
                // Nothing is written at all if the Summery row at T is missing or is not an OFD.
                return;
            }
            // Only the first two ProfileIncY1 rows are used. With one row, secondYear stays null
            // and only firstYear's totals are written.
            if (K.QX.ProfileIncY1.Rows != null)
            {
                if (K.QX.ProfileIncY1.Rows.Count >= 1)
                {
                    firstYear = K.QX.ProfileIncY1.Rows[0] as ELG;
                }
            }
            if (K.QX.ProfileIncY1.Rows != null)
            {
                if (K.QX.ProfileIncY1.Rows.Count >= 2)
                {
                    secondYear = K.QX.ProfileIncY1.Rows[1] as ELG;
                }
            }
            if (firstYear != null)
            {
                // NH is the sum of five fields of the row and BH the sum of three, each written
                // back into the same row.
                firstYear.NH = firstYear.HH + firstYear.QH + firstYear.XH + firstYear.GH + firstYear.DH;
            }
            if (secondYear != null)
            {
                secondYear.NH = secondYear.HH + secondYear.QH + secondYear.XH + secondYear.GH + secondYear.DH;
            }
            if (firstYear != null)
            {
                firstYear.BH = firstYear.YH + firstYear.JH + firstYear.RH;
            }
            if (secondYear != null)
            {
                secondYear.BH = secondYear.YH + secondYear.JH + secondYear.RH;
            }
            summary.ZH = W.HV + W.QV;
            // OH and KH start at zero, so they stay zero when the ProfileNetIncY1 table has fewer
            // than one or two rows.
            summary.OH = summary.KH = 0.0;
            if (K.QX.ProfileNetIncY1.Rows != null)
            {
                if (K.QX.ProfileNetIncY1.Rows.Count >= 1)
                {
                    ULG firstNetIncome = K.QX.ProfileNetIncY1.Rows[0] as ULG;
                    summary.OH = firstNetIncome.VH + firstNetIncome.QH;
                }
            }
            if (K.QX.ProfileNetIncY1.Rows != null)
            {
                if (K.QX.ProfileNetIncY1.Rows.Count >= 2)
                {
                    ULG secondNetIncome = K.QX.ProfileNetIncY1.Rows[1] as ULG;
                    summary.KH = secondNetIncome.VH + secondNetIncome.QH;
                }
            }
            bool hasPartner = K.PV;
            int childCount = 0;
            int schoolAgeCount = 0;
            int preschoolCount = 0;
            int flaggedCount = 0;
            foreach (DataRow row in K.QX.Dependant.Rows)
            {
                XPG dependant = row as XPG;
                // A dependant counts only if SV() is false and S has exactly eight characters. Its
                // first four characters must parse as an integer, or Convert.ToInt32 throws
                // FormatException.
                if (!dependant.SV() && dependant.S.Length == 8)
                {
                    // The dependant must also pass WV() or have an empty U before any age is
                    // worked out.
                    if (dependant.WV() || dependant.U.Length == 0)
                    {
                        int birthYear = Convert.ToInt32(dependant.S.Substring(0, 4));
                        // A birth year of 2014 gives age 6: it adds to childCount and
                        // schoolAgeCount. A birth year of 2003 gives 17: it adds to childCount
                        // only.
                        int age = 2020 - birthYear;
                        if (age < 18)
                        {
                            childCount++;
                            if (!dependant.IV())
                            {
                                // flaggedCount counts children under 18 for whom IV() is false and
                                // O equals the given code. It feeds HNH's third argument.
                                if (dependant.O.Equals("113153"))
                                {
                                    flaggedCount++;
                                }
                            }
                            if (age < 5)
                            {
                                preschoolCount++;
                            }
                            else if (age < 17)
                            {
                                schoolAgeCount++;
                            }
                        }
                    }
                }
            }
            // All three GSTC tables are cleared when KDH() is below 18, when FH.XY() is true, or
            // when FH.YV differs from VNY.D(13720).
            if (KDH() < 18 || FH.XY() || !FH.YV.Equals(VNY.D(13720)))
            {
                KSH();
            }
            else if (JJH && (OH.SY() || !OH.UH.StartsWith("11153")))
            {
                MSH(childCount);
            }
            else if (childCount == 0)
            {
                PSH(childCount);
            }
            else
            {
                ISH(childCount);
            }
            // partnerFiled starts from GEH. Only when there is also a partner is it recomputed
            // from the NETFILE row 0 of YNH.
            bool partnerFiled = GEH;
            if (partnerFiled & hasPartner)
            {
                AIG netFile = YNH.QX.NETFILE.Rows[0] as AIG;
                partnerFiled = netFile.ZC() || !BJH(netFile.NX);
            }
            bool benefitComputed = false;
            if (!hasPartner || !partnerFiled)
            {
                // CCB is filled with the real counts only for a lone filer, or when the partner
                // has not filed, and the OH check also passes.
                if (OH.ZC() || !BJH(OH.NX))
                {
                    HNH(preschoolCount, schoolAgeCount, flaggedCount);
                    summary.E = 0.0;
                    summary.L = 0.0;
                    // For the QL code "113158", summary.P is left out of the monthly figure. Every
                    // other code includes it.
                    if (QL.Equals("113158"))
                    {
                        summary.FH = (summary.C + summary.T + summary.A) / 12.0;
                    }
                    else
                    {
                        summary.FH = (summary.C + summary.T + summary.A + summary.P) / 12.0;
                    }
                    benefitComputed = true;
                }
            }
            if (!benefitComputed)
            {
                // When no benefit is computed, the CCB row is zeroed. HNH then runs with zero
                // counts, and summary.C and summary.P are forced to zero after it.
                HPG benefit = K.QX.CCB.Rows[T] as HPG;
                benefit.L = benefit.FH = 0.0;
                benefit.P = 0.0;
                benefit.M = 0.0;
                benefit.W = 0.0;
                benefit.K = 0.0;
                benefit.U = benefit.O = 0.0;
                HNH(0, 0, 0);
                summary.C = 0.0;
                summary.P = 0.0;
                if (hasPartner)
                {
                    summary.E = YNH.BG(YNH.QX.Summery, "ProfileComputeResultIncomeTaxPayable");
                    summary.L = YNH.BG(YNH.QX.Summery, "ProfileComputeResultIncomeGSTPayable");
                    // FH is computed here from the E taken from YNH. The partner branch below
                    // replaces summary.E again but leaves FH unchanged.
                    summary.FH = (summary.E + summary.W + summary.M + summary.L) / 12.0;
                }
                else
                {
                    summary.E = 0.0;
                    summary.W = 0.0;
                    summary.M = 0.0;
                    summary.L = 0.0;
                }
            }
            summary.D = FH.D;
            // The guard keeps a zero or negative L.NH from reaching the division. In that case
            // P.QV is simply 0.
            if (L.NH > 0.0)
            {
                P.QV = P.E / L.NH * 100.0;
            }
            else
            {
                P.QV = 0.0;
            }
            P.VV = ML(L.NH);
            // With a partner, six Summery fields are copied from the partner return K.FQ. Without
            // one, they get fixed defaults.
            if (hasPartner)
            {
                TRY partnerReturn = K.FQ;
                summary.R = FH.KH;
                summary.SH = partnerReturn.BG(partnerReturn.QX.UserTaxResult, "ProfileComputeResultTaxableIncomeTotal");
                summary.NH = partnerReturn.BG(partnerReturn.QX.UserTaxResult, "ProfileComputeResultTaxTotal");
                summary.N = partnerReturn.KG(partnerReturn.QX.UserInfo, "ProfileBasicResidentialPostalCode");
                summary.B = partnerReturn.BG(partnerReturn.QX.Summery, "ProfileComputeResultTaxBeforeCreditTotal");
                summary.E = partnerReturn.BG(partnerReturn.QX.Summery, "ProfileComputeResultIncomeTaxPayable");
            }
            else
            {
                summary.R = "113176";
                summary.SH = 0.0;
                summary.NH = 0.0;
                summary.N = "";
                summary.B = 0.0;
                summary.E = 0.0;
            }
            double amount = summary.S;
            // If XYH accepts summary.S, summary.B is used in its place.
            if (XYH(amount))
            {
                amount = summary.B;
            }
            // Below 25 the whole amount goes to U and the other three fields are zero. For
            // example, 20 gives U = 20. At 25 or more, each of U, Z, O and K gets XJH(amount,
            // 0.25).
            if (amount < 25.0)
            {
                summary.U = amount;
                summary.Z = 0.0;
                summary.O = 0.0;
                summary.K = 0.0;
            }
            else
            {
                summary.U = XJH(amount, 0.25);
                summary.Z = XJH(amount, 0.25);
                summary.O = XJH(amount, 0.25);
                summary.K = XJH(amount, 0.25);
            }
            // OSH runs last and reads W, HH and the Schedule 7 row, not the fields written above.
            OSH();
        }

        /// <summary>
        /// Zeroes the computed fields of a CFD row but leaves W, B, U, Z, BH and RH as they are.
        /// </summary>
        private void ZSH(CFD V)
        {
            V.D = V.R = V.S = V.N = V.C = V.E = V.O = V.K = 0.0;
            V.T = V.A = V.XH = V.L = V.M = V.P = V.FH = V.HH = V.VH = V.QH = V.GH = V.NH = V.DH = V.YH = V.CH = V.JH = V.SH = V.UH = V.EH = V.ZH = 0.0;
        }

        private void OSH()
        {
            CFD cFD = K.QX.RRSPLimit.Rows[T] as CFD;
            LQD lQD = K.QX.UserSchedule7.Rows[T] as LQD;
            // Above age 70 the row is zeroed through ZSH and nothing else in OSH runs.
            if (KDH() > 70)
            {
                ZSH(cFD);
                return;
            }
            cFD.T = HH.S + HH.E;
            cFD.XH = cFD.L = cFD.W + cFD.A + cFD.M + cFD.P;
            cFD.FH = W.Z;
            cFD.HH = W.JH;
            cFD.VH = cFD.L + cFD.FH + cFD.HH;
            cFD.QH = QJH(cFD.T, cFD.VH);
            // GH gathers the positive values among the five HH fields, and NH gathers the negative
            // ones as positive amounts. For example, HH.UH = -300 adds 300 to NH.
            cFD.GH = (cFD.NH = 0.0);
            if (HH.UH > 0.0)
            {
                cFD.GH += HH.UH;
            }
            else
            {
                cFD.NH -= HH.UH;
            }
            if (HH.WH > 0.0)
            {
                cFD.GH += HH.WH;
            }
            else
            {
                cFD.NH -= HH.WH;
            }
            if (HH.MH > 0.0)
            {
                cFD.GH += HH.MH;
            }
            else
            {
                cFD.NH -= HH.MH;
            }
            if (HH.IH > 0.0)
            {
                cFD.GH += HH.IH;
            }
            else
            {
                cFD.NH -= HH.IH;
            }
            if (HH.QV > 0.0)
            {
                cFD.GH += HH.QV;
            }
            else
            {
                cFD.NH -= HH.QV;
            }
            cFD.DH = HH.SV;
            // The same sign split applies to HH.DH, with YH taking a positive value and CH the
            // size of a negative one.
            cFD.YH = (cFD.CH = 0.0);
            if (HH.DH > 0.0)
            {
                cFD.YH = HH.DH;
            }
            else
            {
                cFD.CH -= HH.DH;
            }
            cFD.JH = HH.RH;
            cFD.SH = cFD.QH + cFD.XH + cFD.GH + cFD.DH + cFD.YH + cFD.JH + cFD.RH;
            cFD.EH = W.HH;
            cFD.UH = cFD.NH + cFD.BH + cFD.CH + cFD.EH;
            cFD.ZH = QJH(cFD.SH, cFD.UH);
            // D keeps the XJH result before the cap. R is the same value limited to CSY.W.
            cFD.D = (cFD.R = XJH(cFD.ZH, 0.18));
            if (cFD.R > CSY.W)
            {
                cFD.R = CSY.W;
            }
            cFD.S = W.R;
            cFD.N = QJH(cFD.R, cFD.S);
            cFD.C = QJH(lQD.DH, lQD.W);
            // E adds up the results of the two QJH steps with B, and O adds U and Z. K is then
            // QJH(E, O).
            cFD.E = cFD.N + cFD.B + cFD.C;
            cFD.O = cFD.U + cFD.Z;
            cFD.K = QJH(cFD.E, cFD.O);
        }

        /// <summary>
        /// Returns one of five figures set by the thresholds O, P, XH and SH of A. Each upper bound
        /// is inclusive, so a value exactly equal to A.O returns 15. Subclasses may override it.
        /// </summary>
        protected virtual double ML(double V)
        {
            BQD brackets = A;
            if (V <= brackets.O)
            {
                return 15.0;
            }
            if (V <= brackets.P && V > brackets.O)
            {
                return 20.5;
            }
            if (V <= brackets.XH && V > brackets.P)
            {
                return 26.0;
            }
            if (V <= brackets.SH && V > brackets.XH)
            {
                return 29.0;
            }
            return 33.0;
        }

        /// <summary>
        /// Clears every credit table. TSH clears GSTC1, WSH clears GSTC2 and ASH clears GSTC3.
        /// </summary>
        private void KSH()
        {
            TSH();
            WSH();
            ASH();
        }

        private void TSH()
        {
            // Returns quietly if row T is missing or is not a PPG. It leaves D, R and S untouched,
            // because MSH sets those itself.
            PPG pPG = K.QX.GSTC1.Rows[T] as PPG;
            if (pPG == null)
            {
                return;
            }
            pPG.N = 0.0;
            pPG.B = 0.0;
            pPG.C = 0.0;
            pPG.E = 0.0;
            pPG.U = 0.0;
            pPG.Z = 0.0;
            pPG.K = 0.0;
            pPG.W = 0.0;
            pPG.A = 0.0;
        }

        private void WSH()
        {
            // Leaves D and S untouched, because PSH sets them itself.
            IPG iPG = K.QX.GSTC2.Rows[T] as IPG;
            if (iPG == null)
            {
                return;
            }
            iPG.R = 0.0;
            iPG.N = 0.0;
            iPG.C = 0.0;
            iPG.E = 0.0;
            iPG.U = 0.0;
            iPG.Z = 0.0;
            iPG.O = 0.0;
            iPG.K = 0.0;
            iPG.T = 0.0;
            iPG.A = 0.0;
            iPG.P = 0.0;
            iPG.L = 0.0;
        }

        private void ASH()
        {
            // Leaves D, R, S and B untouched, because ISH sets them itself.
            LPG lPG = K.QX.GSTC3.Rows[T] as LPG;
            if (lPG == null)
            {
                return;
            }
            lPG.N = 0.0;
            lPG.C = 0.0;
            lPG.E = 0.0;
            lPG.U = 0.0;
            lPG.Z = 0.0;
            lPG.O = 0.0;
            lPG.T = 0.0;
            lPG.M = 0.0;
            lPG.A = 0.0;
        }

        /// <summary>
        /// Fills GSTC1 and clears the other two tables first, so only one credit table holds
        /// figures at a time.
        /// </summary>
        private void MSH(int V)
        {
            PPG pPG = K.QX.GSTC1.Rows[T] as PPG;
            if (pPG == null)
            {
                return;
            }
            WSH();
            ASH();
            // The fixed parts add up with the child count. For V = 2, N = 314 and B = 299 + 299 +
            // 314 = 912.
            pPG.D = 299.0;
            pPG.R = 299.0;
            pPG.S = V;
            pPG.N = V * 157.0;
            pPG.B = pPG.D + pPG.R + pPG.N;
            // C adds two QJH results: net income against LBH plus DH.HD, and commission income
            // against OH.UV.
            pPG.C = QJH(LDH(K.QX.UserNetIncome, "ProfileUserNorIncomeTotalIncome"), LBH + DH.HD) + QJH(LDH(K.QX.UserInfo, "ProfileBasicCommissionEmploymentIncome"), OH.UV);
            pPG.E = HH.W + FH.PH;
            pPG.U = FH.IH + W.W;
            pPG.Z = pPG.C - pPG.E + pPG.U;
            // Z has a floor of zero, so deductions larger than income cannot raise the final
            // amount.
            if (pPG.Z < 0.0)
            {
                pPG.Z = 0.0;
            }
            pPG.O = 38892.0;
            // A is QJH of B and 5% of QJH(Z, 38892). For example, with K at 10000, W is 500.
            pPG.K = QJH(pPG.Z, pPG.O);
            pPG.W = pPG.K * 0.05;
            pPG.A = QJH(pPG.B, pPG.W);
            // The result is written through VJH under the given names. PSH and ISH use the same
            // pattern.
            VJH("PropbateGSTCreditResultGSTCLinBAmount", "ProfileComputeResultTaxBeforeCreditTotal", pPG.A);
        }

        /// <summary>
        /// Fills GSTC2 for a filer without children, after clearing GSTC1 and GSTC3.
        /// </summary>
        private void PSH(int V)
        {
            IPG iPG = K.QX.GSTC2.Rows[T] as IPG;
            if (iPG == null)
            {
                return;
            }
            TSH();
            ASH();
            iPG.D = 299.0;
            iPG.R = QJH(LDH(K.QX.UserNetIncome, "ProfileUserNorIncomeTotalIncome"), LBH);
            iPG.S = 9686.0;
            iPG.N = QJH(iPG.R, iPG.S);
            // E is 2% of N, capped at 157. For example, N = 10000 gives C = 200, E = 157 and U =
            // 299 + 157 = 456.
            iPG.C = iPG.N * 0.02;
            iPG.E = iPG.C;
            if (iPG.E > 157.0)
            {
                iPG.E = 157.0;
            }
            iPG.U = iPG.D + iPG.E;
            iPG.Z = iPG.R;
            iPG.O = HH.W;
            iPG.K = W.W;
            // T has a floor of zero in the same way as in MSH.
            iPG.T = iPG.Z - iPG.O + iPG.K;
            if (iPG.T < 0.0)
            {
                iPG.T = 0.0;
            }
            iPG.W = 38892.0;
            iPG.A = QJH(iPG.T, iPG.W);
            iPG.P = iPG.A * 0.05;
            iPG.L = QJH(iPG.U, iPG.P);
            VJH("PropbateGSTCreditResultGSTCLinBAmount", "ProfileComputeResultTaxBeforeCreditTotal", iPG.L);
        }

        /// <summary>
        /// Fills GSTC3, after clearing the other two tables. USH calls it only when at least one
        /// child was counted, so V - 1 is never negative there.
        /// </summary>
        private void ISH(int V)
        {
            LPG lPG = K.QX.GSTC3.Rows[T] as LPG;
            if (lPG == null)
            {
                return;
            }
            TSH();
            WSH();
            lPG.D = 299.0;
            lPG.R = 299.0;
            // For V = 3: S = 2, N = 314 and C = 299 + 299 + 314 + 199 = 1111.
            lPG.S = V - 1;
            lPG.N = (V - 1) * 157.0;
            lPG.B = 199.0;
            lPG.C = lPG.D + lPG.R + lPG.N + lPG.B;
            lPG.E = QJH(LDH(K.QX.UserNetIncome, "ProfileUserNorIncomeTotalIncome"), LBH + DH.HD);
            lPG.U = HH.W;
            lPG.Z = W.W;
            lPG.O = lPG.E - lPG.U + lPG.Z;
            if (lPG.O < 0.0)
            {
                lPG.O = 0.0;
            }
            lPG.T = QJH(lPG.O, 38892.0);
            lPG.A = lPG.T * 0.05;
            lPG.M = QJH(lPG.C, lPG.A);
            VJH("PropbateGSTCreditResultGSTCLinBAmount", "ProfileComputeResultTaxBeforeCreditTotal", lPG.M);
        }

        /// <summary>
        /// Counts dependants in four age bands and prices each band monthly. It does not apply
        /// USH's WV() and U filter, so it can count dependants that USH skips.
        /// </summary>
        private double LSH()
        {
            int underSeven = 0;
            int sevenToEleven = 0;
            int twelveToFifteen = 0;
            int sixteenToSeventeen = 0;
            foreach (DataRow row in K.QX.Dependant.Rows)
            {
                XPG dependant = row as XPG;
                if (!dependant.SV() && dependant.S.Length == 8)
                {
                    int birthYear = Convert.ToInt32(dependant.S.Substring(0, 4));
                    int age = 2020 - birthYear;
                    if (age < 7)
                    {
                        underSeven++;
                    }
                    else if (age < 12)
                    {
                        sevenToEleven++;
                    }
                    else if (age < 16)
                    {
                        twelveToFifteen++;
                    }
                    else if (age < 18)
                    {
                        sixteenToSeventeen++;
                    }
                }
            }
            // For one child aged 3 and one aged 13: (113.08 + 135.08) * 12 = 2977.92.
            return (underSeven * 113.08 + sevenToEleven * 120.75 + twelveToFifteen * 135.08 + sixteenToSeventeen * 143.16) * 12.0;
        }

        private void FNH(int V)
        {
            // For V = 3: the base is 3 * 124.17 * 12 = 4470.12, the extra is 104.04, and the total
            // is 4574.16.
            double baseAmount = V * 124.17 * 12.0;
            if (QL.Equals("113158"))
            {
                // For the QL code "113158", the base comes from LSH's age bands, but the per-child
                // extra below still uses V.
                baseAmount = LSH();
            }
            double extraAmount = 0.0;
            if (V > 2)
            {
                extraAmount = (V - 2) * 8.67 * 12.0;
            }
            double totalAmount = baseAmount + extraAmount;
            double income = LDH(K.QX.UserNetIncome, "ProfileUserNorIncomeTotalIncome") + LDH(K.QX.UserInfo, "ProfileBasicCommissionEmploymentIncome");
            double threshold = 44701.0;
            double excessIncome = QJH(income, threshold);
            double reduction = XJH(excessIncome, 0.02);
            // The rate passed to XJH doubles from 0.02 to 0.04 once there is more than one child.
            if (V > 1)
            {
                reduction = XJH(excessIncome, 0.04);
            }
            double credit = QJH(totalAmount, reduction);
            VJH("PropbateGSTCreditResultGSTCLinBAmount", "ProfileComputeResultIncomeTaxPayable", credit);
        }

        /// <summary>
        /// V and Q are the counts for the two age groups and D is the flagged count. Only V + Q
        /// decides which rate applies.
        /// </summary>
        private void HNH(int V, int Q, int D)
        {
            HPG hPG = K.QX.CCB.Rows[T] as HPG;
            OFD oFD = K.QX.Summery.Rows[T] as OFD;
            // Each side's income is passed through QJH on its own before the two are added to make
            // familyIncome.
            double ownIncome = QJH(W.XV + W.W + W.MH, HH.W + HH.GH);
            double partnerIncome = QJH(FH.MH + FH.IH + FH.HV, FH.PH + FH.FV);
            double familyIncome = ownIncome + partnerIncome;
            hPG.R = 6833.0;
            hPG.B = 5765.0;
            hPG.Z = 32028.0;
            hPG.A = 69395.0;
            // phaseOutRange is 69395 - 32028 = 37367 and caps O below.
            double phaseOutRange = hPG.A - hPG.Z;
            hPG.VH = 2915.0;
            hPG.QH = D;
            hPG.S = V;
            hPG.C = Q;
            hPG.GH = 69395.0;
            // Base amounts scale with the counts. For V = 1 and Q = 1, E = 6833 + 5765 = 12598.
            hPG.D = hPG.R * hPG.S;
            hPG.N = hPG.B * hPG.C;
            hPG.E = hPG.D + hPG.N;
            int childCount = V + Q;
            if (childCount == 0)
            {
                hPG.L = hPG.FH = 0.0;
                hPG.P = 0.0;
                hPG.M = 0.0;
                hPG.W = 0.0;
                hPG.K = 0.0;
                hPG.U = hPG.O = 0.0;
            }
            else if (familyIncome <= hPG.Z)
            {
                hPG.L = 0.0;
                hPG.P = 0.0;
                hPG.M = 0.0;
                hPG.W = 0.0;
                hPG.K = 0.0;
                hPG.U = hPG.O = 0.0;
            }
            else
            {
                hPG.W = hPG.M = hPG.P = 0.0;
                hPG.U = familyIncome;
                hPG.O = QJH(hPG.U, hPG.Z);
                if (hPG.O > phaseOutRange)
                {
                    hPG.O = phaseOutRange;
                }
                if (childCount == 1)
                {
                    // The rate passed to XJH for K rises with the child count: 0.07, 0.135 and
                    // 0.19, then 0.23 for four or more.
                    hPG.K = XJH(hPG.O, 0.07);
                }
                else if (childCount == 2)
                {
                    hPG.K = XJH(hPG.O, 0.135);
                }
                else if (childCount == 3)
                {
                    hPG.K = XJH(hPG.O, 0.19);
                }
                else
                {
                    hPG.K = XJH(hPG.O, 0.23);
                }
            }
            // A second reduction P applies only above GH. GH equals A, so M measures the income
            // past the end of the first range.
            if (familyIncome > hPG.GH)
            {
                hPG.W = familyIncome;
                hPG.M = QJH(hPG.W, hPG.A);
                if (childCount == 1)
                {
                    hPG.P = XJH(hPG.M, 0.032);
                }
                else if (childCount == 2)
                {
                    hPG.P = XJH(hPG.M, 0.057);
                }
                else if (childCount == 3)
                {
                    hPG.P = XJH(hPG.M, 0.08);
                }
                else
                {
                    hPG.P = XJH(hPG.M, 0.095);
                }
            }
            hPG.L = hPG.K + hPG.P;
            hPG.FH = QJH(hPG.E, hPG.L);
            // HH is 2915 times the flagged count D. For D = 2, HH is 5830, which is reduced by YH,
            // computed at the 0.057 rate.
            hPG.HH = hPG.VH * hPG.QH;
            hPG.XH = familyIncome;
            hPG.DH = QJH(hPG.XH, hPG.GH);
            if (D == 0)
            {
                // With D = 0, XH is also cleared. JH is then recomputed on the next line from the
                // zeroed HH and YH.
                hPG.YH = hPG.JH = hPG.XH = 0.0;
            }
            else if (D == 1)
            {
                hPG.YH = XJH(hPG.DH, 0.032);
            }
            else
            {
                hPG.YH = XJH(hPG.DH, 0.057);
            }
            hPG.JH = QJH(hPG.HH, hPG.YH);
            // The total RH is written to both the CCB row and Summery.C. SH is one twelfth of it.
            oFD.C = (hPG.RH = hPG.FH + hPG.JH);
            hPG.SH = hPG.RH / 12.0;
        }
    }
}
