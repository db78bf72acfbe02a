/*
 * Validates a return and writes its data out as text records, using the shared lookups (WNS, BNS,
 * VQS, KGS) and the U container for values, forms and tables. DB collects messages for filing,
 * while WB zeroes certain flags and refreshes groups through U.TF before output. SLS drives the
 * record writers for the whole return, threading a running value and a record count through RC and
 * each form's XC. ZLS and ILS turn rows of a field-map table into coded "T2" records or a single
 * "~"-joined string, with ELS formatting amounts as cents. The rest handles padding and cleaning
 * helpers, embedded XML tables, the file-history insert and a stored snapshot of summary values.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Reflection;
using ZenleRex.TaxEngine2020.CRAXML;
using System.Xml.Serialization;
using static ZenleRex.TaxEngine.TaxDataRep;
using System.Text.RegularExpressions;
using SeriousBit.Licensing;

namespace ZenleRex.TaxEngine
{
   public abstract partial class NXT : YLQ
   {
         /// <summary>
         /// Builds the list of blocking messages and returns it empty when nothing is wrong. R and
         /// S only matter in the KJQ.ZS branch, where either one being true suppresses the
         /// NETFILE_DEAD message.
         /// </summary>
         public StringCollection DB(bool R, bool S = false) {
            StringCollection errors = new StringCollection();

            // An 8-character value starting with 49 or 50 gets a leading zero, so "49123456"
            // becomes "049123456" and passes the 9-character check below. Any other length reports
            // SIN_ZERO.
            string s = RS.S.ToString();
            if (s.Length == 8) {
                if ((s.StartsWith("49") || s.StartsWith("50"))) {
                    s = "0" + s;
                }
            }

            if (s.Length != 9) {
               errors.Add(EZN.M(AZN.SIN_ZERO));
            }

				if ( BNS(Resources.Get("A215"), Resources.Get("A921")).Length > 0 )
				{
					errors.Add(EZN.M(AZN.LEFT_CANADA));
				}

				if ( RQS( VQS("WWWWWWWu", Resources.Get("A1961"))) )
				{
					errors.Add(EZN.M(AZN.CAIS_ERROR));
				}

				// Counts how many of the three looked-up values pass RQS. More than one adds the
				// combined message, so at most one may be set.
				int rcCount = 0;

				//  check for multiple RCs
				if ( RQS( WNS(Resources.Get("A3399"), Resources.Get("A1126"))) ) rcCount++;
				if ( RQS( WNS(Resources.Get("A3410"), Resources.Get("A1137"))) ) rcCount++;
				if ( RQS( WNS(Resources.Get("A3421"), Resources.Get("A1152"))) ) rcCount++;

				if ( rcCount > 1 )
				{
					errors.Add(EZN.M(AZN.RC267_RC268_RC269));
				}


            // KJQ.ZS picks between two rule sets. In the other set, DK and WK together give one
            // combined message, and WK alone also checks the date.
            if (KJQ.ZS) {
                if (this.U.DK && R == false && S == false)
                    errors.Add(EZN.M(AZN.NETFILE_DEAD));
                if (this.U.WK) {
                    errors.Add(EZN.M(AZN.NETFILE_BANKRUP));
                }
            } else {
                if (this.U.DK)
                    if (this.U.WK)
                        errors.Add(EZN.M(AZN.EFILE_DEAD_BANKRUP));
                // check for Jan1
                if (this.U.WK) {
						  // The date text must hold at least eight characters with digits at
						  // positions 4–7, or Substring and Convert.ToInt32 throw. It matches only
						  // when both two-digit parts equal 1.
						  string dateText = BNS(Resources.Get("A215"), Resources.Get("A1711"));
						  int YEAR = Convert.ToInt32(dateText.Substring(4, 2));
						  int MONTH = Convert.ToInt32(dateText.Substring(6, 2));
                    if (YEAR == 1 && MONTH == 1) {
                        errors.Add(EZN.M(AZN.EFILE_BANKRUP_JAN1));
                    }
                }
            }
            return errors;
         }

         /// <summary>
         /// Returns true as soon as any of the three looked-up texts is non-blank after trimming.
         /// It checks them in order and returns false only when all three are blank.
         /// </summary>
         bool VGS() {
				if ( BNS(Resources.Get("A7465"), Resources.Get("A7311")).Trim().Length == 0 )
				{
					if ( BNS(Resources.Get("A7465"), Resources.Get("A1876")).Trim().Length == 0 )
					{
						return BNS(Resources.Get("A7465"), Resources.Get("A221")).Trim().Length != 0;
					}
				}

				return true;
			}

         /// <summary>
         /// The default returns a new empty collection on each read. Subclasses override it to
         /// supply their own entries.
         /// </summary>
         protected virtual StringCollection PB { get { return new StringCollection(); } }

         public virtual StringCollection VB { get { return new StringCollection(); } }

         public StringCollection SB() {
            return SB(false);
         }


         /// <summary>
         /// The first block runs only when the A3965 value of group A4992 is zero. Each KGS call
         /// sets a flag back to 0, and a flag cleared earlier fails the later "== 1" checks, so the
         /// order of the checks matters. U.TF then refreshes the group once all of its flags are
         /// settled.
         /// </summary>
         public void WB() {
				if ( (int)WNS(Resources.Get("A4992"), Resources.Get("A3965")) == 0 )
				{
					if ( WNS(Resources.Get("A4992"), Resources.Get("A3668")) == 1 )
					{
						// && binds tighter than ||, so this reads TS < 0 or (KK < 0 and XS > 0).
						if ( (int)SS.TS < 0 || (int)SS.KK < 0 && (int)YS.XS > 0 )
						{
							KGS(Resources.Get("A4992"), Resources.Get("A3668"), 0);
						}
					}
					// Grouped as (flag is 1 and QS < 0) or (SQS(IK) and XQS(QS)). The inner test
					// then clears the flag only if its value passes XQS.
					if ( WNS(Resources.Get("A4992"), Resources.Get("A6980")) == 1 && (int)SS.QS < 0 ||
						SQS(SS.IK) &&
						XQS(SS.QS) )
					{
						if ( XQS( WNS(Resources.Get("A4992"), Resources.Get("A6980")) ) )
						{
							KGS(Resources.Get("A4992"), Resources.Get("A6980"), 0);
						}
					}
					if ( SQS(P.KS) ||
						SQS(P.AS) )
					{
						if ( WNS(Resources.Get("A4992"), Resources.Get("A3782")) == 1 )
						{
							KGS(Resources.Get("A4992"), Resources.Get("A3782"), 0);
						}
						if ( WNS(Resources.Get("A4992"), Resources.Get("A3811")) == 1 )
						{
							KGS(Resources.Get("A4992"), Resources.Get("A3811"), 0);
						}
					}
					if ( WNS(Resources.Get("A4992"), Resources.Get("A3811")) == 1 && SQS(P.QS) )
					{
						KGS(Resources.Get("A4992"), Resources.Get("A3811"), 0);
					}
					if ( WNS(Resources.Get("A4992"), Resources.Get("A3811")) == 1 )
					{
						// Example: QS 100, AS 50 and PS 120 give 30, which is above zero, so the
						// A3811 flag is cleared.
						if ( (int)P.QS + (int)P.AS - (int)P.PS > 0 )
						{
							KGS(Resources.Get("A4992"), Resources.Get("A3811"), 0);
						}
					}
					if ( XQS( WNS(Resources.Get("A4992"), Resources.Get("A3965")) ) )
					{
						if ( WNS(Resources.Get("A4992"), Resources.Get("A3782")) == 1 )
						{
							if ( (int)P.AS - (int)P.PS > 0 )
							{
								KGS(Resources.Get("A4992"), Resources.Get("A3782"), 0);
							}
						}
					}
					U.TF(Resources.Get("A4992"));
				}

				// If either of the two A7367 values is non-zero and A2890 is zero, KGS writes 0
				// back to A2890.
				if ( (int)WNS(Resources.Get("A7367"), Resources.Get("A3415")) != 0 ||
					(int)WNS(Resources.Get("A7367"), Resources.Get("A7027")) != 0 )
				{
					if ( (int)WNS(Resources.Get("A7367"), Resources.Get("A2890")) == 0 )
					{
						KGS(Resources.Get("A7367"), Resources.Get("A2890"), 0);
					}
				}

				U.TF(Resources.Get("A2023"));
				if ( KQS(P.V) )
				{
					U.TF(Resources.Get("A2786"));
				}

				// CB throws unless a subclass overrides it, so WB can only run on a form that
				// supplies CB.
				if ( CB.Equals("T1135") )
				{
					if ( KQS(B.CS) )
					{
						B.RK = B.WS;
               }
            }

         }





			/// <summary>
			/// Reads an embedded XML resource into a DataSet and returns one table by name. The
			/// resource name is the GNS prefix plus a looked-up suffix.
			/// </summary>
			protected DataTable WGS()
			{
				Stream XML = Assembly.GetExecutingAssembly().GetManifestResourceStream(GNS + Resources.Get("A6069"));
				using (DataSet DS = new DataSet())
				{
					DS.ReadXml(XML);
					return DS.Tables[Resources.Get("A967")];
				}
			}

         /// <summary>
         /// Throws unless overridden. BGS appends it to the resource name, so every form that calls
         /// BGS must supply it.
         /// </summary>
         protected virtual String BB { get { throw new ApplicationException( Resources.Get("A7502") ); } }

         public DataTable BGS() {
				Stream XML = Assembly.GetExecutingAssembly().GetManifestResourceStream(GNS + Resources.Get("A354") + BB);
				using (DataSet DS = new DataSet())
			   {
				   DS.ReadXml(XML);
				   return DS.Tables[Resources.Get("A5600")];
			   }
		   }


         /// <summary>
         /// The DataSet is read from the embedded resource on the first call and kept in the static
         /// QK, so later calls for any table name reuse it. An unknown name R yields null from the
         /// Tables indexer.
         /// </summary>
         public static DataTable CGS(String R) {
				if ( QK == null )
				{
					Stream XML = Assembly.GetExecutingAssembly().GetManifestResourceStream(GNS + Resources.Get("A1788"));
					QK = new DataSet();
					XmlReadMode XRM = QK.ReadXml(XML);
				}

				if ( QK != null )
				{
					return QK.Tables[R];
				}

				return null;
			}

         public virtual string CB { get { throw new ApplicationException( Resources.Get("A9763") ); } }


         /// <summary>
         /// Default record writers. RC and KC do nothing but return 0 or "", while XC and TC throw
         /// until a subclass overrides them. SLS calls RC on this form and XC on the forms it
         /// collects.
         /// </summary>
         protected virtual int RC(int R, StreamWriter S, int K, int T) {
            return 0;
         }
         protected virtual void SC(SelectedFinancialDataType R, int S) {
         }
         protected virtual string KC(int R) {
            return "";
         }
         public virtual int XC(StreamWriter R, int S, int K){
            throw new ApplicationException( Resources.Get("A9505"));
         }
         public virtual void TC(SelectedFinancialDataType R, int S){
            throw new ApplicationException(Resources.Get("A9505"));
         }
         public virtual int XC(StreamWriter R, bool S, int K, int T) {
            throw new ApplicationException(Resources.Get("A9505"));
         }
			/// <summary>
			/// FC and NC pass R straight to CFS and BFS.
			/// </summary>
			public string FC(HJQ R)
			{
				return CFS(R);
			}

			public string NC(HJQ R)
			{
				return BFS(R);
			}
		   /// <summary>
		   /// Returns true when RS.ES equals either of the two looked-up strings. Otherwise the
		   /// result comes from ZNS(5522).
		   /// </summary>
		   private bool RLS {
			   get {
				   if (!RS.ES.Equals(Resources.Get("A975")))
				   {
					   if (!RS.ES.Equals(Resources.Get("A977")))
					   {
						   return ZNS(5522);
					   }
				   }

				   return true;
			   }
		   }
         /// <summary>
         /// Writes every record for the return in a fixed order. First come the rows accepted by
         /// OB, then up to 24 and 6 forms from two collections, then one more form only when K is
         /// false, then NMQ.IW forms. T carries the running value that each writer returns to the
         /// next, N counts the records written, and S.R() is called once per record. A form is
         /// written only if it exists and its IB is true.
         /// </summary>
         protected void SLS(StreamWriter R, HJQ S, bool K, ref int T, ref int N) {
            NXT form;
            DataTable rows = this.U.JT(Resources.Get("A6875"));
            int rowIndex = 0;
            while (rowIndex < rows.Rows.Count) {
               if (OB(rowIndex)) {
                  T = RC(rowIndex, R, T, N);
                  N = N + 1;
                  S.R();
               }
               rowIndex = rowIndex + 1;
            }
            for (int i = 0; i < 24; i = i + 1) {
					// The first two collections use the XC overload that also takes K. The later
					// ones use the three-argument overload.
					form = this.U.TQ(Resources.Get("A2862"), i);
               if (form != null) {
                  if (form.IB) {
                     T = form.XC(R, K, T, N);
                     N = N + 1;
                     S.R();
                  }
               }
            }
            for (int j = 0; j < 6; j = j + 1) {
					form = this.U.TQ(Resources.Get("A1815"), j);
               if (form != null) {
                  if (form.IB) {
                     T = form.XC(R, K, T, N);
                     N = N + 1;
                     S.R();
                  }
               }
            }
            if (!K) {
					form = this.U.TQ(Resources.Get("A958"), 0);
               if (form != null) {
                  if (form.IB) {
                     T = form.XC(R, T, N);
                     N = N + 1;
                     S.R();
                  }
               }
            }
            for (int k = 0; k < NMQ.IW; k = k + 1) {
					form = this.U.TQ(Resources.Get("A2224"), k);
               if (form != null) {
                  if (form.IB) {
                     T = form.XC(R, T, N);
                     N = N + 1;
                     S.R();
                  }
               }
            }
         }
       
#region CLASS methods
         /// <summary>
         /// Appends two carriage-return-terminated records to an existing file and returns without
         /// writing if the file is absent. FileShare.ReadWrite lets other handles stay open on the
         /// file. The text is encoded in code page 437.
         /// </summary>
         public static void KLS(String R) {

            if (File.Exists(R) == false)
               return;
            FileStream stream = new FileStream(R, FileMode.Append, FileAccess.Write,

               FileShare.ReadWrite);
				char cr = Convert.ToChar(13);
             StreamWriter writer = new StreamWriter(stream, Encoding.GetEncoding("IBM437"));
				String idText = Convert.ToString(KJQ.VS);
				String codeText = Convert.ToString(KJQ.Z);
				// Only the C1 record uses the padded form. "12345" becomes "000012345", and an id
				// longer than 9 characters is cut to 9. The T7 record writes the code, three
				// spaces and the unpadded id.
				String paddedId = XLS(idText, 9, '0');
				writer.Write("T7" + codeText + "   " + idText + cr);
            
				writer.Write("C1" + paddedId + cr);
            
				writer.Flush();
            writer.Close();
            stream.Close();
         }
         /// <summary>
         /// Forces the text to exactly S characters, cutting it or right-padding with spaces. For
         /// example, "AB" with 4 gives "AB  ".
         /// </summary>
         static String XLS(String R, int S) {
				String result = R;
				if ( result.Length > S )
				{
					result = result.Substring(0, S);
				}
				else
				{
					result = result.PadRight(S, ' ');
				}
				return result;
			}

         public String FLS(String R, int S) {
            return XLS(R, S);
         }


         /// <summary>
         /// Long text is cut to S and then trimmed, so the result can be shorter than S. Text of
         /// one character or less is returned untouched.
         /// </summary>
         public String NLS(String R, int S) {
				if ( R.Length > S )
				{
					return R.Substring(0, S).Trim();
				}

				if ( R.Length > 1 )
				{
					return R.Trim();
				}

				return R;
			}
         /// <summary>
         /// Both branches strip every leading hyphen before the regex replace. When T is set, each
         /// single quote is doubled first and a slightly different character class is used.
         /// </summary>
         public string QLS(string R) {
            string cleaned, pattern;
				if ( T )
				{
					cleaned = R.Replace("'", "''");
					while ( cleaned.StartsWith("-") )
					{
						cleaned = cleaned.Substring(1); 
                  }
						pattern ="^[a-zA-Z0  -9!@#$%^&*()-=+<?>_\\/\\\\[\\]:;\",.{}|\\s]+";
						return System.Text.RegularExpressions.Regex.Replace(cleaned, pattern, String.Empty);
               }
					String text =R;
					while ( text.StartsWith("-") )
					{
						text = text.Substring(1); 
                  }
					String textPattern ="^[a-zA-Z0-9!@#$%^&*()-=+<?>_\\/\\\\[\\]:;\",.{}|\\s]+";
					return System.Text.RegularExpressions.Regex.Replace(text, textPattern, String.Empty);
			}
         

         /// <summary>
         /// Removes every hyphen and every character other than digits, commas and periods. For
         /// example, "-1,234.5a" becomes "1,234.5".
         /// </summary>
         public string GLS(string R) {
            string pattern;
				if ( T )
				{
					string escaped = R.Replace("'", "''");
					pattern = "((-)|[^0-9,.])";
					return System.Text.RegularExpressions.Regex.Replace(escaped, pattern, String.Empty);
                  }
					String text =R;
					String textPattern ="((-)|[^0-9,.])";
					return System.Text.RegularExpressions.Regex.Replace(text, textPattern, String.Empty);
         }
         public string GLS(string R, int S) {
            string result = GLS(R);
				if ( result.Length > S )
				{
					result = result.Substring(0, S);
				}

				return result;
			}
         public string LLS(string R) {
            string pattern;
				if ( T )
				{
					pattern ="^(-)?[-0-9a-zA-Z&%\\.\\s]((-)*[^-a-zA-Z0-9&%\\.\\s])*\u0024";
					return System.Text.RegularExpressions.Regex.Replace(R, pattern, String.Empty);
					}
                  String plainPattern ="^(-)?[-0-9a-zA-Z&%\\.'\\s]((-)*[^-a-zA-Z0-9&%\\.'\\s])*\u0024";
                  return System.Text.RegularExpressions.Regex.Replace(R, plainPattern, String.Empty);

         }


         /// <summary>
         /// Trims the input, cleans it, then cuts it to at most S characters.
         /// </summary>
         public string QLS(string R, int S) {
            string result = QLS(R.Trim());
				if ( result.Length > S )
				{
					result = result.Substring(0, S);
				}

				return result;
			}
         /// <summary>
         /// Also removes every remaining apostrophe before cutting to S.
         /// </summary>
         public string LLS(string R, int S) {
            String result = LLS(R.Trim()).Replace("'", String.Empty);
				if ( result.Length > S )
				{
					return result.Substring(0, S);
				}

				return result;
			}
         /// <summary>
         /// Cleans and limits to K characters, then right-pads to at least S. With S 5 and K 10,
         /// "AB" becomes "AB   ".
         /// </summary>
         public string QLS(string R, int S, int K) {
            string result = QLS(R, K);
				if ( result.Length < S )
				{
					return result.PadRight(S, ' ');
				}

				return result;
			}
         /// <summary>
         /// Same as above, but it also drops the first character when the trimmed result starts
         /// with a hyphen.
         /// </summary>
         public string LLS(string R, int S, int K) {
            string result = LLS(R, K);
				if ( result.Trim().StartsWith("-") )
				{
					result = result.Substring(1); 
                  }
            
				if ( result.Length < S )
				{
					return result.PadRight(S, ' ');
				}

				return result;
			}

         /// <summary>
         /// Cuts to S characters or left-pads with K. JLS below does the same but pads on the
         /// right.
         /// </summary>
         public static string XLS(string R, int S, char K) {
				String result = R;
				if ( result.Length > S )
				{
					result = result.Substring(0, S);
				}
				else
				{
					result = result.PadLeft(S, K);
				}

				return result;
			}
         public static string JLS(string R, int S, char K) {
				String result = R;
				if ( result.Length > S )
				{
					result = result.Substring(0, S);
				}
				else
				{
					result = result.PadRight(S, K);
				}

				return result;
			}

         public string FLS(string R, int S, char K) {
            return XLS(R, S, K);
         }
         public string MLS(string R, int S, char K) {
            return JLS(R, S, K);
         }


         /// <summary>
         /// Linear search of GK for an exact match. OLS does the same over JK.
         /// </summary>
         private bool ALS(string R) {
				foreach ( string entry in GK )
				{
					if ( entry.Equals(R) )
					{
						return true;
					}
				}

				return false;
			}
         /// <summary>
         /// Writes one "T2" record per row whose A206 column is non-empty and returns K plus the
         /// number written. The code text in A1227 must parse as an int, or int.Parse throws. When
         /// column A7461 equals A3682 the value comes from VQS, and otherwise from WNS, CNS or BNS
         /// depending on the kind.
         /// </summary>
         int ZLS(StreamWriter R, DataTable S, int K) {
				double amount;
				string text;
				int count;
				char cr = Convert.ToChar(13);
				foreach ( DataRow row in S.Rows )
				{
					if ( row[Resources.Get("A206")].ToString().Length != 0 )
					{
						string kind = row[Resources.Get("A1666")].ToString();
						if ( kind == Resources.Get("A3651") )
						{
								if ( row[Resources.Get("A7461")].Equals(Resources.Get("A3682")) )
								{
									amount = VQS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}
								else
								{
									amount = WNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}

								// Rounded to 2 places, then truncated toward zero by the int cast.
								// 12.7 is written as "12", and -0.6 becomes 0, so that row is
								// skipped.
								amount = Math.Round(amount, 2);
								if ( (int)amount != 0 && ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									text = Convert.ToString((int)amount);
									R.Write("T2" + row[Resources.Get("A1227")].ToString() + "~" + text + cr.ToString());
									K++;
								}
						}
						else if ( kind == Resources.Get("A1865") )
						{
								if ( row[Resources.Get("A7461")].Equals(Resources.Get("A3682")) )
								{
									amount = VQS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}
								else
								{
									amount = WNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}

								amount = Math.Round(amount, 2);
								// Kept when RQS passes and the amount exceeds 0.02, or when the
								// code is listed in GK, so small listed amounts still go out. ELS
								// formats the value as cents.
								if ( RQS(amount) && ( amount > 0.02 || ALS(row[Resources.Get("A1227")].ToString()) ) && ZNS(int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									text = ELS(amount);
									R.Write("T2" + row[Resources.Get("A1227")].ToString() + "~" + text + cr.ToString());
									K++;
								}
						}
						else if ( kind == Resources.Get("A2799") )
						{
								if ( row[Resources.Get("A7461")].Equals(Resources.Get("A3682")) )
								{
									count = (int)VQS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}
								else
								{
									count = CNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}

								// Counts use "/" instead of "~" between the code and the value.
								if ( count != 0 && ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									text = Convert.ToString(count);
									R.Write("T2" + row[Resources.Get("A1227")].ToString() + "/" + text + cr.ToString());
									K++;
								}
						}
						else if ( kind == Resources.Get("A1916") )
						{
								text = BNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								if ( text.Length != 0 )
								{
									R.Write("T2" + row[Resources.Get("A1227")].ToString() + "~" + text + cr.ToString());
									K++;
								}
						}
						else if ( kind == Resources.Get("A1873") )
						{
								// Writes one of two fixed suffixes, depending on whether AGS holds
								// or the upper-cased answer equals A1915. If neither holds, no
								// record is written.
								if ( ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									String answer = BNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString()).ToUpper();
									if ( AGS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString()) )
									{
										R.Write("T2" + row[Resources.Get("A1227")].ToString() + Resources.Get("A2971") + cr.ToString());
										K++;
									}
									else if ( answer.Equals(Resources.Get("A1915")) )
									{
										R.Write("T2" + row[Resources.Get("A1227")].ToString() + Resources.Get("A2978") + cr.ToString());
										K++;
									}
								}
						}
					}
				}
				return K;
			}

         /// <summary>
         /// Turns an amount with a decimal point into digits without the point, keeping two
         /// decimals by cutting, not rounding. 12.345 becomes "12.34" and then "1234". 12.5 becomes
         /// "12.50" and then "1250". 0.05 gives "005", and the leading zeros are then trimmed to
         /// "5".
         /// </summary>
         protected static String ELS(double R) {
				String result = Convert.ToString(R, System.Globalization.CultureInfo.InvariantCulture);
				if ( result.IndexOf('.') == -1 )
				{
					result = result + ".00";
				}
				else
				{
					int dot = result.IndexOf('.');
					if ( dot + 3 <= result.Length )
					{
						result = result.Substring(0, dot + 3); 
                  }
					else if ( dot + 2 <= result.Length )
					{
						result = result.Substring(0, dot + 2); 
                  result = result + "0";
               }
					else
					{
						result = result + ".00";
					}

					result = result.Replace(".", "");
				}

				if ( result.Equals("-0") )
				{
					result = "0";
				}
				else if ( result.StartsWith("0") )
				{
					result = result.TrimStart(new Char[]{'0'});
				}

				return result;
			}
         
         /// <summary>
         /// Builds one string from the same rows and rules as ZLS, without the "T2" prefix or
         /// carriage returns. first ensures that "~" goes only between entries. Each entry is the
         /// code text followed directly by its value.
         /// </summary>
         string ILS(DataTable R) {
				double amount;
				string text;
				int count;
				bool first = true;
				String result = "";
				foreach ( DataRow row in R.Rows )
				{
					if ( row[Resources.Get("A206")].ToString().Length != 0 )
					{
						string kind = row[Resources.Get("A1666")].ToString();
						if ( kind == Resources.Get("A3651") )
						{
								if ( row[Resources.Get("A7461")].Equals(Resources.Get("A3682")) )
								{
									amount = VQS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}
								else
								{
									amount = WNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}

								amount = Math.Round(amount, 2);
								if ( (int)amount != 0 && ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									if ( !first )
									{
										result = result + "~";
									}
									else
									{
										first = false;
									}

									// Negative amounts place the A2210 marker before the absolute
									// value instead of a minus sign.
									text = Convert.ToString((int)Math.Abs(amount));
									result = result + row[Resources.Get("A1227")].ToString() + (amount<0?Resources.Get("A2210"):"") + text;
								}
						}
						else if ( kind == Resources.Get("A1865") )
						{
								if ( row[Resources.Get("A7461")].Equals(Resources.Get("A3682")) )
								{
									amount = VQS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}
								else
								{
									amount = WNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}

								amount = Math.Round(amount, 2);
								if ( RQS(amount) && ( amount > 0.02 || ALS(row[Resources.Get("A1227")].ToString()) ) && ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									// Uses the same cents formatting as ELS, but on the absolute
									// value. For example, 0.05 gives "005", the single-zero cut
									// makes it "05", and TrimStart leaves "5".
									text = Convert.ToString(Math.Abs(amount), System.Globalization.CultureInfo.InvariantCulture);
									if ( text.IndexOf('.') == -1 )
									{
										text = text + ".00";
									}
									else
									{
										int dot = text.IndexOf('.');
										if ( dot + 3 <= text.Length )
										{
											text = text.Substring(0, dot + 3); 
                              }
										else if ( dot + 2 <= text.Length )
										{
											text = text.Substring(0, dot + 2); 
                              text = text + "0";
										}
										else
										{
											text = text + ".00";
										}

										text = text.Replace(".", "");
                              }

										if ( text.Equals("-0") )
										{
											text = "0";
                              }
										else if ( text.StartsWith("0") )
										{
											text = text.Substring(1, text.Length - 1); 
                              }

                              if (!first) {
                                 result = result + "~";
                              } else {
                                 first = false;
                              }

                              text = text.TrimStart(new char[]{'0'});
                              result = result + row[Resources.Get("A1227")] + (amount < 0?Resources.Get("A2210"):"") + text;
								}
						}
						else if ( kind == Resources.Get("A2799") )
						{
								if ( row[Resources.Get("A7461")].Equals(Resources.Get("A3682")) )
								{
									count = (int)VQS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}
								else
								{
									count = CNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								}

								if ( count != 0 && ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									if ( !first )
									{
										result = result + "~";
									}
									else
									{
										first = false;
									}

									text = Convert.ToString(count);
									// For two specific codes, a one-digit count is left-padded to
									// two digits, so 7 becomes "07".
									if ( text.Length == 1 )
									{
										if ( row[Resources.Get("A1227")].ToString().Equals(Resources.Get("A6250")) || row[Resources.Get("A1227")].ToString().Equals(Resources.Get("A8186")) )
										{
											text = "0" + text;
                              }
                           }
                           result = result + row[Resources.Get("A1227")].ToString() + text;
								}
						}
						else if ( kind == Resources.Get("A1916") )
						{
								text = BNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString());
								if ( text.Length != 0 )
								{
									if ( !first )
									{
										result = result + "~";
									}
									else
									{
										first = false;
									}

									result = result + row[Resources.Get("A1227")].ToString() + text;
								}
						}
						else if ( kind == Resources.Get("A1873") )
						{
								if ( ZNS( int.Parse(row[Resources.Get("A1227")].ToString())) )
								{
									String answer = BNS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString()).ToUpper();
									if ( AGS(row[Resources.Get("A3691")].ToString(), row[Resources.Get("A206")].ToString()) )
									{
										if ( !first )
										{
											result = result + "~";
										}
										else
										{
											first = false;
										}

										result = result + row[Resources.Get("A1227")].ToString() + Resources.Get("A498");
									}
									else if ( answer.Equals(Resources.Get("A1915")) )
									{
										if ( !first )
										{
											result = result + "~";
										}
										else
										{
											first = false;
										}

										result = result + row[Resources.Get("A1227")].ToString() + Resources.Get("A501");
                              
									}
								}
						}
					}
				}
				return result;
			}
         protected bool OLS(string R) {
				foreach ( string entry in JK )
				{
					if ( R.Equals(entry) )
					{
						return true;
					}
				}

				return false;
			}
         #endregion


         /// <summary>
         /// GC and JC expose the two filing tables held in MK and AK.
         /// </summary>
         public FilingsTabDataTable  GC {  get{return MK;}}
		   public FilingsValuesDataTable JC {  get{return AK;}}
		   /// <summary>
		   /// Opens the connection through U.CS.V() the first time it is needed and then reuses
		   /// U.CS.U.
		   /// </summary>
		   IDbConnection HLS { get { if (U.CS.U == null) U.CS.V(); return U.CS.U; } }


         /// <summary>
         /// Inserts one file-history row with FileType fixed to 'T1'. The sequence is the first
         /// SequenceNumb row's Q plus 1. R and S are bound as string parameters sized to their
         /// lengths.
         /// </summary>
         public void MC(string R, string S) {
				IDbConnection connection = this.HLS;
				this.U.CS.SS(this.U.QT.FileHistory);
				DateTime now = DateTime.Now;
				// Short date, two spaces, then 12-hour time with seconds and AM/PM.
				string fileDate = now.ToShortDateString() + "  " + now.ToString("hh:mm:ss tt");
				int sequence = System.Convert.ToInt32((this.U.QT.SequenceNumb.Rows[0] as RSN).Q) + 1;
				string sql = "INSERT INTO filehistory(AssessmentYear,FileSequence,FileDate,FilePassword,Identifier,FileContents, FileType) VALUES (@AssessmentYear,@FileSequence,@FileDate,@FilePassword,@Identifier,@FileContents,'T1')";
				IDbCommand command = connection.CreateCommand();
				command.CommandText = sql;
				IDbDataParameter parameter = command.CreateParameter();
				parameter.DbType = DbType.Int32;
				parameter.ParameterName = Resources.Get("A5733");
				parameter.Size = 0;
				parameter.Value = this.U.WS;
				command.Parameters.Add(parameter);
				parameter = command.CreateParameter();
				parameter.DbType = DbType.Int32;
				parameter.ParameterName = Resources.Get("A5715");
				parameter.Size = 0;
				parameter.Value = sequence;
				command.Parameters.Add(parameter);
				
				IDbDataParameter dateParameter = command.CreateParameter();
				dateParameter.DbType = DbType.String;
				dateParameter.ParameterName = Resources.Get("A5254");
				dateParameter.Size = fileDate.Length;
				dateParameter.Value = fileDate;
				command.Parameters.Add(dateParameter);
				IDbDataParameter valueParameter = command.CreateParameter();
				valueParameter.DbType = DbType.String;
				valueParameter.ParameterName = Resources.Get("A5230");
				valueParameter.Size = S.Length;
				valueParameter.Value = S;
				command.Parameters.Add(valueParameter);
				IDbDataParameter contentsParameter = command.CreateParameter();
				contentsParameter.DbType = DbType.String;
				contentsParameter.ParameterName = Resources.Get("A5232");
				contentsParameter.Size = R.Length;
				contentsParameter.Value = R;
				command.Parameters.Add(contentsParameter);
				// The stored sequence is advanced only after a successful insert. Any exception is
				// discarded, so a failed insert leaves the sequence unchanged. U.VX runs in both
				// cases.
				try
				{
					command.ExecuteNonQuery();
					this.U.GF(this.U.QT.SequenceNumb, Resources.Get("A5484"), sequence);
				}
				catch (Exception)
				{
				}
				this.U.VX();
			}

         /// <summary>
         /// Defaults to GS.GF. YLS and ULS read it so subclasses can supply a different value.
         /// </summary>
         protected virtual double ZC {  get{ return GS.GF;} }


         /// <summary>
         /// Copies the nine current summary values into FedRetStatus. EC sets the same nine to zero
         /// and also clears the A2569 text.
         /// </summary>
         private void YLS() {
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A3941"), this.SS.ZK);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A6480"), this.C.AS);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A7308"), this.P.QK);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A6489"), this.V.ET);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A4478"), this.ZC);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A6325"), this.B.A);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A4939"), this.B.Z);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A3014"), this.B.VS);
            this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A3017"), this.B.WS);
         }
         public void EC() {
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A3941"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A6480"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A7308"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A6489"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A4478"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A6325"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A4939"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A3014"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A3017"), 0d);
				U.GF(this.U.QT.FedRetStatus, Resources.Get("A2569"), "");
			}
         /// <summary>
         /// Re-stores the snapshot and stamps the time only when a saved value differs from the
         /// current one. Nothing happens unless the A1191 text has at least 4 characters. KJQ.ES
         /// being non-zero makes it read that text from the A7254 group instead.
         /// </summary>
         public void ULS() {
				OWF status = this.U.QT.FedRetStatus.Rows[0] as OWF;
				string value = KJQ.EK.FN(Resources.Get("A215"), Resources.Get("A1191"));
				if ( (int)KJQ.ES != 0 )
				{
					value = KJQ.EK.FN(Resources.Get("A7254"), Resources.Get("A1191"));
				}

				if ( value.Length < 4 )
				{
					return;
				}

				bool changed = false;
				// Comparison happens only if at least one saved value differs from 0 per NQS. A
				// snapshot that is all zero, as EC leaves it, never counts as changed.
				if ( !NQS(status.K, 0) || !NQS(status.T, 0) || !NQS(status.N, 0) || !NQS(status.Q, 0) || !NQS(status.L, 0) ||
					!NQS(status.M, 0) || !NQS(status.A, 0) || !NQS(status.Z, 0) ||
					!NQS(status.E, 0) )
				{
					changed = !NQS(status.K, this.SS.ZK) ||
						!NQS(status.T, this.C.AS) ||
						!NQS(status.N, this.P.QK) ||
						!NQS(status.Q, this.V.ET) ||
						!NQS(status.L, this.ZC) ||
						!NQS(status.M, this.B.A) ||
						!NQS(status.A, this.B.Z) ||
						!NQS(status.Z, this.B.VS) ||
						!NQS(status.E, this.B.WS);
				}

				if ( changed == true )
				{
					this.YLS();
					DateTime now = DateTime.Now;
					String stamp = now.ToShortDateString() + "  " + now.ToString("hh:mm:ss tt");
					this.U.GF(this.U.QT.FedRetStatus, Resources.Get("A2569"), stamp);
				}
			}
   }
}
