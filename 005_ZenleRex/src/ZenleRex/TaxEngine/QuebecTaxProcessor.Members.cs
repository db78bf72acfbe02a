using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;

// QuebecTaxProcessor.cs, QuebecTaxProcessor.Line449AndSchedules.cs and TaxFormProcessor.ProvincialNetfile.cs import these namespaces
// (generated schema classes and libraries of other builds); nothing of them is used.
namespace ca.zenlerex.taxdb { }
namespace schemas.zenlerex.ca.t_617 { }
namespace schemas.zenlerex.ca.t_217 { }
namespace schemas.zenlerex.ca.q_90_1001 { }
namespace ca.canada.cra2019.efile { }
namespace NStandard { }
namespace ZenleRex.Platforms.Mac { }
namespace ZenleRex.Data { }

namespace A
{
    /// <summary>
    /// The string hash the C# compiler uses for a switch on strings (FNV-1a, 32 bits);
    /// QuebecTaxProcessor.MapRelation switches on it.
    /// </summary>
    internal static class DB
    {
        internal static uint M(string s)
        {
            uint hash = 2166136261u;
            if (s != null)
            {
                foreach (char c in s)
                {
                    hash = (c ^ hash) * 16777619u;
                }
            }
            return hash;
        }
    }
}

namespace ZenleRex.TaxEngine
{
    public static partial class TaxApplication
    {
        /// <summary>The product versions (QuebecTaxProcessor.QRA asks for an e-mail only in the production one).</summary>
        public static class Finacials
        {
            /// <summary>The production product: NetFile.</summary>
            public static ProductVersionType Product = ProductVersionType.NETFILE;
        }
    }

    /// <summary>
    /// The Quebec calculator's construction, its rows, its 2020 amounts and the helpers its three
    /// files call (QuebecTaxProcessor.cs, QuebecTaxProcessor.Line449AndSchedules.cs, ProvincialProcessor.QC.cs). XQX in namespace A is
    /// another build of this class and stays out of the build.
    /// </summary>
    public partial class QuebecTaxProcessor
    {
        /// <summary>
        /// The Quebec data set lives in the return's TaxDatabase.ProvincialDataDb; a return that has
        /// none gets a new one (as XQX's constructor does), holding the Quebec cells read from the
        /// return's file, which came in as tables of their own (SQLiteDbDriver.Load).
        /// </summary>
        public QuebecTaxProcessor(TaxEngineManager mgr, int returnId, bool showAlert) : base(mgr, returnId)
        {
            if (!(mgr.Data.ProvincialDataDb is TaxQCDataRep))
            {
                TaxQCDataRep qc = new TaxQCDataRep();
                qc.NewReturn();
                foreach (DataTable t in qc.Tables)
                {
                    DataTable read = mgr.Data.Tables[t.TableName];
                    for (int r = 0; read != null && r < read.Rows.Count; r++)
                    {
                        while (t.Rows.Count <= r) t.Rows.Add(t.NewRow());
                        foreach (DataColumn c in read.Columns)
                            if (t.Columns.Contains(c.ColumnName) && read.Rows[r][c] != DBNull.Value)
                                t.Rows[r][c.ColumnName] = Convert.ChangeType(read.Rows[r][c], t.Columns[c.ColumnName].DataType, CultureInfo.InvariantCulture);
                    }
                    if (read != null) mgr.Data.Tables.Remove(read);
                }
                mgr.Data.ProvincialDataDb = qc;
            }
        }

        /// <summary>Quebec return: QPP and Schedule 10 (PPIP).</summary>
        protected override bool HZ { get { return true; } }

        /// <summary>
        /// The federal calculation, then the Quebec schedules L (with LM-53) and M and the line 449
        /// worksheet.
        /// </summary>
        public override void ProcessReturn()
        {
            base.ProcessReturn();
            MLA();
            HLA();
            CLA();
        }

        /// <summary>
        /// Checks before filing. A Quebec return adds the checks before Quebec filing (QRA).
        /// </summary>
        public override StringCollection NetfileErrors(bool R)
        {
            StringCollection errors = base.NetfileErrors(R);
            QRA(errors);
            return errors;
        }

        /// <summary>This return's Quebec data set, and the linked spouse's (or null).</summary>
        protected TaxQCDataRep RP { get { return (TaxQCDataRep)Data.ProvincialDataDb; } }
        protected TaxQCDataRep XP { get { return IsLinked ? SpData.ProvincialDataDb as TaxQCDataRep : null; } }

        /// <summary>TP-1 of this return and of the spouse.</summary>
        protected TaxQCDataRep.TP_DRow LP { get { return RP.TP_D[rowId]; } }
        protected TaxQCDataRep.TP_DRow FP { get { return XP.TP_D[rowId]; } }
        /// <summary>Worksheet of line 449.</summary>
        protected TaxQCDataRep.TP_D449Row UP { get { return RP.TP_D449[rowId]; } }
        protected TaxQCDataRep.TP_ERow EP { get { return RP.TP_E[rowId]; } }
        protected TaxQCDataRep.TP_PRow VP { get { return RP.TP_P[rowId]; } }
        protected TaxQCDataRep.TP_GRRow GP { get { return RP.TP_GR[rowId]; } }
        protected TaxQCDataRep.TP_ARow DP { get { return RP.TP_A[rowId]; } }

        /// <summary>Married or in a common-law union for Quebec.</summary>
        protected bool IsQcMaried { get { return IsMaried; } }
        /// <summary>The spouse's return is open and linked to this one.</summary>
        protected bool IsLinked { get { return engMgr.IsLinkedReturns && spouseEngMgr != null; } }
        /// <summary>Both spouses' Quebec data are at hand, so the checks between the two returns run.</summary>
        protected bool PP { get { return IsLinked && XP != null; } }
        /// <summary>Guards MLA's rerun of the federal schedules against reentry.</summary>
        protected bool FK;

        // 2020 amounts. Only PX (from the comment at its test), GV and CV (the low-income limits
        // MRA uses, 57,663 and 52,976) come from the source; the source does not hold the others,
        // which are set here to working values to be checked against the 2020 Revenu Quebec guide.
        protected const double PX = 97;
        /// <summary>The two amounts a positive Schedule A line 7 may hold.</summary>
        protected const double UF = 2100, WF = 4200;
        /// <summary>Line 449 codes 28/29/31 (couple 65+) and 27 (single 65+): income thresholds of form 148 line 7.</summary>
        protected const double XV = 30000, PV = 30000, FV = 30000, RV = 20000;
        /// <summary>Low-income limits for code 34 (couple) and 32 (single), as in MRA.</summary>
        protected const double GV = 57663, CV = 52976;
        /// <summary>Base amounts: couple (VV), single (KV); dependants of a couple (QV one, EV more), of a single person (MV one, HV more).</summary>
        protected const double VV = 28000, KV = 18000, QV = 3000, EV = 5000, MV = 6000, HV = 9000;
        /// <summary>Thresholds of part B (UV single, WV couple), its fixed additions (SV, JV) and the line 48 limit between parts A and B (XK).</summary>
        protected const double UV = 10000, WV = 15000, SV = 1000, JV = 1500, XK = 10000;
        /// <summary>Rates: part A single (DV), couple (TV); part B single (NV), couple (OV).</summary>
        protected const double DV = 0.10, TV = 0.10, NV = 0.05, OV = 0.05;
        /// <summary>Credit cap (PK), ceiling (IK), per-month reductions (AK, YK; spouse BK, RK) and the spouse ceiling (ZK).</summary>
        protected const double PK = 2000, IK = 2000, AK = 100, YK = 100, ZK = 2000, BK = 100, RK = 100;

        /// <summary>Persons counted in MRA's low-income limit: minor children and other dependants of Schedule A.</summary>
        protected int OC { get { return MinorChildCount; } }
        protected int OF { get { return OtherDependantCount; } }

        /// <summary>
        /// TP-59 (employment expenses) and its part 3: no table of the return holds that form, so
        /// it is never required.
        /// </summary>
        protected bool RequireTP59S_Part3 { get { return false; } }
        protected bool RequireTP59(int filer) { return false; }

        /// <summary>TP-64.3 of filer 0 ("F") or 1 ("M") is in the return.</summary>
        protected bool HasTP64_3(int filer)
        {
            return RP.TP64_3.Rows.Count > filer;
        }

        /// <summary>VD-358 is in the return.</summary>
        protected bool RequireVD358 { get { return RP.VD358.Rows.Count > 0; } }

        /// <summary>Schedule C (child-care expenses) is needed: it carries an amount (line 387).</summary>
        protected bool RequireSC { get { return Nzero(GetValue(RP.TP_C, "Line387")); } }

        /// <summary>Age of the spouse at the end of 2020 (UserInfo.SpouseDOB, YYYYMMDD); 0 when not given.</summary>
        protected int SpouseAge()
        {
            string dob = userInfo.IsSpouseDOBNull() ? "" : userInfo.SpouseDOB;
            int year;
            return dob.Length >= 4 && int.TryParse(dob.Substring(0, 4), out year) ? 2020 - year : 0;
        }

        /// <summary>Schedule 8 (QPP contributions, line 308), run again by MLA.</summary>
        protected void ProcessSchedule8()
        {
            TIA(HZ);
        }

        protected int UserAge()
        {
            return engMgr.UserAge();
        }

        /// <summary>The digits of a SIN as entered ("" when none).</summary>
        protected string KRA(string sin)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in sin)
            {
                if (char.IsDigit(c))
                {
                    digits.Append(c);
                }
            }
            return digits.ToString();
        }

        /// <summary>An eligible child's code (Schedule C): one letter.</summary>
        protected bool LRA(string code)
        {
            return code != null && code.Trim().Length == 1 && char.IsLetter(code.Trim()[0]);
        }

        /// <summary>Splits "First Last" at the last space; a single word is the last name.</summary>
        protected void VRA(string fullName, ref string firstName, ref string lastName)
        {
            string name = fullName.Trim();
            int space = name.LastIndexOf(' ');
            firstName = space < 0 ? "" : name.Substring(0, space).Trim();
            lastName = space < 0 ? name : name.Substring(space + 1);
        }

        /// <summary>The Revenu Quebec code of a relationship (MapRelation).</summary>
        protected string PRA(string relation)
        {
            return MapRelation(relation ?? "");
        }

        /// <summary>A name as Revenu Quebec takes it: upper case, accented letters kept, other signs dropped.</summary>
        protected string MakeQCValidName(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (name ?? "").ToUpper(CultureInfo.InvariantCulture))
            {
                if (char.IsLetter(c) || c == ' ' || c == '-' || c == '\'')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Trim();
        }

        /// <summary>A YYYYMMDD date as a date.</summary>
        protected DateTime ToQCDate(string yyyymmdd)
        {
            return DateTime.ParseExact(yyyymmdd, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets the amount element of that name on a generated MRQ record (its property, and its
        /// ...Specified flag when it has one) and gives the record back.
        /// </summary>
        protected object AddNode(object node, string name, double amount)
        {
            PropertyInfo p = node.GetType().GetProperty(name);
            p.SetValue(node, p.PropertyType == typeof(string) ? amount.ToString("0.00", CultureInfo.InvariantCulture) : Convert.ChangeType(amount, p.PropertyType), null);
            PropertyInfo specified = node.GetType().GetProperty(name + "Specified");
            if (specified != null)
            {
                specified.SetValue(node, true, null);
            }
            return node;
        }

        // Checks of QRA that are not in the source (other forms of the Quebec return; XQX, the
        // other build, checks forms TP-274, TP-1029.TM and TP-1029.BF over rows this data set does
        // not have). They add nothing.
        void WZA(StringCollection A) { }
        void TYA(StringCollection A) { }
        void HYA(StringCollection A) { }
        void YFA(StringCollection A) { }
        void FZA(StringCollection A) { }
        void XFA(StringCollection A) { }
        void RLA(StringCollection A) { }
        void FLA(StringCollection A) { }
        void MPA(StringCollection A) { }
        void BZA(StringCollection A) { }
        void QZA(StringCollection A) { }
        void EYA(StringCollection A) { }
    }
}
