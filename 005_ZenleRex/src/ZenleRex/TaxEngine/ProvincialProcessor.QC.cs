/*
 * Builds the repeating person entries of the TP1D declaration objects: ex-spouses, child-care
 * children, eligible children, other dependants, and minor and adult children. Their data comes
 * from engMgr grid tables, RP's typed TP_A_* tables and the engine's Dependant cache. Most
 * sections come as a pair. A Count property applies a row filter, and a Fill method reapplies the
 * same filter and writes each surviving row into the caller's array through a running index, so
 * the array is expected to be sized from the Count first. Ages are birth year subtracted from
 * 2020. The other helpers pad line-number attributes, append optional amount elements, map
 * relation codes and blank two columns in a copy of a releves table.
 */
using A;
using System;
using System.Data;
using System.Xml;

using ZenleRex.TaxEngine2020.MRQXML;


namespace ZenleRex.TaxEngine
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Counts the grid rows whose name column is non-blank and whose amount passes NzeroDol,
		/// which is the same test FillExSpouses applies before writing an entry.
		/// </summary>
		private int ExSpouseCount
		{
			get
			{
				int count = 0;
				for (int rows = engMgr.RowCount(OB.Z(16680)), row = 0; row < rows; row++)
				{
					string name = engMgr.GetString(OB.Z(16680), OB.Z(21138), row);
					double amount = GetValue(OB.Z(16680), OB.Z(5731), row);
					if (name.Trim().Length != 0 && NzeroDol(amount))
					{
						count++;
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Writes one entry per qualifying grid row into items, starting at index 0. The array must
		/// hold at least ExSpouseCount slots, or the index runs past its end.
		/// </summary>
		private void FillExSpouses(TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] items)
		{
			int index = 0;
			for (int rows = engMgr.RowCount(OB.Z(16680)), row = 0; row < rows; row++)
			{
				string name = engMgr.GetString(OB.Z(16680), OB.Z(21138), row);
				double amount = GetValue(OB.Z(16680), OB.Z(5731), row);
				if (name.Trim().Length == 0)
				{
					continue;
				}
				if (NzeroDol(amount))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint exSpouse = new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint();
					exSpouse.TP241T = MakeQCValidName(engMgr.GetString(OB.Z(16680), OB.Z(21149), row));
					exSpouse.TP2411T = MakeQCValidName(name);
					// A zero number leaves TP224 unset, so the element is omitted rather than
					// written as 0.
					int number = GetInt(OB.Z(16680), OB.Z(21160), row);
					if (number != 0)
					{
						string text = Convert.ToString(number);
						// An 8-character number that starts with either prefix is written twice,
						// joined by the separator string. Any other length or prefix is stored as
						// the plain digits.
						if (text.Length == 8 && (text.StartsWith(OB.Z(392)) || text.StartsWith(OB.Z(21169))))
						{
							text = text + OB.Z(102) + text;
						}
						exSpouse.TP224 = text;
					}
					if (NzeroDol(amount))
					{
                        // AddNode returns the object, which is cast back to the entry type and
                        // reassigned before it is stored.
                        exSpouse = (AddNode(exSpouse, OB.Z(21172), amount) as TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint);
					}
					items[index++] = exSpouse;
				}
			}
		}

		/// <summary>
		/// Counts with the same amount column that FillChildCare filters on, since this count sizes
		/// the array that method fills.
		/// </summary>
		private int ChildCareCount
		{
			get
			{
				int count = 0;
				for (int rows = engMgr.RowCount(OB.Z(21183)), row = 0; row < rows; row++)
				{
					string name = engMgr.GetString(OB.Z(21183), OB.Z(21202), row);
					double amount = GetValue(OB.Z(21183), OB.Z(21231), row);
					if (name.Trim().Length != 0 && Nzero(amount))
					{
						count++;
					}
				}
				return count;
			}
		}

		private void FillChildCare(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] items)
		{
			// name is declared outside the loop but reassigned on every row, so no value carries
			// from one row to the next.
			string name = "";
			int index = 0;
			int rows;
			int row;
			for (rows = engMgr.RowCount(OB.Z(21183)), row = 0; row < rows; row++)
			{
				name = engMgr.GetString(OB.Z(21183), OB.Z(21202), row);
				engMgr.GetString(OB.Z(21183), OB.Z(21220), row);
				double amount = GetValue(OB.Z(21183), OB.Z(21231), row);
				// Uses Nzero, not NzeroDol, which keeps this filter identical to the one in
				// ChildCareCount.
				if (name.Trim().Length == 0 || !Nzero(amount))
				{
					continue;
				}
				TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde childCare = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde();
				childCare.C291 = MakeQCValidName(name);
				string birthDate = engMgr.GetString(OB.Z(21183), OB.Z(6960), row);
				// Only an 8-character birth date is converted by ToQCDate. Any other length leaves
				// C30 unset.
				if (birthDate.Length == 8)
				{
					childCare.C30 = ToQCDate(birthDate);
				}
				ulong result = 0uL;
				// The raw value has two substrings stripped before parsing. A failed parse or a
				// zero result leaves C302Specified false, and XmlSerializer uses that flag to
				// decide whether to omit C302.
				if (ulong.TryParse(engMgr.GetString(OB.Z(21183), OB.Z(21246), row).Replace(OB.Z(118), "").Replace(OB.Z(221), ""), out result) && result > 0)
				{
					childCare.C302 = result;
					childCare.C302Specified = true;
				}
				if (Nzero(amount))
				{
					childCare = (AddNode(childCare, OB.Z(21255), amount) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde);
				}
				items[index++] = childCare;
			}
		}

		/// <summary>
		/// Yields 0, 1 or 2: one for each of DP.L10_1 and DP.L10_2 that is both non-null and
		/// non-empty.
		/// </summary>
		private int Line10Count
		{
			get
			{
				int count = 0;
				if (!DP.IsL10_1Null() && DP.L10_1.Length != 0)
				{
					count++;
				}
				if (!DP.IsL10_2Null() && DP.L10_2.Length != 0)
				{
					count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Applies the same 0-to-2 count as Line10Count, but to DP.L100_1 and DP.L100_2.
		/// </summary>
		private int Line100Count
		{
			get
			{
				int count = 0;
				if (!DP.IsL100_1Null() && DP.L100_1.Length != 0)
				{
					count++;
				}
				if (!DP.IsL100_2Null() && DP.L100_2.Length != 0)
				{
					count++;
				}
				return count;
			}
		}

		private int EligibleChildCount
		{
			get
			{
				// When RequireSC is false the count is 0 whatever the grid holds.
				if (!RequireSC)
				{
					return 0;
				}
				int count = 0;
				for (int rows = engMgr.RowCount(OB.Z(21264)), row = 0; row < rows; row++)
				{
					if (engMgr.GetString(OB.Z(21264), OB.Z(21281), row).Trim().Length == 0)
					{
						continue;
					}
					// The name is read through engMgr.GetString, while the code goes through this
					// class's own GetString and is accepted only if LRA returns true.
					if (LRA(GetString(OB.Z(21264), OB.Z(21296), row)))
					{
						count++;
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Keeps the rows with a non-blank full name and a code that LRA accepts, then writes them
		/// into items in grid order.
		/// </summary>
		private void FillEligibleChildren(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] items)
		{
			int rows = engMgr.RowCount(OB.Z(21264));
			int index = 0;
			string firstName = "";
			string lastName = "";
			for (int row = 0; row < rows; row++)
			{
				string fullName = engMgr.GetString(OB.Z(21264), OB.Z(21281), row);
				string code = GetString(OB.Z(21264), OB.Z(21296), row);
				if (fullName.Trim().Length == 0 || !LRA(code))
				{
					continue;
				}
				TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible child = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible();
				// VRA splits the full name through its ref arguments, and its last-name and
				// first-name parts go to C300 and C3001.
				VRA(fullName, ref firstName, ref lastName);
				child.C1A = code;
				child.C300 = MakeQCValidName(lastName);
				child.C3001 = MakeQCValidName(firstName);
				double amount = GetValue(OB.Z(21264), OB.Z(21303), row);
				if (NzeroDol(amount))
				{
                    child = (AddNode(child, OB.Z(21310), amount) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible);
				}
				items[index++] = child;
			}
		}

		private int OtherDependantCount
		{
			get
			{
				int count = 0;
				// Each TP_A_C row counts when it has a first and last name, an 8-character Dob
				// with a numeric year giving an age of at least 18, and a nonzero Line54. For
				// example, Dob "19990101" gives 2020 - 1999 = 21.
				foreach (object item in RP.TP_A_C.Rows)
				{
					TaxQCDataRep.TP_A_CRow row = item as TaxQCDataRep.TP_A_CRow;
					// age stays -1 when Dob is null, not 8 characters long or has a non-numeric
					// year, and -1 fails the filter.
					int age = -1;
					if (!row.IsDobNull() && row.Dob.Length == 8)
					{
						int birthYear = 0;
						if (int.TryParse(row.Dob.Substring(0, 4), out birthYear))
						{
							age = 2020 - birthYear;
						}
					}
					if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) && !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) && age != -1 && age >= 18 && !Zero(row.Line54))
					{
						count++;
					}
				}
				return count;
			}
		}

		private void FillOtherDependants(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] items)
		{
			int index = 0;
			foreach (object item in RP.TP_A_C.Rows)
			{
				TaxQCDataRep.TP_A_CRow row = item as TaxQCDataRep.TP_A_CRow;
				int age = -1;
				if (!row.IsDobNull() && row.Dob.Length == 8)
				{
					int birthYear = 0;
					if (int.TryParse(row.Dob.Substring(0, 4), out birthYear))
					{
						age = 2020 - birthYear;
					}
				}
				// This is the negation of the OtherDependantCount test, so this method writes
				// exactly as many entries as that property counts.
				if (row.IsFnameNull() || string.IsNullOrEmpty(row.Fname) || row.IsLnameNull() || string.IsNullOrEmpty(row.Lname) || age == -1 || age < 18 || Zero(row.Line54))
				{
					continue;
				}
				TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge dependant = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge();
				dependant.A31 = MakeQCValidName(row.Lname);
				dependant.A32 = MakeQCValidName(row.Fname);
				if (row.Csin != 0)
				{
					dependant.A33 = Convert.ToString(row.Csin);
				}
				if (row.Dob.Length == 8)
				{
					dependant.A34 = ToQCDate(row.Dob);
				}
				dependant.A35 = PRA(row.Rel);
				// The first pass counts the nonzero amount lines, which sets the size of
				// Montant_autre_personne_charge. The second pass, starting from 0 again, fills
				// that array in line-number order.
				int amounts = 0;
				if (Nzero(row.Line40))
				{
					amounts++;
				}
				if (Nzero(row.Line41))
				{
					amounts++;
				}
				if (Nzero(row.Line42))
				{
					amounts++;
				}
				if (Nzero(row.Line44))
				{
					amounts++;
				}
				if (Nzero(row.Line46))
				{
					amounts++;
				}
				if (Nzero(row.Line48))
				{
					amounts++;
				}
				if (Nzero(row.Line50))
				{
					amounts++;
				}
				if (Nzero(row.Line52))
				{
					amounts++;
				}
				if (Nzero(row.Line54))
				{
					amounts++;
				}
				dependant.Montant_autre_personne_charge = new object[amounts];
				amounts = 0;
				if (Nzero(row.Line40))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40 line40 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40();
					line40.ligne = OB.Z(21315);
					line40.Value = string.Format(OB.Z(5984), row.Line40);
					dependant.Montant_autre_personne_charge[amounts++] = line40;
				}
				if (Nzero(row.Line41))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41 line41 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41();
					line41.ligne = OB.Z(21315);
					line41.Value = string.Format(OB.Z(5984), row.Line41);
					dependant.Montant_autre_personne_charge[amounts++] = line41;
				}
				if (Nzero(row.Line42))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42 line42 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42();
					line42.ligne = OB.Z(21315);
					line42.Value = string.Format(OB.Z(5984), row.Line42);
					dependant.Montant_autre_personne_charge[amounts++] = line42;
				}
				if (Nzero(row.Line44))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44 line44 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44();
					line44.ligne = OB.Z(21315);
					line44.Value = string.Format(OB.Z(5984), row.Line44);
					dependant.Montant_autre_personne_charge[amounts++] = line44;
				}
				if (Nzero(row.Line46))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46 line46 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46();
					line46.ligne = OB.Z(21315);
					line46.Value = string.Format(OB.Z(5984), row.Line46);
					dependant.Montant_autre_personne_charge[amounts++] = line46;
				}
				if (Nzero(row.Line48))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48 line48 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48();
					line48.ligne = OB.Z(21315);
					line48.Value = string.Format(OB.Z(5984), row.Line48);
					dependant.Montant_autre_personne_charge[amounts++] = line48;
				}
				if (Nzero(row.Line50))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50 line50 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50();
					line50.ligne = OB.Z(21315);
					line50.Value = string.Format(OB.Z(5984), (decimal)row.Line50);
					dependant.Montant_autre_personne_charge[amounts++] = line50;
				}
				if (Nzero(row.Line54))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54 line54 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54();
					line54.ligne = OB.Z(21315);
					line54.Value = string.Format(OB.Z(5984), (decimal)row.Line54);
					dependant.Montant_autre_personne_charge[amounts++] = line54;
				}
				items[index++] = dependant;
			}
		}

		/// <summary>
		/// Returns true on the first TP_A_A row whose non-empty first and last names both equal the
		/// arguments. string.Equals here is ordinal and case-sensitive.
		/// </summary>
		private bool HasMinorChild(string firstName, string lastName)
		{
			foreach (object item in RP.TP_A_A.Rows)
			{
				TaxQCDataRep.TP_A_ARow row = item as TaxQCDataRep.TP_A_ARow;
				if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) && !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) && firstName.Equals(row.Fname) && lastName.Equals(row.Lname))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The age test uses the birth year only, so any child born in 2002 counts as 18 and is
		/// accepted by age &lt;= 18. Line21 must also be nonzero.
		/// </summary>
		private int MinorChildCount
		{
			get
			{
				int count = 0;
				foreach (object item in RP.TP_A_A.Rows)
				{
					TaxQCDataRep.TP_A_ARow row = item as TaxQCDataRep.TP_A_ARow;
					int age = -1;
					if (!row.IsDobNull() && row.Dob.Length == 8)
					{
						int birthYear = 0;
						if (int.TryParse(row.Dob.Substring(0, 4), out birthYear))
						{
							age = 2020 - birthYear;
						}
					}
					if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) && !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) && age != -1 && age <= 18 && !Zero(row.Line21) && HasMinorChild(row.Fname, row.Lname))
					{
						count++;
					}
				}
				return count;
			}
		}

		private void FillMinorChildren(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] items)
		{
			int index = 0;
			foreach (object item in RP.TP_A_A.Rows)
			{
				TaxQCDataRep.TP_A_ARow row = item as TaxQCDataRep.TP_A_ARow;
				int age = -1;
				if (!row.IsDobNull() && row.Dob.Length == 8)
				{
					int birthYear = 0;
					if (int.TryParse(row.Dob.Substring(0, 4), out birthYear))
					{
						age = 2020 - birthYear;
					}
				}
				if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) && !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) && age != -1 && age <= 18 && !Zero(row.Line21) && HasMinorChild(row.Fname, row.Lname))
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur child = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur();
					child.A02 = MakeQCValidName(row.Lname);
					child.A03 = MakeQCValidName(row.Fname);
					if (row.Csin != 0)
					{
						child.A04 = Convert.ToString(row.Csin);
					}
					if (row.Dob.Length == 8)
					{
						child.A05 = ToQCDate(row.Dob);
					}
					child.A06 = PRA(row.Rel);
                    // A07 is added from Line7 unconditionally. Each later line is added only when
                    // nonzero, and its Specified flag is set so the serializer emits it.
                    child = (AddNode(child, OB.Z(21326), row.Line7) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
					if (Nzero(row.Line10))
					{
                        child = (AddNode(child, OB.Z(21333), row.Line10) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
						child.A10Specified = true;
					}
					if (Nzero(row.Line12))
					{
                        child = (AddNode(child, OB.Z(15596), row.Line12) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
						child.A12Specified = true;
					}
					if (Nzero(row.Line14))
					{
                        child = (AddNode(child, OB.Z(15610), row.Line14) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
						child.A14Specified = true;
					}
					if (Nzero(row.Line16))
					{
                        child = (AddNode(child, OB.Z(21340), row.Line16) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
						child.A16Specified = true;
					}
					if (Nzero(row.Line18))
					{
                        child = (AddNode(child, OB.Z(21347), row.Line18) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
						child.A18Specified = true;
					}
					if (Nzero(row.Line21))
					{
                        child = (AddNode(child, OB.Z(21354), row.Line21) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur);
						child.A21Specified = true;
					}
					items[index++] = child;
				}
			}
		}

		/// <summary>
		/// Matches a TP_A_B row by exact first and last name, but only when that row's own birth
		/// year makes it at least 18 in 2020.
		/// </summary>
		private bool HasAdultChild(string firstName, string lastName)
		{
			foreach (object item in RP.TP_A_B.Rows)
			{
				TaxQCDataRep.TP_A_BRow row = item as TaxQCDataRep.TP_A_BRow;
				int age = -1;
				if (!row.IsDobNull() && row.Dob.Length == 8)
				{
					int birthYear = 0;
					if (int.TryParse(row.Dob.Substring(0, 4), out birthYear))
					{
						age = 2020 - birthYear;
					}
				}
				if (!row.IsFnameNull() && !string.IsNullOrEmpty(row.Fname) && !row.IsLnameNull() && !string.IsNullOrEmpty(row.Lname) && age != -1 && age >= 18 && firstName.Equals(row.Fname) && lastName.Equals(row.Lname))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Counts Dependant cache rows with an 8-character dob giving an age of at least 18, a
		/// non-null nonzero TuiTr_p, and a same-name adult match in TP_A_B. Convert.ToInt32 throws
		/// a FormatException when the year part is not numeric.
		/// </summary>
		private int AdultChildCount
		{
			get
			{
				int count = 0;
				foreach (object item in engMgr.DataCache.Dependant.Rows)
				{
					TaxDataRep.DependantRow dependantRow = item as TaxDataRep.DependantRow;
					if (!dependantRow.IsdobNull() && dependantRow.dob.Length == 8 && !dependantRow.IsdobNull() && dependantRow.dob.Length == 8 && 2020 - Convert.ToInt32(dependantRow.dob.Substring(0, 4)) >= 18 && !dependantRow.IsTuiTr_pNull() && Nzero(dependantRow.TuiTr_p) && HasAdultChild(dependantRow.fname, dependantRow.lname))
					{
						count++;
					}
				}
				return count;
			}
		}

		private void FillAdultChildren(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] items)
		{
			int index = 0;
			foreach (object item in engMgr.DataCache.Dependant.Rows)
			{
				TaxDataRep.DependantRow dependantRow = item as TaxDataRep.DependantRow;
				// This is the negation of the AdultChildCount condition, so the number of entries
				// written equals that count.
				if (dependantRow.IsdobNull() || dependantRow.dob.Length != 8 || 2020 - Convert.ToInt32(dependantRow.dob.Substring(0, 4)) < 18 || dependantRow.IsTuiTr_pNull() || !Nzero(dependantRow.TuiTr_p) || !HasAdultChild(dependantRow.fname, dependantRow.lname))
				{
					continue;
				}
				TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur child = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur();
				child.A23 = MakeQCValidName(dependantRow.lname);
				child.A24 = MakeQCValidName(dependantRow.fname);
				// The SIN is copied only when it is non-null and exactly 9 characters long.
				// Otherwise A25 is left unset.
				if (!dependantRow.Issin_dNull() && dependantRow.sin_d.Length == 9)
				{
					child.A25 = dependantRow.sin_d;
				}
				if (dependantRow.dob.Length == 8)
				{
					child.A26 = ToQCDate(dependantRow.dob);
				}
				child.A27 = PRA(dependantRow.relat);
                child = (AddNode(child, OB.Z(21361), dependantRow.TuiTr_p) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur);
				items[index++] = child;
			}
		}

		/// <summary>
		/// Registers the namespace prefix so the XPath query can match prefixed nodes. It then
		/// left-pads the selected attribute of each matched node with zeros to 4 characters, so "7"
		/// becomes "0007", while a value of 4 or more characters stays unchanged.
		/// </summary>
		private void PadLineNumbers(XmlDocument document)
		{
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(document.NameTable);
			xmlNamespaceManager.AddNamespace(OB.Z(11390), OB.Z(21368));
			foreach (XmlNode item in document.SelectNodes(OB.Z(21431), xmlNamespaceManager))
			{
				item.Attributes[OB.Z(21476)].InnerText = item.Attributes[OB.Z(21476)].InnerText.PadLeft(4, '0');
			}
		}

		/// <summary>
		/// Appends a formatted element only when NzeroDol passes. added is only ever set to true,
		/// never reset, so one flag shared across several calls reports whether any of them
		/// appended.
		/// </summary>
		private void AppendAmount(XmlDocument document, XmlNode parent, string name, double amount, ref bool added)
		{
			if (NzeroDol(amount))
			{
				added = true;
				XmlNode xmlNode = document.CreateElement(name);
				xmlNode.InnerText = string.Format(OB.Z(5984), amount);
				parent.AppendChild(xmlNode);
			}
		}

		/// <summary>
		/// Integer form of AppendAmount: a zero amount appends nothing and leaves added as it was.
		/// </summary>
		private void AppendAmount(XmlDocument document, XmlNode parent, string name, int amount, ref bool added)
		{
			if (amount != 0)
			{
				added = true;
				XmlNode xmlNode = document.CreateElement(name);
				xmlNode.InnerText = Convert.ToString(amount);
				parent.AppendChild(xmlNode);
			}
		}

		/// <summary>
		/// The switch on DB.M(code) selects a case, and the exact string comparison inside it
		/// confirms the match. Several inputs share one result. Any code not matched returns an
		/// empty string.
		/// </summary>
		private string MapRelation(string code)
		{
			switch (DB.M(code))
			{
			case 3806655448u:
				if (code == OB.Z(21502))
				{
					return OB.Z(21548);
				}
				break;
			case 2364935253u:
				if (code == OB.Z(1130))
				{
					return OB.Z(21518);
				}
				break;
			case 443431707u:
				if (code == OB.Z(21509))
				{
					return OB.Z(21563);
				}
				break;
			case 3840210686u:
				if (code == OB.Z(3767))
				{
					return OB.Z(21518);
				}
				break;
			case 3823433067u:
				if (code == OB.Z(21495))
				{
					return OB.Z(21533);
				}
				break;
			case 4082829710u:
				if (code == OB.Z(4119))
				{
					return OB.Z(21533);
				}
				break;
			case 4040793162u:
				if (code == OB.Z(15145))
				{
					return OB.Z(21580);
				}
				break;
			}
			return "";
		}

		private DataTable FilterReleves(QCNetfileDS.RelevesDataTable releves)
		{
			// Reads RP.TP_E.Rows[0] before anything else, so TP_E must hold at least one row even
			// on the early-return path.
			DataRow dataRow = RP.TP_E.Rows[0];
			// When LP.Line154 is positive, the caller gets the same releves table back, unfiltered
			// and uncopied.
			if (LP.Line154 > 0.0)
			{
				return releves;
			}
			// The edits go to a copy, so the caller's releves table keeps its values.
			DataTable dataTable = releves.Copy();
			foreach (DataRow item in dataTable.Select(OB.Z(21597)))
			{
				QCNetfileDS.RelevesRow relevesRow = (QCNetfileDS.RelevesRow)item;
				relevesRow._Table = "";
				relevesRow.Col = "";
			}
			// AcceptChanges makes the blanked _Table and Col values current and clears the rows'
			// Modified state in the returned copy.
			dataTable.AcceptChanges();
			return dataTable;
		}
	}
}
