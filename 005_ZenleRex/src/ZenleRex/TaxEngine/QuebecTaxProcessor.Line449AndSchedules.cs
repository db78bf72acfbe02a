/*
 * Computes the UP and LP amounts for the Line449 credit, trims unused XML elements, counts
 * dependants, builds warning messages, and fills schedule L and M values plus the checks that
 * decide whether schedules L, LM53, M and N are required. CLA does the main work: it settles the
 * LP.Line449 code, sets base amounts, counts checked boxes into month tallies, and picks one of
 * four rate branches after ELA clears every branch column. GLA, VLA and QLA read UP.Line48,
 * Line62, Line76 and Line97 as CLA left them, so they give current results only after CLA has run.
 * MLA can re-run federal processing, and the FK flag keeps that from starting again while it is
 * already under way.
 */
using System;
using System.Collections.Specialized;
using System.Xml;

using A;
using ZenleRex;
using ZenleRex.Data;

namespace ZenleRex.TaxEngine
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
	  /// <summary>
	  /// Turns LP and form148 values into the UP credit lines, ending with UP.Line98 and
	  /// LP.Line449N; each Rows[0] read here throws when its table has no rows.
	  /// </summary>
	  private void CLA()
		{
			TaxQCDataRep.TP_D148Row form148 = (TaxQCDataRep.TP_D148Row) this.RP.TP_D148.Rows[0];
			// A spouse claim counts only for a married filer, so every spouse-side step below is
			// off for single filers whatever the checkbox holds.
			bool spouseClaim = this.IsQcMaried && this.IsChecked((System.Data.DataRow) this.UP, OB.Z(26601));
			int code = this.LP.Line449;
			// A stored code is kept only if it is 1 to 26 other than 22, or 33, or 35; for example
			// 22, 27 or 0 is recomputed below from ages and amounts.
			bool keepCode = code > 0 && ((code < 27 && code != 22) || code == 33 || code == 35);
			if (!keepCode)
			{
				code = 0;
				int userAge = this.UserAge();
				int spouseAge = this.SpouseAge();
				if (this.IsQcMaried)
				{
					// Age tests are strict, so an age of exactly 65 fails "> 65". Code 28 also
					// needs UP.Line28 to be null or unchecked.
					if (userAge > 65 && spouseAge > 65 && form148.Line7 > XV &&
						(this.UP.IsLine28Null() || !this.IsChecked(this.UP.Line28)))
					{
						code = 28;
					}
					else if (userAge > 65 && form148.Line7 > PV && spouseAge > 60 && spouseAge < 65)
					{
						// Reached only when the code-28 test failed; the spouse must be 61 to 64,
						// since both age bounds are strict.
						code = 29;
					}
					else if (userAge > 65)
					{
						// For a user over 65 with no other match, code 31 is set only when the
						// spouse is under 60 and Line7 exceeds FV; otherwise the code stays 0.
						if (form148.Line7 > FV && spouseAge < 60)
						{
							code = 31;
						}
					}
					// Runs after the age chain for every married filer, so it replaces any code
					// set above: a code of 28 becomes 34 when Line275 plus Line51 is at most GV.
					if (this.LP.Line275 + this.LP.Line51 <= GV)
					{
						code = 34;
					}
				}
				else if (userAge < 18)
				{
					// Code 22 is never kept by the test above, so it is set again on every run
					// while the user is under 18.
					code = 22;
				}
				else
				{
					if (userAge > 65 && form148.Line7 > RV &&
						(this.UP.IsLine28Null() || !this.IsChecked(this.UP.Line28)))
					{
						code = 27;
					}
					else if (this.LP.Line275 <= CV)
					{
						code = 32;
					}
				}
			}
			// This write happens before the checkbox test, so either of those two boxes zeroes
			// LP.Line449 even if it was kept or recomputed.
			this.LP.Line449 = code;
			if (this.IsChecked((System.Data.DataRow) this.UP,
          OB.Z(14761)) || this.IsChecked((System.Data.DataRow) this.UP,
          OB.Z(26612)))
			{
				this.LP.Line449 = 0;
			}
			if (this.IsQcMaried)
			{
				// The base amount on Line41 depends only on marital status; later steps may zero
				// it.
				this.UP.Line41 = VV;
			}
			else
			{
				this.UP.Line41 = KV;
			}
			// KLA walks every dependant row each time it is read, so its value is read once here.
			int dependants = this.KLA;
      // Both lines are cleared first so that, for a given status, at most one of Line42 (married)
      // and Line44 (single) holds a dependant amount.
      this.UP.Line42 = this.UP.Line44 = 0;
      if (this.IsQcMaried)
			{
				if (dependants == 1)
				{
					this.UP.Line42 = QV;
				}
				else if (dependants > 1)
				{
					this.UP.Line42 = EV;
				}
			}
			else if (dependants == 1)
			{
				this.UP.Line44 = MV;
			}
			else if (dependants > 1)
			{
				this.UP.Line44 = HV;
			}
			// A checked L44Ov zeroes Line44 after the dependant amount is set; Line42 is not
			// touched by it.
			if (!this.UP.IsL44OvNull())
			{
				if (this.IsChecked(this.UP.L44Ov))
				{
					this.UP.Line44 = 0;
				}
			}
			// For codes 14 and above without a spouse claim, income and Line41/Line44 are zeroed,
			// but Line42 stays, so Line46 can still be nonzero.
			if (this.LP.Line449 >= 14 && !spouseClaim)
			{
				this.UP.Line36 = 0;
				this.UP.Line37 = 0;
				this.UP.Line41 = 0;
				this.UP.Line44 = 0;
			}
			else
			{
				this.UP.Line36 = this.LP.Line275;
				this.UP.Line37 = this.LP.Line51;
			}
			this.UP.Line40 = this.UP.Line36 + this.UP.Line37;
			this.UP.Line46 = this.UP.Line41 + this.UP.Line42 + this.UP.Line44;
			// Line48 is the income total less the base amounts, as Sub computes it; when Zero
			// reports it as zero, the month tallies below are cleared and no counting runs.
			this.UP.Line48 = this.Sub(this.UP.Line40, this.UP.Line46);
			if (this.Zero(this.UP.Line48))
			{
				this.UP.Line74 = 0;
				this.UP.Line61 = 0;
				this.UP.Line62 = 0;
				this.UP.Line75 = 0;
				this.UP.Line76 = 0;
			}
			else
			{
				// Month counting runs only if at least one of these ten user boxes is checked; the
				// same ten are checked again in QLA.
				if (this.IsChecked((System.Data.DataRow) this.UP, OB.Z(4013)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(14688)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(4036)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(26625)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(26638)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(5356)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(7178)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(14748)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(14735)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(14761)))
				{
					// Line60 and Line61 each count six boxes, so each is 0 to 6 and Line62 is 0 to
					// 12; for example 3 and 2 checked give Line62 = 5.
					this.UP.Line60 = 0;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26651))) this.UP.Line60++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26660))) this.UP.Line60++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26669))) this.UP.Line60++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26678))) this.UP.Line60++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26687))) this.UP.Line60++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26696))) this.UP.Line60++;
					this.UP.Line61 = 0;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26705))) this.UP.Line61++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26714))) this.UP.Line61++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26723))) this.UP.Line61++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26732))) this.UP.Line61++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26741))) this.UP.Line61++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26750))) this.UP.Line61++;
					this.UP.Line62 = this.UP.Line60 + this.UP.Line61;
				}
				else
				{
					this.UP.Line60 = 0;
					this.UP.Line61 = 0;
					this.UP.Line62 = 0;
				}
				// The spouse tallies need both a spouse claim and one of ten boxes; Line74 and
				// Line75 are each 0 to 6, and Line76 is their sum.
				if (spouseClaim &&
						(this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(24424)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26759)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(7119)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26772)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26785)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26798)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(22600)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(14425)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26811)) ||
							this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26612))))
				{
					this.UP.Line74 = 0;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26824))) this.UP.Line74++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26833))) this.UP.Line74++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26842))) this.UP.Line74++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26851))) this.UP.Line74++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26860))) this.UP.Line74++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26869))) this.UP.Line74++;
					this.UP.Line75 = 0;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26878))) this.UP.Line75++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26887))) this.UP.Line75++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26896))) this.UP.Line75++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26905))) this.UP.Line75++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26914))) this.UP.Line75++;
					if (this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(26923))) this.UP.Line75++;
					this.UP.Line76 = this.UP.Line74 + this.UP.Line75;
				}
				else
				{
					this.UP.Line74 = 0;
					this.UP.Line75 = 0;
					this.UP.Line76 = 0;
				}
			}
			// B-side thresholds and fixed amounts are set on every run, while the A-side
			// thresholds are zero, so in the A branches Line79A equals Sub(Line48, 0).
			this.UP.Line78B1 = UV;
			this.UP.Line78B2 = WV;
			this.UP.Line82B1 = SV;
			this.UP.Line82B2 = JV;
			this.UP.Line78A1 = 0;
			this.UP.Line78A2 = 0;
			// ELA clears every branch column first, so values left by an earlier run in another
			// branch cannot survive into this one.
			this.ELA();
			{
				// Line48 at most XK uses the A branches (rate only); above XK uses the B branches
				// (threshold, rate and fixed amount). Each branch caps its result at PK and copies
				// it to Line84.
				if (this.UP.Line48 <= XK)
				{
					if (!this.IsQcMaried)
					{
						this.UP.Line77A1 = this.UP.Line48;
						this.UP.Line79A1 = this.Sub(this.UP.Line77A1,
              this.UP.Line78A1);
						// Line80 stores the rate times 100, so a DV of 0.1 shows as 10.
						this.UP.Line81A1 = this.DolMultiply(this.UP.Line79A1, DV);
						this.UP.Line83A1 = this.UP.Line81A1 + 0;
						if (this.UP.Line83A1 > PK)
						{
							this.UP.Line83A1 = PK;
						}
						this.UP.Line84 = this.UP.Line83A1;
						this.UP.Line78 = this.UP.Line78A1;
						this.UP.Line80 = DV * 100;
						this.UP.Line82 = 0;
						this.UP.Line77 = this.UP.Line77A1;
						this.UP.Line79 = this.UP.Line79A1;
						this.UP.Line81 = this.UP.Line81A1;
						this.UP.Line83 = this.UP.Line83A1;
						// Single filers fill Line77 to Line83; the chained assignments clear the
						// married L-columns so only one set carries values.
						double zero = this.UP.L811 = this.UP.L831 = 0;
						this.UP.L771 = this.UP.L791 = zero;
					}
					else
					{
						// Married filers write to the L-prefixed columns and zero Line77 to Line83
						// below, the reverse of the single case.
						this.UP.Line77A2 = this.UP.Line48;
						this.UP.Line79A2 = this.Sub(this.UP.Line77A2,
              this.UP.Line78A2);
						this.UP.Line81A2 = this.DolMultiply(this.UP.Line79A2, TV);
						this.UP.Line83A2 = this.UP.Line81A2 + 0;
						if (this.UP.Line83A2 > PK) this.UP.Line83A2 = PK;
						this.UP.Line84 = this.UP.Line83A2;
						this.UP.Line80 = 0;
						this.UP.L771 = this.UP.Line77A2;
						this.UP.L791 = this.UP.Line79A2;
						this.UP.L811 = this.UP.Line81A2;
						this.UP.L831 = this.UP.Line83A2;
						double zero = this.UP.Line81 = this.UP.Line83 = 0;
						this.UP.Line77 = this.UP.Line79 = zero;
						this.UP.L781 = this.UP.Line78A2;
						this.UP.L801 = TV * 100;
						this.UP.L821 = 0;
					}
				}
				else if (!this.IsQcMaried)
				{
					// Example: Line48 = 40000, Line78B1 = 30000 and NV = 0.1 give Line79B1 = 10000
					// and Line81B1 = 1000; SV is then added and the sum is capped at PK.
					this.UP.Line77B1 = this.UP.Line48;
					this.UP.Line79B1 = this.Sub(this.UP.Line77B1, this.UP.Line78B1);
					this.UP.Line81B1 = this.DolMultiply(this.UP.Line79B1,
             NV);
					this.UP.Line82 = SV;
					this.UP.Line83B1 = this.UP.Line81B1 + this.UP.Line82;
					if (this.UP.Line83B1 > PK)
					{
						this.UP.Line83B1 = PK;
					}
					this.UP.Line84 = this.UP.Line83B1;
					this.UP.Line78 = this.UP.Line78B1;
					this.UP.Line80 = NV * 100;
					this.UP.Line77 = this.UP.Line77B1;
					this.UP.Line79 = this.UP.Line79B1;
					this.UP.Line81 = this.UP.Line81B1;
					this.UP.Line83 = this.UP.Line83B1;
					double zero = this.UP.L801 = this.UP.L821 = this.UP.L781 = 0;
					this.UP.L771 = this.UP.L791 = this.UP.L811 = this.UP.L831 = zero;
				}
				else
				{
					this.UP.Line77B2 = this.UP.Line48;
					this.UP.Line79B2 = this.Sub(this.UP.Line77B2, this.UP.Line78B2);
					this.UP.Line81B2 = this.DolMultiply(this.UP.Line79B2,
             OV);
					// The married B branch adds JV as its fixed amount, recorded on L821, in the
					// same way the single branch adds SV on Line82.
					this.UP.Line83B2 = this.UP.Line81B2 + JV;
					if (this.UP.Line83B2 > PK)
					{
						this.UP.Line83B2 = PK;
					}
					this.UP.Line84 = this.UP.Line83B2;
					this.UP.Line80 = 0;
					this.UP.L771 = this.UP.Line77B2;
					this.UP.L791 = this.UP.Line79B2;
					this.UP.L811 = this.UP.Line81B2;
					this.UP.L831 = this.UP.Line83B2;
					double zero = this.UP.Line81 = this.UP.Line83 = 0;
					this.UP.Line77 = this.UP.Line79 = zero;
					this.UP.L781 = this.UP.Line78B2;
					this.UP.L801 = OV * 100;
					this.UP.L821 = JV;
				}
				// The user-side reduction runs only when LP.Line449 is 0; otherwise Line90 keeps
				// ELA's zero and Line94 keeps whatever value it held before.
				if (this.LP.Line449 == 0)
				{
					// Line84 is prorated by the month tally out of 12: Line84 = 1200 with Line62 =
					// 3 gives Line85 = 300 and Line86 = 900.
					this.UP.Line85 = this.DolMultiply(this.UP.Line84, this.UP.Line62 / 12d);
					this.UP.Line86 = this.Sub(this.UP.Line84, this.UP.Line85);
					// Line87 is IK only when Line84 is nonzero; Line88 charges AK per Line60 month
					// and YK per Line61 month before being subtracted.
					this.UP.Line87 = this.Nzero(this.UP.Line84) ? IK : 0;
					this.UP.Line88_1 = this.DolMultiply(this.UP.Line60, AK);
					this.UP.Line88_2 = this.DolMultiply(this.UP.Line61, YK);
					this.UP.Line88 = this.UP.Line88_1 + this.UP.Line88_2;
					this.UP.Line89 = this.Sub(this.UP.Line87, this.UP.Line88);
					// Line90 takes the smaller of Line86 and Line89.
					if (this.UP.Line86 > this.UP.Line89)
					{
						this.UP.Line90 = this.UP.Line89;
					}
					else
					{
						this.UP.Line90 = this.UP.Line86;
					}
					// Line94 is set only here, and the spouse step reads it, so with a nonzero
					// Line449 the spouse part uses its earlier value.
					this.UP.Line94 = ZK;
				}
				if (spouseClaim)
				{
					// The spouse side starts from the same Line84 and prorates it by Line76 out of
					// 12, in the same way the user side uses Line62.
					this.UP.Line91 = this.UP.Line84;
					this.UP.Line92 = this.DolMultiply(this.UP.Line91, this.UP.Line76 / 12d);
					this.UP.Line93 = this.Sub(this.UP.Line91, this.UP.Line92);
					this.UP.Line95_1 = this.DolMultiply(this.UP.Line74, BK);
					this.UP.Line95_2 = this.DolMultiply(this.UP.Line75, RK);
					this.UP.Line95 = this.UP.Line95_1 + this.UP.Line95_2;
					this.UP.Line96 = this.Sub(this.UP.Line94, this.UP.Line95);
					// Line97 is the smaller of Line93 and Line96.
					if (this.UP.Line93 < this.UP.Line96)
					{
						this.UP.Line97 = this.UP.Line93;
					}
					else
					{
						this.UP.Line97 = this.UP.Line96;
					}
					// When linked, a fixed value of 20 is pushed to the spouse engine through
					// spouseEngMgr.
					if (this.IsLinked)
					{
						spouseEngMgr.SetData(OB.Z(15121),
							 OB.Z(26932),
							 20);
					}
				}
				else
				{
					this.UP.Line91 = 0;
					this.UP.Line92 = 0;
					this.UP.Line93 = 0;
					this.UP.Line95 = 0;
					this.UP.Line96 = 0;
					this.UP.Line97 = 0;
					this.UP.Line95_1 = 0;
					this.UP.Line95_2 = 0;
				}
				this.UP.Line98 = this.UP.Line90 + this.UP.Line97;
				// Line449N is 0 whenever a credit results; when Line98 is zero it copies
				// LP.Line449.
				this.LP.Line449N = this.Nzero(this.UP.Line98)
				 ? 0
				 : this.LP.Line449;
			}
		}
    /// <summary>
    /// Returns at once unless Line48 is zero or the code is 14 or more without a spouse claim;
    /// otherwise it removes eleven named children of the root, and ten more when Line76 is 0.
    /// </summary>
    private void GLA(XmlDocument document)
		{
			bool spouseClaim = this.IsQcMaried && this.IsChecked((System.Data.DataRow) this.UP,
				 OB.Z(26601));
			if (this.LP.Line449 < 14 || spouseClaim)
			{
				if (!this.Zero(this.UP.Line48))
				{
					return;
				}
			}
			string[] names = new string[]
			 {
				 OB.Z(26947),
				 OB.Z(26954),
				 OB.Z(26961),
				 OB.Z(26968),
				 OB.Z(26975),
				 OB.Z(26982),
				 OB.Z(26989),
				 OB.Z(26996),
				 OB.Z(27003),
				 OB.Z(27010),
				 OB.Z(27017)
			};
			foreach (string name in names)
			{
				XmlElement root = document.DocumentElement;
				// The path is built from the root's own name, and RemoveChild throws if the match
				// is not a direct child of the root; only the first match per name is removed.
				XmlNode node = root.SelectSingleNode(OB.Z(11387) + root.Name + OB.Z(11387) + name);
				if (null != node)
				{
					root.RemoveChild(node);
				}
			}
			// This second list is the same one VLA removes; here it is removed only after the
			// early-return test has passed.
			if (this.UP.Line76 == 0)
			{
				names = new string[]
				 {
					 OB.Z(27024),
					 OB.Z(27031),
					 OB.Z(27038),
					 OB.Z(27045),
					 OB.Z(27052),
					 OB.Z(27059),
					 OB.Z(27066),
					 OB.Z(27073),
					 OB.Z(27080),
					 OB.Z(27087)
				};
				foreach (string name in names)
				{
					XmlElement root = document.DocumentElement;
					XmlNode node = root.SelectSingleNode(OB.Z(11387) + root.Name + OB.Z(11387) + name);
					if (null != node)
					{
						root.RemoveChild(node);
					}
				}
			}
		}
    /// <summary>
    /// Removes the spouse-side elements whenever Line76 is 0, with no check on Line449 or Line48.
    /// </summary>
    private void VLA(XmlDocument document)
		{
			if (this.UP.Line76 == 0)
			{
				string[] names = new string[]
				 {
					 OB.Z(27024),
					 OB.Z(27031),
					 OB.Z(27038),
					 OB.Z(27045),
					 OB.Z(27052),
					 OB.Z(27059),
					 OB.Z(27066),
					 OB.Z(27073),
					 OB.Z(27080),
					 OB.Z(27087)
				};
				foreach (string name in names)
				{
					XmlElement root = document.DocumentElement;
					XmlNode node = root.SelectSingleNode(OB.Z(11387) + root.Name + OB.Z(11387) + name);
					if (null != node)
					{
						root.RemoveChild(node);
					}
				}
			}
		}
    /// <summary>
    /// Counts dependant rows whose dob is eight characters long, reading the first four as a year
    /// and comparing with a fixed year.
    /// </summary>
    private int KLA
		{
			get
			{
				int count = 0;
				foreach (TaxDataRep.DependantRow dependant in this.engMgr.DataCache.Dependant.Rows)
				{
					if (!dependant.IsdobNull())
					{
						if (dependant.dob.Length == 8)
						{
							// Convert.ToInt32 throws if the first four characters are not digits.
							int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
							// Under 18 counts only when the row has no address; the continue stops
							// the same row from being counted twice.
							if (2020 - birthYear < 18)
							{
								if (dependant.IsaddrNull() || dependant.addr.Length == 0)
								{
									count++;
									continue;
								}
							}
							// A difference of exactly 18 matches neither test, so such a row is
							// not counted; over 18 counts only when TuiTr_p is present and
							// nonzero.
							if (2020 - birthYear > 18)
							{
								if (!dependant.IsTuiTr_pNull())
								{
									if (this.Nzero(dependant.TuiTr_p))
									{
										count++;
									}
								}
							}
						}
					}
				}
				return count;
			}
		}
    /// <summary>
    /// Appends warnings in the form language; any language other than English picks the second
    /// string, and the same message can be added up to three times.
    /// </summary>
    private void QLA(StringCollection messages)
		{
			bool english = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
			string notEligible = english ? OB.Z(27312) : OB.Z(27094);
			if (this.LP.Line449 >= 14)
			{
				// With a code of 14 or more, any nonzero month tally or a positive Line97 adds the
				// not-eligible message.
				if (this.UP.Line62 != 0 || this.UP.Line76 != 0 || this.UP.Line97 > 0)
				{
					messages.Add(notEligible);
				}
			}
			// Flags user boxes that are checked but produced no months; this is the same ten-box
			// list CLA uses to start counting.
			if (this.UP.Line62 == 0)
			{
				if (this.IsChecked((System.Data.DataRow) this.UP, OB.Z(4013)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(14688)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(4036)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(26625)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(26638)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(5356)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(7178)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(14748)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
             OB.Z(14735)) ||
            this.IsChecked((System.Data.DataRow) this.UP,
						 OB.Z(14761)))
				{
					if (this.LP.Line449 >= 14)
					{
						messages.Add(notEligible);
					}
					else
					{
						messages.Add(english ? OB.Z(27682) : OB.Z(27528));
					}
				}
			}
			// Same check for the spouse side, using the ten boxes that start spouse counting in
			// CLA.
			if (this.UP.Line76 == 0)
			{
				if (this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(24424)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(26759)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(7119)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(26772)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(26785)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(26798)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(22600)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(14425)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(26811)) ||
						 this.IsChecked((System.Data.DataRow) this.UP,
					 OB.Z(26612)))
				{
					if (this.LP.Line449 >= 14)
					{
						messages.Add(notEligible);
					}
					else
					{
						messages.Add(english ? OB.Z(28012) : OB.Z(27858));
					}
				}
			}
			if (this.IsChecked((System.Data.DataRow) this.UP, OB.Z(26638)))
			{
				int age = this.UserAge();
				// Ages 18 to 26 inclusive pass; any other age with this box checked adds the
				// message.
				if (age < 18 || age > 26)
				{
					messages.Add(english ? OB.Z(28356) : OB.Z(28174));
				}
			}
		}
    /// <summary>
    /// Zeroes every A and B branch column, the summary and L-prefixed columns, and Line86, Line89,
    /// Line90 and Line97; CLA calls it before choosing a branch.
    /// </summary>
    private void ELA()
		{
			this.UP.Line77A1 = this.UP.Line79A1 = this.UP.Line81A1 = this.UP.Line83A1 = this.UP.Line77A2 = this.UP.Line79A2 = this.UP.Line81A2 = this.UP.Line83A2 = this.UP.Line77B1 = this.UP.Line79B1 = this.UP.Line81B1 = this.UP.Line83B1 = this.UP.Line77B2 = this.UP.Line79B2 = this.UP.Line81B2 = this.UP.Line83B2 = this.UP.Line97 = this.UP.Line90 = this.UP.Line86 = this.UP.Line89 = this.UP.Line81 = this.UP.Line83 = 0;
			double zero = this.UP.L821 = this.UP.L801 = this.UP.L781 = this.UP.L831 = this.UP.L811 = this.UP.L791 = this.UP.L771 = 0;
			this.UP.Line77 = this.UP.Line79 = zero;
		}
    /// <summary>
    /// The nesting works as one OR: the result is true when any of the listed schedule L lines is
    /// nonzero, and false only when all are zero.
    /// </summary>
    public bool RequireSL
		{
			get
			{
				TaxQCDataRep.TP_LRow scheduleL = (TaxQCDataRep.TP_LRow) this.RP.TP_L.Rows[0];
				if (!this.Nzero(scheduleL.Line34))
				{
					if (!this.Nzero(scheduleL.Line40))
					{
						if (!this.Nzero(scheduleL.Line12))
						{
							if (!this.Nzero(scheduleL.Line22))
							{
								if (!this.Nzero(scheduleL.Line13))
								{
									// Line23 and Line14 are tested together; if either is nonzero,
									// the schedule is required.
									if (!this.Nzero(scheduleL.Line23) && !this.Nzero(scheduleL.Line14))
									{
										if (!this.Nzero(scheduleL.Line24))
										{
											if (!this.Nzero(scheduleL.Line15))
											{
												if (!this.Nzero(scheduleL.Line25))
												{
													if (!this.Nzero(scheduleL.Line16))
													{
														return this.Nzero(scheduleL.Line26);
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
				return true;
			}
		}
    /// <summary>
    /// LM53 is required exactly when its Line1 is nonzero.
    /// </summary>
    public bool RequireLM53
		{
			get
			{
				TaxQCDataRep.LM53Row lm53 = (TaxQCDataRep.LM53Row) this.RP.LM53.Rows[0];
				return this.Nzero(lm53.Line1);
			}
		}
    /// <summary>
    /// Copies income lines into schedule L, sums the paired lines, compares the total with the
    /// federal value, and derives LM53 Line8 into schedule L Line40.
    /// </summary>
    private void MLA()
		{
			TaxQCDataRep.TP_LRow scheduleL = (TaxQCDataRep.TP_LRow) this.RP.TP_L.Rows[0];
			scheduleL.Line13 = this.userIncome.Line168;
			// L1006 gets the first string only when Line168 is zero in dollars and Line168N is
			// nonzero; every other case gets the second.
			if (this.ZeroDol(this.userIncome.Line168))
			{
				if (this.Nzero(this.userIncome.Line168N))
				{
					scheduleL.L1006 = OB.Z(416);
				}
				else
				{
					scheduleL.L1006 = OB.Z(574);
				}
			}
			else
			{
				scheduleL.L1006 = OB.Z(574);
			}
			scheduleL.Line23 = this.userIncome.Line141;
			scheduleL.Line14 = this.userIncome.Line170;
			scheduleL.Line24 = this.userIncome.Line143;
			scheduleL.Line12 = scheduleL.Line12_1 + scheduleL.Line12_2;
			scheduleL.Line22 = scheduleL.Line22_1 + scheduleL.Line22_2;
			scheduleL.Line15 = scheduleL.Line15_1 + scheduleL.Line15_2;
			scheduleL.Line25 = scheduleL.Line25_1 + scheduleL.Line25_2;
			scheduleL.Line27 = scheduleL.Line22 + scheduleL.Line23 + scheduleL.Line24 + scheduleL.Line25 + scheduleL.Line26;
			if (!this.IsChecked(this.engMgr.DataCache.FS10.Rows[0],
				 OB.Z(15277)))
			{
				double federalValue = this.GetValue(this.engMgr.DataCache.FS10, OB.Z(15543));
				// && binds tighter than ||: a positive Line27 that differs from the federal value,
				// or a negative Line27 with a nonzero federal value, triggers the re-run; a Line27
				// of 0 never does.
				if (scheduleL.Line27 > 0 && !this.DblEqual(federalValue, scheduleL.Line27) ||
					scheduleL.Line27 < 0 && this.Nzero(federalValue))
				{
					// FK is set around the three calls so the re-computation cannot start again
					// while it is already running.
					if (!this.FK)
					{
						this.FK = true;
						this.ProcessSchedule8();
						this.ProcessSchedule10();
						this.ProcessFederalTax();
						this.FK = false;
					}
				}
			}
			// Line29 is copied from its _2 part, while Line28 is used as stored.
			scheduleL.Line29 = scheduleL.Line29_2;
			scheduleL.Line34 = scheduleL.Line27 + scheduleL.Line28 + scheduleL.Line29;
			TaxQCDataRep.LM53Row lm53 = (TaxQCDataRep.LM53Row) this.RP.LM53.Rows[0];
			lm53.Line5 = lm53.Line2 + lm53.Line3 + lm53.Line4;
			lm53.Line6 = this.Sub(lm53.Line1, lm53.Line5);
			// The percent on Line7 is divided by 100: Line6 = 2000 and Line7 = 25 give Line8 =
			// 500, which is also written to Line40.
			scheduleL.Line40 = lm53.Line8 = this.DolMultiply(lm53.Line6, lm53.Line7 / 100);
		}
    /// <summary>
    /// Schedule M is required when either of the two TP_M values is nonzero.
    /// </summary>
    public bool RequireSM
		{
			get
			{
				if (!this.Nzero(this.GetValue(this.RP.TP_M, OB.Z(28528))))
				{
					return this.Nzero(this.GetValue(this.RP.TP_M, OB.Z(28541)));
				}
				return true;
			}
		}
    private void HLA()
		{
			TaxQCDataRep.TP_MRow scheduleM = (TaxQCDataRep.TP_MRow) this.RP.TP_M.Rows[0];
			// Line48 follows the federal Line319 unless its override box is checked, and it is
			// left unchanged while the engine is loading.
			if (!this.IsChecked((System.Data.DataRow) scheduleM, OB.Z(28554)))
			{
				if (!this.engMgr.Loading)
				{
					scheduleM.Line48 = this.userFederalTax.Line319;
				}
			}
			scheduleM.Line52 = scheduleM.Line46 + scheduleM.Line48;
			if (!this.IsChecked((System.Data.DataRow) scheduleM, OB.Z(28569)) &&
				!this.engMgr.Loading)
			{
				scheduleM.Line60 = scheduleM.Line52;
			}
			// Line60 is capped at Line52 outside loading: Line52 = 800 with Line60 = 1000 resets
			// Line60 to 800, so Line62 becomes 0.
			if (scheduleM.Line60 > scheduleM.Line52)
			{
				if (!this.engMgr.Loading)
				{
					scheduleM.Line60 = scheduleM.Line52;
				}
			}
			scheduleM.Line62 = this.Sub(scheduleM.Line52, scheduleM.Line60);
			// LP.Line385 takes the final Line60, so the LP value reflects the cap applied above.
			this.LP.Line385 = scheduleM.Line60;
		}
    /// <summary>
    /// Returns true as soon as any tested line is nonzero or the box is checked; when all are
    /// clear, the result depends on Line70 alone.
    /// </summary>
    public bool RequireSN
		{
			get
			{
				TaxQCDataRep.TP_NRow scheduleN = (TaxQCDataRep.TP_NRow) this.RP.TP_N.Rows[0];
				if (!this.Nzero(scheduleN.Line10))
				{
					if (!this.Nzero(scheduleN.Line14))
					{
						if (!this.Nzero(scheduleN.Line16))
						{
							if (!this.Nzero(scheduleN.Line18))
							{
								// Line36, Line20 and Line22 must all be zero to continue; if any
								// of them is nonzero, the schedule is required.
								if (!this.Nzero(scheduleN.Line36) &&
									  (!this.Nzero(scheduleN.Line20) &&
											!this.Nzero(scheduleN.Line22)))
								{
									if (!this.Nzero(scheduleN.Line24))
									{
										if (!this.Nzero(scheduleN.Line32))
										{
											if (!this.Nzero(scheduleN.Line34))
											{
												// Line40 and the checkbox are tested together;
												// either one makes the schedule required.
												if (!this.Nzero(scheduleN.Line40) &&
													! this.IsChecked((System.Data.DataRow) scheduleN,
													 OB.Z(28584)))
												{
													if (!this.Nzero(scheduleN.Line80))
													{
														return this.Nzero(scheduleN.Line70);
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
				return true;
			}
		}
	}
}
