/*
 * GXT is a partial class derived from A.QLQ, and this part holds its overrides: message lists,
 * setup of BJ fields, copying of slip data, and calculation members that return fixed values. VB
 * builds a StringCollection of EZN messages from independent checks. YB adds to VB, HB adds to
 * base.HB, and PB runs KVS over HB's list. OSS calls the base, then ZVS, then BUS and AHS when its
 * string is non-empty. EVS runs a fixed sequence that includes LSS, JSS, MSS, ASS, ZSS and ESS;
 * each of these copies or scales values from a U.JT source table into a PJ table row by row, and
 * returns at once when U.FT is set.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine;
using Utils.Types;

namespace A
{   
	public partial class GXT : A.QLQ  
	{
        #region Externals

        /// <summary>
        /// Returns true only if R passes NXT.EQS, its first character matches one of the three
        /// validFirsts literals, and neither its third nor its fifth character appears in the e
        /// array. Comparisons are made on upper-cased single-character strings.
        /// </summary>
        private static bool NVS(string R)
        {
            if (!NXT.EQS(R))
            {
                return false;
            }
            // These literals are matched against the characters at positions 2 and 4 only;
            // position 0 is checked against validFirsts instead.
            string[] e = new string[]
			{
				util.GetLiteral(AppStringID.ksPostalCodeInValidLetters0),
				util.GetLiteral(AppStringID.ksPostalCodeInValidLetters1),
				util.GetLiteral(AppStringID.ksPostalCodeInValidLetters2),
				util.GetLiteral(AppStringID.ksPostalCodeInValidLetters3),
				util.GetLiteral(AppStringID.ksPostalCodeInValidLetters4),
				util.GetLiteral(AppStringID.ksPostalCodeInValidLetters5)
			};
            // Substring(4, 1) needs R to have at least five characters, so these reads rely on
            // NXT.EQS having already accepted R.
            string s = R.Substring(0, 1).ToUpper();
            string t = R.Substring(2, 1).ToUpper();
            string u = R.Substring(4, 1).ToUpper();

            string[] validFirsts = new string[] 
			{   util.GetLiteral(AppStringID.ksPostalCodeValidFirsts),
                util.GetLiteral(AppStringID.ksPostalCodeValidFirsts1),
                util.GetLiteral(AppStringID.ksPostalCodeValidFirsts2)
			};

            bool validFirst = false;
            
            foreach (string startLetter in validFirsts)
            {
                if (s.Equals(startLetter))
                {
                    validFirst = true;
                    break;
                }
            }
            
            // A first character outside validFirsts rejects R before the e array is scanned.
            if (validFirst == false)
            {
                return false;
            }
            
            foreach (string x in e)
            {
                if (t.Equals(x) || u.Equals(x))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true as soon as any character of R is a decimal digit, so "AB1" gives true. An
        /// empty string gives false, and a null R throws on ToCharArray.
        /// </summary>
        private static bool QVS(string R)
        {
            char[] q = R.ToCharArray();

            for (int n = 0; n < q.Length; n++)
            {
                if (Char.IsDigit(q[n]))
                {
                    return true;
                }
            }
            return false;
        }

		#endregion
     
		#region Collections
		/// <summary>
		/// Builds a new StringCollection on every read. Each if block below adds at most one
		/// message, and the blocks don't depend on each other, so the list keeps the order of the
		/// checks. The T4A loop is the exception: it can add T4L55NoQC once per qualifying row,
		/// which gives duplicates.
		/// </summary>
		public override StringCollection VB
		{
			get
			{
				// Rows[0] throws if TP_D107 has no rows. The as-cast yields null if the row is not
				// an ODN, and the read of tpD107.M would then throw.
				TaxQCDataRep.ODN tpD107 = PJ.TP_D107.Rows[0] as TaxQCDataRep.ODN;
				StringCollection s = new StringCollection();
				if (NM.V < NM.W)
				{
					s.Add(EZN.M(AZN.QC_MINIMUM_TAX));
				}
				if (FM.TK > 0.0)
				{
					s.Add(EZN.M(AZN.TP_B_PartD));
				}
				// Checks the reverse pairing of the next block: SS.O, or P.Z together with an age
				// of 65 or more from ONS(), against the two BJ fields tested with KQS.
				if (SS.O > 1 || (P.Z > 1 && ONS() >= 65))
				{
					if (KQS(BJ.HT))
					{
						if (KQS(BJ.AK))
						{
							s.Add(EZN.M(AZN.T1032NoSQ));
						}
					}
				}
				if (BJ.HT > 1 || BJ.AK > 1)
				{
					if (KQS(SS.O))
					{
						if (KQS(P.Z))
						{
							s.Add(EZN.M(AZN.SQNoT1032));
						}
					}
				}
				if (ONS() >= 65)
				{
					// With ONS() at 65 or more, the message is added when BJ.QF plus BJ.QS is at
					// most 50; for example, 30 + 20 = 50 still adds it.
					if (BJ.QF + BJ.QS <= 50)
					{
						s.Add(EZN.M(AZN.TP_1029_TM));
					}
				}
				if (VQS(U.QT.T4, AppStringID.sL22) > 1 ||
                    VQS(U.QT.UserT4A, AppStringID.sL28) > 1 ||
                    RQS(VQS(U.QT.RL1, AppStringID.sRL1.L14)))
				{
					if (BJ.IL == 0)
					{
						s.Add(EZN.M(AZN.TP_K_Line14Required));
					}
				}
                if (VQS(U.QT.T4, AppStringID.sRL1.Nombre_d_employes_syndiques)	> 1.0 )
				{
					if (BJ.EC() || BJ.VQ.Length == 0)
					{
						s.Add(EZN.M(AZN.Line397_1UnionName));
					}
				}
                if (RQS(( WNS(U.QT.UserT1Line104, AppStringID.sRL1.UserDefinedMontant) ) ))
				{				
					if (KQS(tpD107.M))
					{
						s.Add(EZN.M(AZN.Line104_TPD_Line107));
					}
				}
            	if (KQS(BJ.BL))
				{
					double box103Total = 0.0;
					// U.JT may return null, in which case the row loop is skipped and box103Total
					// stays 0.0.
					System.Data.DataTable t = U.JT(TaxDataRep.T4A_FORM);
					if (t != null)
					{
						try
						{
							for (int i = 0; i < t.Rows.Count; i++)
							{
								// A failure on one row skips only that row. Amounts already added
								// to box103Total, and messages already added to s, stay in place.
								try
								{
									TaxDataRep.BKN t4aRow = t.Rows[i] as TaxDataRep.BKN;
									// A row counts as excluded when DQS of its LNZ.W cell equals
									// sFalse. Excluded rows add nothing to the total and raise no
									// T4L55NoQC message.
									bool excluded = DQS(t.Rows[i][LNZ.W].ToString()).Equals(AppStringID.sFalse);
									if (!t.Rows[i].IsNull(t.Columns[AppStringID.sT4ABox103])
										&& !excluded)
									{
										// Null cells in the sT4ABox103 column are skipped rather
										// than converted, so they add nothing to box103Total.
										box103Total += System.Convert.ToDouble(t.Rows[i][AppStringID.sT4ABox103]);
									}
									if (!excluded)
									{
										if (RQS(t4aRow.YS))
										{
											s.Add(EZN.M(AZN.T4L55NoQC));
										}
									}
								}
								catch (System.Exception)
								{
									continue;
								}
							}
						}
						catch (System.Exception)
						{
						}
					}
					if (RQS(box103Total))
					{
						s.Add(EZN.M(AZN.TP_D_Line454));
					}
				}
				double rl5Amount = VQS(PJ.RL5, AppStringID.sRL5Montant);
				double t5007Amount = VQS(U.QT.UserT5007, LNZ.W);
				
				if (RQS(rl5Amount) || RQS(t5007Amount))
				{
					// The T5007_RL5 message is added only when at least one of the two amounts
					// passes RQS and FQS doesn't hold for the pair.
					if (!FQS(rl5Amount, t5007Amount))
					{
						s.Add(EZN.M(AZN.T5007_RL5));
					}
				}
            	if (RQS(BJ.MK))
				{
					if (RQS(WNS(AppStringID.sReimburse, LNZ.V)))
					{
						s.Add(EZN.M(AZN.ANN_Q_RL2));
					}
				}
				if (RQS(VQS(PJ.RL10, AppStringID.sRL10SA) + VQS(PJ.RL10, AppStringID.sRL10SB)))
				{
					if (KQS(P.A))
					{
						s.Add(EZN.M(AZN.QC_RRSP_WRN));
					}
				}
				if (RQS(VQS(PJ.RL10, AppStringID.sRL10SA) + VQS(PJ.RL10, AppStringID.sRL10SB))
					&& KQS(VQS(PJ.RL10, AppStringID.sRL10L413))
					|| (RQS(VQS(PJ.RL10, AppStringID.sRL10L413)) && KQS(VQS(PJ.RL10, AppStringID.sRL10SA) + VQS(PJ.RL10, AppStringID.sRL10SB))))
				{
					s.Add(EZN.M(AZN.RL10_WRN));
				}
				if (RQS(VQS(PJ.RL10, AppStringID.sRL10SA) + VQS(PJ.RL10, AppStringID.sRL10SB)) && KQS(W.SS))
				{
					s.Add(EZN.M(AZN.RL10_L413));
				}
				// This block runs only when HUS is false and the next one only when HUS is true,
				// so at most one of ANN_D_WRN and ANN_D_WRN2 is added.
				if (!HUS)
				{
					if (TVS)
					{
						if (!U.PK)
						{
							s.Add(EZN.M(AZN.ANN_D_WRN));
						}
					}
				}
				if ( HUS )
				{
					if ( !FVS )
					{	
						s.Add( EZN.M(AZN.ANN_D_WRN2 ));
					}
				}
				if (KQS(BJ.GN))
				{
					if (RQS(VQS(U.QT.RL1, AppStringID.sRL1.VeteranBenefits)))					
					{
						s.Add(EZN.M(AZN.L293_RL1_WARNING));
					}
				}
				if (RS.VX() || (RS.Z.Length == 0))
				{
					s.Add(EZN.M(AZN.ADDRESS_STNUMB_WARNING));
				}
				if (KQS(BJ.IT))
				{
					if (RQS(BJ.ZT))
					{
						s.Add(EZN.M(AZN.TP_D_L241_WARNING));
					}
				}
				if (ONS() >= 70)
				{
					if (KQS(FM.FK) && KQS(FM.GK))
					{
						s.Add(EZN.M(AZN.TP_B_LINE60));
					}
				}
				
				// Each U.UN call takes the same two kinds of string identifiers. The three RL16
				// amounts are summed first and then compared with the volunteer amount as a single
				// total.
				double volunteerAmount = U.UN(AppStringID.sRL16.RevenueFormationBenevole, AppStringID.sRL16.TotalPieceJustificative);
				double rl16Amounts = U.UN(AppStringID.sRL16.CouteAidesgeneralesdefemarcatu1, AppStringID.sRL16.CoutAidesGeneralesdeconducteur2) + 
					U.UN(AppStringID.sRL16.CouteAidesgeneralesdefemarcatu1, AppStringID.sRL16.FraisScolarite3) + 
					U.UN(AppStringID.sRL16.CouteAidesgeneralesdefemarcatu1, AppStringID.sRL16.AidesFinancieres4);
				
				// The check is symmetric: the mismatch message is added when one side passes RQS
				// while the other passes KQS, whichever side that is.
				if (( RQS( volunteerAmount ) && KQS( rl16Amounts ) ) || ( KQS( volunteerAmount ) && RQS( rl16Amounts ) ))
				{
					s.Add( EZN.M(AZN.RL16DataMismatch2 ) );
				}
				return s;
			}
		}
		#endregion
		
		//-------------------------------------------------------------------------
		#region GVS

        public ArrayList GVS()
        {
            // Returns a new empty list on every call; 5 is only its initial capacity, and Count is
            // 0.
            return new ArrayList(5);
        }
        #endregion
               
		#region LVS and JVS
		/// <summary>
		/// Test to see if the taxpayer is inside of Quebec.
		/// </summary>    
		public bool LVS //lives in quebec
		{
			get
			{
				// Nothing is tested when RS.KN() is true, and the property then returns false.
				if (!RS.KN())
				{
					if (RS.ES.Equals(AppStringID.sQuebec))
					{
						return true;
					}
					if (RS.ES.Equals(AppStringID.sQC))
					{
						return true;
					}
					// For the sFR value, the answer comes from AGS on the two country identifiers
					// instead of being a fixed true.
					if (RS.ES.Equals(AppStringID.sFR))
					{
						return AGS(AppStringID.sCountryFrance, AppStringID.sCountry);
					}
				}
				return false;
			}
		}

		public bool JVS
		{
			get
			{
				// When RS.WQ() is true the result is true without looking at ZK; otherwise the
				// result is whether ZK is empty.
				if (!RS.WQ())
				{
					return (RS.ZK.Length == 0);
				}
				return true;
			}
		}

        #endregion

		#region MVS
		/// <summary>
		/// Sets up VJ, CJ and WJ once, when VJ is still null and U.KX is true. On later calls only
		/// the reset of WJ at the end applies.
		/// </summary>
		private void MVS()
		{
			if (this.VJ == null && U.KX)
			{
                this.VJ = U.TX.JK as TaxQCDataRep;
                // If U.TX.JK is not a TaxQCDataRep, the method returns with VJ still null and WJ
                // unchanged, so the next call tries again.
                if (this.VJ == null)
                {
                    return;
                }
                this.CJ = VJ.TP_D.Rows[D] as TaxQCDataRep.ZDN;
                WJ = true;
                // FM.XS is set only when AGS is false for LNZ.FL on both FM and VJ.TP_B.
                if (!AGS(FM, LNZ.FL))
                {
                    if (!AGS(VJ.TP_B, LNZ.FL))
                    {
                        // U.SF is forced to true around the assignment and restored in the finally
                        // block, so its earlier value comes back even if setting FM.XS throws.
                        bool previous = U.SF;
                        U.SF = true;
                        try
                        {
                            this.FM.XS = AppStringID.sTrue;
                        }
                        finally
                        {
                            U.SF = previous;
                        }
                    }
                }
            }
            // This also runs after a successful setup. VJ and CJ are kept, but WJ drops back to
            // false whenever U.KX is false.
            if (!U.KX)
            {
                WJ = false;
            }
        }
		#endregion
		
		#region FRS
		protected override void FRS()
		{
			// All three values are read from the U.QT.Alimony table. BJ.RT goes through CNS with a
			// third argument of 0, while the other two use VQS.
			P.GS = VQS(U.QT.Alimony, AppStringID.sPensionn);
            P.SS = VQS(U.QT.Alimony, AppStringID.sPensionAmountPaid);
			BJ.RT = CNS(U.QT.Alimony, AppStringID.sTotalRegularAlimonyOrMaintenancePayments, 0);
		}
		#endregion
		
		#region OSS
		protected override void OSS(string R)
		{
			// The base runs first, and ZVS is called whatever R is. BUS and AHS run only when R is
			// neither null nor empty.
			base.OSS(R);
			ZVS();
			if (R != null)
			{
				if (R.Length != 0)
				{
					BUS();
					AHS();
				}
			}
		}

		#endregion
		
		#region CB property
		
		public override string CB
		{
			get
			{
				return AppStringID.sFalse;
			}
		}

		#endregion

		#region AVS

		private string AVS
		{
			get
			{
				return KJQ.OS;
			}
		}

		#endregion
		
		#region LRS

		protected override double LRS()
		{
			return 0.0;
		}

		#endregion

		#region UC
		/// <summary>
		/// Adds a rate times 100 to the base result. RM.XT is tested against CM, then BM, then WM,
		/// and the first threshold it exceeds picks TA, XA or KA; if it exceeds none, RA is used.
		/// For example, if RM.XT exceeds BM but not CM, and XA is 0.2, then s is 20 and the method
		/// returns base.UC(R) + 20.
		/// </summary>
		protected override double UC(double R)
		{
			double e = base.UC(R);
			double s = 0.0;
			if (RM.XT > CM)
			{
				s = TA * 100;
			}
			else if (RM.XT > BM)
			{
				s = XA * 100;
			}
			else if (RM.XT > WM)
			{
				s = KA * 100;
			}
			else
			{
				s = RA * 100;
			}
			return s + e;
		}
		#endregion
		
        #region ZVS
        private void ZVS()
        {
            // BJ.Q is set only for the two matched RS.ZS values. Any other value, or RS.CF() being
            // true, leaves BJ.Q as it was.
            if (!RS.CF())
            {                
                switch (RS.ZS)
                {
                    case AppStringID.sFemale:
                        BJ.Q = AppStringID.sRBoxF;
                        break;
                    case AppStringID.sMale:
                        BJ.Q = AppStringID.sRBoxM;
                        break;
                }                
            }
            if (!RS.EN())
            {
                if (!RS.HN())
                {
                    // BJ.FS is RS.VS, then LNZ.ALM, then RS.PS, joined with no other separator.
                    BJ.FS = RS.VS + LNZ.ALM + RS.PS;
                }
            }
            if(LVS)
            {
                BJ.N = AppStringID.sRBoxM;
            }
            else
            {
                BJ.N = AppStringID.sRBoxF;
            }
            BJ.T = AVS;
            // sLanguageEnglish is the default, and the switch below overwrites it for the three
            // listed KJQ.IS cases. The TJQ.R case also writes mr69.K, which requires PJ.MR69 to
            // have a row 0.
            BJ.K = AppStringID.sLanguageEnglish;
            switch (KJQ.IS)
            {
                               
                case TJQ.R:
                    TaxQCDataRep.FUN mr69 = PJ.MR69.Rows[0] as TaxQCDataRep.FUN;
                    mr69.K = AppStringID.sLanguageRussia;
                    BJ.K = AppStringID.sCodeRussia;
                    break;
                case TJQ.N:
                    BJ.K = AppStringID.sLanguagePortugese;
                    break;
                case TJQ.T:
                    BJ.K = AppStringID.sLanguageTurk;
                    break;
            }
            if (!RS.DQ())
            {
                string e = BNS(RS, AppStringID.sRBoxHomePhone);
                // Only a four-character BNS result is kept, with LNZ.FCM put in front of it; for
                // example, "1234" becomes LNZ.FCM + "1234". Any other length clears BJ.U to an
                // empty string.
                if (e.Length == 4)
                {
                    BJ.U = LNZ.FCM + e;
                }
                else
                {
                    BJ.U = "";
                }
            }
            if (!RS.WQ())
            {
                string s = BNS(RS, AppStringID.sRBoxBusinessPhon);
                // Same rule as the home number: a four-character result gets the LNZ.FCM prefix,
                // and anything else clears BJ.D.
                if (s.Length == 4)
                {
                    BJ.D = LNZ.FCM + s;
                }
                else
                {
                    BJ.D = "";
                }
            }

        }
        #endregion
		
		#region EVS
		
		private void EVS()
		{
			// B.Q and B.HS are zeroed before the sequence, so each run of EVS starts them from
			// zero. The calls below then run in this fixed order.
			B.Q = 0.0;
			B.HS = 0.0;
		    PMS();
			LSS();
			JSS();
			GSS();
			ASS();
			MSS();
			ZSS();
			ESS();
			ISS();
		    CVS();
		}
		#endregion
		
        #region KRS
        public override void KRS()
        {
            
            // Calls JB on each of the entries 0 to 29 from U.TQ(LNZ.P, i). The as-cast turns
            // missing entries and entries that are not KMQ into null, and those are skipped.
            for (int i = 0; i < 30; i++)
            {
                KMQ e = U.TQ(LNZ.P, i) as KMQ;
                if (e != null)
                {
                    e.JB();
                }
            }
			// The second pass does the same for indexes below NMQ.IW, taken from LNZ.FG as NMQ
			// objects.
			for (int i = 0; i < NMQ.IW; i++)
			{
				NMQ sa = U.TQ(LNZ.FG, i) as NMQ;
				if (sa != null)
				{
					sa.JB();
				}
			}

        }
        #endregion
        
        #region XRS
        public override double XRS
        {
            get
            {
                // Always reads as -1, and the setter discards what is assigned.
                return -1;
            }
            set
            {
            }
        }
        #endregion      
		
        #region Base Calculations

		//> Protected
		protected override double YSS
		{
			get
			{
				return 0.0;
			}
		}
		/// <summary>
		/// Like YSS above, most of the members down to SKS return a fixed 0.0. The exceptions are
		/// VRS (1.0), MRS (33.0), BB (the sFedForm479 literal), and WRS, whose setter discards its
		/// value.
		/// </summary>
		protected override double PRS
		{
			get
			{
				return 0.0;
			}
		}
		protected override double VRS
		{
			get
			{
				return 1.0;
			}
		}
		protected override double WRS
		{
			set
			{ }
		}
		protected override double BRS
		{
			get
			{
				return 0.0;
			}
		}
        protected override double CRS
        {
            get
            {
                return 0.0;
            }
        }
		protected override double RSS
		{
			get
			{
				return 0.0;
			}
		}
		protected override double SSS
		{
			get
			{
				return 0.0;
			}
		}
		protected override double KSS
		{
			get
			{
				return 0.0;
			}
		}

		protected override double XSS
		{
			get
			{
				return 0.0;
			}
            
		}
		protected override double TSS
		{
			get
			{
				return 0.0;
			}
		}
		protected override double FSS
		{
			get
			{
				return 0.0;
			}
		}
        protected override double CW
        {
            get
            {
                return 0.0;
            }
        }
		protected override double RB
		{
			get
			{
				return 0.0;
			}
		}
		protected override double ZC
		{
			get
			{
				return 0.0;
			}		
		}
        protected override double MRS
        {
            get
            {
                return 33.0;
            }
        }
        protected override string BB
        {
            get
            {
                return AppStringID.sFedForm479;
            }
        }
        //<
      
        protected override double USS()
		{
            // USS, DSS, PSS, VSS, WSS, BSS, CSS and RKS each return 0.0 whatever state the object
            // is in.
            return 0.0;
		}
		
		protected override double DSS()
		{
			return 0.0;
		}
		
		protected override double PSS()
		{
			return 0.0;
		}
		
		protected override double VSS()
		{
			return 0.0;
		}
		
		protected override double WSS()
		{		
			return 0.0;
		}
		
		protected override double BSS()
		{
			return 0.0;
		}
		protected override double CSS()
		{
			return 0.0;
		}
        protected override double RKS()
        {
            return 0.0;
        }
        protected override double SKS
        {
            get
            {
                return 0.0;
            }
        }
		
		protected override StringCollection YB
		{
			get
			{
				// VB builds a new collection on each read, so the messages added here don't build
				// up across reads of YB.
				StringCollection q = VB;
				bool t5Amount = RQS( VQS( U.QT.T5, AppStringID.sMontantPayee ) );
				bool t5Pension = RQS( VQS( U.QT.T5, AppStringID.sPensionPayee ) );
				bool rl3L413 = RQS( VQS( PJ.RL3, AppStringID.sRL3L413 ) );
				bool rl3Amount = RQS( VQS( PJ.RL3, AppStringID.sRL3Montant ) );
				bool rl3Pension = RQS( VQS( PJ.RL3, AppStringID.sRL3Pension ) );
				bool rl3Interest = RQS( VQS( PJ.RL3, AppStringID.sRL3Interets ) );
				// The test is an exclusive or: the message is added when exactly one of the T5
				// amount and the RL3 amount passes RQS, and not when both or neither do.
				if ( ( t5Amount && !rl3Amount ) || ( !t5Amount && rl3Amount ) )
				{
					q.Add( EZN.Z(  AZN.QC_T5_RL3_MISSMATCH, AppStringID.sL18, AppStringID.sMontantdesinterets ) );
				}
				if ( ( t5Pension && !rl3Pension ) || ( !t5Pension && rl3Pension ) )
				{
					q.Add( EZN.Z(  AZN.QC_T5_RL3_MISSMATCH, AppStringID.sPension, AppStringID.sPensiondalimentsPapitre ) );
				}
				if ( ( t5Amount || t5Pension ) && !rl3L413 || ( !t5Amount && !t5Pension ) && rl3L413 )
				{
					q.Add( EZN.Z(  AZN.QC_T5_RL3_MISSMATCH, AppStringID.sL18SousTotal, AppStringID.sMontantAPayer ) );
				}
				if ( ( t5Amount || t5Pension ) && !rl3Interest || ( !t5Amount && !t5Pension ) && rl3Interest )
				{
					q.Add( EZN.Z(  AZN.QC_T5_RL3_MISSMATCH, AppStringID.sL18SousTotal, AppStringID.sPensiondalimentsAPayer ) );
				}
				return q;
			}
		}
		#endregion
	
		#region PB
		protected override StringCollection HB
		{
			get
			{
				// Starts from the base list and appends to it, so the base messages come first.
				StringCollection q = base.HB;
				if (RQS(V.IT))
				{
					if (KQS(WNS(AppStringID.sPPIP, AppStringID.sMontantapayer)))
					{
						q.Add(EZN.M(AZN.QC_PPIP_375_380));
					}
				}
				if (WNS(AppStringID.sPPIP, AppStringID.sLicensedAmount) > (SS.N + SS.A))
				{
					q.Add(EZN.M(AZN.S10_LINE377));
				}
				if (RQS(WNS(AppStringID.sPPIP, AppStringID.sMontantapayer)))
				{
					if (KQS(SS.N))
					{
						if (KQS(VQS(U.QT.T4, AppStringID.sCashContr)))
						{
							q.Add(EZN.M(AZN.S10_LINE380_101));
						}
					}
				}
				// The 2000 threshold is strict: an amount of exactly 2000 adds no S10_LINE380_375
				// message.
				if (WNS(AppStringID.sPPIP, AppStringID.sMontantapayer) > 2000)
				{
					if (KQS(V.IT))
					{
						q.Add(EZN.M(AZN.S10_LINE380_375));
					}
				}
				// hasAmounts is true when any of the five SS fields passes RQS. It chooses between
				// the S10_LINE379 check (partnership amount of at least 2000) and the
				// S10_LINE379_2 check, so at most one of those two messages is added.
				bool hasAmounts = RQS(SS.HS) || RQS(SS.BS) || RQS(SS.RK) || RQS(SS.XK) || RQS(SS.QK);
				if (hasAmounts)
				{
					if (KQS(WNS(AppStringID.sPPIP, AppStringID.sMontantAelever)))
					{
						if (WNS(AppStringID.sT661, AppStringID.sForAPartnership) >= 2000)
						{
							q.Add(EZN.M(AZN.S10_LINE379));
						}
					}
				}
				if (!hasAmounts)
				{
					if (SQS(WNS(AppStringID.sPPIP, AppStringID.sMontantAelever)))
					{
						q.Add(EZN.M(AZN.S10_LINE379_2));
					}
				}
				return q;
			}
		}
			
		protected override StringCollection PB
		{
			get
			{
				// PB builds on HB, so HB's messages come before whatever KVS adds.
				StringCollection q = HB;
				try
				{
					KVS(q);
				}				
				catch (System.Exception e)
				{
					// An exception thrown by KVS becomes one more message, prefixed "QC Validate:
					// ", instead of leaving the getter. Messages KVS added before the failure stay
					// in q.
					q.Add("QC Validate: " + e.Message);
				}
				return q;
			}
		}
		

		public override void SRS(bool R)
		{
							
		}
		#endregion

        #region IVS
       		   	
        /// <summary>
        /// Reading this property also stores RM.K, RM.T and their difference in RM.N. For example,
        /// with RL22 benefits of 1000 and RL1 veterans benefits of 200, RM.N becomes 800 and that
        /// is the value returned.
        /// </summary>
        private double IVS
        {
            get
            {
                RM.K = VQS(PJ.RL22, AppStringID.sRL22BenefitsPaid);
				RM.T = VQS(U.QT.RL1, AppStringID.sVeteransBenefits);
				RM.N = RM.K - RM.T;
                return RM.N;
            }
        }
        #endregion
		
		#region Overrides
		protected override void LSS()
		{
			// When U.FT is set the method changes nothing, like the other copy methods in this
			// class.
			if (U.FT)
			{
				return;
			}
			DataTable source = U.JT(WMQ.K(3769));
			DataTable target = PJ.RL6;
			for (int i = 0; i < target.Rows.Count; i++)
			{
				// Target rows are first cleared only in this one column, and only where U.JN gives
				// a slip for index i and the cell is not null. Null cells stay null.
				if (U.JN(U.QT.UserT4E, i) != -1)
				{
					if (!target.Rows[i].IsNull(target.Columns[WMQ.K(3891)]))
					{
						target.Rows[i][WMQ.K(3891)] = 0.0;
					}
				}
			}
			for (int i = 0; i < source.Rows.Count; i++)
			{
				int slip = U.JN(U.QT.UserT4E, i);
				if (slip != -1)
				{
					// Values are read from the source at index slip but written to target row i. A
					// null from U.GN leaves the target cell as the clearing loop left it.
					object value = U.GN(WMQ.K(3769), WMQ.K(3823), slip);
					if (value != null)
					{
						U.GF(WMQ.K(23933), WMQ.K(3891), i, value);
					}
					value = U.GN(WMQ.K(3769), WMQ.K(2066), slip);
					if (value != null)
					{
						U.GF(WMQ.K(23933), WMQ.K(2066), i, value);
					}
				}
			}
		}
		#endregion

		#region Overrides
		protected override void JSS()
		{
			if (U.FT)
			{
				return;
			}
			DataTable source = U.JT(WMQ.K(4180));
			DataTable target = PJ.RL25;
			// sourceColumns and targetColumns are paired by position, six and six, so
			// sourceColumns[c] is written to targetColumns[c]. The cleared array lists only the
			// first five target columns, and rows flagged by AGS on WMQ.K(3862) are left
			// untouched.
			string[] cleared = new string[] { WMQ.K(15413), WMQ.K(16706), WMQ.K(23940), WMQ.K(3880), WMQ.K(16750) };
			string[] sourceColumns = new string[] { WMQ.K(5397), WMQ.K(14343), WMQ.K(5427), WMQ.K(3823), WMQ.K(5440), WMQ.K(2066) };
			string[] targetColumns = new string[] { WMQ.K(15413), WMQ.K(16706), WMQ.K(23940), WMQ.K(3880), WMQ.K(16750), WMQ.K(2066) };
			for (int i = 0; i < target.Rows.Count; i++)
			{
				if (U.JN(U.QT.UserT4PS, i) != -1)
				{
					if (!AGS(target.Rows[i], WMQ.K(3862)))
					{
						foreach (string column in cleared)
						{
							if (!target.Rows[i].IsNull(target.Columns[column]))
							{
								target.Rows[i][column] = 0.0;
							}
						}
					}
				}
			}
			for (int i = 0; i < source.Rows.Count; i++)
			{
				int slip = U.JN(U.QT.UserT4PS, i);
				if (slip != -1)
				{
					// The bounds test comes first and short-circuits, so target.Rows[i] is never
					// indexed past the end. Source rows beyond the target's row count are still
					// written through U.GF.
					if (i >= target.Rows.Count || !AGS(target.Rows[i], WMQ.K(3862)))
					{
						for (int c = 0; c < sourceColumns.Length; c++)
						{
							object value = U.GN(WMQ.K(4180), sourceColumns[c], slip);
							if (value != null)
							{
								U.GF(WMQ.K(23953), targetColumns[c], i, value);
							}
						}
					}
				}
			}
		}
		#endregion

		#region Protected YRS
		protected override double YRS
		{
			get
			{
				string temp = U.TQ(TableName.GetName(TableName.TID.PData), 0).JB();
				// When the T691 L95 amount passes KQS, B.W is returned unchanged; otherwise the
				// result comes from NGS on W.E with 0.165.
				if (KQS(WNS(HMS.T691, HMS.T691.L95Column)))
				{
					return B.W;
				}
				return NGS(W.E, 0.165);
               	
			}
		}
		#endregion


		#region Overrides
		protected override void MSS()
		{
			if (U.FT)
			{
				return;
			}
			DataTable source = U.JT(WMQ.K(3451));
			DataTable target = PJ.RL3;
			string[] cleared = new string[] { WMQ.K(16706), WMQ.K(1328), WMQ.K(3880), WMQ.K(16717), WMQ.K(1302), WMQ.K(16750), WMQ.K(23627) };
			for (int i = 0; i < target.Rows.Count; i++)
			{
				// Row positions come from U.JN on the target itself, and rows flagged by AGS on
				// the WMQ.K(3862) column keep their values.
				int row = U.JN(target, i);
				if (!AGS(U.FN(target, WMQ.K(3862), row)))
				{
					foreach (string column in cleared)
					{
						U.GF(target, column, row, 0.0);
					}
				}
			}
			for (int i = 0; i < source.Rows.Count; i++)
			{
				int row = U.JN(U.QT.T5, i);
				if (row != -1)
				{
					if (!AGS(U.FN(target, WMQ.K(3862), row)))
					{
						// The stored percentage is turned into a fraction and bounded. A negative
						// value becomes 0. A value above 1, or one where FQS holds against 0,
						// becomes 1. The fraction is then multiplied by a multiplier that defaults
						// to 1 when it is not positive. For example, 50 with multiplier 0 gives
						// 0.5, so a source amount of 1000 is written as 500; 150 gives 1.0.
						double share = U.RN(WMQ.K(3451), WMQ.K(4197), row) / 100.0;
						if (share < 0.0)
						{
							share = 0.0;
						}
						else if (FQS(share, 0.0) || share > 1.0)
						{
							share = 1.0;
						}
						double multiplier = U.RN(WMQ.K(3451), WMQ.K(15483), row);
						if (multiplier <= 0.0)
						{
							multiplier = 1.0;
						}
						share *= multiplier;
						// Three source columns are scaled and summed into a single target column.
						// Later target columns take one or two scaled source columns each, and the
						// final column is copied without scaling.
						double amount = U.RN(WMQ.K(3451), WMQ.K(4870), row) * share
							+ U.RN(WMQ.K(3451), WMQ.K(14807), row) * share
							+ U.RN(WMQ.K(3451), WMQ.K(14824), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(16706), row, amount);
						amount = U.RN(WMQ.K(3451), WMQ.K(3836), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(1328), row, amount);
						amount = U.RN(WMQ.K(3451), WMQ.K(3730), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(3880), row, amount);
						amount = U.RN(WMQ.K(3451), WMQ.K(3784), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(16717), row, amount);
						amount = U.RN(WMQ.K(3451), WMQ.K(3756), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(1302), row, amount);
						amount = U.RN(WMQ.K(3451), WMQ.K(3797), row) * share
							+ U.RN(WMQ.K(3451), WMQ.K(14356), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(16750), row, amount);
						amount = U.RN(WMQ.K(3451), WMQ.K(3849), row) * share;
						U.GF(WMQ.K(21608), WMQ.K(23627), row, amount);
						U.GF(WMQ.K(21608), WMQ.K(2066), row, U.FN(WMQ.K(3451), WMQ.K(2066), row));
					}
				}
			}
		}
		#endregion

		#region Override ASS

		protected override void ASS()
		{
			if (U.FT)
			{
				return;
			}
			DataTable source = U.JT(WMQ.K(3617));
			DataTable target = PJ.RL16;
			string[] cleared = new string[]
			{
				WMQ.K(3891), WMQ.K(15413), WMQ.K(22961), WMQ.K(22989), WMQ.K(3880), WMQ.K(16717),
				WMQ.K(16706), WMQ.K(16750), WMQ.K(1328), WMQ.K(23627), WMQ.K(23962), WMQ.K(23973)
			};
			for (int i = 0; i < target.Rows.Count; i++)
			{
				int row = U.JN(target, i);
				if (!AGS(U.FN(target, WMQ.K(3862), row)))
				{
					foreach (string column in cleared)
					{
						U.GF(target, column, row, 0.0);
					}
				}
			}
			for (int i = 0; i < source.Rows.Count; i++)
			{
				int row = U.JN(U.QT.UserT3, i);
				if (row == -1)
				{
					continue;
				}
				if (!AGS(U.FN(target, WMQ.K(3862), row)))
				{
					// Unlike MSS, there is no multiplier here and no separate test for a negative
					// percentage. Only values above 1, or where FQS holds against 0, are replaced
					// by 1.
					double share = U.RN(WMQ.K(3617), WMQ.K(4197), row) / 100.0;
					if (FQS(share, 0.0) || share > 1.0)
					{
						share = 1.0;
					}
					double eligible = U.RN(WMQ.K(3617), WMQ.K(4119), row) * share;
					double ordinary = U.RN(WMQ.K(3617), WMQ.K(4083), row) * share;
					U.GF(WMQ.K(22952), WMQ.K(1328), row, eligible + ordinary);
					// Each amount is divided by its own factor, QJ for eligible and GJ for
					// ordinary, and the next column weights those results by JJ and MJ. For
					// example, eligible 100 with QJ 2 and JJ 0.5 gives 50 here and 25 from the
					// eligible part of the next column.
					U.GF(WMQ.K(22952), WMQ.K(22961), row, eligible / QJ);
					U.GF(WMQ.K(22952), WMQ.K(22989), row, ordinary / GJ);
					U.GF(WMQ.K(22952), WMQ.K(23627), row, eligible / QJ * JJ + ordinary / GJ * MJ);
					// This column takes the difference of two source columns before scaling, so a
					// larger second column gives a negative result.
					double amount = (U.RN(WMQ.K(3617), WMQ.K(3582), row) - U.RN(WMQ.K(3617), WMQ.K(5427), row)) * share;
					U.GF(WMQ.K(22952), WMQ.K(3891), row, amount);
					amount = (U.RN(WMQ.K(3617), WMQ.K(13923), row) + U.RN(WMQ.K(3617), WMQ.K(15774), row)) * share;
					U.GF(WMQ.K(22952), WMQ.K(16750), row, amount);
					amount = U.RN(WMQ.K(3617), WMQ.K(8773), row) * share;
					U.GF(WMQ.K(22952), WMQ.K(15413), row, amount);
					amount = U.RN(WMQ.K(3617), WMQ.K(3500), row) * share;
					U.GF(WMQ.K(22952), WMQ.K(3880), row, amount);
					U.GF(WMQ.K(22952), WMQ.K(16717), row, U.RN(WMQ.K(3617), WMQ.K(4065), row) * share + U.RN(WMQ.K(3617), WMQ.K(5410), row) * share);
					amount = U.RN(WMQ.K(3617), WMQ.K(14259), row) * share;
					U.GF(WMQ.K(22952), WMQ.K(16706), row, amount);
					amount = U.RN(WMQ.K(3617), WMQ.K(3810), row) * share;
					U.GF(WMQ.K(22952), WMQ.K(23962), row, amount);
					amount = U.RN(WMQ.K(3617), WMQ.K(5397), row) * share;
					U.GF(WMQ.K(22952), WMQ.K(23973), row, amount);
					U.GF(WMQ.K(22952), WMQ.K(2066), row, U.FN(WMQ.K(3617), WMQ.K(2066), row));
				}
			}
		}
		#endregion		
		#region Credits

		#region Protected ZSS
		protected override void ZSS()
		{		
			if (U.FT)
			{
				return;
			}
			DataTable source = U.JT(WMQ.K(3518));
			DataTable target = PJ.RL5;
			string[] cleared = new string[] { WMQ.K(2066), WMQ.K(3891) };
			for (int i = 0; i < target.Rows.Count; i++)
			{
				if (U.JN(U.QT.UserT5007, i) != -1)
				{
					// Protected rows are skipped before any column is cleared. Unprotected rows
					// linked to a T5007 slip have both listed columns zeroed where they are not
					// null.
					if (AGS(target.Rows[i], WMQ.K(3862)))
					{
						continue;
					}
					foreach (string column in cleared)
					{
						if (!target.Rows[i].IsNull(target.Columns[column]))
						{
							target.Rows[i][column] = 0.0;
						}
					}
				}
			}
			for (int i = 0; i < source.Rows.Count; i++)
			{
				int slip = U.JN(U.QT.UserT5007, i);
				if (slip != -1)
				{
					// As in JSS, the bounds test short-circuits, so source rows beyond the
					// target's row count are still written through U.GF without a protection
					// check.
					if (i >= target.Rows.Count || !AGS(target.Rows[i], WMQ.K(3862)))
					{
						object value = U.GN(WMQ.K(3518), WMQ.K(3537), slip);
						if (value != null)
						{
							U.GF(WMQ.K(23984), WMQ.K(3891), i, value);
						}
						value = U.GN(WMQ.K(3518), WMQ.K(2066), slip);
						if (value != null)
						{
							U.GF(WMQ.K(23984), WMQ.K(2066), i, value);
						}
					}
				}
			}
		}
		#endregion
		#endregion

        #region Overrides
		protected override void ESS()
		{
			if (U.FT)
			{
				return;
			}
			DataTable source = U.JT(WMQ.K(3428));
			// This method clears nothing and checks no protection flag. The copied columns are
			// written as-is from the slip row to row i, and the scaled columns go through TGS with
			// the computed share.
			string[] copied = new string[] { WMQ.K(2066), WMQ.K(23991), WMQ.K(3730), WMQ.K(3797) };
			string[] scaled = new string[] { WMQ.K(3756), WMQ.K(3476), WMQ.K(3582), WMQ.K(24000) };
			for (int i = 0; i < source.Rows.Count; i++)
			{
				int slip = U.JN(U.QT.T5008, i);
				if (slip != -1)
				{
					foreach (string column in copied)
					{
						U.GF(WMQ.K(24017), column, i, U.FN(WMQ.K(3428), column, slip));
					}
					double share = U.RN(WMQ.K(3428), WMQ.K(4197), slip) / 100.0;
					double multiplier = U.RN(WMQ.K(3428), WMQ.K(15483), slip);
					// The order matters here. Values above 1, or where GQS holds against 0, become
					// 1 first, and a negative share is then set to 0. The multiplier falls back to
					// 1 when it is negative or GQS holds against 0. For example, 40 with
					// multiplier 3 gives a share of 1.2.
					if (GQS(share, 0.0) || share > 1.0)
					{
						share = 1.0;
					}
					if (share < 0.0)
					{
						share = 0.0;
					}
					if (GQS(multiplier, 0.0) || multiplier < 0.0)
					{
						multiplier = 1.0;
					}
					share *= multiplier;
					foreach (string column in scaled)
					{
						double amount = TGS(U.RN(WMQ.K(3428), column, slip), share);
						U.GF(WMQ.K(24017), column, i, amount);
					}
				}
			}
		}
		#endregion

	}
}
