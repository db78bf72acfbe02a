/*
 * Computes and checks form values stored in typed data tables. AOH reads row 0 of the XS tables
 * TP1029_BF, TP_D154, TP_L and TP_C, plus the matching GS tables when AG is set. It then either
 * hands off to TOH or writes a chain of sums, caps and results into the TP1029_BF row, ending with
 * JS.BR. MOH appends messages to a caller's StringCollection based on values that AOH writes. IOH
 * fills the TP1029_8_66_2 row using the LOH table lookup, and POH reads that row's result. FKH and
 * HKH scan the TP1029_AE and TP1029_AE1 rows for a block selected by V being 0 or 1.
 */
using System;
using System.Collections.Specialized;
using System.Data;

namespace A
{
	public partial class XQX : SJY
	{
		private void AOH()
		{
			// Each lookup takes row 0 and uses an as cast, so an empty table throws and a row of
			// another type gives null, which fails at first use.
			ZenleRex.TaxEngine2020.TaxQCDataRep.RAD RAD = XS.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.RAD;
			ZenleRex.TaxEngine2020.TaxQCDataRep.FWD FWD = XS.TP_D154.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.FWD;
			ZenleRex.TaxEngine2020.TaxQCDataRep.ZWD ZWD = XS.TP_L.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.ZWD;
			ZenleRex.TaxEngine2020.TaxQCDataRep.ATD ATD = XS.TP_C.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.ATD;

			bool editSJ01Permitted = XYH(ATD.JH);
			bool editPart1Permitted = XYH(CS.YH);

			// When AG is set, both flags are recomputed from the GS rows, replacing the values
			// derived from XS.
			if (editSJ01Permitted && editPart1Permitted)
			{
				if (AG)
				{
					ZenleRex.TaxEngine2020.TaxQCDataRep.ATD ATD2 = GS.TP_C.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.ATD;
					ZenleRex.TaxEngine2020.TaxQCDataRep.AWD AWD = GS.TP_P1.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.AWD;
					editSJ01Permitted = XYH(ATD2.JH);
					editPart1Permitted = XYH(AWD.YH);
				}
			}

			bool editScheduleDPermitted = QMH;

			// editJ2Permitted can only become true when QMH is set and AG is not.
			bool editJ2Permitted = false;

			if (editScheduleDPermitted)
			{
				if (!AG)
				{
					editJ2Permitted = (!RAD.UR() && BJH(RAD.FQ));
				}
			}

			// The TP1029_BF row is recomputed only when neither condition holds; otherwise TOH
			// runs and nothing below it executes.
			if (((!RAD.QX()) && (BJH(RAD.D) == true)) ||
				(editSJ01Permitted && editPart1Permitted && !LLH && (!editJ2Permitted || (editJ2Permitted && XYH(RAD.IV)))))
			{
				TOH();
			}
			else
			{
				// U adds five inputs, and A adds Z, O, K, T and W, which this method does not set;
				// M is derived from U and A through QJH.
				RAD.S = QJH(JS.AH + JS.VV + JS.FV, PYH(K.QX.RL1, VNY.D(17564)));
				RAD.N = FWD.R;
				RAD.B = FWD.N;
				RAD.C = FWD.M;
				// A negative ZWD.VH is stored as 0, so it can never lower U.
				RAD.E = ZWD.VH < 0.0 ? 0.0 : ZWD.VH;
				RAD.U = RAD.S + RAD.N + RAD.B + RAD.C + RAD.E;
				RAD.A = RAD.Z + RAD.O + RAD.K + RAD.T + RAD.W;
				RAD.M = QJH(RAD.U, RAD.A);

				// Outside AG, the inputs P, L, FH, HH, VH and XH through ZH keep whatever the row
				// already holds.
				if (editScheduleDPermitted)
				{
					if (AG)
					{
						ZenleRex.TaxEngine2020.TaxQCDataRep.FWD FWD2 = GS.TP_D154.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.FWD;
						ZenleRex.TaxEngine2020.TaxQCDataRep.ZWD ZWD2 = GS.TP_L.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.ZWD;
						ZenleRex.TaxEngine2020.TaxQCDataRep.RAD RAD2 = GS.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.RAD;

						RAD.P = QJH(RS.AH + RS.VV + RS.FV, PYH(K.FQ.QX.RL1, VNY.D(17564)));
						RAD.L = FWD2.R;
						RAD.FH = FWD2.N;
						RAD.HH = FWD2.M;
						RAD.VH = ZWD2.VH < 0.0 ? 0.0 : ZWD2.VH;
						RAD.XH = RAD2.Z;
						RAD.GH = RAD2.O;
						RAD.DH = RAD2.K;
						RAD.YH = RAD2.T;
						RAD.JH = RAD2.W;
						RAD.ZH = RAD2.UH;
					}

					RAD.QH = RAD.P + RAD.L + RAD.FH + RAD.HH + RAD.VH;
					RAD.RH = RAD.XH + RAD.GH + RAD.DH + RAD.YH + RAD.JH;
					RAD.SH = QJH(RAD.QH, RAD.RH);
				}
				else
				{
					// Without QMH the whole second block is zeroed, so SH adds nothing to NH.
					RAD.SH = RAD.ZH = RAD.CH = RAD.JH = RAD.YH = RAD.DH = RAD.GH = RAD.XH = RAD.SH = RAD.RH = RAD.QH
						= RAD.VH = RAD.VH = RAD.HH = RAD.FH = RAD.L = RAD.P = 0.0;
				}

				RAD.NH = RAD.M + RAD.SH;

				// This is the first of two early exits: when XYH holds here, or later for KH,
				// JS.BR and NQ are reset to 0 and TOH takes over.
				if (XYH(RAD.NH))
				{
					JS.BR = RAD.NQ = 0.0;
					TOH();
				}
				else
				{
					RAD.BH = JS.AX;
					RAD.CH = JS.DH;
					RAD.EH = RAD.BH + RAD.CH;
					RAD.OH = RAD.UH + RAD.ZH;
					RAD.KH = QJH(RAD.EH, RAD.OH);

					if (XYH(RAD.KH))
					{
						JS.BR = RAD.NQ = 0.0;
						TOH();
					}
					else
					{
						// TH and WH are M and SH capped at TY and WY, and MH is KH capped at their
						// sum. For example, TH 500, WH 300 and KH 1000 give MH 800.
						RAD.TH = RAD.M;
						if (RAD.TH > TY)
						{
							RAD.TH = TY;
						}
						RAD.WH = RAD.SH;
						if (RAD.WH > WY)
						{
							RAD.WH = WY;
						}
						RAD.AH = RAD.TH + RAD.WH;
						RAD.MH = RAD.KH;
						if (RAD.MH > RAD.AH)
						{
							RAD.MH = RAD.AH;
						}
						RAD.PH = XJH(RAD.MH, AY);
						RAD.IH = RAD.EH - RAD.PH;
						bool inputScheduleEVisible = BJH(K.QX.UserFedWorkSheet, VNY.D(17573)) ||
							BJH(BS, VNY.D(17588));
						// These output lines are reset first, so any branch that skips them leaves
						// 0 rather than an earlier value.
						RAD.TQ = RAD.KQ = RAD.OQ = RAD.UQ = RAD.ZQ = RAD.CQ = RAD.EQ = RAD.IQ = RAD.LQ = RAD.MQ
							= RAD.LQ = RAD.EQ = RAD.EQ = RAD.AQ = RAD.WQ = 0.0;

						// There are two parallel paths: FV, HV, VV, QV and XV with QMH, or BV, CV,
						// EV, UV and ZV without it. Each path keeps the larger of its first result
						// and SV or AV, which are only recomputed when inputScheduleEVisible is
						// true.
						if (editScheduleDPermitted)
						{
							if (!editJ2Permitted)
							{
								RAD.FV = CS.E;
							}
							RAD.UQ = RAD.FV;
							if (AG)
							{
								ZenleRex.TaxEngine2020.TaxQCDataRep.AWD VII = GS.TP_P1.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.AWD;
								// Under AG, a higher E on the GS row replaces both UQ and FV.
								if (VII.E > RAD.UQ)
								{
									RAD.UQ = RAD.FV = VII.E;
								}
							}
							RAD.ZQ = RAD.HV = MY;

							RAD.CQ = RAD.IH;
							RAD.OQ = RAD.VV = QJH(RAD.CQ, RAD.HV);
							RAD.KQ = RAD.QV = XJH(RAD.VV, 0.1);
							RAD.TQ = RAD.XV = QJH(RAD.FV, RAD.QV);

							if (inputScheduleEVisible)
							{
								if (!editJ2Permitted)
								{
									RAD.DV = CS.HH;
								}
								RAD.WQ = RAD.DV;

								RAD.AQ = RAD.YV = PY;

								RAD.EQ = RAD.IH;
								RAD.MQ = RAD.JV = QJH(RAD.EQ, RAD.YV);
								RAD.IQ = RAD.RV = XJH(RAD.JV, 0.1);
								RAD.LQ = RAD.SV = QJH(RAD.DV, RAD.RV);
							}

							RAD.FX = RAD.NV = RAD.XV;

							if (RAD.NV < RAD.SV)
							{
								RAD.FX = RAD.NV = RAD.SV;
							}

							RAD.PV = RAD.NV;
						}
						else
						{
							RAD.UQ = RAD.BV = CS.OH;

							RAD.ZQ = RAD.CV = IY;
							RAD.CQ = RAD.IH;
							RAD.OQ = RAD.EV = QJH(RAD.CQ, RAD.CV);
							RAD.KQ = RAD.UV = XJH(RAD.EV, 0.1);
							RAD.TQ = RAD.ZV = QJH(RAD.BV, RAD.UV);

							if (inputScheduleEVisible)
							{
								RAD.WQ = RAD.OV = CS.XV;

								RAD.AQ = RAD.KV = LY;

								RAD.EQ = RAD.IH;
								RAD.MQ = RAD.TV = QJH(RAD.EQ, RAD.KV);
								RAD.IQ = RAD.WV = XJH(RAD.TV, 0.1);
								RAD.LQ = RAD.AV = QJH(RAD.OV, RAD.WV);
							}

							RAD.FX = RAD.MV = RAD.ZV;
							if (RAD.MV < RAD.AV)
							{
								RAD.FX = RAD.MV = RAD.AV;
							}
							RAD.PV = RAD.MV;
						}

						if (editScheduleDPermitted)
						{
							if (!editJ2Permitted)
							{
								RAD.IV = CS.YH;
							}

							// Under AG, IV is raised to the value YNH.BG returns whenever it falls
							// below it.
							if (AG)
							{
								double DISABILITY = YNH.BG(VNY.D(17601), VNY.D(17612));
								if (RAD.IV < DISABILITY)
								{
									RAD.IV = DISABILITY;
								}
							}
						}
						else
						{
							RAD.IV = CS.SV;
						}

						RAD.VQ = QJH(RAD.PV, RAD.IV);
						// The cap on VQ depends on QMH: HJ when it is set, FJ when it is not.
						double BLY = editScheduleDPermitted ? HJ : FJ;
						if (RAD.VQ > BLY)
						{
							RAD.VQ = BLY;
						}

						// When editJ2Permitted is true, QQ and DQ keep their stored values instead
						// of being copied from ATD.
						if (!editJ2Permitted)
						{
							RAD.QQ = ATD.DH;
							RAD.DQ = ATD.JH;
						}

						if (AG)
						{
							double COMP1, COMP2;
							COMP1 = YNH.BG(VNY.D(15894), VNY.D(17633));
							if (RAD.QQ < COMP1)
							{
								RAD.QQ = COMP1;
							}

							COMP2 = YNH.BG(VNY.D(15894), VNY.D(17640));
							if (RAD.DQ < COMP2)
							{
								RAD.DQ = COMP2;
							}
						}

						// XQ is refreshed from VIH only when QQ is above 0; otherwise its stored
						// value feeds GQ, which uses XQ divided by 100.
						if (RAD.QQ > 0.0)
						{
							RAD.XQ = VIH(RAD.IH);
						}

						RAD.GQ = XJH(RAD.QQ, RAD.XQ / 100.0);
						RAD.YQ = QJH(RAD.GQ, RAD.DQ);
						RAD.JQ = RAD.VQ + RAD.YQ;

						// RQ is held down to JQ unless K.VX is set.
						if (RAD.RQ > RAD.JQ)
						{
							if (!K.VX)
							{
								RAD.RQ = RAD.JQ;
							}
						}

						if (AG)
						{
							ZenleRex.TaxEngine2020.TaxQCDataRep.RAD PrevTax = GS.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.RAD;

							if (K.YX.Equals(VNY.D(17647)))
							{
								if (PrevTax.ES() || !PrevTax.SQ.Equals(RAD.SQ))
								{
									YNH.MX(VNY.D(17664), VNY.D(17647), RAD.SQ);
								}
							}

							// When ES() is true or BJH(SQ) is false, RQ becomes 0 under WOH and JQ
							// otherwise. Else, only for the second K.YX case, RQ is capped at JQ
							// and the remainder is passed to YNH.MX.
							if (RAD.ES() || !BJH(RAD.SQ))
							{
								if (WOH)
								{
									RAD.RQ = 0.0;
								}
								else
								{
									RAD.RQ = RAD.JQ;
								}
							}
							else
							{
								if (K.YX.Equals(VNY.D(17683)))
								{
									if (RAD.RQ > RAD.JQ)
									{
										RAD.RQ = RAD.JQ;
									}
									YNH.MX(VNY.D(17664), VNY.D(17683), QJH(RAD.JQ, RAD.RQ));
								}
							}
						}

						// NQ ends the chain and is also published through JS.BR.
						RAD.NQ = QJH(RAD.JQ, RAD.RQ);

						JS.BR = RAD.NQ;
					}
				}
			}
		}

		/// <summary>
		/// Only appends to V and never clears it. When YS is false and QMH is false, it tests the
		/// two five-value sums that AOH sets to 0 on its own path without QMH.
		/// </summary>
		private void MOH(StringCollection V)
		{
			if (YS)
			{
				ZenleRex.TaxEngine2020.TaxQCDataRep.RAD TaxYear = XS.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.RAD;
				ZenleRex.TaxEngine2020.TaxQCDataRep.RAD PrevYear = GS.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.RAD;

				double total = TaxYear.NQ + PrevYear.NQ;

				// Because && binds tighter than ||, each line forms its own condition for the XS
				// row or the GS row.
				if ((VYH(TaxYear.JQ)) && (!DYH(total, TaxYear.JQ)) ||
					(VYH(PrevYear.JQ)) && (!DYH(total, PrevYear.JQ)))
				{
					V.Add(YCD.C(GCD.T1029BFL98));
				}

				if ((!TaxYear.TS()) && (BJH(TaxYear.BQ)) && (!DYH(TaxYear.JQ, PrevYear.JQ)) ||
					(!PrevYear.TS()) && (BJH(PrevYear.BQ)) && (!DYH(TaxYear.JQ, PrevYear.JQ)))
				{
					V.Add(YCD.C(GCD.T1029BFL96));
				}
			}
			else
			{
				if (!QMH)
				{
					ZenleRex.TaxEngine2020.TaxQCDataRep.RAD RAD = XS.TP1029_BF.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.RAD;

					double PART1OTHER = RAD.P + RAD.L + RAD.FH + RAD.HH + RAD.VH;
					double PART1OTHERPY = RAD.XH + RAD.GH + RAD.DH + RAD.YH + RAD.JH;
					if ((VYH(PART1OTHER)) || (VYH(PART1OTHERPY)))
					{
						V.Add(YCD.C(GCD.T1029BFL38_48));
					}
				}
			}
		}

		/// <summary>
		/// Reads the stored QH without recomputing it, so the result reflects IOH's last run.
		/// </summary>
		public bool POH
		{
			get
			{
				ZenleRex.TaxEngine2020.TaxQCDataRep.XAD XAD = XS.TP1029_8_66_2.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.XAD;
				return (VYH(XAD.QH));
			}
		}


		/// <summary>
		/// A is taken from LOH only when U is above 0. K is U capped at 20000, so U 25000 gives K
		/// 20000, and P uses A divided by 100. Under AG, when OV() and BJH(HH) are both false, VH
		/// is copied from the GS row's QH before QH is derived from P and VH.
		/// </summary>
		private double IOH()
		{
			ZenleRex.TaxEngine2020.TaxQCDataRep.XAD XAD = XS.TP1029_8_66_2.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.XAD;
			XAD.R = JS.AX + JS.DH;
			XAD.U = XAD.S + XAD.N + XAD.B + XAD.C + XAD.E;

			if (XAD.U > 0.0)
			{
				XAD.A = LOH(XAD.R);
			}
			else
			{
				XAD.A = 0;
			}

			XAD.M = XAD.A;
			XAD.K = XAD.U;
			if (XAD.K > 20000.0)
			{
				XAD.K = 20000.0;
			}
			XAD.P = XJH(XAD.K, XAD.A / 100.0);
            
            if (AG)
            {
                if (!XAD.OV())
                {
                    if (!BJH(XAD.HH))
                    {
                        ZenleRex.TaxEngine2020.TaxQCDataRep.XAD LYXAD = GS.TP1029_8_66_2.Rows[0] as ZenleRex.TaxEngine2020.TaxQCDataRep.XAD;

                        XAD.VH = LYXAD.QH;
                    }
                }
            }
			XAD.QH = QJH(XAD.P, XAD.VH);
			return (XAD.QH);
		}

		/// <summary>
		/// Each table row pairs an upper bound with a rate, and V maps to the rate of the first row
		/// whose bound is at least V. With the first table, V 54000 lies above 53113 and at or
		/// below 54372, so 79 is returned. V at or below the first bound gives 80, and V above the
		/// last bound gives 20. The first table is used when YJH is true; LEN suits both tables
		/// because each has 61 rows.
		/// </summary>
		private int LOH(double V)
		{
			int[,] RATE_TABLE_08 = new int[,] {
		{53113,80},{54372,79},{55634,78},{56893,77},
		{58154,76},{59414,75},{60675,74},{61935,73},
		{63196,72},{64455,71},{65715,70},{66977,69},
		{68236,68},{69496,67},{70755,66},{72017,65},
		{73277,64},{74537,63},{75799,62},{77059,61},
		{78319,60},{79579,59},{80840,58},{82098,57},
		{83360,56},{84620,55},{85879,54},{87140,53},
		{88401,52},{89661,51},{90921,50},{92183,49},
		{93442,48},{94702,47},{95963,46},{97223,45},
		{98484,44},{99743,43},{101003,42},{102263,41},
		{103525,40},{104785,39},{106046,38},{107306,37},
		{108565,36},{109825,35},{111085,34},{112347,33},
		{113607,32},{114868,31},{116128,30},{117388,29},
		{118648,28},{119908,27},{121169,26},{122428,25},
		{123688,24},{124949,23},{126210,22},{127470,21},{127470,20}};

			int[,] RATE_TABLE_07 = new int[,] {
		{26557,80},{27186,79},{27816,78},{28447,77},
		{29078,76},{29707,75},{30336,74},{30968,73},
		{31597,72},{32228,71},{32857,70},{33487,69},
		{34118,68},{34749,67},{35378,66},{36008,65},
		{36640,64},{37268,63},{37899,62},{38528,61},
		{39159,60},{39790,59},{40420,58},{41049,57},
		{41681,56},{42310,55},{42941,54},{43571,53},
		{44200,52},{44830,51},{45460,50},{46091,49},
		{46720,48},{47351,47},{47980,46},{48611,45},
		{49242,44},{49871,43},{50502,42},{51133,41},
		{51763,40},{52393,39},{53022,38},{53653,37},
		{54283,36},{54914,35},{55543,34},{56173,33},
		{56805,32},{57433,31},{58064,30},{58692,29},
		{59324,28},{59954,27},{60584,26},{61214,25},
		{61845,24},{62475,23},{63105,22},{63735,21},{63735,20}};

			int[,] RATE_TABLE = RATE_TABLE_08;
			int LEN = RATE_TABLE.GetLength(0);
			if (!YJH)
			{
				RATE_TABLE = RATE_TABLE_07;
			}
			if (V <= RATE_TABLE[0, 0])
			{
				return (RATE_TABLE[0, 1]);
			}
			if (V > RATE_TABLE[LEN - 1, 0])
			{
				return (RATE_TABLE[LEN - 1, 1]);
			}
			for (int I = 1; I < LEN; I++)
			{
				if (V > RATE_TABLE[I - 1, 0] && V <= RATE_TABLE[I, 0])
				{
					return (RATE_TABLE[I, 1]);
				}
			}
			return (0);
		}

		/// <summary>
		/// The last row with D 0 becomes SS and the last with D 10 becomes TS. V 0 or 1 picks which
		/// one goes to DKH; any other V returns false without calling it. QKH runs only when the
		/// result is true.
		/// </summary>
		public bool FKH(int V)
		{
			bool S = false;
			ZenleRex.TaxEngine2020.TaxQCDataRep.DAD SS = null;
			ZenleRex.TaxEngine2020.TaxQCDataRep.DAD TS = null;

			foreach (System.Data.DataRow DataRow in XS.TP1029_AE.Rows)
			{
				ZenleRex.TaxEngine2020.TaxQCDataRep.DAD DAD = DataRow as ZenleRex.TaxEngine2020.TaxQCDataRep.DAD;
				if (DAD.D == 0)
				{
					SS = DAD;
				}
				if (DAD.D == 10)
				{
					TS = DAD;
				}
			}


			if (V == 0)
			{
				S = DKH(SS);
			}
			else if (V == 1)
			{
				S = DKH(TS);
			}

			if (S)
			{
				QKH();
			}

			return (S);
		}

		/// <summary>
		/// Returns true at the first TP1029_AE1 row that passes any of three tests. V 0 checks D in
		/// 0–3, 5–8 and 5–9, and any other V checks those ranges shifted up by 10.
		/// </summary>
		public bool HKH(int V)
		{
			int I;
			int S;
			foreach (System.Data.DataRow DataRow in XS.TP1029_AE1.Rows)
			{
				if (V == 0)
				{
					I = 0;
					S = 3;
				}
				else
				{
					I = 10;
					S = 13;
				}
				ZenleRex.TaxEngine2020.TaxQCDataRep.YAD YAD = DataRow as ZenleRex.TaxEngine2020.TaxQCDataRep.YAD;
				// The first test needs D in range, WH() and MH() both false, and non-empty R and
				// S.
				if ((YAD.D >= I) && (YAD.D <= S) && (!YAD.WH()))
				{
					if (YAD.R.Length > 0)
					{
						if (!YAD.MH())
						{
							if (YAD.S.Length > 0)
							{
								return (true);
							}
						}
					}
				}

				if (V == 0)
				{
					I = 5;
					S = 8;
				}
				else
				{
					I = 15;
					S = 18;
				}
				if (YAD.D >= I)
				{
					if (YAD.D <= S)
					{
						if (YAD.W > 0 || YAD.A > 0)
						{
							return (true);
						}
					}
				}
				if (V == 0)
				{
					I = 5;
					S = 9;
				}
				else
				{
					I = 15;
					S = 19;
				}
				if ((YAD.D >= I) && (YAD.D <= S) && ((YAD.JH > 0) || (YAD.RH > 0))) return (true);
			}

			return (false);
		}
	}
}
