using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2020.CRAXML;

namespace ZenleRex.TaxEngine
{
    /// <summary>Progress of a NetFile build (THX in 003_A, which the e-file wizard UJ implements; HJQ in NXT).</summary>
    public interface NetfileProgress
    {
        void NewStep();
    }

    /// <summary>What the e-file wizard asks of the return's processor.</summary>
    public interface NetfileEfileHandlerInterface
    {
        XmlDocument NetfileXml(NetfileProgress bars, bool R, bool amended);
        StringCollection NetfileErrors(bool R);
    }

    /// <summary>
    /// An XmlTextWriter that writes no byte-order mark, so the text read back from its stream
    /// begins with the XML declaration and loads again as XML.
    /// </summary>
    public class CustomXmlTextWriter : XmlTextWriter
    {
        public CustomXmlTextWriter(Stream stream, Encoding encoding)
            : base(stream, encoding is UTF8Encoding ? new UTF8Encoding(false) : encoding)
        {
        }
    }

    /// <summary>
    /// The NetFile helpers TaxFormProcessor.cs and TaxFormProcessor.ProvincialNetfile.cs call: the CRA T1 XML
    /// (GenIfXmlForProvNetFile) and its return lines, the T1135 schema, and the value formats.
    /// NXT (TaxEngine2020/NXT*.cs, namespace A build) is another build of this class and stays out.
    /// </summary>
    public abstract partial class TaxFormProcessor
    {
        /// <summary>Revision date of the software, YYYYMMDD (not in the source; the first 2020 release date).</summary>
        protected static string Rdt = "20210115";

        /// <summary>Encoding of the CRA XML.</summary>
        protected const string ENCODING = "UTF-8";

        /// <summary>The form prints; a numbered slot prints when its processor says so.</summary>
        public virtual bool ShouldPrint { get { return true; } }

        /// <summary>The CRA T1 XML of the return (GenIfXmlForProvNetFile), as a document.</summary>
        public XmlDocument NetfileXml(NetfileProgress bars, bool R, bool amended)
        {
            return XmlDoc(GenIfXmlForProvNetFile(amended, bars));
        }

        /// <summary>The errors that stop the return from being filed, one text each.</summary>
        public virtual StringCollection NetfileErrors(bool R)
        {
            return new StringCollection();
        }

        // Snapshot of the filed results: nothing in this build reads one, so there is nothing to set up.
        protected void InitSnapShot() { }

        // NetFile line mapping: which line of the return each (table, column) amount goes to, and
        // the support field (a form that must be filed with it) that line needs. The source holds
        // no mapping, so the tables are empty and no line is added from them.
        readonly List<int> supportFields = new List<int>();

        protected static DataTable NetFileTable()
        {
            DataTable t = new DataTable("NetFile");
            t.Columns.Add("Line", typeof(string));
            t.Columns.Add("Table", typeof(string));
            t.Columns.Add("Column", typeof(string));
            t.Columns.Add("Support", typeof(int));
            return t;
        }

        public virtual DataTable GetFedNetFileTable() { return NetFileTable(); }
        public virtual DataTable GetProvNetFileTable() { return NetFileTable(); }

        protected void ResetSupportFieldSet()
        {
            supportFields.Clear();
        }

        /// <summary>Notes the support field of every mapped line that carries an amount.</summary>
        protected void SetSupportFieldForTable(DataTable map)
        {
            foreach (DataRow r in map.Rows)
            {
                if (!r.IsNull("Support") && NzeroDol(GetMultiValue(r["Table"].ToString(), r["Column"].ToString())))
                {
                    supportFields.Add((int)r["Support"]);
                }
            }
        }

        protected bool GenIfSupportField(int code)
        {
            return supportFields.Contains(code);
        }

        /// <summary>Adds a return line for every mapped amount in whole dollars.</summary>
        protected void GenRLNetfile(ArrayList lines, DataTable map)
        {
            foreach (DataRow r in map.Rows)
            {
                double amount = GetMultiValue(r["Table"].ToString(), r["Column"].ToString());
                if (NzeroDol(amount))
                {
                    lines.Add(RTLineTR(r["Line"].ToString(), amount, r["Table"].ToString(), -1));
                }
            }
        }

        // Return lines.
        protected static GenericReturnLineType RTLine(string line, string value)
        {
            GenericReturnLineType l = new GenericReturnLineType();
            l.LineNumber = line;
            l.LineValue = value;
            return l;
        }

        protected static GenericReturnLineType RTLineN(string line, int value)
        {
            return RTLine(line, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>A rate or amount with two decimals (5.05).</summary>
        protected static GenericReturnLineType PO(string line, double value)
        {
            return RTLine(line, value.ToString("0.00", CultureInfo.InvariantCulture));
        }

        /// <summary>An amount already scaled by 100, sent as a whole number (2550 for 25.50).</summary>
        protected static GenericReturnLineType RTLine100(string line, double value, string table, int row)
        {
            return RTLine(line, Math.Round(value).ToString("0", CultureInfo.InvariantCulture));
        }

        /// <summary>An amount of a form (table, row) with its cents.</summary>
        protected static GenericReturnLineType RTLineTR(string line, double value, string table, int row)
        {
            return PO(line, value);
        }

        // Selected financial data (forms that send records of their own).
        /// <summary>The form has records for the return's selected financial data.</summary>
        public virtual bool HasSFDRecords { get { return false; } }

        /// <summary>Fills the selected financial data record of instance <paramref name="row"/> of this form.</summary>
        public virtual void GenerateXMLNetfileSFD(SelectedFinancialDataType data, int row) { }

        /// <summary>
        /// Adds the records of the return's other forms (NXT.XNS in the other build: up to 30
        /// instances of each form), from <paramref name="index"/> on. TL2 is added by the caller.
        /// </summary>
        protected void GenXMLProfNetfile(SelectedFinancialDataType[] data, NetfileProgress bars, bool skipSingleForm, ref int index)
        {
            foreach (string form in ProfessionForms())
            {
                for (int instance = 0; instance < 30; instance++)
                {
                    TaxFormProcessor p = engMgr.GetProcessor(form, instance);
                    if (p != null && p.HasSFDRecords)
                    {
                        data[index] = new SelectedFinancialDataType();
                        p.GenerateXMLNetfileSFD(data[index], instance);
                        index++;
                        if (bars != null) bars.NewStep();
                    }
                }
            }
        }

        IEnumerable<string> ProfessionForms()
        {
            foreach (string form in engMgr.GetFedForms())
            {
                if (form != TaxConstant.TL2 && form != TaxConstant.T2091)
                {
                    yield return form;
                }
            }
        }

        /// <summary>
        /// The number of selected financial data records GenIfXmlForProvNetFile writes: employment
        /// expenses, the other forms' records, TL2 forms and rows, principal residences.
        /// </summary>
        protected int DT
        {
            get
            {
                int count = 0;
                TaxDataRep.T777SRow t777s = engMgr.DataCache.T777S[rowId];
                if (Nzero(t777s.L9939) || Nzero(t777s.L9368))
                {
                    count++;
                }
                foreach (string form in ProfessionForms())
                {
                    for (int instance = 0; instance < 30; instance++)
                    {
                        TaxFormProcessor p = engMgr.GetProcessor(form, instance);
                        if (p != null && p.HasSFDRecords) count++;
                    }
                }
                for (int z = 0; z < 3; z++)
                {
                    TaxFormProcessor p = engMgr.GetProcessor(TaxConstant.TL2, z);
                    if (p != null && p.HasSFDRecords) count++;
                }
                for (int z = 0; z < 3 && z < engMgr.DataCache.TL2.Rows.Count; z++)
                {
                    TaxDataRep.TL2Row r = engMgr.DataCache.TL2[z];
                    if (Nzero(r.L8523) || Nzero(r.L9200) || Nzero(r.L8528)) count++;
                }
                foreach (TaxDataRep.T2091Row r in engMgr.DataCache.T2091.Rows)
                {
                    if (!(Zero(r.L9954) && r.L9956 == 0 && (r.IsL9955Null() || r.L9955.Length != 4))) count++;
                }
                return count;
            }
        }

        // The filer.
        protected TaxDataRep.UserInfoRow userInfo { get { return engMgr.Data.UserInfo[rowId]; } }
        protected TaxDataRep.UserIncomeRow userIncome { get { return engMgr.Data.UserIncome[rowId]; } }
        protected TaxDataRep.NetfileRow Netfile { get { return engMgr.Data.Netfile[rowId]; } }
        protected TaxDataRep.UserFederalTaxRow userFederalTax { get { return engMgr.Data.UserFederalTax[rowId]; } }
        protected TaxDataRep.UserTaxResultRow userTaxResult { get { return engMgr.Data.UserTaxResult[rowId]; } }

        public bool IsMaried { get { return IsChecked(userInfo.Married); } }

        /// <summary>Province of the return (December 31).</summary>
        protected string ProvSymbol { get { return engMgr.ProvSymbol; } }

        /// <summary>Marital status code of the CRA (UserInfo.MaritalStatus 1 to 5; any other is 6), as NXT.TNS maps it.</summary>
        protected TaxpayerMaritalStatusCode MarsCode
        {
            get
            {
                switch (userInfo.MaritalStatus)
                {
                    case "1": return TaxpayerMaritalStatusCode.Item1;
                    case "2": return TaxpayerMaritalStatusCode.Item2;
                    case "3": return TaxpayerMaritalStatusCode.Item3;
                    case "4": return TaxpayerMaritalStatusCode.Item4;
                    case "5": return TaxpayerMaritalStatusCode.Item5;
                    default: return TaxpayerMaritalStatusCode.Item6;
                }
            }
        }

        protected bool HasSpouse { get { return IsMaried; } }

        /// <summary>No income at all (line 150 is 0).</summary>
        protected bool NoIncome { get { return ZeroDol(userIncome.Line150); } }

        /// <summary>An eligible dependant is claimed (line 305).</summary>
        protected bool N { get { return NzeroDol(userFederalTax.Line305); } }

        /// <summary>The return has the authorization table AC (EFILE).</summary>
        protected bool ST() { return engMgr.RowCount("AC") > 0; }

        /// <summary>Street line of the mailing address: number and street, PO box, rural route.</summary>
        protected string InformAddr
        {
            get
            {
                string street = ((userInfo.IsStreetNumbNull() ? "" : userInfo.StreetNumb) + " " + (userInfo.IsStreetNameNull() ? "" : userInfo.StreetName)).Trim();
                string box = userInfo.IsPoBoxNull() ? "" : userInfo.PoBox;
                string rr = userInfo.IsRRNull() ? "" : userInfo.RR;
                return MakeValidAddress((street + " " + box + " " + rr).Trim(), 30);
            }
        }

        static readonly string[,] Provinces =
        {
            { "AB", "ALBERTA" }, { "BC", "BRITISH COLUMBIA" }, { "MB", "MANITOBA" }, { "NB", "NEW BRUNSWICK" },
            { "NL", "NEWFOUNDLAND AND LABRADOR" }, { "NS", "NOVA SCOTIA" }, { "NT", "NORTHWEST TERRITORIES" },
            { "NU", "NUNAVUT" }, { "ON", "ONTARIO" }, { "PE", "PRINCE EDWARD ISLAND" }, { "QC", "QUEBEC" },
            { "SK", "SASKATCHEWAN" }, { "YT", "YUKON" },
        };

        /// <summary>The two-letter symbol of a province given by symbol or name ("" when unknown).</summary>
        protected static string ProvicialSymbol(string province)
        {
            string p = Fold(province ?? "").Trim().ToUpperInvariant();
            for (int i = 0; i < Provinces.GetLength(0); i++)
            {
                if (p == Provinces[i, 0] || p == Provinces[i, 1])
                {
                    return Provinces[i, 0];
                }
            }
            return p == "NF" ? "NL" : p == "YK" ? "YT" : "";
        }

        protected static ProvinceCode XmlProvCode(string symbol)
        {
            return (ProvinceCode)Enum.Parse(typeof(ProvinceCode), ProvicialSymbol(symbol));
        }

        /// <summary>Accented letters without their accents.</summary>
        static string Fold(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>An address line as the CRA takes it: upper case, no accents, only letters, digits, spaces and - / # '.</summary>
        protected static string MakeValidAddress(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in Fold(text ?? "").ToUpperInvariant())
            {
                sb.Append(char.IsLetterOrDigit(c) || c == '-' || c == '/' || c == '#' || c == '\'' ? c : ' ');
            }
            return string.Join(" ", sb.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        protected static string MakeValidAddress(string text, int length)
        {
            string s = MakeValidAddress(text);
            return s.Length > length ? s.Substring(0, length).TrimEnd() : s;
        }

        /// <summary>A name as the CRA takes it: upper case, no accents, letters, spaces, - and '.</summary>
        protected static string MakeValidName(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in Fold(name ?? "").ToUpperInvariant())
            {
                if (char.IsLetter(c) || c == ' ' || c == '-' || c == '\'')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Trim();
        }

        /// <summary>A YYYYMMDD date; one that is not a date gives 0001-01-01, which keeps the XML valid.</summary>
        protected static DateTime ToXmlDate(string yyyymmdd)
        {
            DateTime d;
            return DateTime.TryParseExact(yyyymmdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        /// <summary>The three-letter code of a country given by code or name (TaxGlobalContants.CountryCodeList).</summary>
        protected static string CountryCode(string country)
        {
            string c = Fold(country ?? "").Trim().ToUpperInvariant();
            foreach (string entry in TaxGlobalContants.CountryCodeList)
            {
                string[] parts = entry.Split(':');
                if (c == parts[0] || c == parts[1].ToUpperInvariant())
                {
                    return parts[0];
                }
            }
            return c;
        }

        /// <summary>Whole dollars (cents dropped), as the T1135 amounts are sent.</summary>
        protected static string validDol(double amount)
        {
            return Math.Truncate(amount).ToString("0", CultureInfo.InvariantCulture);
        }

        // Serializing and schema validation.
        public static string SerializeObjectCRA(object value, Encoding encoding)
        {
            XmlSerializerNamespaces nsp = new XmlSerializerNamespaces();
            nsp.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            MemoryStream ms = new MemoryStream();
            CustomXmlTextWriter writer = new CustomXmlTextWriter(ms, encoding);
            writer.Formatting = Formatting.Indented;
            new XmlSerializer(value.GetType()).Serialize(writer, value, nsp);
            return encoding.GetString(ms.ToArray());
        }

        public static XmlDocument XmlDoc(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        static XmlSchema LoadSchema(string name)
        {
            Assembly asm = typeof(TaxFormProcessor).Assembly;
            using (Stream s = asm.GetManifestResourceStream(asm.GetName().Name + "." + name))
            {
                return XmlSchema.Read(s, null);
            }
        }

        /// <summary>The schemas the CRA XML is checked against (embedded).</summary>
        public static readonly XmlSchema T1_XSD = LoadSchema("CRAXML.T1Return.xsd");
        public static readonly XmlSchema T1135_XSD = LoadSchema("T1135XML.T1135.xsd");

        /// <summary>Problems the last validation found: their count and their text, one a line.</summary>
        public static int A;
        public static string Z = "";

        public static void ValidationHandler(object sender, ValidationEventArgs args)
        {
            Z += args.Message + "\r\n";
            A++;
        }

        /// <summary>Checks a T1 return against its schema; throws with every problem found.</summary>
        public static void Validate(XmlDocument xdoc)
        {
            A = 0;
            Z = "";
            xdoc.Schemas.Add(T1_XSD);
            xdoc.Validate(ValidationHandler);
            if (A > 0)
            {
                throw new Exception(Z);
            }
        }
    }
}
