/*
 * Fills derived amounts in a set of tables from several source tables, and computes grand-total
 * properties that also record a numeric status code on BJ. ISS copies two fields per row; GSS runs
 * OVS and then QSS, and QSS runs YVS, with all three doing nothing while U.FT is true. OVS and YVS
 * first pass 0.0 for their target columns, then build a list of row serials from several tables
 * and pass sums for each serial to U.GF, with most calls guarded by RQS. The getters UVS, DVS,
 * PVS, VVS and WVS assign fields on the first row of their PJ tables and fields of BJ or RM as
 * they compute. WVS reads three fields of the D154 row that PVS assigns, so PVS must run first for
 * WVS to see current values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenleRex.TaxEngine;

namespace A
{
    public partial class GXT : QLQ
    {
        #region abstract method

        /// <summary>
        /// Copies two fields per row from the table keyed WMQ.K(135) through U.GF into the table
        /// keyed WMQ.K(24026), at the same row index j and under the code paired by position in
        /// strPJMCodes.
        /// </summary>
        protected override void ISS()
        {
            if (U.FT) return;

            // The loop count comes from this table, so U.GN and U.GF are called with row indexes 0
            // to Count-1 only.
            DataTable tempSM = U.JT(WMQ.K(135));
            TaxQCDataRep.RL15DataTable _50Line = this.PJ.RL15;
            string[] strFieldNames = new string[] { WMQ.K(2066), WMQ.K(14867) };
            string[] strPJMCodes = new string[] { WMQ.K(2066), WMQ.K(3784) };

            for (int j = 0; j < tempSM.Rows.Count; j++)
            {
                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    object readValue = U.GN(WMQ.K(135), strFieldNames[i], j);
                    // A null read is skipped, so no U.GF call is made for that field on that row.
                    if (readValue != null)
                    {
                        U.GF(WMQ.K(24026), strPJMCodes[i], j, readValue);
                    }
                }
            }

        }

        /// <summary>
        /// Order matters: OVS fills YM and UM first, then QSS runs YVS.
        /// </summary>
        protected override void GSS()
        {
            if (U.FT) return;

            OVS();
            QSS();

        }

        protected override void QSS()
        {
            if (U.FT) return;

            YVS();

        }

        #endregion


       

        #region 항목 역산

        /// <summary>
        /// Rebuilds derived columns of YM and UM. It passes 0.0 for fixed columns on every row,
        /// builds a list of serials, passes sums from UserT4A, T4 and T4ARCA for each serial, then
        /// sums each UM row into YM. It returns at once if YM or UM is null.
        /// </summary>
        private void OVS()
        {
            if (this.YM == null || this.UM == null) return;

            int Row1 = 0;

            // These 0.0 calls run before the calls below, which skip any value RQS rejects and so
            // send nothing for that column.
            for (; Row1 < YM.Rows.Count; Row1++)
            {
                int serial = U.JN(YM, Row1);

                foreach (string strPJMCode in new string[]
                { WMQ.K(16706), WMQ.K(16739), WMQ.K(3902), WMQ.K(6822), WMQ.K(6829) })
                {
                    U.GF(YM, strPJMCode, serial, 0.0);
                }

            }

            int row2 = 0;
            for (; row2 < this.UM.Rows.Count; row2++)
            {
                int serial = U.JN(UM, row2);

                foreach (string strPJMCode in new string[]
                { WMQ.K(22390), WMQ.K(24035), WMQ.K(22221), WMQ.K(22208), WMQ.K(22273),
                    WMQ.K(22286), WMQ.K(24048), WMQ.K(22351), WMQ.K(22325), WMQ.K(24061), WMQ.K(24074) })
                {
                    U.GF(UM, strPJMCode, serial, 0.0);
                }

            }



            //행 세팅.
            List<int> nFList = new List<int>();

            // The loop count comes from ZM, but the serials come from U.QT.UserT4A at the same
            // indexes; these entries are added without the -1 or duplicate checks that the next
            // two loops apply.
            for (int i1 = 0; i1 < ZM.Rows.Count; i1++)
            {
                nFList.Add(U.JN(U.QT.UserT4A, i1));
            }

            // Serials of -1 are skipped and duplicates are dropped. For example, UserT4A serials
            // {0, 1}, T4ARCA {1, -1, 2} and T4 {2, 3} give the list {0, 1, 2, 3}.
            for (int i2 = 0; i2 < U.QT.T4ARCA.Rows.Count; i2++)
            {
                int n4aRca = U.JN(U.QT.T4ARCA, i2);

                if (n4aRca != -1)
                {
                    if (!nFList.Contains(n4aRca))
                    {
                        nFList.Add(n4aRca);
                    }
                }
            }

            DataTable t4s = U.QT.T4;

            for (int i3 = 0; i3 < t4s.Rows.Count; i3++)
            {
                int nT4 = U.JN(U.QT.T4, i3);

                if (nT4 != -1)
                {
                    if (!nFList.Contains(nT4))
                    {
                        nFList.Add(nT4);
                    }
                }
            }

            double val = 0;

            foreach (int nf in nFList)
            {
                // val is reassigned before each use, so one value never carries into the next
                // column. Each amount is passed to U.GF only when RQS accepts it.
                val = U.RN(U.QT.UserT4A, WMQ.K(4083), nf) + U.RN(U.QT.T4, WMQ.K(3476), nf);
                if (RQS(val)) U.GF(YM, WMQ.K(16706), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(15276), nf) + U.RN(U.QT.T4, WMQ.K(15276), nf);
                if (RQS(val)) U.GF(YM, WMQ.K(16739), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(1392), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(22390), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(5800), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(24074), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(8799), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(24035), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(16528), nf) + U.RN(U.QT.UserT4A, WMQ.K(16541), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(24061), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(16388), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(22221), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(24087), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(22208), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(14373), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(22273), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(4824), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(22286), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(22691), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(24048), nf, val);

                val = U.RN(U.QT.UserT4A, WMQ.K(24102), nf);
                if (RQS(val)) U.GF(UM, WMQ.K(22351), nf, val);

                val = U.RN(U.QT.T4ARCA, WMQ.K(3730), nf) + U.RN(U.QT.T4ARCA, WMQ.K(3756), nf) +
                    U.RN(U.QT.T4ARCA, WMQ.K(3836), nf) + U.RN(U.QT.T4ARCA, WMQ.K(3476), nf);

                if (RQS(val)) U.GF(UM, WMQ.K(22325), nf, val);

                // firstSum and secondSum have no RQS guard, so U.GF gets them for every serial,
                // zero included, and both are reused for the WMQ.K(24117) column of UM.
                double firstSum = U.RN(U.QT.UserT4A, WMQ.K(16403), nf) + U.RN(U.QT.UserT4A, WMQ.K(16418), nf) + U.RN(U.QT.UserT4A, WMQ.K(16433), nf);
                U.GF(YM, WMQ.K(6822), nf, firstSum);


                double secondSum = U.RN(U.QT.UserT4A, WMQ.K(16761), nf) + U.RN(U.QT.UserT4A, WMQ.K(16463), nf) +
                    U.RN(U.QT.UserT4A, WMQ.K(16478), nf);

                U.GF(YM, WMQ.K(6829), nf, secondSum);

                U.GF(UM, WMQ.K(24117), nf, U.RN(YM, WMQ.K(6815), nf) + firstSum + secondSum);


            }


            // Sums every column of each UM row from index 2 on; columns 0 and 1 are left out. The
            // total goes to YM's WMQ.K(3902) column only when RQS accepts it.
            for (int i = 0; i < UM.Rows.Count; i++)
            {
                int serial = U.JN(UM, i);
                double val3 = 0.0d;

                for (int j = 2; j < UM.Columns.Count; j++)
                {
                    val3 += U.RN(UM, UM.Columns[j].ColumnName, serial);
                }

                if (RQS(val3))
                {
                    U.GF(YM, WMQ.K(3902), serial, val3);
                }
            }


        }

        /// <summary>
        /// Pairs rows of the tables keyed WMQ.K(1236) and WMQ.K(3873) by index and copies two text
        /// fields across under conditions. It then recomputes UM's WMQ.K(24117) column and the row
        /// sums into YM, as the end of OVS does.
        /// </summary>
        private void HVS()
        {
            DataTable t2100 = U.JT(WMQ.K(1236));
            DataTable t1009 = U.JT(WMQ.K(3873));
            if (t2100 == null || t1009 == null) return;

            // Rows are paired by index only up to the shorter of the two tables, so extra rows in
            // either table are never looked at.
            int serial = t1009.Rows.Count;

            for (int i = 0, j = t2100.Rows.Count; i < serial && i < j; i++)
            {
                TaxDataRep.BKN rlRow2100 = t2100.Rows[i] as TaxDataRep.BKN;
                TaxDataRep.URN rlRow1009 = t1009.Rows[i] as TaxDataRep.URN;

                if (!rlRow1009.LX())
                {
                    if (rlRow1009.V.Length > 0)
                    {

                        // V is copied into ES only when LX() is false, V is not empty, and the
                        // target either reports GF() true or its ES already starts with the
                        // WMQ.K(5195) prefix.
                        if (rlRow2100.GF() || rlRow2100.ES.StartsWith(WMQ.K(5195))) rlRow2100.ES = rlRow1009.V;
                    }

                }

                if (!rlRow1009.UX())
                {
                    if (rlRow1009.SS.Length > 0)
                    {

                        // OS is overwritten only when ZF() is true or OS already starts with the
                        // WMQ.K(5195) prefix; otherwise continue skips to the next row pair.
                        if (!rlRow2100.ZF())
                        {
                            if (!rlRow2100.OS.StartsWith(WMQ.K(5195)))
                            {
                                continue;
                            }

                        }
                        rlRow2100.OS = rlRow1009.SS;

                    }
                }
            }

            // The WMQ.K(24117) value is the sum of YM's WMQ.K(6815), WMQ.K(6822) and WMQ.K(6829)
            // for the same serial, computed before the row sum over columns from index 2.
            for (int i = 0; i < this.UM.Rows.Count; i++)
            {
                int n1 = U.JN(this.UM, i);

                U.GF(this.UM, WMQ.K(24117), n1, U.RN(YM, WMQ.K(6815), n1)
                          + U.RN(YM, WMQ.K(6822), n1) + U.RN(YM, WMQ.K(6829), n1));

                double val3 = 0.0d;
                for (int j = 2; j < this.UM.Columns.Count; j++)
                {
                    val3 += U.RN(this.UM, UM.Columns[j].ColumnName, n1);
                }

                if (RQS(val3))
                {
                    U.GF(YM, WMQ.K(3902), n1, val3);
                }

            }

        }


        /// <summary>
        /// Fills HM-related columns from the UserT4A, UserT4RSP, UserT4AP and UserT4RIF tables,
        /// keyed through WMQ.K(21601). Each source is added in only when its guarding table (ZM,
        /// IM, EM or OM) has rows. It returns if HM is null.
        /// </summary>
        private void YVS()
        {
            if (this.HM == null) return;

            for (int i = 0; i < this.HM.Rows.Count; i++)
            {
                int serial = U.JN(this.HM, i);

                // Rows for which AGS accepts the U.FN value get no 0.0 calls here, and their
                // serials are also skipped in the fill loop below.
                if (!AGS(U.FN(WMQ.K(21601), WMQ.K(3862), serial)))
                {

                    foreach (string strPJMCode in new string[]
                    { WMQ.K(3891), WMQ.K(24132), WMQ.K(24145), WMQ.K(22961), WMQ.K(22989), WMQ.K(16706),
                    WMQ.K(3880), WMQ.K(16717), WMQ.K(1302), WMQ.K(16750), WMQ.K(23973), WMQ.K(3902) })
                    {
                        U.GF(this.HM, strPJMCode, serial, 0.0);
                    }

                }

            }

            // The serial list is built as in OVS: ZM's count indexes UserT4A without checks, and
            // the RSP, AP and RIF serials are added only when not -1 and not already present.
            List<int> nFList = new List<int>();

            for (int i = 0; i < this.ZM.Rows.Count; i++)
            {
                nFList.Add(U.JN(U.QT.UserT4A, i));
            }

            for (int i = 0; i < this.IM.Rows.Count; i++)
            {
                int n4RSP = U.JN(U.QT.UserT4RSP, i);

                if (n4RSP != -1)
                {
                    if (!nFList.Contains(n4RSP))
                    {
                        nFList.Add(n4RSP);
                    }
                }
            }

            for (int i = 0; i < this.EM.Rows.Count; i++)
            {
                int n4AP = U.JN(U.QT.UserT4AP, i);
                if (n4AP != -1 && !nFList.Contains(n4AP))
                {
                    nFList.Add(n4AP);
                }
            }


            //RIF
            for (int i = 0; i < this.OM.Rows.Count; i++)
            {
                int nrif = U.JN(U.QT.UserT4RIF, i);

                if (nrif != -1)
                {
                    if (!nFList.Contains(nrif))
                    {
                        nFList.Add(nrif);
                    }
                }

            }

            double val = 0;

            foreach (int nf in nFList)
            {
                // Same AGS guard as the 0.0 pass, so a serial that skipped that pass also gets no
                // new values here.
                if (!AGS(U.FN(WMQ.K(21601), WMQ.K(3862), nf)))
                {

                    #region  유저. 티포.
                    if (this.ZM.Rows.Count != 0)
                    {
                        val = U.RN(WMQ.K(3461), WMQ.K(3756), nf) + U.RN(U.QT.UserT4A, WMQ.K(14244), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(3891), nf, val);

                        }

                    }

                    // val is reset before each column that adds up parts from more than one table.
                    // For example, if only ZM and OM have rows, this total is the UserT4A part
                    // plus the WMQ.K(8893) part, and the IM part is left out.
                    val = 0.00;

                    if (this.ZM.Rows.Count != 0)
                    {
                        val = val + U.RN(U.QT.UserT4A, WMQ.K(24158), nf);
                    }

                    if (IM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(14574), WMQ.K(3756), nf);
                    }

                    if (OM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(8893), WMQ.K(3756), nf);
                    }

                    if (RQS(val)) U.GF(WMQ.K(21601), WMQ.K(24132), nf, val);


                    if (this.ZM.Rows.Count != 0)
                    {
                        val = U.RN(WMQ.K(3461), WMQ.K(3500), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(24145), nf, val);
                        }
                    }
                    #endregion

                    #region  rsp rif
                    if (this.EM.Rows.Count != 0)
                    {
                        val = U.RN(WMQ.K(3713), WMQ.K(3730), nf) + U.RN(WMQ.K(3713), WMQ.K(3784), nf) + U.RN(WMQ.K(3713), WMQ.K(3756), nf) + U.RN(WMQ.K(3713), WMQ.K(3797), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(22961), nf, val);
                        }

                    }

                    // A reset is needed here because val may still hold the EM sum from the block
                    // above.
                    val = 0.0;
                    if (this.EM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(3713), WMQ.K(3836), nf);
                    }

                    if (this.IM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(14574), WMQ.K(8773), nf);
                    }

                    if (this.ZM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(3461), WMQ.K(3836), nf) + U.RN(WMQ.K(3461), WMQ.K(22676), nf);
                    }

                    if (RQS(val)) U.GF(WMQ.K(21601), WMQ.K(22989), nf, val);

                    if (this.IM.Rows.Count != 0)
                    {
                        val = U.RN(WMQ.K(14574), WMQ.K(3836), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(16706), nf, val);
                        }

                        val = U.RN(WMQ.K(14574), WMQ.K(3476), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(16717), nf, val);
                        }

                        val = U.RN(WMQ.K(14574), WMQ.K(4065), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(23973), nf, val);
                        }
                    }

                    val = 0.0;
                    if (this.IM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(14574), WMQ.K(7297), nf);
                    }

                    if (this.OM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(8893), WMQ.K(3476), nf);
                    }

                    if (RQS(val))
                    {
                        U.GF(WMQ.K(21601), WMQ.K(1302), nf, val);
                    }

                    val = 0.0;
                    if (IM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(14574), WMQ.K(8747), nf);
                    }

                    if (OM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(8893), WMQ.K(8773), nf);
                    }

                    if (RQS(val))
                    {
                        U.GF(WMQ.K(21601), WMQ.K(16750), nf, val);
                    }

                    val = 0.0;
                    if (this.IM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(14574), WMQ.K(5397), nf);
                    }

                    if (this.OM.Rows.Count != 0)
                    {
                        val = val + U.RN(WMQ.K(8893), WMQ.K(3836), nf);
                    }

                    if (RQS(val))
                    {
                        U.GF(WMQ.K(21601), WMQ.K(3880), nf, val);
                    }

                    if (this.IM.Rows.Count != 0)
                    {
                        val = U.RN(WMQ.K(14574), WMQ.K(15214), nf);
                        if (RQS(val))
                        {
                            U.GF(WMQ.K(21601), WMQ.K(3902), nf, val);
                        }
                    }
                    #endregion 
                }
            }
        }


        /// <summary>
        /// Computes the D148 total and assigns K, T, N, Q, M and A on the first PJ.TP_D148 row; L
        /// is read as it stands. Each check with KQS false sets a status code, and the code lands
        /// in BJ.JX.
        /// </summary>
        private double UVS
        {
            get
            {
                TaxQCDataRep.HDN d148Line = PJ.TP_D148.Rows[0] as TaxQCDataRep.HDN;

                int n = 0;

                // The code starts at 0. The first failing check sets its own number (1 to 7), and
                // any further failure sets 19. For example, if K and N both fail, n goes to 1 and
                // then 19.
                d148Line.K = VQS(PJ.RL5, WMQ.K(15424)) + VQS(PJ.RL1O, WMQ.K(24173));

                if (!KQS(d148Line.K))
                {
                    n = 1;
                }

                d148Line.T = VQS(PJ.RL5, WMQ.K(3880));
                if (!KQS(d148Line.T))
                {
                    n = n == 0 ? 2 : 19;
                }

                d148Line.N = VQS(PJ.RL5, WMQ.K(16706));
                if (!KQS(d148Line.N))
                {
                    n = n == 0 ? 3 : 19;
                }

                d148Line.Q = VQS(PJ.RL5, WMQ.K(23962));
                if (!KQS(d148Line.Q))
                {
                    n = n == 0 ? 4 : 19;
                }

                if (!KQS(d148Line.L))
                {
                    n = n == 0 ? 5 : 19;
                }

                // M comes from U.QT.UserT5007 only when KQS accepts both the RL5 WMQ.K(15424)
                // value and T; in every other case it is 0.
                if (KQS(VQS(PJ.RL5, WMQ.K(15424))))
                {
                    if (KQS(d148Line.T))
                    {
                        d148Line.M = VQS(U.QT.UserT5007, WMQ.K(4047));

                    }
                    else
                    {
                        d148Line.M = 0;
                    }
                }
                else
                {
                    d148Line.M = 0;
                }

                if (!KQS(d148Line.M))
                {
                    n = n == 0 ? 6 : 19;
                }

                d148Line.A = VQS(U.QT.UserT4AOAS, WMQ.K(3582));

                if (!KQS(d148Line.A))
                {
                    n = n == 0 ? 7 : 19;
                }

                BJ.JX = n;
                // BJ.MN leaves out L, while the returned total includes it, so the two can differ
                // by d148Line.L.
                BJ.MN = d148Line.K + d148Line.M + d148Line.A + d148Line.N + d148Line.T + d148Line.Q;

                return d148Line.K + d148Line.T + d148Line.N + d148Line.Q + d148Line.L + d148Line.M + d148Line.A;
            }
        }

        /// <summary>
        /// Computes the D107 total from the first PJ.TP_D107 row. T and N are assigned; K, Q and M
        /// are only checked. The status code goes to BJ.TK, with 9 meaning more than one check
        /// failed.
        /// </summary>
        private double DVS
        {
            get
            {
                TaxQCDataRep.ODN d107Line = PJ.TP_D107.Rows[0] as TaxQCDataRep.ODN;

                int n = 0;

                if (!KQS(d107Line.K))
                {
                    n = 1;
                }

                // BJ.EX is assigned before T because T is computed by XGS from the RL1O value and
                // BJ.EX.
                BJ.EX = WNS(U.QT.UserT1Line104, WMQ.K(8814));

                d107Line.T = XGS(VQS(PJ.RL1O, WMQ.K(24035)), BJ.EX);

                if (!KQS(d107Line.T))
                {
                    n = n == 0 ? 2 : 9;
                }

                d107Line.N = VQS(PJ.RL25, WMQ.K(24186));
                if (!KQS(d107Line.N))
                {
                    n = n == 0 ? 3 : 9;
                }

                if (!KQS(d107Line.Q))
                {
                    n = n == 0 ? 4 : 9;
                }

                if (!KQS(d107Line.M))
                {
                    n = n == 0 ? 5 : 9;
                }

                BJ.TK = n;
                return d107Line.K + d107Line.T + d107Line.N + d107Line.Q + d107Line.M;
            }
        }


        /// <summary>
        /// Computes the D154 total on the first PJ.TP_D154 row and builds a message string, using
        /// FLine.C on the first PJ.TP_F row to add up the T, Z and W values whose checks fail. The
        /// status code goes to BJ.AX, with 66 meaning more than one check failed. Codes run 1 to
        /// 13, then 15 and 16.
        /// </summary>
        private double PVS
        {
            get
            {
                TaxQCDataRep.YDN d154Line = PJ.TP_D154.Rows[0] as TaxQCDataRep.YDN;

                TaxQCDataRep.KPN FLine = PJ.TP_F.Rows[0] as TaxQCDataRep.KPN;

                try
                {
                    for (int j = 0; j < this.UM.Rows.Count; j++)
                    {
                        double d331Sum = 0;

                        for (int a = 2; a < this.UM.Columns.Count; a++)
                        {
                            if (!this.UM.Rows[j].IsNull(a))
                            {
                                d331Sum = d331Sum + (double)this.UM.Rows[j][a];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }



                int msgNo = 0;
                // FLine.C is reset on each call, so it only ever holds the values added by this
                // call.
                FLine.C = 0;

                // The message starts with the WMQ.K(24199) prefix, and each failing check appends
                // its own piece. The prefix is also the test used below to decide whether an
                // existing KS may be overwritten.
                string msg = WMQ.K(24199);

                d154Line.K = VQS(PJ.RL1O, WMQ.K(22208));

                if (!KQS(d154Line.K))
                {
                    msgNo = 1;
                    msg = msg + WMQ.K(24212);
                }

                d154Line.T = VQS(PJ.RL1O, WMQ.K(6802));

                if (!KQS(d154Line.T))
                {
                    msgNo = msgNo == 0 ? 2 : 66;
                    FLine.C = FLine.C + d154Line.T;
                    msg = msg + WMQ.K(24219);

                }

                double val = VQS(PJ.RL1O, WMQ.K(22221));
                // val is used twice: once for Q through XGS with L, and once inside N. The return
                // passes N and val through XGS.
                d154Line.Q = XGS(val, d154Line.L);

                d154Line.N = VQS(PJ.RL1O, WMQ.K(22234))
                            + VQS(PJ.RL1O, WMQ.K(22247))
                            + VQS(PJ.RL1O, WMQ.K(22260))
                            + VQS(PJ.RL16, WMQ.K(23677))
                            + VQS(U.QT.UserT4A, WMQ.K(22691))
                            + VQS(PJ.RL1O, WMQ.K(22273))
                            + VQS(PJ.RL1O, WMQ.K(22286))
                            + VQS(PJ.RL1O, WMQ.K(22299))
                            + VQS(PJ.RL1O, WMQ.K(22312))
                            + VQS(PJ.RL1O, WMQ.K(22325))
                            + VQS(PJ.RL1O, WMQ.K(22338))
                            + VQS(PJ.RL1O, WMQ.K(22351))
                            + VQS(PJ.RL1O, WMQ.K(22364))
                            + VQS(PJ.RL1O, WMQ.K(22377))
                            + val;

                if (!KQS(d154Line.N))
                {
                    msgNo = msgNo == 0 ? 3 : 66;
                    msg = msg + WMQ.K(24226);
                }

                d154Line.A = VQS(PJ.RL2, WMQ.K(16717));

                if (!KQS(d154Line.A))
                {
                    msgNo = msgNo == 0 ? 4 : 66;
                    msg = msg + WMQ.K(24233);
                }

                if (!KQS(d154Line.Z))
                {
                    msgNo = msgNo == 0 ? 5 : 66;
                    FLine.C = FLine.C + d154Line.Z;
                    msg = msg + WMQ.K(24240);
                }

                d154Line.E = VQS(PJ.RL2, WMQ.K(22989));
                if (!KQS(d154Line.E))
                {
                    msgNo = msgNo == 0 ? 6 : 66;
                    msg = msg + WMQ.K(24247);
                }

                d154Line.O = VQS(PJ.RL2, WMQ.K(24254)) + VQS(PJ.RL2, WMQ.K(16706)) + VQS(PJ.RL2, WMQ.K(1302)) + VQS(PJ.RL2, WMQ.K(16750));

                // The RL2 WMQ.K(3880) value is added to O only when U.UK is false.
                if (!U.UK)
                {
                    d154Line.O = d154Line.O + VQS(PJ.RL2, WMQ.K(3880));
                }

                if (!KQS(d154Line.O))
                {
                    msgNo = msgNo == 0 ? 7 : 66;
                    msg = msg + WMQ.K(24267);

                }

                d154Line.U = VQS(PJ.RL16, WMQ.K(23664)) + VQS(PJ.RL16, WMQ.K(15413));
                if (!KQS(d154Line.U))
                {
                    msgNo = msgNo == 0 ? 8 : 66;
                    msg = msg + WMQ.K(24274);
                }

                // Each of the two RL2 values is combined by XGS with its fixed number, 35000 and
                // 10000, before the two results are added.
                d154Line.D = XGS(VQS(PJ.RL2, WMQ.K(3902)), 35000) + XGS(VQS(PJ.RL2, WMQ.K(23973)), 10000);

                if (!KQS(d154Line.D))
                {
                    msgNo = msgNo == 0 ? 9 : 66;
                    msg = msg + WMQ.K(24281);
                }

                d154Line.P = WNS(WMQ.K(6938), WMQ.K(24288))
                            + WNS(WMQ.K(6938), WMQ.K(24307));

                if (!KQS(d154Line.P))
                {
                    msgNo = msgNo == 0 ? 10 : 66;
                    msg = msg + WMQ.K(24326);
                }

                if (!KQS(d154Line.V))
                {
                    msgNo = msgNo == 0 ? 11 : 66;
                    msg = msg + WMQ.K(24335);
                }

                d154Line.W = VQS(PJ.RL1O, WMQ.K(22390));
                if (!KQS(d154Line.W))
                {
                    msgNo = msgNo == 0 ? 12 : 66;
                    FLine.C = FLine.C + d154Line.W;
                    msg = msg + WMQ.K(24344);
                }

                if (!KQS(d154Line.B))
                {
                    msgNo = msgNo == 0 ? 13 : 66;
                    msg = msg + WMQ.K(24353);
                }

                if (!KQS(d154Line.RS))
                {
                    msgNo = msgNo == 0 ? 15 : 66;
                    msg = msg + WMQ.K(24362);
                }

                d154Line.SS = VQS(HMS.RL1, HMS.RL1.LO6Column) + VQS(HMS.RL1, HMS.RL1.LO7Column);
                if (!KQS(d154Line.SS))
                {
                    msgNo = msgNo == 0 ? 16 : 66;
                    // A failed SS check clears the whole message. If this happens on top of
                    // earlier failures, msgNo is 66 and KS can be set to an empty string below.
                    msg = "";
                }

                BJ.AX = msgNo;
                // KS is replaced only on code 66, and only when WK() is true, KS is empty, or KS
                // still starts with the prefix. Any other text already in KS is kept.
                if (msgNo == 66)
                {
                    if (d154Line.WK() || d154Line.KS.Length == 0 || d154Line.KS.StartsWith(WMQ.K(24199)))
                    {
                        // Trailing commas are trimmed only when the message ends with the
                        // WMQ.K(20143) text.
                        if (msg.EndsWith(WMQ.K(20143)))
                        {
                            msg = msg.TrimEnd(new char[] { ',' });
                        }

                        d154Line.KS = msg;
                    }
                }

                BJ.IK = d154Line.SS;

                // The total adds d154Line.C, not FLine.C, and replaces N with XGS(N, val).
                return d154Line.K + d154Line.T + XGS(d154Line.N, val) + d154Line.Q + d154Line.A
                        + d154Line.Z + d154Line.E + d154Line.O + d154Line.U + d154Line.D + d154Line.P
                        + d154Line.V + d154Line.W + d154Line.B + d154Line.C + d154Line.RS + d154Line.SS;
            }
        }

        /// <summary>
        /// Computes the D207 total from the first PJ.TP_D207 row and stores the status code in
        /// BJ.PX, with 22 meaning more than one check failed.
        /// </summary>
        private double VVS
        {
            get
            {
                TaxQCDataRep.UDN d207Line = PJ.TP_D207.Rows[0] as TaxQCDataRep.UDN;

                int n = 0;

                // When VQ equals WMQ.K(20251), L and E are set to 0 and LDS is called with 0 and
                // then 1, all before the shared calls below.
                if (VQ.Equals(WMQ.K(20251)))
                {
                    d207Line.L = 0;
                    d207Line.E = 0;

                    LDS(0);
                    LDS(1);

                }

                // MDS, GUS and XUS run before any field of the row is checked or added up.
                MDS();
                GUS();
                XUS();

                d207Line.B = VQS(U.QT.RL1, HMS.RL1.LineD1Column);

                if (!KQS(d207Line.K))
                {
                    n = 1;
                }

                if (!KQS(d207Line.T))
                {
                    n = n == 0 ? 2 : 22;
                }

                if (!KQS(d207Line.N))
                {
                    n = n == 0 ? 3 : 22;
                }

                if (!KQS(d207Line.Q))
                {
                    n = n == 0 ? 4 : 22;
                }

                if (!KQS(d207Line.L))
                {
                    n = n == 0 ? 5 : 22;
                }

                // Z is recomputed as M + A on each call, not read from the row.
                d207Line.Z = d207Line.M + d207Line.A;
                if (!KQS(d207Line.Z))
                {
                    n = n == 0 ? 6 : 22;
                }

                if (!KQS(d207Line.E))
                {
                    n = n == 0 ? 7 : 22;
                }

                if (!KQS(d207Line.O))
                {
                    n = n == 0 ? 8 : 22;
                }

                if (!KQS(d207Line.U))
                {
                    n = n == 0 ? 9 : 22;
                }

                if (!KQS(d207Line.V))
                {
                    n = n == 0 ? 12 : 22;
                }

                // W and B share code 13, so a failure in either one gives the same number.
                if (!KQS(d207Line.W) || !KQS(d207Line.B))
                {
                    n = n == 0 ? 13 : 22;
                }

                // XS is checked last but has code 10, so the codes do not follow the order of the
                // checks.
                if (!KQS(d207Line.XS))
                {
                    n = n == 0 ? 10 : 22;
                }

                BJ.PX = n;
                return d207Line.K + d207Line.T + d207Line.N + d207Line.Q + d207Line.L
                       + d207Line.Z + d207Line.E + d207Line.O + d207Line.U + d207Line.XS + d207Line.V + d207Line.W + d207Line.B;
            }
        }

        /// <summary>
        /// Computes an amount from RM's fields, each assigned here. It reads T, Q and W of the D154
        /// row, which PVS assigns. The result is capped at DL.
        /// </summary>
        private double WVS
        {
            get
            {
                TaxQCDataRep.YDN d154Line = PJ.TP_D154.Rows[0] as TaxQCDataRep.YDN;

                // When AGS accepts RM with WMQ.K(24371), O is 0. Otherwise O is built from BJ
                // values, and BJ.XK is added only when it is positive.
                if (!AGS(RM, WMQ.K(24371)))
                {
                    RM.O = XGS(BJ.BS, 0) + BJ.FK + BJ.MX;
                    if (BJ.XK > 0)
                    {
                        RM.O = RM.O + BJ.XK;
                    }

                    RM.O = XGS(RM.O, VQS(U.QT.RL1, WMQ.K(17564)));
                }
                else
                {
                    RM.O = 0;
                }

                RM.D = XGS(RM.O, RM.U);
                RM.P = d154Line.T;
                RM.V = d154Line.Q;
                RM.W = d154Line.W;

                RM.B = WNS(WMQ.K(15251), WMQ.K(15214));
                // Negative B values are raised to 0 before they enter C.
                if (RM.B < 0)
                {
                    RM.B = 0;
                }

                RM.C = RM.D + RM.P + RM.V + RM.W + RM.B;

                // RS is 0 when KQS accepts BJ.GN; otherwise it is read from U.QT.RL1.
                if (KQS(BJ.GN))
                {
                    RM.RS = 0;
                }
                else
                {
                    RM.RS = VQS(U.QT.RL1, WMQ.K(23638));
                }

                RM.SS = XGS(RM.C, RM.RS);
                RM.KS = NGS(RM.SS, 0.06);

                // RM.KS keeps the uncapped value. For example, with KS = 1200 and DL = 1000 the
                // getter returns 1000 while RM.KS stays 1200.
                if (RM.KS > DL)
                {
                    return DL;
                }

                return RM.KS;
            }
        }

        /// <summary>
        /// Adds up M over the rows of U.QT.T4. A row is skipped when CK() is false and U.MX of its
        /// L equals WMQ.K(1269). It is also left out when SX() is true. An empty table gives 0.
        /// </summary>
        private double BVS
        {
            get
            {
                double val = 0;

                DataTable t4 = U.QT.T4;
                DataTable rl1 = U.QT.RL1;

                int serial = 0;
                for (; serial < t4.Rows.Count; serial++)
                {
                    TaxDataRep.BKN t4Row = t4.Rows[serial] as TaxDataRep.BKN;

                    try
                    {
                        // An exception on one row is caught, that row adds nothing, and the loop
                        // goes on to the next row.
                        if (!t4Row.CK() && U.MX(t4Row.L).Equals(WMQ.K(1269)))
                        {
                            continue;
                        }

                        if (!t4Row.SX())
                        {
                            val += t4Row.M;
                        }

                    }
                    catch (Exception ex)
                    {

                    }
                }

                return val;
            }
        }

        /// <summary>
        /// Sets BJ.PS to WMQ.K(522) as soon as one T4 row qualifies; otherwise, including for an
        /// empty table, it sets BJ.PS to an empty string.
        /// </summary>
        private void CVS()
        {
            DataTable t4 = U.QT.T4;

            for (int a = 0; a < t4.Rows.Count; a++)
            {
                TaxDataRep.BKN t4Row = t4.Rows[a] as TaxDataRep.BKN;

                // && binds tighter than ||, so a row qualifies when any one of the three
                // flag-and-value pairs passes: SX with M, MX with U, or ZX with D.
                if (!t4Row.SX()
                && RQS(t4Row.M)
                || (!t4Row.MX() && RQS(t4Row.U))
                || (!t4Row.ZX() && RQS(t4Row.D)))
                {
                    if (!t4Row.CK())
                    {
                        string boxKValue = DQS(t4Row.L);

                        // Only a row with CK() false whose DQS(L) value differs from WMQ.K(1269)
                        // ends the scan; the rest of the rows go unchecked.
                        if (!boxKValue.Equals(WMQ.K(1269)))
                        {
                            BJ.PS = WMQ.K(522);
                            return;
                        }
                    }
                }
            }

            BJ.PS = "";
        }
        #endregion

    }

}
