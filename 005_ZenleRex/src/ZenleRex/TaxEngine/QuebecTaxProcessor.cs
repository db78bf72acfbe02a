/*
 * Collects validation messages for a Quebec return into the caller's StringCollection: QRA walks
 * employment slips, address, identity, marital status, form lines and schedules held by engMgr and
 * the rows LP, RP, XP, FP, VP, GP and userInfo. It appends a localized TaxEngineNLS message for
 * each failed check and keeps going rather than stopping. Nothing is returned; callers read the
 * collection afterwards. Midway and at the end, QRA passes the same collection to further check
 * methods (WZA, TYA, HYA, YFA and others), so their messages are interleaved in that call order.
 * ERA tests the leading digit of LP.Line437 for one of QRA's checks, and MRA compares LP.Line275
 * plus LP.Line51 with a threshold built from OC, OF and IsQcMaried.
 */
#pragma warning disable 1591
#region Using directives

using System;
using System.Collections.Specialized;
using System.Text;
using System.Data;
using System.Resources;
using ca.zenlerex.taxdb;
using schemas.zenlerex.ca.t_617;
using ca.canada.cra2019.efile;
using schemas.zenlerex.ca.t_217;
using NativeDatabase;
using schemas.zenlerex.ca.q_90_1001;

#endregion
namespace ZenleRex.TaxEngine {
    #region class QuebecTaxProcessor
    /// <summary>
    /// Processor for Quebec Tax form 
    /// </summary>
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor {

        #region Auxiliar functions
        /// ********************************************************************/
        /// <summary>
        /// QR01
        /// </summary>
        /// <param name="A"></param>
        void QRA(StringCollection A)	
        {
			// Slip rows come from the T4 cache table. A null table skips the slip section, and the
			// surrounding try means any exception ends that section quietly while the checks after
			// it still run.
			DataTable DT=engMgr.DataCache.T4; // RL1
			if(DT!=null)
				try
				{
				for(int i=0;i<DT.Rows.Count;i++)
				{
					DataRow DR=null;
					// A row that cannot be read is skipped instead of ending the loop.
					try{DR=DT.Rows[i];}catch (Exception){continue;}
					TaxDataRep.T4Row T4;
					T4=DR as TaxDataRep.T4Row;

					// A slip with no province text but a cpretadj value for which Nzero holds gets
					// T4PROV and moves straight to the next slip, so it never reaches the Quebec
					// matching below.
					if(DT.Rows[i].IsNull(DT.Columns["prleleg"]) || DT.Rows[i]["prleleg"].ToString().Length==0)
						if(!DT.Rows[i].IsNull(DT.Columns["cpretadj"]) && Nzero((double)DT.Rows[i]["cpretadj"]))
						{
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.T4PROV));
							continue;
						}
					// For a slip whose province maps to QC, the RL1 row with the same Seq is
					// looked up. The first match wins, and with no match the RL1 check is skipped.
					if(!DT.Rows[i].IsNull(DT.Columns["prleleg"]) && ProvicialSymbol(DT.Rows[i]["prleleg"].ToString()).Equals("QC"))
					{
						TaxDataRep.RL1Row R=null;
						for(int j=0;j<((DataTable)engMgr.DataCache.RL1).Rows.Count;j++)
						{
							TaxDataRep.RL1Row R1=((DataTable)engMgr.DataCache.RL1).Rows[j] as TaxDataRep.RL1Row;
							if((R1).Seq==T4.Seq)
							{
								R=R1;
								break;
							}
						}
						// The T4/RL1 message reports the slip's position as Seq + 1, so Seq 0 is
						// shown as 1.
						if(R!=null)
							if(Zero((double)R.LineA))
								if(Nzero(T4.Line14)) //l14(p1) <> 0
									if(Nzero(T4.Line17) || Nzero(T4.Line55)) //l55(p1)<>0 or l16(p1) <> 0 
										A.Add(TaxEngineNLS.ErrorMessage1(MSGID.T4RL1PROV, Convert.ToString(T4.Seq + 1)));
								
					}
				}
				}
				catch(Exception){}
                // L391 is the sum of four userIncome values and L364 is prqalleg. The mismatch
                // message is added when Nzero holds for one and Zero for the other, for example
                // L391 = 500 with L364 = 0.
                double L391 = this.engMgr.GetMultiValue("userIncome", "L10116") +
                    this.engMgr.GetMultiValue("userIncome", "cptdisab") +
                    this.engMgr.GetMultiValue("userIncome", "ccptdet") +
                    this.engMgr.GetMultiValue("userIncome", "cpi4execc");
                double L364 = this.engMgr.GetMultiValue("userIncome", "prqalleg");
                if ((Nzero(L391) && Zero(L364)) || (Zero(L391) && Nzero(L364)))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.RL16DataMismatch));
                if (userInfo.IsStreetNumbNull() || userInfo.StreetNumb.Length == 0)
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDR_STRNUM));

                //qaddr calculation
                string qaddr = "";
                // The street name is followed by a single space, then the PO box and rural route,
                // each passed through MakeValidAddress. The space is added only when the street
                // name produced text, so a box-only address begins directly with the box text.
                if (!userInfo.IsStreetNameNull())
                    if (userInfo.StreetName.Length != 0)
                        qaddr = MakeValidAddress(userInfo.StreetName);
                if (qaddr.Length != 0) qaddr += " ";
                if (!userInfo.IsPoBoxNull())
                    if (userInfo.PoBox.Length != 0)
                        qaddr += MakeValidAddress(userInfo.PoBox);
                if (!userInfo.IsRRNull())
                    if (userInfo.RR.Length != 0)
                        qaddr += MakeValidAddress(userInfo.RR);
                // An empty result becomes one space, is cut to 50 characters and then trimmed. A
                // blank address therefore ends up empty and triggers ADDR_MISS.
                if (qaddr.Length == 0)
                    qaddr = " ";
                if (qaddr.Length > 50)
                    qaddr = qaddr.Substring(0, 50);
                qaddr = qaddr.Trim();
                // A non-empty address is also rejected when it begins with POBOX, C P or CP, which
                // catches, for example, a box-only address whose text starts that way.
                if (String.IsNullOrEmpty(qaddr))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDR_MISS));
                else
                    // Added the Following checks for bug 17313
                    if (qaddr.StartsWith("POBOX") || qaddr.StartsWith("C P") || qaddr.StartsWith("CP"))
                        A.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDR_CP_ONLY));

                if (String.IsNullOrEmpty(userInfo.City))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDR_CITY));
                // Only the length is tested here: the postal code must have exactly six
                // characters.
                if (String.IsNullOrEmpty(userInfo.PostalCode) || userInfo.PostalCode.Length != 6)
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDR_CP));

                string strSIN = null;
                strSIN = userInfo.SIN.ToString();
                // The SIN is handled as text. An eight-digit value starting with 2 or 9 gets a
                // leading zero, so 21234567 becomes 021234567, and that still fails the next check
                // because it starts with 0. Any other eight-digit value stays at eight characters
                // and fails as well.
                if (strSIN.Length == 8)
                {
                    if (strSIN.StartsWith("2") || strSIN.StartsWith("9"))
                        strSIN = "0" + strSIN;
                }
                if (strSIN.Length != 9 || strSIN.StartsWith("0"))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.SIN_ZERO));
                if (!userInfo.ProvTerr.Equals("QC"))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.NOT_QC_RES));
                // The phone check passes when either the home or the work number has exactly ten
                // characters; the message is added only when neither does.
                if ((userInfo.IsPhoneHomeNull() || userInfo.PhoneHome.Length != 10) && (userInfo.IsPhoneWorkNull() || userInfo.PhoneWork.Length != 10))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.PHONE_REQ));

                //Check if production version. Otherwise, no email required.
                if (TaxApplication.ProductVersion == TaxApplication.Finacials.Product)
                {
                // Both checks share one message. An email of 7 to 69 characters with neither L550
                // nor L551 set to X fails. L550 or L551 set to X fails when the email is missing
                // or shorter than six characters.
                if (!LP.IsemailNull() && LP.email.Length > 6 && LP.email.Length < 70 && (LP.IsL550Null() || !LP.L550.Equals("X")) && (LP.IsL551Null() || !LP.L551.Equals("X")))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.Email_No551or550)); //error if email and choice of no551or550
                if ((!LP.IsL550Null() && LP.L550.Equals("X")) || (!LP.IsL551Null() && LP.L551.Equals("X")))
                    if (LP.IsemailNull() || LP.email.Length < 6)
                        A.Add(TaxEngineNLS.ErrorMessage(MSGID.Email_No551or550)); //error if no or wrong email and choice of no551or550
                }
				// Line13 is checked only when it has eight characters. Its first four characters
				// must parse as the integer 2020; otherwise MART_ST_CHG_ERR is added.
				if(!LP.IsLine13Null())
					if(LP.Line13.Length == 8)
					{
						int TI=0;
						if(!Int32.TryParse(LP.Line13.Substring(0,4), out TI) || TI != 2020)
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.MART_ST_CHG_ERR));
					}
				if(engMgr.IsBankrupt) //fga=01
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_BANKRUP2));

				// An EntryDate of exactly four characters is enough to add EMIGRATED.
				if(!userInfo.IsEntryDateNull() && userInfo.EntryDate.Length == 4) //cpaysain = 9999
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.EMIGRATED));
                // Spouse data is required only when IsQcMaried holds. The spouse DOB must have
                // eight characters, and each spouse name must have at least two.
                if (IsQcMaried)	
                {
                    if (userInfo.IsSpouseDOBNull() || userInfo.SpouseDOB.Length != 8)//((adae(p2)<>NU or length(adnas(p2))<>8) and (adaa(p1)=mar or adaa(p1)=aml or adaa(p1)=ass or adaa(p1)=but or adaa(p1)=also or adaa(p1)=als )) or
                        A.Add(TaxEngineNLS.ErrorMessage(MSGID.DOB_SP_REQ));
                    if (userInfo.IsSpouseFirstNameNull() || userInfo.IsSpouseLastNameNull() ||
                        userInfo.SpouseFirstName.Length < 2 || userInfo.SpouseLastName.Length < 2)
                        A.Add(TaxEngineNLS.ErrorMessage(MSGID.NAME_SP_REQ));	//,l11w(p1) <> CO or l11w(p2) <> CO or
                    // INC_SP_NIL is added when Zero holds for Line51 and the L75 box is unchecked.
                    if (Zero(LP.Line51))
                        if (!IsChecked(LP,"L75"))//10m
                            A.Add(TaxEngineNLS.ErrorMessage(MSGID.INC_SP_NIL));//1015
                    // The nonzero guard keeps an unset spouse SIN from matching a zero Line224.
                    // The taxpayer SIN test below has no such guard.
                    if (userInfo.SpouseSIN != 0)
                        if (userInfo.SpouseSIN == LP.Line224)
                            A.Add(TaxEngineNLS.ErrorMessage(MSGID.SP_SIN_SUP_SIN));
                }
                if (userInfo.SIN == LP.Line224)
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.SIN_SUP_SIN));
                // Sex must be exactly F or M; an empty or missing value also fails.
                if (LP.IsSexNull() || LP.Sex.Length == 0 || (!LP.Sex.Equals("F") && !LP.Sex.Equals("M")))
                    A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_SEX));
				// RL3_ERR1 is added only when L101 passes Nzero and all four of ccptdet,
				// cpi4execc, prqalleg and cspcpall pass Zero.
				if(Nzero(GetMultiValue("userIncome","L101")))
					if(Zero(GetMultiValue("userIncome","ccptdet")))
						if(Zero(GetMultiValue("userIncome","cpi4execc")))
							if(Zero(GetMultiValue("userIncome","prqalleg")))
								if(Zero(GetMultiValue("userIncome","cspcpall")))
									A.Add(TaxEngineNLS.ErrorMessage(MSGID.RL3_ERR1));

				if(IsChecked(LP,"L94"))
					if(Zero(EP.Line31))	
						if(!DblEqual(LP.Line97,PX) && !IsChecked(EP,"L33")) //fgk <> 97,25 and fgk <> 97,50 and fgk <> 97,75 and fgk <> 97 and l33(p0385) = NU)
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.L94_L31));
					
				if(Nzero(LP.Line97))
					if(Zero(LP.Line101)) //FGM <> 0 and fgo = 0
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L97_L101));

				// Each block below pairs a code on an LP line with a text cell named by table and
				// column through GetString. The message is added when the code matches and that
				// text is empty.
				if(LP.Line106 == 5 || LP.Line106 == 9)
					if(GetString("TP_A_A1","Line11").Length == 0) // fhk = 5 or fhk = 9) and l11 (P0377L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.Line1071));

				if(LP.Line149 == 19)
					if( GetString("TP_A1_A","Line8").Length == 0) // fhx = 19) and l8 (P0378L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.Line1481));
						
				if(LP.Line153 == 15 || LP.Line153 == 16 || LP.Line153 == 66)
					if(GetString("TP_A1_B","Line18").Length == 0) // fib = 15 or fib = 16 or fib = 66) and l18 (P0379L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L1541));

				if(LP.Line206 == 13 || LP.Line206 == 22)
					if(GetString("TP_A1_C","Line7").Length == 0) // fkh = 13 or fkh = 22) and l7 (P0380L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.Line2071));

				if(LP.Line249 == 17 || LP.Line249 == 77)
					if(GetString("TP_A1_D","Line15").Length == 0)  // fpi = 17 or fpi = 77) and l15 (P0381L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L2501));

				if(LP.Line277 == 28)
					if(GetString("TP_A1_E","Line23").Length == 0) // fqw = 28) and l23 (P0382L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L2761));

				if(LP.Line286 == 80)
					if(GetString("Tp_A1_F","Line25").Length == 0) // fro = 80) and l25 (P0383L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L2871));

				// When Line290 exceeds Line139, TP_G Line1110 must hold a value that does not pass
				// Zero.
				if(LP.Line290 > LP.Line139)
					if(Zero(GetValue(RP.TP_G,"Line1110")))
						A.Add(TaxEngineNLS.ErrorMessage3(MSGID.Line127_253, "Tp_A_A1","Line11", "O127"));

				// Because && binds tighter than ||, this flags two cases: a Line1110 value without
				// an eight-character TP_A_C Line150, or an eight-character Line150 while Zero
				// holds for Line1110.
				if(Nzero(GetValue(RP.TP_G,"Line1110")) && GetString("TP_A_C","Line150").Length != 8 ||
					Zero(GetValue(RP.TP_G,"Line1110")) && GetString("TP_A_C","Line150").Length == 8)
					A.Add(TaxEngineNLS.ErrorMessage3(MSGID.EntriesMismatch, "Tp_A_A1","Line11", "G1252"));

				if(LP.Line296 == 88)
					if(GetString("TP_A1_G","Line28").Length == 0) //fsk = 88) and l28 (P0387L) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L2971)); 

				// These five Line296 codes are flagged outright, with no other condition.
				if(LP.Line296 == 7 || LP.Line296 == 11 || LP.Line296 == 15 || LP.Line296 == 18 || LP.Line296 == 20)
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.C0296T)); // fsk=07 or fsk=11 or fsk=15 or fsk=18 or fsk=20

				if(IsChecked(LP,"L60") || Nzero(LP.Line438))
					if(LP.IsLine437Null() || LP.Line437.Length == 0)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCLine436));// if fhv = X or fkw <> 0

				// A non-empty Line437 must have eight characters, pass CheckMod10 and satisfy ERA.
				// Because || short-circuits, ERA is evaluated only for an eight-character value
				// that passes CheckMod10.
				if(!LP.IsLine437Null())
					if(LP.Line437.Length > 0)
						if(LP.Line437.Length != 8 ||  !CheckMod10(LP.Line437) || !ERA)
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCLine437)); // fhv-10 or fkx

				if(LP.Line449 == 20) //fll = 20)
					if(!IsQcMaried)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QLine449));
				if(LP.Line461 == 99)
					if(GetString("TP_A1_H","Line35").Length == 0) //fmg = 99) and l35(p0388) = NU)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.L4611)); // fmg = 99) and l35(p0388) = NU)"

				// Each TP_A_A row whose Line7 is above zero must match UF or WF under DblEqual. A
				// mismatch adds one message per row, naming both allowed values.
				foreach(TaxQCDataRep.TP_A_ARow R in RP.TP_A_A.Rows)
					if(DblGreater(R.Line7, 0.0))
						if(!DblEqual(R.Line7, UF))
							if(!DblEqual(R.Line7, WF))
								A.Add(TaxEngineNLS.ErrorMessage2(MSGID.AnnexeALine7Error, Convert.ToString(WF), Convert.ToString(UF)));

					
				// For each TP64_2_ABC row whose amount passes NzeroDol, the recipient SIN and both
				// names must be present, and a nonzero SIN must pass CheckMod10. A row with SIN 0
				// gets only the first message.
				int RT = engMgr.RowCount("TP64_2_ABC");
				for(int i=0;i<RT;i++)
				{
					double A1 = GetValue("TP64_2_ABC","AmountPaid",i);
					if(NzeroDol(A1))
					{
						int SIN = GetInt("TP64_2_ABC","SupportSIN",i);
						string F = engMgr.GetString("TP64_2_ABC","SupportFirstName",i);
						string L = engMgr.GetString("TP64_2_ABC","SupportLastName",i);
						if(SIN == 0 || F.Length == 0 || L.Length == 0)
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCAlimony));

						if(SIN != 0 && !CheckMod10(SIN))
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCAlimony2));
					}
				}
				// A TP778 row counts toward XH only when it has a last name and KRA of its
				// SupportSIN is non-empty. The first named row that fails adds QCT778List once and
				// stops the loop, so XH then holds only the rows counted before it.
				int XN = engMgr.RowCount("TP778");
				int XH = 0;
				for(int i=0;i<XN;i++)
				{
					string dep_lname = engMgr.GetString("TP778","lname",i);
					if(dep_lname.Length != 0)
					{
						if(KRA(GetString("TP778","SupportSIN",i)).Length == 0) // no t778
						{
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCT778List));
							break;
						}
						else
							XH++;
					}
				}
				// Seven or more counted rows add QCDepsCNT.
				if(XH>6)
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCDepsCNT));
				// Dependant SINs are validated only when they have exactly nine characters;
				// shorter or longer values are not checked here.
				foreach(TaxDataRep.DependantRow R in ((DataTable)engMgr.DataCache.Dependant).Rows)
				{
					if(!R.Issin_dNull())
						if(R.sin_d.Length==9)
							if(!CheckMod10(R.sin_d))
								A.Add(TaxEngineNLS.ErrorMessage2(MSGID.SIN_NOT_VALID2, R.sin_d, R.fname + " " + R.lname));
				}
				// Only the first LM_3_M row is read. With L77 checked, L515 needs five characters,
				// L516 three and L517 any text. With L77 unchecked, text in any of the three is
				// flagged.
				TaxQCDataRep.LM_3_MRow LM=((DataTable)RP.LM_3_M).Rows[0] as TaxQCDataRep.LM_3_MRow;
				if(IsChecked(LM,"L77"))
				{
				if(LM.IsL515Null() || LM.L515.Length != 5 || LM.IsL516Null() || LM.L516.Length != 3 || LM.IsL517Null() || LM.L517.Length == 0)
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCLM_3_M));
				}
				else
					if(!LM.IsL515Null() && LM.L515.Length != 0 || !LM.IsL516Null() && LM.L516.Length != 0 || !LM.IsL517Null() && LM.L517.Length != 0)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCLM_L515));				

				// WZA appends its messages at this point, before the Line476 and Line477
				// comparisons.
				WZA(A);
				if(DblGreater(LP.Line476,LP.Line474)) 
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D476_GT_TPD474));
				if(DblGreater(LP.Line477,LP.Line475)) 
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D477_GT_TPD475));
				// With PP set, values are cross-checked in crossed pairs: RP tables against FP,
				// and XP tables against LP.
				if(PP) //[personal]
				{
					if(DblGreater(LP.Line476,FP.Line475))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D476_GT_SPD475));
					// The XP comparison runs only when the RP one matches, so at most one of these
					// two messages appears.
					if(!DblEqual(GetValue(RP.TP_C,"Line387"),FP.Line455))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_AN_C_L96_1));
					else
						if(!DblEqual(GetValue(XP.TP_C,"Line387"),LP.Line455))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_AN_C_L96_2));
					// One message covers a mismatch on either side of the TP_B Line301 against
					// Line361 comparison.
					if(!DblEqual(GetValue(RP.TP_B,"Line301"),FP.Line361) || !DblEqual(GetValue(XP.TP_B,"Line301"),LP.Line361))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_AN_B_L33_1));

					if(!DblEqual(GetValue(XP.TP_P,"Line56"),GetValue(RP.TP_P1,"Line43")))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_AN_P_L86_89));

					// QC_AQ_DUPLICATE is added when cqcal is checked on both the RP and the XP
					// TP_Q.
					if(IsChecked(RP.TP_Q,"cqcal"))
						if(IsChecked(XP.TP_Q,"cqcal"))
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_AQ_DUPLICATE));
				}
				// The message is added when one of Line57 and Line58 is positive and the other is
				// null or zero, for example Line57 = 100 with Line58 null.
				if(!VP.IsLine57Null() && VP.Line57>0 && (VP.IsLine58Null() || VP.Line58 == 0) || !VP.IsLine58Null() && VP.Line58>0 && (VP.IsLine57Null() || VP.Line57 == 0))
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_P_L57_58));
				if(!VP.IsLine51Null() && VP.Line51 != 0 && !CheckMod10(VP.Line51))
					A.Add(TaxEngineNLS.ErrorMessage2(MSGID.SIN_NOT_VALID2, Convert.ToString(VP.Line51), VP.Line50_1 + " " + VP.Line50_2));

				// An eight-character Line37 must start with the text 1910.
				if(!LP.IsLine37Null())
					if(LP.Line37.Length == 8)
						if(!LP.Line37.Substring(0,4).Equals("1910"))
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_SpouseDD));


				// TP64_3 presence is checked by index: 0 for the RequireTP59S_Part3 case and the F
				// message, 1 for the M message.
				if(RequireTP59S_Part3)
					if(!HasTP64_3(0))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP59S_TP64_3));
				if(RequireTP59(0))
					if(!HasTP64_3(0))
						A.Add(TaxEngineNLS.ErrorMessage1(MSGID.TP59_TP64_3, "F"));
				if(RequireTP59(1))
					if(!HasTP64_3(1))
						A.Add(TaxEngineNLS.ErrorMessage1(MSGID.TP59_TP64_3, "M"));

				// This block checks row 0 of TP64_3 and tags its messages F; the block below
				// repeats the checks on row 1 with M. Dates longer than two characters must start
				// with 1910, Line61 must start with B, a present Gst1 needs ten characters and a
				// present Gst2 needs four.
				if(HasTP64_3(0))
				{
					TaxQCDataRep.TP64_3Row TP=((DataTable)RP.TP64_3).Rows[0] as TaxQCDataRep.TP64_3Row;
					string DD1=GetString("TP64_3","TP64_3_DT1",0);
					string DD2=GetString("TP64_3","TP64_3_DT2",0);
					if(DD1.Length > 2)
						if(!DD1.StartsWith("1910"))
							A.Add(TaxEngineNLS.ErrorMessage2(MSGID.TP64_3Date, DD1, "F"));
					if(DD2.Length > 2)
						if(!DD2.StartsWith("1910"))
							A.Add(TaxEngineNLS.ErrorMessage2(MSGID.TP64_3Date, DD2, "F"));
										
					if(!GetString("TP64_3","Line61",0).StartsWith("B")) // starts with B
						A.Add(TaxEngineNLS.ErrorMessage1(MSGID.TP64_NotNeeded, "F"));
					if(!TP.IsGst1Null() && TP.Gst1.Length != 10 || !TP.IsGst2Null() && TP.Gst2.Length != 4)
						A.Add(TaxEngineNLS.ErrorMessage1(MSGID.TP64_GSTError, "F"));
				}
				if(HasTP64_3(1))
				{
					TaxQCDataRep.TP64_3Row TP=((DataTable)RP.TP64_3).Rows[1] as TaxQCDataRep.TP64_3Row;
					string DD1=GetString("TP64_3","TP64_3_DT1",1);
					string DD2=GetString("TP64_3","TP64_3_DT2",1);
					if(DD1.Length> 2)
						if(!DD1.StartsWith("1910"))
							A.Add(TaxEngineNLS.ErrorMessage2(MSGID.TP64_3Date, DD1, "M"));
					if(DD2.Length> 2)
						if(!DD2.StartsWith("1910"))
							A.Add(TaxEngineNLS.ErrorMessage2(MSGID.TP64_3Date, DD2, "M"));
					if(!GetString("TP64_3","Line61",1).StartsWith("B")) // starts with B
						A.Add(TaxEngineNLS.ErrorMessage1(MSGID.TP64_NotNeeded, "M"));
					if(!TP.IsGst1Null() && TP.Gst1.Length != 10 || !TP.IsGst2Null() && TP.Gst2.Length != 4)
						A.Add(TaxEngineNLS.ErrorMessage1(MSGID.TP64_GSTError, "M"));
				}
				// When RequireVD358 holds, the first VD358 row must have a non-empty Gst.
				if(RequireVD358)
				{
					TaxQCDataRep.VD358Row TP=((DataTable)RP.VD358).Rows[0] as TaxQCDataRep.VD358Row;
					if(TP.IsGstNull() || TP.Gst.Length == 0)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.VD358Error));
				}

				// TYA appends its messages here, between the VD358 and TP1029_SA checks.
				TYA(A);
				
				// Line30 of RP's first TP1029_SA row must equal Line32 of XP's, and Line46 must
				// equal Line48. The messages name the pairs Line98/Line182 and Line116/Line200.
				if(PP)
				{
					TaxQCDataRep.TP1029_SARow XA=((DataTable)RP.TP1029_SA).Rows[0] as TaxQCDataRep.TP1029_SARow;
					TaxQCDataRep.TP1029_SARow XB=((DataTable)XP.TP1029_SA).Rows[0] as TaxQCDataRep.TP1029_SARow;
					if(!DblEqual(XA.Line30, XB.Line32))
						A.Add(TaxEngineNLS.ErrorMessage2(MSGID.T1029SA_er, "Line98", "Line182"));
					if(!DblEqual(XA.Line46, XB.Line48))
						A.Add(TaxEngineNLS.ErrorMessage2(MSGID.T1029SA_er, "Line116", "Line200"));
				}

				// When Line460 passes Nzero, clcyvc must be checked on TP1029_BF.
				if(Nzero(LP.Line460))
                    if (!IsChecked(RP.TP1029_BF, "clcyvc"))
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.T1029BFError));

                // UserAge is read once and reused by the age checks below. Ages 63 to 65 inclusive
                // need L391_2 checked when Line391 passes Nzero, and age 65 also needs GP.L391_11,
                // so a 65-year-old can get two messages.
                int UA = UserAge();
                if (UA >= 63 && UA <= 65)
					if(Nzero(LP.Line391))
						if(!IsChecked(RP.TP_GR,"L391_2"))
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP391Error));
				if(UA==60)
					if(Nzero(LP.Line391))
						if(Zero(GP.L391_4))
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP391_4_Error));
				if(UA==65)
					if(Nzero(LP.Line391))
						if(Zero(GP.L391_11))
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP391_11_Error));

                // HYA appends its messages before the TP_L PIN checks.
                HYA(A);

				// Any exception while reading the first TP_L row, such as an empty table, skips
				// both PIN checks without a message. A PIN counts only when it has 15 or more
				// characters.
				try
				{
					TaxQCDataRep.TP_LRow L=((DataTable)RP.TP_L).Rows[0] as TaxQCDataRep.TP_LRow;
					if(Nzero(L.Line22_2) || Nzero(L.Line12_2))
						if(L.IsL221Null() || (L.L221.Length < 15))
							A.Add(TaxEngineNLS.ErrorMessage2(MSGID.TPL_PIN, "L222", "L122"));
					if(Nzero(L.Line25_2) || Nzero(L.Line15_2))
						if(L.IsL251Null() || (L.L251.Length < 15))
							A.Add(TaxEngineNLS.ErrorMessage2(MSGID.TPL_PIN, "L222", "L122"));
				}
				catch(Exception){}

				// A Line390 value needs FC on QC_NETFILE of at least 200. Separately, at least one
				// of federal Line362, federal Line395 or income L10105 must fail Zero.
				if(Nzero(LP.Line390))
					if(GetInt(RP.QC_NETFILE,"FC")<200)
						A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D_Line390));
				
				if(Nzero(LP.Line390))
					if(Zero(userFederalTax.Line362))
						if(Zero(userFederalTax.Line395))
							if(Zero(userIncome.L10105)) // 390+ can't carrie cumul
								A.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D_Line390_362_395));

				try
				{
					// Outside ages 65 to 69, an eight-character CPT30dt1 or CPT30dt2 on the FS8
					// row at rowId adds a message. Any error reading that row is swallowed.
					if(!(UA >= 65 && UA < 70))
					{
						TaxDataRep.FS8Row FS=((DataTable)engMgr.DataCache.FS8).Rows[rowId] as TaxDataRep.FS8Row;
						if(!FS.IsCPT30dt1Null() && FS.CPT30dt1.Length == 8 || !FS.IsCPT30dt2Null() && FS.CPT30dt2.Length == 8)
							A.Add(TaxEngineNLS.ErrorMessage(MSGID.CPT30DatesAgeError));
					}
				}
				catch(Exception){}
				
				// This test uses plain > rather than DblGreater and adds QCLine476_Line474, a
				// different message from the earlier Line476 comparison.
				if(LP.Line476 > LP.Line474)
					A.Add(TaxEngineNLS.ErrorMessage(MSGID.QCLine476_Line474));		

				// The remaining check methods run in this fixed order on the same collection, so
				// their messages follow all of those above.
				YFA(A);FZA(A);XFA(A);RLA(A);FLA(A);QLA(A);MPA(A);
				BZA(A);QZA(A);EYA(A);
        }
        /// ********************************************************************/
        /// <summary>
        /// ERA
        /// </summary>
        bool ERA
        {
            get
            {
                // Only the first character of Line437 is parsed. A first digit from 4 to 9 gives
                // true; 0 to 3 gives false, and so does a non-digit, because TryParse leaves D at
                // 0. Substring(0, 1) needs a non-empty value, which QRA guarantees by calling this
                // only for eight characters.
                string C = Convert.ToString(LP.Line437);
                int D = 0;
                bool B = Int32.TryParse(C.Substring(0, 1), out D);
                if (D < 4)
                    return false;
                return true;
            }
        }
        /// ********************************************************************/
        /// <summary>
        /// MRA
        /// </summary>
        bool MRA
        {
            get
            {
                string S = Convert.ToString(((DataTable)engMgr.DataCache.UserInfo).Rows[rowId]["MaritalStatus"]);
                try
                {
                    // A user younger than 18 who is not IsMaried gives false, and so does any
                    // exception thrown while evaluating UserAge or IsMaried.
                    if(UserAge() < 18 && !IsMaried)
                        return false;
                }
                catch(Exception) { return false; }

                // The threshold adds 2077 for each unit of OC + OF to a base of 57663 when
                // IsQcMaried holds, or 52976 otherwise. With OC + OF = 2 and married, it is 4154 +
                // 57663 = 61817, and true means Line275 + Line51 is at most that.
                double N_N = (OC + OF) * 2077;
                if (IsQcMaried)
                    N_N += 57663;
                else
                    N_N += 52976;

                return LP.Line275 + LP.Line51 <= N_N;
            }
        }

        #endregion
    }
    #endregion
}
