/*
 * Computes derived fields for several form and schedule rows, then copies chosen totals into the
 * shared objects JS, KS, MS and SS and into rows of other tables. Most methods read row 0 of one
 * table, or row T for ZKH. They build results from sums, from caps that take the smaller of two
 * values, from floors at zero, and from rate calls to XJH. The methods depend on each other's
 * output, so call order matters. TKH writes JS.DX, which PKH reads. PKH writes KS.M, which MKH
 * tests. HTH writes rowD154.P, which FTH tests. The override JHH runs AKH before the base JHH, and
 * AKH adds a per-row result from the private JHH(int) into JS.LQ.
 */
using System;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;

namespace A
{
    public partial class XQX : SJY
    {
        /// <summary>
        /// Has two paths. If BJH returns false for the key and XYH holds for every field tested
        /// below, a short path fills only SS, clears the row's totals and returns. Otherwise the
        /// method clears SS and computes the full form row. Both paths set JS.QY and may reset
        /// JS.VY.
        /// </summary>
        private void ZKH()
        {
            // Both rows are read at index T, so the two tables must line up row for row. If a row
            // is not of the expected type, `as` yields null and the first member access throws
            // NullReferenceException.
            TaxQCDataRep.HAD formRow = XS.TP_V.Rows[T] as TaxQCDataRep.HAD;
            TaxDataRep.FXD scheduleRow = K.QX.UserSchedule9.Rows[T] as TaxDataRep.FXD;
            // This is the same expression that the full path stores in formRow.S. The short path
            // keeps it only in SS and JS and sets formRow.S to 0.
            double amount = QJH(scheduleRow.D + scheduleRow.BV, JS.FY);

            // Every nested test must pass to reach the short path. Any single failure drops
            // through to the full computation.
            if (!BJH(formRow, VNY.D(19503)))
            {
                if (XYH(scheduleRow.C))
                {
                    if (XYH(scheduleRow.U))
                    {
                        if (XYH(formRow.R))
                        {
                            if (XYH(formRow.B))
                            {
                                if (XYH(formRow.C))
                                {
                                    if (XYH(formRow.Z))
                                    {
                                        if (XYH(formRow.K))
                                        {
                                            if (XYH(formRow.W) && XYH(formRow.M))
                                            {
                                                if (XYH(formRow.VH))
                                                {
                                                    if (XYH(formRow.YH))
                                                    {
                                                        if (XYH(formRow.JH))
                                                        {
                                                            if (XYH(formRow.SH))
                                                            {
                                                                if (XYH(formRow.BH))
                                                                {
                                                                    if (XYH(formRow.EH))
                                                                    {
                                                                        if (XYH(formRow.NV))
                                                                        {
                                                                            if (XYH(formRow.EV))
                                                                            {
                                                                                if (XYH(formRow.PV))
                                                                                {
                                                                                    // Clears the row's totals so that no result from an
                                                                                    // earlier full run stays on the form when the short
                                                                                    // path is used.
                                                                                    formRow.S = 0;
                                                                                    formRow.KH = formRow.TH = formRow.EQ = 0;

                                                                                    SS.NQ = amount;
                                                                                    JS.VY = amount;

                                                                                    // 200 is the threshold both here and in the literal
                                                                                    // comparisons below. Changing one means changing all
                                                                                    // of them.
                                                                                    SS.BQ = 200;
                                                                                    SS.UQ = ZJ;

                                                                                    // Example with amount 350: CQ becomes 150, and KQ
                                                                                    // becomes 350 and is then capped to 200. Example
                                                                                    // with amount 120: the else branch sets KQ to 120
                                                                                    // and sets CQ, ZQ, OQ and EQ to zero.
                                                                                    if (amount > 200)
                                                                                    {
                                                                                        SS.CQ = amount - SS.BQ;
                                                                                        SS.EQ = JS.GD;
                                                                                        SS.ZQ = QJH(SS.EQ, SS.UQ);
                                                                                        SS.OQ = QJH(SS.CQ, SS.ZQ);

                                                                                        SS.KQ = SS.NQ;
                                                                                        // In this branch NQ equals amount, which is above
                                                                                        // 200, so KQ ends at 200.
                                                                                        if (SS.KQ > 200)
                                                                                        {
                                                                                            SS.KQ = 200;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        SS.KQ = SS.NQ;
                                                                                        SS.CQ = 0;
                                                                                        SS.ZQ = SS.OQ = 0;
                                                                                        SS.EQ = 0;
                                                                                    }

                                                                                    // The amount is split into three slices, each passed
                                                                                    // to XJH with its own rate: KQ with 0.2, WQ with
                                                                                    // 0.2575 and MQ with 0.24.
                                                                                    SS.TQ = XJH(SS.KQ, 0.2d);

                                                                                    // WQ is the smaller of CQ and ZQ. For example, CQ
                                                                                    // 150 and ZQ 100 give WQ 100.
                                                                                    SS.WQ = SS.CQ;
                                                                                    if (SS.WQ > SS.ZQ)
                                                                                    {
                                                                                        SS.WQ = SS.ZQ;
                                                                                    }
                                                                                    SS.AQ = XJH(SS.WQ, 0.2575d);

                                                                                    SS.MQ = SS.OQ;
                                                                                    SS.IQ = XJH(SS.MQ, 0.24d);
                                                                                    SS.LQ = SS.TQ + SS.AQ + SS.IQ;

                                                                                    JS.QY = SS.LQ;
                                                                                    // When XYH holds for the total, JS.VY is set to
                                                                                    // zero. The full path ends with the same rule.
                                                                                    if (XYH(JS.QY))
                                                                                    {
                                                                                        JS.VY = 0;
                                                                                    }
                                                                                    return;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // These two fields play the roles that SS.BQ and SS.UQ play in the short path.
            formRow.IH = 200;
            formRow.HV = ZJ;
            // Zeroes every SS field so that short-path results do not sit beside the full-path
            // form.
            SS.NQ = SS.CQ = SS.EQ = SS.ZQ = SS.OQ = SS.KQ = SS.TQ = SS.WQ = SS.AQ = SS.MQ = SS.IQ = SS.LQ = 0;

            formRow.S = QJH(scheduleRow.D + scheduleRow.BV, JS.FY);
            formRow.N = scheduleRow.C;
            formRow.U = scheduleRow.E + scheduleRow.U;
            // C and Z are weighted with 1.5, and K, W and M with 1.25. S, N, B and U enter L
            // unweighted.
            formRow.E = XJH(formRow.C, 1.5d);
            formRow.O = XJH(formRow.Z, 1.5d);
            formRow.T = XJH(formRow.K, 1.25d);
            formRow.A = XJH(formRow.W, 1.25d);
            formRow.P = XJH(formRow.M, 1.25d);
            formRow.L = formRow.S + formRow.N + formRow.B + formRow.U + formRow.E + formRow.O + formRow.T + formRow.A + formRow.P;
            formRow.NH = XJH(formRow.SH, 1.5d);
            formRow.CH = XJH(formRow.BH, 1.25d);
            formRow.UH = XJH(formRow.EH, 1.25d);
            // YH, JH and RH enter unweighted. SH is weighted with 1.5, and BH and EH with 1.25.
            formRow.ZH = formRow.YH + formRow.JH + formRow.RH + formRow.NH + formRow.CH + formRow.UH;

            // When BJH returns false, KH follows the computed L. When it returns true, the
            // existing KH is kept and lowered to L only when K.VX is false. For example, with L
            // 500 and KH 700, KH becomes 500 unless K.VX is true.
            if(!BJH(formRow, VNY.D(19514)))
            {
                formRow.KH = formRow.L;
            }
            else
            {
                if (formRow.KH > formRow.L)
                {
                    if (!K.VX)
                    {
                        formRow.KH = formRow.L;
                    }
                }
            }

            // TH follows the same rule against ZH that KH follows against L.
            if (!BJH(formRow, VNY.D(19531)))
            {
                formRow.TH = formRow.ZH;
            }
            else
            {
                if (formRow.TH > formRow.ZH)
                {
                    if (!K.VX)
                    {
                        formRow.TH = formRow.ZH;
                    }
                }
            }

            formRow.MH = formRow.KH + formRow.TH;
            JS.VY = formRow.MH;

            // The full path repeats the short-path split using row fields. XV is MH capped at 200,
            // DV is the smaller of PH and VV, and JV equals QV. These go to XJH with the same
            // three rates.
            formRow.PH = QJH(formRow.MH, formRow.IH);
            formRow.FV = JS.GD;
            formRow.VV = QJH(formRow.FV, formRow.HV);
            formRow.QV = QJH(formRow.PH, formRow.VV);
            formRow.XV = formRow.MH;
            if (formRow.XV > 200)
            {
                formRow.XV = 200;
            }

            formRow.DV = formRow.PH;
            if (formRow.DV > formRow.VV)
            {
                formRow.DV = formRow.VV;
            }

            formRow.JV = formRow.QV;
            formRow.GV = XJH(formRow.XV, 0.2d);
            formRow.YV = XJH(formRow.DV, 0.2575d);
            formRow.RV = XJH(formRow.JV, 0.24d);
            formRow.SV = formRow.GV + formRow.YV + formRow.RV;
            formRow.NQ = formRow.SV;

            // NV outside 5000 to 25000 is written back as zero. A value of 4000 becomes 0, while
            // 25000 is kept.
            if (formRow.NV < 5000 || formRow.NV > 25000)
            {
                formRow.NV = 0;
            }

            // CV is the larger of NV and EV, taken after NV may have been zeroed.
            formRow.CV = formRow.NV;
            if (formRow.CV < formRow.EV)
            {
                formRow.CV = formRow.EV;
            }

            // hasAmounts is true when XYH fails for NV or for EV. It also uses NV after the range
            // check.
            bool hasAmounts = !XYH(formRow.NV) || !XYH(formRow.EV);

            formRow.UV = XJH(formRow.CV, 0.25d);
            // When the test on UV fails, every field in this group is zeroed. Otherwise MV is UV
            // capped at AV.
            if (VYH(formRow.UV))
            {
                formRow.ZV = hasAmounts ? JS.BY : 0;
                formRow.KV = JS.UD + JS.ZD;
                formRow.OV = XJH(formRow.KV, 0.2d);
                formRow.TV = hasAmounts ? (JS.ED + JS.WD + JS.MD + JS.PD + JS.XY + JS.JY + JS.SY) : 0;

                formRow.WV = hasAmounts ? formRow.OV + formRow.TV : 0;
                formRow.AV = hasAmounts ? QJH(formRow.ZV, formRow.WV) : 0;

                formRow.MV = formRow.UV;
                if (formRow.MV > formRow.AV)
                {
                    formRow.MV = formRow.AV;
                }
            }
            else
            {
                formRow.ZV = formRow.KV = formRow.OV = formRow.TV = formRow.WV = formRow.AV = formRow.MV = 0;
            }

            formRow.BQ = formRow.MV;

            // A PV below 25000 clears PV and its six dependent fields. Otherwise SQ comes from PV
            // at rate 0.30.
            if (formRow.PV < 25000)
            {
                formRow.PV = 0;
                formRow.SQ = formRow.DQ = formRow.JQ = formRow.QQ = formRow.GQ = formRow.XQ = 0;
            }
            else
            {
                formRow.SQ = XJH(formRow.PV, 0.30d);
            }
            formRow.CQ = formRow.SQ;

            // EQ is the form's final total and feeds JS.QY. OKH tests EQ on row 0.
            formRow.EQ = formRow.NQ + formRow.BQ + formRow.CQ;
            JS.QY = formRow.EQ;
            if (XYH(JS.QY))
            {
                JS.VY = 0;
            }

        }

        /// <summary>
        /// Reads row 0, whereas ZKH writes row T. At most one message is added: the message for a
        /// nonzero R paired with an EQ for which XYH holds.
        /// </summary>
        private void OKH(StringCollection messages)
        {
            TaxQCDataRep.HAD formRow = XS.TP_V.Rows[0] as TaxQCDataRep.HAD;
            if (VYH(formRow.R))
            {
                if (XYH(formRow.EQ))
                {
                    messages.Add(YCD.C(GCD.ScheduleVL80NoClaim));
                    return;
                }
            }
        }

        /// <summary>
        /// Reads RH and BH, which TKH computes, so the result reflects the last TKH run.
        /// </summary>
        public bool KKH
        {
            get
            {
                TaxQCDataRep.WAD row = XS.TP232_1.Rows[0] as TaxQCDataRep.WAD;
                return VYH(row.RH) || VYH(row.BH);
            }
        }

        /// <summary>
        /// Builds three four-field sums. YH is the QJH result of the first two against the third.
        /// It then weights the claim fields, caps the weighted result at RH, and passes the
        /// remainder at rate 0.5 into JS.DX, which PKH reads.
        /// </summary>
        public void TKH()
        {
            TaxQCDataRep.WAD row = XS.TP232_1.Rows[0] as TaxQCDataRep.WAD;

            row.XH = row.N + row.Z + row.A + row.HH;
            row.GH = row.B + row.O + row.M + row.VH;
            row.DH = row.C + row.K + row.P + row.QH;

            row.YH = QJH(row.XH + row.GH, row.DH);
            row.RH = row.YH + row.JH;
            JS.GX = (double) row.RH;

            row.AH = row.CH * 2;
            row.MH = XJH(row.EH, 1.5d);
            row.PH = XJH(row.UH, 4d / 3d);
            row.IH = XJH(row.ZH, 4d / 3d);
            row.FV = XJH(row.OH, 4d / 3d);
            // The TH > 0 test keeps the 1 / TH divisor positive. When TH is zero or negative, HV
            // is 0.
            row.HV = row.TH > 0 ? XJH(row.KH, 1 / row.TH) : 0;

            row.VV = row.WH * 2;

            row.QV = row.AH + row.MH + row.PH + row.IH + row.FV + row.HV + row.VV;
            row.GV = QJH(row.QV, row.XV);
            row.SH = row.GV;
            // Caps SH at RH, so the NH computed next never uses an SH above RH.
            if (row.SH > row.RH)
            {
                row.SH = row.RH;
            }

            row.NH = QJH(row.RH, row.SH);
            row.BH = XJH(row.NH, 0.5d);
            JS.DX = row.BH;
        }

        /// <summary>
        /// Returns false instead of indexing past the end when TP348 has no row at this index.
        /// </summary>
        public bool WKH(int index)
        {
            if (XS.TP348.Rows.Count <= index)
            {
                return false;
            }

            TaxQCDataRep.AAD row = XS.TP348.Rows[index] as TaxQCDataRep.AAD;
            return VYH(row.QH);
        }

        protected override void JHH()
        {
            // AKH runs first, so JS.LQ and the TP348 rows are filled before the base JHH runs.
            AKH();
            base.JHH();
        }

        private void AKH()
        {
            // While OJ is true, AKH returns early and leaves JS.LQ at its previous value.
            if (OJ)
            {
                return;
            }

            JS.LQ = 0;
            // JS.LQ is reset and then summed over one JHH(index) result for each T1M row. A table
            // with no rows leaves JS.LQ at zero.
            for (int index = 0; index < K.QX.T1M.Rows.Count; index++)
            {
                JS.LQ += JHH(index);
            }
        }

        private double JHH(int index)
        {
            if (XS.TP348.Rows.Count <= index)
            {
                // OJ is true only around the K.MX call, so any AKH run that happens during that
                // call returns early. Indexing on the next lines relies on TP348 having a row at
                // index after K.MX returns.
                OJ = true;
                K.MX(XS.TP348, VNY.D(3394), index, K.WH);
            }
            OJ = false;

            TaxQCDataRep.AAD claimRow = XS.TP348.Rows[index] as TaxQCDataRep.AAD;
            TaxDataRep.PHD slipRow = K.QX.T1M.Rows[index] as TaxDataRep.PHD;

            slipRow.DH = QJH(slipRow.XH, slipRow.GH);
            // A slip whose DH is below 40 clears CV and NV and adds nothing to JS.LQ. For example,
            // a DH of 39 returns 0.
            if (slipRow.DH < 40)
            {
                slipRow.CV = slipRow.NV = 0;
                return 0;
            }

            double total = 0;
            for (int line = 1; line <= 15; line++)
            {
                // Sums 15 entries read by LDH. Each key is VNY.D(9192) followed by the line
                // number, 1 through 15.
                total += LDH(K.QX.T1M, VNY.D(9192) + line, index);
            }
            total += claimRow.T;
            total += claimRow.W;

            // HH is replaced by the slip's BV when TV() holds or BJH returns false. Otherwise the
            // HH already on the row is kept.
            if (claimRow.TV() || !BJH(claimRow.VH))
            {
                claimRow.HH = slipRow.BV;
            }

            claimRow.A = total;
            claimRow.M = QJH(claimRow.E + claimRow.U, claimRow.Z);
            claimRow.L = claimRow.M + claimRow.P;
            claimRow.FH = QJH(claimRow.A, claimRow.L);
            claimRow.QH = claimRow.FH;

            // The returned claim is FH capped at HH.
            if (claimRow.QH > claimRow.HH)
            {
                claimRow.QH = claimRow.HH;
            }
            return claimRow.QH;
        }

        public bool MKH
        {
            get
            {
                // KS.M is written near the end of PKH, so this property is meaningful only after
                // PKH runs.
                return VYH(KS.M);
            }
        }

        /// <summary>
        /// Runs a long chain of MS fields in groups of sums, caps and 0.6 weightings. The chain
        /// leads to MS.L, which is scaled by the percentage FH. The results go into KS.M and KS.W.
        /// JS.DX comes from TKH, so TKH must run first.
        /// </summary>
        private void PKH()
        {
            TaxQCDataRep.NWD tableGRow = XS.TP_G.Rows[0] as TaxQCDataRep.NWD;
            TaxQCDataRep.KWD tableNRow = XS.TP_N.Rows[0] as TaxQCDataRep.KWD;

            // U is the fixed second operand passed to QJH with E when MS.O is formed.
            MS.U = 40000;

            // MH adds AH to JV and floors the sum at zero. PH floors JV alone. For example, JV
            // -100 and AH 300 give MH 200 and PH 0.
            MS.MH = tableGRow.JV + MS.AH;
            if (MS.MH < 0)
            {
                MS.MH = 0;
            }

            if (tableGRow.JV < 0)
            {
                MS.PH = 0;
            }
            else
            {
                MS.PH = tableGRow.JV;
            }

            MS.IH = QJH(MS.MH, MS.PH);

            MS.VV = QJH(MS.FV, MS.HV);
            MS.DV = MS.XV + MS.GV;
            MS.YV = QJH(MS.QV, MS.DV);
            MS.RV = MS.VV + MS.YV + MS.JV;

            MS.BV = MS.SV + MS.NV;

            MS.ZV = MS.CV + MS.EV + MS.UV;
            MS.KV = QJH(MS.ZV, MS.OV);
            MS.WV = LDH(XS.TP_D297, VNY.D(4870));
            MS.AV = MS.TV + JS.JX + LDH(XS.TP_D250, VNY.D(19548)) + MS.WV;
            MS.IV = MS.MV + MS.PV;
            MS.FQ = QJH(MS.AV, MS.IV);

            MS.QQ = MS.HQ + MS.VQ;
            MS.GQ = QJH(MS.QQ, MS.XQ);
            MS.SQ = MS.DQ + MS.YQ + MS.JQ + MS.RQ;
            MS.CQ = XJH(MS.BQ, 0.5d);
            MS.UQ = JS.QG + MS.SQ + MS.CQ;

            MS.OQ = JS.RV + JS.SV;
            MS.KQ = JS.BV - MS.OQ;
            MS.TQ = JS.DX + JS.NG;
            MS.IQ = MS.TQ - MS.AQ;
            MS.LQ = XJH(MS.IQ, 0.6d);
            MS.FX = MS.ZQ + MS.KQ + MS.LQ;

            MS.HX = tableNRow.B + tableNRow.VH;
            MS.VX = MS.ZV;
            // VX is the smaller of ZV and KV.
            if (MS.VX > MS.KV)
            {
                MS.VX = MS.KV;
            }
            MS.GX = tableNRow.S + MS.TV;
            MS.DX = MS.GX;
            // DX is GX capped at FQ.
            if (MS.DX > MS.FQ)
            {
                MS.DX = MS.FQ;
            }
            MS.JX = tableNRow.FH + MS.AQ;
            MS.RX = XJH(MS.JX, 0.6d);
            MS.SX = MS.RV + MS.BV + MS.VX + MS.DX + MS.RQ + MS.RX;

            MS.NX = MS.HX - MS.SX;

            MS.BX = tableNRow.A + MS.IH;
            MS.UX = XJH(MS.BX, 0.6d);
            MS.ZX = tableNRow.M + MS.IH + MS.UX;

            MS.KX = MS.ZX - MS.KQ;

            MS.TX = QJH(MS.NX, MS.KX);

            MS.WX = tableNRow.P + tableNRow.JH;
            MS.AX = MS.WX - MS.TX;

            MS.MX = QJH(MS.KX, MS.NX);
            MS.IX = MS.MX;
            // IX is capped first by PX and then by JS.OX, so LX below is never negative. For
            // example, OX 1000, MX 1500 and PX 1200 give IX 1000 and LX 0.
            if (MS.IX > MS.PX)
            {
                MS.IX = MS.PX;
            }
            if (MS.IX > JS.OX)
            {
                MS.IX = JS.OX;
            }
            MS.LX = JS.OX - MS.IX;

            MS.D = JS.GD;
            MS.R = MS.MH;
            MS.S = XJH(MS.R, 0.6d);

            // B gathers the income-side groups and C the offsetting ones. E is their difference,
            // and O takes U against E before the 0.15 rate is applied.
            MS.B = MS.D + MS.IH + MS.RV + MS.BV + MS.KV + MS.FQ + MS.GQ + MS.S + MS.LX + MS.N + MS.UQ;
            MS.C = MS.FX + MS.AX;
            MS.E = MS.B - MS.C;
            MS.O = QJH(MS.E, MS.U);
            MS.K = XJH(MS.O, 0.15d);

            MS.W = JS.SY;
            MS.P = JS.NY - MS.W;
            MS.L = QJH(MS.K, MS.P);

            // FH defaults to 100 unless BJH returns true for its key. VH is then L scaled by FH
            // percent. For example, L 800 with FH 50 gives VH 400.
            if (!BJH(MS, VNY.D(19555)))
            {
                MS.FH = 100;
            }

            MS.VH = MS.L * MS.FH / 100;

            MS.QH = QJH(MS.VH, KS.B);
            KS.M = MS.QH;

            MS.XH = JS.IY;
            // A negative JS.IY is floored at zero before QJH is applied with JS.LY.
            if (MS.XH < 0)
            {
                MS.XH = 0;
            }
            MS.GH = QJH(MS.XH, JS.LY);

            MS.DH = KS.S;
            MS.YH = JS.NY + KS.E + JS.WY + JS.LY + MS.L;

            MS.JH = QJH(MS.DH, MS.YH);

            // BH is the smallest of GH, SH and NH, and it becomes KS.W.
            MS.SH = MS.JH * MS.FH / 100;
            MS.BH = MS.GH;
            if (MS.BH > MS.SH)
            {
                MS.BH = MS.SH;
            }
            if (MS.BH > MS.NH)
            {
                MS.BH = MS.NH;
            }
            KS.W = MS.BH;

            MS.CH = MS.VH;
            MS.EH = MS.GH + KS.B + JS.TY + JS.AY + JS.MY;
            MS.UH = QJH(MS.EH, MS.BH);
            MS.ZH = QJH(MS.CH, MS.UH);

            MS.OH = QJH(MS.NH, MS.BH);

            MS.KH = MS.ZH + MS.OH;
            MS.WH = MS.KH + MS.TH;
        }

        public bool IKH
        {
            get
            {
                // K is set by LKH, so this reflects the last LKH run.
                TaxQCDataRep.RMD row = XS.TP78_4.Rows[0] as TaxQCDataRep.RMD;
                return VYH(row.K);
            }
        }

        /// <summary>
        /// Computes K on row 0 of TP78_4, capped at S, and copies it to row S of TP_D207.
        /// </summary>
        private void LKH()
        {
            TaxQCDataRep.RMD row = XS.TP78_4.Rows[0] as TaxQCDataRep.RMD;
            TaxQCDataRep.HWD targetRow = XS.TP_D207.Rows[0] as TaxQCDataRep.HWD;

            row.S = row.D + row.R;
            // The override flag is read once, before JV is computed, and decides below whether JV
            // is replaced or only capped.
            bool hasOverride = BJH(row, VNY.D(19566));

            row.VV = QJH(row.PH + row.IH, row.HV);
            // QV, XV and GV are each floored at zero. For example, IH 100, HV 300 and FV 50 give
            // QV 250, XV 0 (from -100) and GV 0 (from -125).
            row.QV = row.HV - row.IH + row.FV;
            if (row.QV < 0)
            {
                row.QV = 0;
            }
            row.XV = 0.5d * (row.FV - row.QV);
            if (row.XV < 0)
            {
                row.XV = 0;
            }
            row.GV = 0.5d * (row.IH - row.FV - row.HV);
            if (row.GV < 0)
            {
                row.GV = 0;
            }
            row.DV = QJH(row.VV + row.XV, row.GV);
            double limit = 0.20d * row.DV;

            // Without the override, JV equals the limit, which is 20 percent of DV. With it, the
            // entered JV is kept but capped at that limit.
            if (!hasOverride)
            {
                row.JV = limit;
            }
            if (row.JV > limit)
            {
                row.JV = limit;
            }
            row.RV = QJH(row.VV, row.JV);

            row.E = row.JV;
            row.U = row.N + row.B + row.C + row.E;
            row.O = QJH(row.U, row.Z);
            row.K = row.O;
            // K is capped at S, which is D plus R.
            if (row.K > row.S)
            {
                row.K = row.S;
            }

            targetRow.S = row.K;
        }

        public bool FTH
        {
            get
            {
                TaxQCDataRep.HWD rowD207 = XS.TP_D207.Rows[0] as TaxQCDataRep.HWD;
                TaxQCDataRep.FWD rowD154 = XS.TP_D154.Rows[0] as TaxQCDataRep.FWD;
                TaxQCDataRep.VMD row = XS.TP75_2.Rows[0] as TaxQCDataRep.VMD;

                // Reading this property can change the row. When the result is true, neither WX()
                // nor MX() holds, and both CH and EH are non-empty, UH is rebuilt from CH, a
                // separator and EH. rowD154.P is written by HTH.
                bool result = VYH(rowD207.U) || VYH(rowD154.P);
                if (result)
                {
                    if (!row.WX())
                    {
                        if (!row.MX())
                        {
                            if (row.CH.Length > 0)
                            {
                                if (row.EH.Length > 0)
                                {
                                    row.UH = row.CH + VNY.D(17770) + row.EH;
                                }
                            }
                        }
                    }
                }
                return result;
            }
        }

        private void HTH()
        {
            TaxQCDataRep.VMD row = XS.TP75_2.Rows[0] as TaxQCDataRep.VMD;
            TaxQCDataRep.HWD rowD207 = XS.TP_D207.Rows[0] as TaxQCDataRep.HWD;
            TaxQCDataRep.FWD rowD154 = XS.TP_D154.Rows[0] as TaxQCDataRep.FWD;

            // The OH and YV text fields are touched only when YY equals the key. The numeric steps
            // below always run.
            if (YY.Equals(VNY.D(19579)))
            {
                if (!row.FG())
                {
                    // When XG() holds, OH is ZH alone. Otherwise a separator and KH are appended.
                    row.OH = row.ZH + (row.XG() ? "" : (VNY.D(224) + row.KH));
                }

                if (!row.YD() && row.DV.Length != 0)
                {
                    row.YV = VNY.D(522);
                }
                else
                {
                    row.YV = "";
                }
            }
            
            row.N = KJ;
            row.S = row.D;
            // S is D capped at R. C is capped at 500 and copied into rowD207.C.
            if (row.S > row.R)
            {
                row.S = row.R;
            }
            row.B = QJH(row.S, row.N);
            row.C = row.B;
            if (row.C > 500)
            {
                row.C = 500;
            }
            rowD207.C = row.C;

            // K is 5 percent of O, and T raises K to at least TJ. For example, O 2000 gives K 100,
            // and T becomes TJ if TJ is 150.
            row.K = row.O * 0.05d;
            row.T = row.K;
            if (row.T < TJ)
            {
                row.T = TJ;
            }
            row.A = QJH(row.Z, row.T);
            row.P = row.A + row.M;

            row.E = JS.AX;
            // U and W take their values only when the test on P succeeds. Otherwise they are zero.
            row.U = VYH(row.P) ? row.E : 0;
            row.W = VYH(row.P) ? row.T : 0;

            // FH defaults to P unless BJH returns true for its key. In either case it is capped at
            // E and copied into rowD207.E.
            if (!BJH(row, VNY.D(19592)))
            {
                row.FH = row.P;
            }
            if (row.FH > row.E)
            {
                row.FH = row.E;
            }
            rowD207.E = row.FH;

            row.HH = QJH(row.P, row.FH);
            // The proration fields are zeroed first. XH is assigned only inside a branch below, so
            // when no branch runs it keeps the value already on the row.
            row.YH = row.JH = row.RH = row.SH = row.NH = 0;
            if (VYH(row.QH))
            {
                // When C and A are both present, QH is prorated by C + A over NH, where NH is the
                // smaller of D and Z. For example, QH 300, C 100, A 50, D 600 and Z 500 give NH
                // 500 and RH 90. The NH > 1 test avoids dividing by zero or one.
                if (VYH(row.C) && VYH(row.A))
                {
                    row.SH = row.C + row.A;
                    row.NH = row.D;
                    if (row.NH > row.Z)
                    {
                        row.NH = row.Z;
                    }
                    if (row.NH > 1)
                    {
                        row.RH = row.QH * row.SH / row.NH;
                        row.XH = row.RH;
                    }
                }
                else if (VYH(row.C) && row.D > 1)
                {
                    row.YH = row.QH * row.C / row.D;
                    row.XH = row.YH;
                }
                else if (VYH(row.A) && row.Z > 1)
                {
                    row.JH = row.QH * row.A / row.Z;
                    row.XH = row.JH;
                }
            }

            row.GH = QJH(row.QH, row.XH);
            row.DH = QJH(row.VH, row.GH);
            // DH lands in rowD154.P, which FTH tests.
            rowD154.P = row.DH;
        }

        private void VTH(StringCollection messages)
        {
            TaxQCDataRep.VMD row = XS.TP75_2.Rows[0] as TaxQCDataRep.VMD;
            string format = VNY.D(19603);

            // The format string is swapped when GRY.B equals KJY.Q. All three checks below use the
            // chosen format.
            if (GRY.B == KJY.Q)
            {
                format = VNY.D(19759);
            }

            if (!row.WG())
            {
                // Values of length 0 or 1 are never checked. Each field that fails adds its own
                // message, so up to three messages can be added.
                if (row.FV.Length > 1)
                {
                    // Substring takes at most four characters, so a value of only 2 or 3
                    // characters, which the length check above admits, is compared whole.
                    // Any length change must keep the two bounds consistent.
                    if (!row.FV.Substring(0, Math.Min(4, row.FV.Length)).Equals(VNY.D(419)))
                    {
                        messages.Add(string.Format(format, row.FV, VNY.D(419)));
                    }
                }
            }

            // VV is checked only when IG() is false, in the same way as FV above.
            if (!row.IG())
            {
                if (row.VV.Length > 1)
                {
                    // Same bound as the check above: a value of length 2 or 3 passes the Length
                    // test and is compared whole.
                    if (!row.VV.Substring(0, Math.Min(4, row.VV.Length)).Equals(VNY.D(419)))
                    {
                        messages.Add(string.Format(format, row.VV, VNY.D(419)));
                    }
                }
            }

            // HV is checked only when MG() is false, in the same way as FV above.
            if (!row.MG())
            {
                if (row.HV.Length > 1)
                {
                    // Same bound again: this prefix comparison reads at most four characters,
                    // while the guard admits anything longer than one.
                    if (!row.HV.Substring(0, Math.Min(4, row.HV.Length)).Equals(VNY.D(419)))
                    {
                        messages.Add(string.Format(format, row.HV, VNY.D(419)));
                    }
                }
            }
        }

        public bool QTH
        {
            get
            {
                // Reads AH from row 0 of TP78. As with the other properties, a wrong row type
                // makes `as` return null and the access throw.
                TaxQCDataRep.JMD row = XS.TP78.Rows[0] as TaxQCDataRep.JMD;
                return VYH(row.AH);
            }
        }
    }
}
