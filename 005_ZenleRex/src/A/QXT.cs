/*
 * Computes form rows for one return from slip tables held in U.QT. MES, AES and ZES each take the
 * row at index D of a form table and fill its fields from slip totals, capped amounts and static
 * QXT limits; MES and AES also write shared results into V, P, B and YS. MES writes V.IT, V.HT,
 * V.DT and V.AK, which AES later adds into its deduction total, so running MES before AES in a
 * pass gives AES current figures. EES turns the StatusCode column of a table into a bit mask, and
 * IES, OES, HES and YES use that mask to decide which of three groups of PKN totals each slip row
 * may add to; OES then compares those totals. UES returns a separate commission total, and the T4,
 * T3, T5, T4PS and T5013 loops catch and skip failing rows.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using Microsoft.Win32;
using System.ComponentModel.Design;
using static ZenleRex.TaxEngine.TaxDataRep;
namespace A
{
    public abstract partial class QXT : A.ELQ
    {
        /// <summary>
        /// Fills the PWF row at index D of FS10 from the T4 slips and the Line104 amount, then
        /// derives a chain of capped fields and publishes results into V.IT, V.HT, V.DT, V.AK,
        /// P.FS, B.SS and YS.GX. When the row is missing, XN is false or DK is set it returns at
        /// once, so those shared fields keep whatever they held before.
        /// </summary>
        protected void MES()
        {
            // The 'as' cast yields null when the row at D is not a PWF, which the next check turns
            // into an early return; an index past the last row throws instead.
            PWF r = this.U.QT.FS10.Rows[this.D] as PWF;
            if (r == null || !this.XN)
                return;
            if (QXT.DK)
                return;
            // Data Type Double
            double earningsCap = QXT.LT;
            double contributionCap = QXT.IT;

            // Q and QS both start from the static HT; QS is set to HT again further down, after
            // the threshold tests.
            r.Q = (r.QS = QXT.HT);
            // Running total seeded from the user's Line104_Amount; T4 rows whose status is not "3"
            // add their OtherPension_Amount to it below, and the result becomes r.T.
            double rrspContribEarnedFromClaimAmountT1Q1 = this.VQS(this.U.QT.UserT1Line104, "Line104_Amount");
            double claimAmount = 0.0;
            double contributionAmount = 0.0;
            double earningsAmount = 0.0;
            double pensionAmount = 0.0;
            // V.IT is accumulated across rows, so it is reset before the loop; without this a
            // second pass would add onto the previous total.
            this.V.IT = 0.0;
            // A missing T4 table skips the loop; every total stays at 0 and the later steps still
            // run.
            DataTable t4 = this.U.QT.T4;
            if (t4 != null)
            {
                int i = 0;
                while (i < t4.Rows.Count)
                {
                    try
                    {
                        // Rows with no StatusCode, or whose code after DQS is anything but "3",
                        // only feed the Line104 total; rows with code "3" feed claimAmount and
                        // V.IT instead. The contribution, earnings and pension sums further down
                        // take rows of every status.
                        if (t4.Rows[i].IsNull(t4.Columns["StatusCode"]) || !this.DQS(System.Convert.ToString(t4.Rows[i]["StatusCode"])).Equals("3"))
                        {
                            if (!t4.Rows[i].IsNull(t4.Columns["OtherPension_Amount"]))
                            {
                                rrspContribEarnedFromClaimAmountT1Q1 += System.Convert.ToDouble(t4.Rows[i]["OtherPension_Amount"]);
                            }
                        }
                        else
                        {
                            // When the special-rule flag is set for this row, it adds nothing to
                            // claimAmount, though its extraterritorial amount below still counts.
                            bool f23Totals1RowsSkipEarnCalcClaimAmount = this.AGS(t4.Rows[i], "SPECIAL_RULE_19F23_TOTALS1_ROWS_SKIP_EARN_CALC");
                            // A non-null CLAIM value that XQS does not flag takes priority;
                            // otherwise OtherPension_Amount is used, and a row with neither adds
                            // nothing.
                            if (!f23Totals1RowsSkipEarnCalcClaimAmount)
                            {
                                //if there is a CLAIM amount, use this instead of Box 200
                                if (!t4.Rows[i].IsNull(t4.Columns["OtherPension_CLAIM"]) && !this.XQS(System.Convert.ToDouble(t4.Rows[i]["OtherPension_CLAIM"])))
                                {
                                    claimAmount += System.Convert.ToDouble(t4.Rows[i]["OtherPension_CLAIM"]);
                                }
                                //else use Box 200
                                else if (!t4.Rows[i].IsNull(t4.Columns["OtherPension_Amount"]))
                                {
                                    claimAmount += System.Convert.ToDouble(t4.Rows[i]["OtherPension_Amount"]);
                                }
                            }
                            if (t4.Rows[i].IsNull(t4.Columns["ExtraterritorialIncome_Amount"]) == false)
                            {
                                this.V.IT += System.Convert.ToDouble(t4.Rows[i]["ExtraterritorialIncome_Amount"]);
                            }
                            // The cap is applied after each row, so V.IT never exceeds EX during
                            // the loop; e.g. if EX were 500, rows of 300 and 400 give 300, then
                            // 700 cut back to 500.
                            if (this.V.IT > QXT.EX)
                            {
                                this.V.IT = QXT.EX;
                            }
                        }

                        // Contributions are summed for every row whatever its status code.
                        if (!t4.Rows[i].IsNull(t4.Columns["RRSP_Contrib_With_Spousal_IN_Amt"]))
                        {
                            contributionAmount += System.Convert.ToDouble(t4.Rows[i]["RRSP_Contrib_With_Spousal_IN_Amt"]);
                        }
                        bool f23Totals1RowsSkipEarnCalcClaimAmount2 = this.AGS(t4.Rows[i], "SPECIAL_RULE_19F23_TOTALS1_ROWS_SKIP_EARN_CALC");
                        if (!f23Totals1RowsSkipEarnCalcClaimAmount2)
                        {
                            // Earnings prefer a non-null BASE_Earnings that XQS does not flag;
                            // otherwise OtherPension_Amount plus Tips_Amount is used, with tips
                            // counted only when OtherPension_Amount is present.
                            if (!t4.Rows[i].IsNull(t4.Columns["BASE_Earnings"]) && !this.XQS(System.Convert.ToDouble(t4.Rows[i]["BASE_Earnings"])))
                            {
                                earningsAmount += System.Convert.ToDouble(t4.Rows[i]["BASE_Earnings"]);
                            }
                            else if (!t4.Rows[i].IsNull(t4.Columns["OtherPension_Amount"]))
                            {
                                earningsAmount += System.Convert.ToDouble(t4.Rows[i]["OtherPension_Amount"]);
                                if (!t4.Rows[i].IsNull(t4.Columns["Tips_Amount"]))
                                {
                                    earningsAmount += System.Convert.ToDouble(t4.Rows[i]["Tips_Amount"]);
                                }
                            }
                        }

                        bool f23Totals1RowsSkipEarnCalcClaimAmount3 = this.AGS(t4.Rows[i], "SPECIAL_RULE_19F23_TOTALS1_ROWS_SKIP_EARN_CALC");
                        if (!f23Totals1RowsSkipEarnCalcClaimAmount3)
                        {
                            // pensionAmount repeats the claim selection, but for rows of every
                            // status that the special rule does not skip, not only for status "3"
                            // rows.
                            if (!t4.Rows[i].IsNull(t4.Columns["OtherPension_CLAIM"]) && !this.XQS(System.Convert.ToDouble(t4.Rows[i]["OtherPension_CLAIM"])))
                            {
                                pensionAmount += System.Convert.ToDouble(t4.Rows[i]["OtherPension_CLAIM"]);
                            }
                            else if (!t4.Rows[i].IsNull(t4.Columns["OtherPension_Amount"]))
                            {
                                pensionAmount += System.Convert.ToDouble(t4.Rows[i]["OtherPension_Amount"]);
                            }
                        }
                    }
                    catch (System.Exception)
                    { }
                    // i++ sits outside the try, so a row that throws is still stepped past;
                    // amounts that row added before the exception stay in the totals.
                    i++;
                }
            }
            // GX becomes 2 only when KQS holds for the Line104 total and RQS holds for SS.N; it
            // can still fall back to 0 further down once V.HT is known.
            if (this.KQS(rrspContribEarnedFromClaimAmountT1Q1) && this.RQS(this.SS.N))
            {
                this.YS.GX = 2;
            }
            else
            {
                this.YS.GX = 0;
            }
            // The loop totals are stored only now; E and N are read from the row as they stand.
            r.T = rrspContribEarnedFromClaimAmountT1Q1;
            r.Z = claimAmount;
            r.B = contributionAmount;
            r.L = r.Z + r.E;
            if (r.L > QXT.HT)
            {
                r.L = QXT.HT;
            }
            // Data Type Double
            double f = 0.0;
            bool fallbackRRSPMAX10000 = false;
            // Without the bypass rule, f comes from WNS and is kept in FS only if f + GS + T
            // reaches 2000; e.g. 1500 + 300 + 200 = 2000 keeps it, while 1500 + 300 + 100 = 1900
            // zeroes both FS and L. GS here is the value the row held on entry, since GS is
            // rebuilt only after this block.
            if (!this.AGS(r, "RRSP_BYPASS_MAX_CONTRIB_FOR_2009_2010_2011"))
            {
                f = this.WNS("BEFORE_CY_2012_EarnedIncomeMax_Percent", "EarnedIncomeMax_Percent");
                if (f + r.GS + r.T >= 2000.0)
                {
                    r.FS = f;
                    r.XS = "";
                }
                else
                {
                    r.FS = 0.0;
                    r.L = 0.0;
                }
                // incomeTotal is used only for the R101 marker test below.
                double incomeTotal = 0;
                incomeTotal += this.SS.HS;
                incomeTotal += this.SS.BS;
                incomeTotal += this.SS.RK;
                incomeTotal += this.SS.XK;
                incomeTotal += this.SS.QK;

                // XS is cleared when f passes the 2000 test and set to "R101" when f is negative
                // or KQS holds for it while RQS holds for incomeTotal; in the other cases XS keeps
                // its earlier value.
                if (f < 0.0 || this.KQS(f))
                {
                    if (this.RQS(incomeTotal))
                    {
                        r.XS = "R101";
                    }
                }
            }
            else
            {
                // With the bypass rule, the existing FS is kept as f; if FS + GS + T is under
                // 2000, L is zeroed and the flag set here later forces U to 0.
                f = r.FS;
                if (r.FS + r.GS + r.T < 2000.0)
                {
                    r.L = 0.0;
                    fallbackRRSPMAX10000 = true;
                }
            }
            r.QS = QXT.HT;
            // GS is rebuilt from the loop's pensionAmount plus N and E, after the threshold tests
            // above have used the old value.
            r.GS = pensionAmount + r.N + r.E;
            r.LS = this.XGS(r.QS, r.GS);
            // JS is FS clamped to the range 0 to LS; the upper clamp runs first, so a negative LS
            // still ends with JS at 0.
            r.JS = r.FS;
            if (r.JS > r.LS)
            {
                r.JS = r.LS;
            }
            if (r.JS < 0.0)
            {
                r.JS = 0.0;
            }
            // MS is capped at RF before AS is derived from it, so AS is built from the capped
            // value.
            r.MS = this.TGS(r.JS, QXT.WT);
            if (r.MS > QXT.RF)
            {
                r.MS = QXT.RF;
            }
            r.AS = this.TGS(r.MS, QXT.DT);
            // P.FS receives AS; IS, taken from ZS and ES, becomes V.DT capped at EX.
            this.P.FS = r.AS;
            r.ZS = r.MS;
            r.ES = r.AS;
            r.IS = this.XGS(r.ZS, r.ES);
            this.V.DT = r.IS;
            if (this.V.DT > QXT.EX)
            {
                this.V.DT = QXT.EX;
            }
            // A still holds its value from before this pass here, because A is reassigned from L a
            // few steps below, so this V.IT reset depends on the previous result.
            if (r.A < 2000.0)
            {
                this.V.IT = 0.0;
            }
            // K and M both start as T + N; K is zeroed when K + L + FS is under 2000, while M is
            // only floored at 0, so the two can differ.
            r.M = (r.K = (r.T + r.N));
            if (r.K + r.L + r.FS < 2000.0)
            {
                r.K = 0.0;
            }
            if (r.M < 0.0)
            {
                r.M = 0.0;
            }
            // A takes L, but becomes 1 when KQS holds for it and RQS holds for SS.N.
            r.A = r.L;
            if (this.KQS(r.A))
            {
                if (this.RQS(this.SS.N))
                {
                    r.A = 1.0;
                }
            }
            // KS keeps f, except that a negative or XQS-flagged f becomes 1 when the row's
            // USE_MAXRRSP rule is set.
            r.KS = f;
            if (r.KS < 0.0 || this.XQS(r.KS))
            {
                if (this.AGS(r, "USE_MAXRRSP_IF_MAX_AND_EARNEDINCOMEPERCENT_ARE_NEGATIVE"))
                {
                    r.KS = 1;
                }
            }
            // The TGS of L with VT, capped at EX, bounds V.IT a second time, after the per-row EX
            // cap in the loop.
            double f22222Limit = this.TGS(r.L, QXT.VT);
            if (f22222Limit > QXT.EX)
            {
                f22222Limit = QXT.EX;
            }
            if (this.V.IT > f22222Limit)
            {
                this.V.IT = f22222Limit;
            }
            // W is B + C; it later bounds V.AK and feeds SS.
            r.W = r.B + r.C;
            // U is K capped at O, then forced to 0 when the bypass path found FS + GS + T under
            // 2000.
            r.O = this.XGS(r.Q, r.L);
            r.U = r.K;
            if (r.U > r.O)
            {
                r.U = r.O;
            }
            if (fallbackRRSPMAX10000)
            {
                r.U = 0.0;
            }
            // D, capped at EX, becomes V.HT; when RQS holds for it, GX drops back to 0 even if it
            // was set to 2 earlier.
            r.D = this.TGS(r.U, QXT.VT);
            if (r.D > QXT.EX)
            {
                r.D = QXT.EX;
            }
            this.V.HT = r.D;
            if (this.RQS(this.V.HT))
            {
                this.YS.GX = 0;
            }
            // P is capped at earningsCap before the 2000 floor is tested, so any P still below
            // 2000 after the cap ends as 0; e.g. 1999 becomes 0 while 2000 is kept.
            r.P = earningsAmount + r.N + r.E;
            if (r.P > earningsCap)
            {
                r.P = earningsCap;
            }
            if (r.P < 2000.0)
            {
                r.P = 0.0;
            }
            // V, capped at contributionCap, becomes RS and V.AK; V.AK is then further capped at W.
            r.V = this.TGS(r.P, QXT.ET);
            if (r.V > contributionCap)
            {
                r.V = contributionCap;
            }
            r.RS = r.V;
            r.SS = this.XGS(r.W, r.RS);
            // When U.WK is set, B.SS is forced to 0 instead of taking SS.
            if (!this.U.WK)
            {
                this.B.SS = r.SS;
            }
            else
            {
                this.B.SS = 0;
            }
            this.V.AK = r.V;
            if (this.V.AK > r.W)
            {
                this.V.AK = r.W;
            }
        }// End Sub MES()
        /// <summary>
        /// Fills the FTN row at index D of UserSchedule11 from T2202 boxes, caps the two fee totals
        /// against a limit, and works through the deduction and claim chain that ends in BS,
        /// setting V.FX on the way. It reads V.IT, V.HT, V.DT and V.AK as MES left them, and
        /// returns without change when the row is missing.
        /// </summary>
        private void AES()
        {
            FTN r = this.U.QT.UserSchedule11.Rows[this.D] as FTN;
            if (r == null)
                return;
            // Data Type Is Long
            double deductionTotal;
            // The limit defaults to 12 and is replaced only when U.WK is set.
            int limit = 12;
            // E and V each sum three fields: one box from the T2202 table and two already on the
            // row.
            r.U = WQS(this.U.QT.T2202, "AMTOFTUITIONFEESPAIDTOINSTITUTIONS_BOX12");
            r.E = r.O + r.U + r.D;
            r.B = WQS(this.U.QT.T2202, "AMTOFELIGIBLESTUDYFEES_BOX13");
            r.V = r.W + r.B + r.C;
            if (this.U.WK)
            {
                // The string from BNS needs at least six characters with an integer in its fifth
                // and sixth; otherwise Substring or ToInt32 throws and, with no catch here, the
                // exception leaves AES. E.g. a value whose fifth and sixth characters are "08"
                // gives a limit of 8.
                limit = System.Convert.ToInt32(this.BNS("FEDERAL_QuarterLength", "FEDERAL_QuarterLength").Substring(4, 2));
            }
            // E and V are each capped at the limit on their own, then their sum is capped by
            // cutting E; e.g. with limit 12, E 10 and V 5 pass the single caps but sum to 15, so E
            // becomes 7.
            if (r.E > limit)
            {
                //enter message to user
                if (this.VQ.Equals("T2202") && this.WQ.Equals("AMTOFTUITIONFEESPAIDTOINSTITUTIONS_BOX12") || (this.VQ.Equals("T2202A") && this.WQ.Equals("AMTOFTUITIONFEESPAIDTOINSTITUTIONS_BOX12")))
                {
                    // The message is raised only when VQ and WQ name the matching box on a T2202
                    // or T2202A; clearing WQ afterwards stops the later checks from raising a
                    // second message for the same entry.
                    this.U.NQ(MZN.K, AZN.Min_To_Max, "12", Convert.ToString(limit));
                    this.WQ = "";
                }
                r.E = limit;
            }
            if (r.V > limit)
            {
                //enter message to user
                if (this.VQ.Equals("T2202") && this.WQ.Equals("AMTOFELIGIBLESTUDYFEES_BOX13") || (this.VQ.Equals("T2202A") && this.WQ.Equals("AMTOFELIGIBLESTUDYFEES_BOX13")))
                {
                    this.U.NQ(MZN.K, AZN.Min_To_Max, "13", Convert.ToString(limit));
                    this.WQ = "";
                }
                r.V = limit;
            }
            if (r.E + r.V > limit)
            {
                //enter message to user
                if (this.VQ.Equals("T2202") && this.WQ.Equals("AMTOFTUITIONFEESPAIDTOINSTITUTIONS_BOX12") || (this.VQ.Equals("T2202A") && this.WQ.Equals("AMTOFTUITIONFEESPAIDTOINSTITUTIONS_BOX12")) || (this.VQ.Equals("T2202") && this.WQ.Equals("AMTOFELIGIBLESTUDYFEES_BOX13") || (this.VQ.Equals("T2202A") && this.WQ.Equals("AMTOFELIGIBLESTUDYFEES_BOX13"))))
                {
                    this.U.FQ(MZN.K, AZN.S11_C_B, Convert.ToString(limit));
                    this.WQ = "";
                }
                r.E = limit - r.V;
            }
            r.L = VQS(this.U.QT.T2202, "T2202_BURSARIES_BOX11");
            r.T = r.L + r.M;
            // A total of 100 or less is zeroed; e.g. 100 becomes 0 while 150 is kept.
            if (r.T <= 100.0)
            {
                r.T = 0.0;
            }
            // Z is the TGS of T with 0.5; RS is Z capped at P, and SS is the XGS of T and RS.
            r.Z = this.TGS(r.T, 0.5);
            r.RS = r.Z;
            if (r.RS > r.P)
            {
                r.RS = r.P;
            }
            r.SS = this.XGS(r.T, r.RS);
            r.XS = r.SS + r.N;
            r.Q = r.XS;
            r.TS = r.K + r.XS;
            // Data Type Long
            r.FS = this.C.AS;
            // When C.AS exceeds V.O, FS is replaced by the TGS of V.T with 6.666666666666667
            // rather than being capped at V.O.
            if (r.FS > this.V.O)
            {
                r.FS = this.TGS(this.V.T, 6.666666666666667);
            }
            // UKS runs before the sum below, so any V fields it sets are counted in it.
            this.UKS();
            // Data Type Long
            deductionTotal = this.V.FK + this.V.QK + this.V.JK + this.V.AK + this.V.ZK + this.V.EK + this.V.HK + this.V.UK + this.V.PK + this.V.VT + this.V.WK + this.V.BK + this.V.CK + this.V.RX + this.V.KX + this.UMS;
            // With XN set, the three amounts from MES are added; otherwise they are zeroed, so
            // values left from an earlier pass cannot reach this total or later readers of V.
            if (this.XN)
            {
                deductionTotal += this.V.IT;
                deductionTotal += this.V.HT;
                deductionTotal += this.V.DT;
            }
            else
            {
                this.V.IT = 0;
                this.V.HT = 0;
                this.V.DT = 0;
            }
            r.QS = deductionTotal;
            // GS is the XGS of FS and the deduction total, plus C.ES; LS is K capped at GS, and MS
            // is XS capped at the JS that GS and LS leave.
            r.GS = this.XGS(r.FS, r.QS) + this.C.ES;
            r.LS = r.K;
            if (r.LS > r.GS)
            {
                r.LS = r.GS;
            }
            r.JS = this.XGS(r.GS, r.LS);
            r.MS = r.XS;
            if (r.MS > r.JS)
            {
                r.MS = r.JS;
            }
            r.AS = r.LS + r.MS;
            // V.FX receives AS, the sum of LS and MS.
            this.V.FX = r.AS;
            r.ES = r.TS;
            r.IS = r.AS;
            r.OS = this.XGS(r.ES, r.IS);
            // HS is XS capped at the static OX.
            r.HS = (r.XS > A.QXT.OX) ? A.QXT.OX : r.XS;
            r.PS = r.MS;
            r.VS = this.XGS(r.HS, r.PS);
            // deductionTotal is reused for a new value, VS times RAS, which caps WS only when U.FT
            // is false; when U.FT is set WS keeps its entered value.
            deductionTotal = r.VS * this.RAS;
            if (!this.U.FT)
            {
                if (r.WS > deductionTotal)
                {
                    r.WS = deductionTotal;
                }
            }
            // BS, the last field, is the XGS of OS and the possibly capped WS.
            r.BS = this.XGS(r.OS, r.WS);
        }
        /// <summary>
        /// Totals the M amounts of every FS12Att row into the FS12 row at index D, caps that total
        /// at 10000 and returns the row's L, or 0 when the row is missing. Rows whose K is above 15
        /// are also summed into K, and a K of exactly 15 is not; e.g. rows (M 6000, K 20) and (M
        /// 7000, K 10) give T 13000, K 6000 and N 10000.
        /// </summary>
        private double ZES()
        {
            VWF r = this.U.QT.FS12.Rows[this.D] as VWF;
            if (r == null)
                return 0.0;
            // Data Type Double
            double totalAmount = 0.0;
            double amountOver15 = 0.0;
            // The foreach casts each row to WWF, so every row must be a WWF; a row of another type
            // throws here with no catch.
            foreach (WWF dr in this.U.QT.FS12Att.Rows)
            {
                totalAmount += dr.M;
                if (dr.K > 15)
                {
                    amountOver15 += dr.M;
                }
            }
            r.K = amountOver15;
            r.N = (r.T = totalAmount);
            if (r.N > 10000.0)
            {
                r.N = 10000.0;
            }
            // Q is capped at the already capped N before L is taken from N and Q.
            if (r.Q > r.N)
            {
                r.Q = r.N;
            }
            r.L = this.XGS(r.N, r.Q);
            return r.L;
        }
        /// <summary>
        /// Returns 0 here; being virtual, a subclass can supply another value.
        /// </summary>
        protected virtual double YRS
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Same pattern as YRS: 0 unless a subclass overrides it.
        /// </summary>
        protected virtual double URS
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ORs one bit into S for each StatusCode found: MQ for "08", AQ for "10", ZQ for "14";
        /// other codes and null codes add nothing. Bits already in S are kept, so several tables
        /// can be scanned into one mask; e.g. rows "08" and "14" add MQ | ZQ. A null table leaves S
        /// unchanged.
        /// </summary>
        private void EES(DataTable R, ref uint S)
        {
            if (R == null)
                return;
            foreach (DataRow dr in R.Rows)
            {
                if (!dr.IsNull("StatusCode"))
                {
                    // The cast throws if the column holds a non-string value; there is no catch in
                    // this method, so the exception reaches the caller.
                    string statusCode = (string)dr["StatusCode"];
                    if (statusCode == "08")
                    {
                        S |= this.MQ;
                    }
                    else if (statusCode == "10")
                    {
                        S |= this.AQ;
                    }
                    else if (statusCode == "14")
                    {
                        S |= this.ZQ;
                    }
                }
            }
        }
        /// <summary>
        /// Adds each UserT3 row's commission and business income, scaled by the owned share, into
        /// one of three PKN pairs chosen by the row's status code. A pair is updated only when S
        /// holds the bit for that group, so the mask from EES decides which groups count; a null
        /// table leaves R unchanged.
        /// </summary>
        private void IES(PKN R, uint S)
        {
            // Data Type Double
            double ownership = 1.0;
            double commission = 0.0;
            double businessIncome = 0.0;
            DataTable userSlipsT3 = this.U.QT.UserT3;
            if (userSlipsT3 == null)
                return;
            int slipIndex = 0;
            foreach (DataRow dr in userSlipsT3.Rows)
            {
                try
                {
                    // slipIndex is bumped first, so it is 1-based and counts every row, including
                    // ones that later throw; it feeds the key written to NK.
                    slipIndex++;
                    ownership = 1.0;
                    // UF1_PCNT_OWNED is a percentage: 40 gives 0.4, a negative value gives 0, and
                    // a value for which GQS against 0 holds, or anything over 100, gives 1; e.g.
                    // 250 becomes 2.5 and then 1.
                    if (!dr.IsNull("UF1_PCNT_OWNED"))
                    {
                        ownership = (double)dr["UF1_PCNT_OWNED"] / 100.0;
                    }
                    if (ownership < 0.0)
                    {
                        ownership = 0.0;
                    }
                    else
                    {
                        if (this.GQS(ownership, 0.0) || ownership > 1.0)
                        {
                            ownership = 1.0;
                        }
                    }
                    // Rows with no status code, or a code other than "10" or "14", fall into the
                    // MQ group, even though EES sets MQ in S only for code "08".
                    uint statusFlag = this.MQ;
                    if (!dr.IsNull("StatusCode"))
                    {
                        if (((string)dr["StatusCode"]).Equals("10"))
                        {
                            statusFlag = this.AQ;
                        }
                        else if (((string)dr["StatusCode"]).Equals("14"))
                        {
                            statusFlag = this.ZQ;
                        }
                    }
                    bool noCommission = dr.IsNull("UF1_L120_SELF_EMPLOY_COMM");
                    // Commission is computed whenever present, but the additions happen only
                    // inside the mask test, so a row whose group bit is missing from S adds
                    // nothing even with a commission.
                    if (!noCommission || (S & statusFlag) != 0u)
                    {
                        commission = 0.0;
                        if (!noCommission)
                        {
                            commission = (double)dr["UF1_L120_SELF_EMPLOY_COMM"] * ownership;
                        }
                        if ((S & statusFlag) != 0u)
                        {
                            businessIncome = 0.0;
                            if (!dr.IsNull("UF1_L140_BUS_INC_PROF"))
                            {
                                businessIncome += (double)dr["UF1_L140_BUS_INC_PROF"] * ownership;
                            }
                            if (!dr.IsNull("UF1_L160_BUS_NET_INCOME"))
                            {
                                businessIncome += (double)dr["UF1_L160_BUS_NET_INCOME"] * ownership;
                            }
                            // When FQS holds for business income against 0 but not for commission,
                            // NK gets a key naming this slip; a later slip meeting the same test
                            // overwrites it.
                            if (this.FQS(businessIncome, 0.0) && !this.FQS(commission, 0.0))
                            {
                                this.NK = "SlipTotal_UserJQ_T3_JL" + slipIndex.ToString() + "Col120_160_140";
                            }
                            // MQ rows add to IS and OS, AQ rows to RK and KK, ZQ rows to GK and
                            // JK, with business income first and commission second in each pair.
                            if ((statusFlag & this.MQ) != 0u)
                            {
                                R.IS += businessIncome;
                                R.OS += commission;
                            }
                            else
                            {
                                if ((statusFlag & this.AQ) != 0u)
                                {
                                    R.RK += businessIncome;
                                    R.KK += commission;
                                }
                                else
                                {
                                    if ((statusFlag & this.ZQ) != 0u)
                                    {
                                        R.GK += businessIncome;
                                        R.JK += commission;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                { }
            }
        }
        /// <summary>
        /// Groups T5 rows the same way, using investment and partnership income scaled by both the
        /// owned share and an allocation factor, then compares the three PKN pairs. The closing
        /// comparison works on whatever totals R holds at that point, so additions from IES, HES or
        /// YES count only if those ran on R before OES.
        /// </summary>
        protected void OES(PKN R, uint S)
        {
            // Data Type Double
            double ownership = 1.0;
            double allocation = 1.0;
            double investmentIncome = 0.0;
            double partnershipIncome = 0.0;
            int slipIndex = 0;
            DataTable t5FormUserFormJ = this.U.QT.T5;
            if (t5FormUserFormJ == null)
                return;

            foreach (DataRow dr in t5FormUserFormJ.Rows)
            {
                try
                {
                    slipIndex++;
                    ownership = 1.0;
                    if (!dr.IsNull("UF1_PCNT_OWNED"))
                    {
                        ownership = (double)dr["UF1_PCNT_OWNED"] / 100.0;
                    }
                    if (ownership < 0.0)
                    {
                        ownership = 0.0;
                    }
                    else
                    {
                        if (this.GQS(ownership, 0.0) || ownership > 1.0)
                        {
                            ownership = 1.0;
                        }
                    }
                    // LIC_NON_ALLOCATE_PCNT is applied as stored, with no division by 100; a
                    // negative value, or one for which GQS against 0 holds, becomes 1. E.g.
                    // ownership 50 and allocation 0.8 turn an L130 of 1000 into 400.
                    allocation = 1.0;
                    if (!dr.IsNull("LIC_NON_ALLOCATE_PCNT"))
                    {
                        allocation = (double)dr["LIC_NON_ALLOCATE_PCNT"];
                    }
                    if (this.GQS(allocation, 0.0) || allocation < 0.0)
                    {
                        allocation = 1.0;
                    }
                    uint statusFlag = this.MQ;
                    if (!dr.IsNull("StatusCode"))
                    {
                        if (((string)dr["StatusCode"]).Equals("10"))
                        {
                            statusFlag = this.AQ;
                        }
                        else if (((string)dr["StatusCode"]).Equals("14"))
                        {
                            statusFlag = this.ZQ;
                        }
                    }
                    bool noInvestmentIncome = dr.IsNull("UF1_L130_INVEST_INC");
                    if (!noInvestmentIncome || (S & statusFlag) != 0u)
                    {
                        investmentIncome = 0.0;
                        if (!noInvestmentIncome)
                        {
                            investmentIncome = (double)dr["UF1_L130_INVEST_INC"] * ownership * allocation;
                        }
                        if ((S & statusFlag) != 0u)
                        {
                            partnershipIncome = 0.0;
                            if (!dr.IsNull("UF1_L152_NET_PART_INCOME"))
                            {
                                partnershipIncome = (double)dr["UF1_L152_NET_PART_INCOME"] * ownership * allocation;
                            }
                            // NK is set only when FQS holds for partnership income against 0 and
                            // not for investment income.
                            if (this.FQS(partnershipIncome, 0.0))
                            {
                                if (!this.FQS(investmentIncome, 0.0))
                                {
                                    this.NK = "SlipTotal_UserFormK_T5_TF" + slipIndex.ToString() + "Col130_152";
                                }
                            }

                            // Partnership income goes to IS, RK or GK and investment income to OS,
                            // KK or JK, by group.
                            if ((statusFlag & this.MQ) != 0u)
                            {
                                R.IS += partnershipIncome;
                                R.OS += investmentIncome;
                            }
                            else
                            {
                                if ((statusFlag & this.AQ) != 0u)
                                {
                                    R.RK += partnershipIncome;
                                    R.KK += investmentIncome;
                                }
                                else
                                {
                                    if ((statusFlag & this.ZQ) != 0u)
                                    {
                                        R.GK += partnershipIncome;
                                        R.JK += investmentIncome;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                { }
            }
            // The comparison is skipped when GG on R returns false and AGS holds for R.MS.
            if (!R.GG() && this.AGS(R.MS))
            {
                return;
            }
            // For each group, the TGS of the first total with 0.15 is a share, the XGS of the
            // second total against it is the excess, and only an excess above 1.0 is added, to HS,
            // BS or NK of R in turn; an excess of exactly 1.0 adds nothing.
            double share = this.TGS(R.IS, 0.15);
            double excess = this.XGS(R.OS, share);
            if (excess > 1.0)
            {
                R.HS += excess;
            }
            share = this.TGS(R.RK, 0.15);
            excess = this.XGS(R.KK, share);
            if (excess > 1.0)
            {
                R.BS += excess;
            }
            share = this.TGS(R.GK, 0.15);
            excess = this.XGS(R.JK, share);
            // R.NK here is a field of the PKN argument, not the key string this.NK set in the
            // loops.
            if (excess > 1.0)
            {
                R.NK += excess;
            }
        }
        /// <summary>
        /// Groups UserT4PS rows the same way, using L180 employment income and L220 professional
        /// income as stored, with no ownership scaling.
        /// </summary>
        protected void HES(PKN R, uint S)
        {
            // Data Type Double
            double professionalIncome = 0.0;
            double employmentIncome = 0.0;
            int slipIndex = 0;
            DataTable userT4PS = this.U.QT.UserT4PS;
            if (userT4PS == null)
                return;
            foreach (DataRow dataRow in userT4PS.Rows)
            {
                try
                {
                    slipIndex++;
                    uint statusFlag = this.MQ;
                    if (!dataRow.IsNull("StatusCode"))
                    {
                        if (((string)dataRow["StatusCode"]).Equals("10"))
                        {
                            statusFlag = this.AQ;
                        }
                        else
                        {
                            if (((string)dataRow["StatusCode"]).Equals("14"))
                            {
                                statusFlag = this.ZQ;
                            }
                        }
                    }
                    bool noProfessionalIncome = dataRow.IsNull("UF1_L220_CO_OPERAT_PROFESS_INCOM");
                    if (!noProfessionalIncome || (S & statusFlag) != 0u)
                    {
                        professionalIncome = 0.0;
                        if (!noProfessionalIncome)
                        {
                            professionalIncome = (double)dataRow["UF1_L220_CO_OPERAT_PROFESS_INCOM"];
                        }
                        if ((S & statusFlag) != 0u)
                        {
                            employmentIncome = 0.0;
                            if (!dataRow.IsNull("UF1_L180_OTHER_EMP_INC"))
                            {
                                employmentIncome = (double)dataRow["UF1_L180_OTHER_EMP_INC"];
                            }
                            // NK is set when FQS holds for the employment income against 0 but not
                            // for the professional income.
                            if (this.FQS(employmentIncome, 0.0))
                            {
                                if (!this.FQS(professionalIncome, 0.0))
                                {
                                    this.NK = "SlipTotal_UserFormL_T4PS_TS" + slipIndex.ToString() + "Col180_220";
                                }
                            }
                            if ((statusFlag & this.MQ) != 0u)
                            {
                                R.IS += employmentIncome;
                                R.OS += professionalIncome;
                            }
                            else
                            {
                                if ((statusFlag & this.AQ) != 0u)
                                {
                                    R.RK += employmentIncome;
                                    R.KK += professionalIncome;
                                }
                                else
                                {
                                    if ((statusFlag & this.ZQ) != 0u)
                                    {
                                        R.GK += employmentIncome;
                                        R.JK += professionalIncome;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                { }
            }
        }
        /// <summary>
        /// Groups T5013 rows the same way; the first amount of each pair is L280 plus the XGS of
        /// L200 against L107, and the second is L105, with no ownership scaling.
        /// </summary>
        protected void YES(PKN R, uint S)
        {
            // Data Type Double
            double partnershipIncome = 0.0;
            double businessIncome = 0.0;
            int slipIndex = 0;
            DataTable t5013FormUserFormN = this.U.QT.T5013;
            if (t5013FormUserFormN == null)
                return;
            foreach (DataRow dr in t5013FormUserFormN.Rows)
            {
                try
                {
                    slipIndex++;
                    uint statusFlag = this.MQ;
                    if (!dr.IsNull("StatusCode"))
                    {
                        if (((string)dr["StatusCode"]).Equals("10"))
                        {
                            statusFlag = this.AQ;
                        }
                        else
                        {
                            if (((string)dr["StatusCode"]).Equals("14"))
                            {
                                statusFlag = this.ZQ;
                            }
                        }
                    }
                    bool noPartnershipIncome = dr.IsNull("UF1_L105_PARTN_INCOME");
                    if (!noPartnershipIncome || (S & statusFlag) != 0u)
                    {
                        partnershipIncome = 0.0;
                        if (!noPartnershipIncome)
                        {
                            partnershipIncome = (double)dr["UF1_L105_PARTN_INCOME"];
                        }
                        if ((S & statusFlag) != 0u)
                        {
                            businessIncome = 0.0;
                            // L107 enters only through the XGS with L200, so when L200 is null,
                            // L107 has no effect.
                            double otherPartnershipIncome = 0.0;
                            if (!dr.IsNull("UF1_L107_OTHER_PART_INC"))
                            {
                                otherPartnershipIncome = (double)dr["UF1_L107_OTHER_PART_INC"];
                            }
                            if (!dr.IsNull("UF1_L280_PROF_BUS_INCOME"))
                            {
                                businessIncome += (double)dr["UF1_L280_PROF_BUS_INCOME"];
                            }
                            if (!dr.IsNull("UF1_L200_PROF_BUS_DEV"))
                            {
                                businessIncome += this.XGS((double)dr["UF1_L200_PROF_BUS_DEV"], otherPartnershipIncome);
                            }
                            // NK is set only when FQS holds for business income against 0, not for
                            // partnership income, and L200 is null or FQS holds for it against 0.
                            if (this.FQS(businessIncome, 0.0) && !this.FQS(partnershipIncome, 0.0))
                            {
                                if (dr.IsNull("UF1_L200_PROF_BUS_DEV") || this.FQS((double)dr["UF1_L200_PROF_BUS_DEV"], 0.0))
                                {
                                    this.NK = "SlipTotal_UserFormN_T5013_PF" + slipIndex.ToString() + "Col105_107_280_200";
                                }
                            }
                            if ((statusFlag & this.MQ) != 0u)
                            {
                                R.IS += businessIncome;
                                R.OS += partnershipIncome;
                            }
                            else
                            {
                                if ((statusFlag & this.AQ) != 0u)
                                {
                                    R.RK += businessIncome;
                                    R.KK += partnershipIncome;
                                }
                                else
                                {
                                    if ((statusFlag & this.ZQ) != 0u)
                                    {
                                        R.GK += businessIncome;
                                        R.JK += partnershipIncome;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                { }
            }
        }
        /// <summary>
        /// Returns the total of UserT3 commissions scaled by the owned share, and through R the
        /// matching total of scaled L143 net income, counting only rows that pass both tests below.
        /// </summary>
        private double UES(out double R)
        {
            // Data Type Double
            double commissionTotal = 0.0;
            double ownership = 1.0;
            double netIncome = 0.0;
            double commission = 0.0;
            // R is set before the null check, so callers get 0 in it on the early return.
            R = 0;
            DataTable userT3 = this.U.QT.UserT3;
            if (userT3 == null)
                return 0;
            int slipIndex = 0;
            foreach (DataRow dr in userT3.Rows)
            {
                try
                {
                    slipIndex++;
                    ownership = 1.0;
                    if (!dr.IsNull("UF1_PCNT_OWNED"))
                    {
                        ownership = (double)dr["UF1_PCNT_OWNED"] / 100.0;
                    }
                    if (ownership < 0.0)
                    {
                        ownership = 0.0;
                    }
                    else
                    {
                        if (this.GQS(ownership, 0.0) || ownership > 1.0)
                        {
                            ownership = 1.0;
                        }
                    }
                    // Rows without L143, or whose scaled L143 FQS matches against 0, are skipped
                    // entirely.
                    if (!dr.IsNull("UF1_L143_INC_LESS_EXPENSE"))
                    {
                        netIncome = (double)dr["UF1_L143_INC_LESS_EXPENSE"] * ownership;
                        if (!this.FQS(netIncome, 0.0))
                        {
                            commission = 0.0;
                            if (!dr.IsNull("UF1_L120_SELF_EMPLOY_COMM"))
                            {
                                commission += (double)dr["UF1_L120_SELF_EMPLOY_COMM"] * ownership;
                            }
                            // A commission that FQS matches against 0 sets the NK key; otherwise
                            // it counts only at 1.0 or more, so e.g. 0.6 adds neither commission
                            // nor net income.
                            if (this.FQS(commission, 0.0))
                            {
                                this.NK = "SlipTotal_UserFormJ_T3_JL" + slipIndex.ToString() + "Col120_143";
                            }
                            else
                            {
                                if (commission >= 1.0)
                                {
                                    R += netIncome;
                                    commissionTotal += commission;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                { }
            }
            return commissionTotal;
        }
    }
}
