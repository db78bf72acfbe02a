/*
 * Turns tax-return data tables into lists of CRA XML financial data items, and validates XML
 * documents against a schema. LNS loads a code-reference mapping into parallel arrays that link
 * element numbers to code slots. JNS clears each slot's flag, MNS sets flags for boxes that hold
 * data, and ZNS then reads those flags so KNS can skip flagged-off codes while it builds the item
 * list. XNS adds slip and sub-form items in a fixed order. The rest are tolerant readers that
 * return 0 or "" on any failure, ownership-share helpers, and float comparisons with fixed
 * tolerances.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;
using System.IO;
using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine.TaxDataRep;
using ZenleRex.TaxEngine2020.CRAXML;

namespace ZenleRex.TaxEngine
{
    #region Pluggable Calculation Class
    public abstract partial class NXT : YLQ
    {
        ////////// METHODS //////////
        public static void RNS(object sender, ValidationEventArgs args)
        {
            // Validation callback: appends each message on its own line to the static buffer K and
            // counts it in R, so SNS can report every error at once instead of stopping at the
            // first.
            K += args.Message + "\r\n";
            R++;
        }

        public static void SNS(XmlDocument document)
        {
            // K and R are static and shared by every caller, so they are reset here before each
            // validation run.
            K = "";
            R = 0;
            // Exceptions from adding the schema or validating are swallowed; only messages
            // collected through RNS make this method throw.
            try
            {
                document.Schemas.Add(WFS);
                document.Validate(RNS);
            }
            catch (Exception) { }
            // One exception carries all collected messages, separated by CRLF.
            if (R > 0)
                throw (new Exception(K));
        }

        private void KNS(ArrayList dataTypes, DataTable boxes)
        {
            // Reads each box row, works out its value by the row's type, and adds one data item
            // per box that passes the checks. Codes go through ZNS, so unless MNS has run since
            // the last JNS, every code listed in RK is treated as switched off.
            char carriageReturn = System.Convert.ToChar(13);
            double value;
            string text;
            int number;
            foreach (DataRow row in boxes.Rows)
            {
                // Rows with an empty LS entry have no source column and are skipped for every
                // type.
                if (row[KJQ.LS].ToString().Length == 0) continue;
                switch (row[KJQ.FT].ToString())
                {
                    case "Value":
                        // The HX flag chooses the source: VQS when it equals MMQ.Q, otherwise a
                        // direct numeric read through WNS.
                        value = row[KJQ.HX].Equals(MMQ.Q) ? VQS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()) : WNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        value = System.Math.Round(value, 2);
                        // The check truncates toward zero, so 0.75 becomes 0 and is dropped, while
                        // -1.5 becomes -1 and is kept.
                        if ((int)value == 0 || ZNS(int.Parse(row[KJQ.WX].ToString())) == false) continue;
                        dataTypes.Add(WLS(row[KJQ.WX].ToString(), value, row[KJQ.NS].ToString(), -1L));
                        break;
                    case "Boolean":
                        value = row[KJQ.HX].Equals(MMQ.Q) ? VQS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()) : WNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        value = System.Math.Round(value, 2);
                        // Kept only when the value is clearly nonzero and is either above 0.02 or
                        // ALS allows small values for the element. For example, 0.5 passes and is
                        // sent as 50; 0.01 needs ALS.
                        if (RQS(value) == false || ((value > 0.02) == false && ALS(row[KJQ.WX].ToString()) == false)) continue;
                        if (ZNS(int.Parse(row[KJQ.WX].ToString())) == false) continue;
                        // The value is multiplied by 100 before it is stored, so 0.25 becomes 25.
                        dataTypes.Add(CLS(row[KJQ.WX].ToString(), value * 100, row[KJQ.NS].ToString(), -1L));

                        break;
                    case "Integer":
                        // With the VQS source the double is truncated to int; otherwise CNS parses
                        // the cell text and gives 0 when it is not an integer.
                        number = row[KJQ.HX].Equals(MMQ.Q) ? (int)VQS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()) : CNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        if (number == 0) continue;
                        if (ZNS(int.Parse(row[KJQ.WX].ToString())) == false) continue;
                        string elementName = row[KJQ.WX].ToString();
                        switch (elementName)
                        {
                            // These elements are sent as text. Single digits are padded to two
                            // characters, so 7 becomes "07"; longer numbers such as 123 stay as
                            // they are.
                            case "TWO_DIGIT_INTEGER":
                            case "THREE_DIGIT_INTEGER":
                            case "FOUR_DIGIT_INTEGER":
                                string digits = System.Convert.ToString(number);
                                if (digits.Length == 1)
                                {
                                    digits = "0" + digits;
                                }
                                dataTypes.Add(BLS(elementName, digits));
                                break;
                            default:
                                dataTypes.Add(VLS(elementName, number));
                                break;
                        }

                        break;
                    case "String":
                        // String boxes do not go through ZNS: any non-empty text is added, with
                        // every occurrence of KNN.K removed.
                        text = BNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        if (text.Length == 0) continue;
                        dataTypes.Add(BLS(row[KJQ.WX].ToString(), text.Replace(KNN.K, "")));
                        break;
                    // Index lists give code 1 when AGS holds and code 2 when the upper-cased
                    // selection equals NLN.K. Anything else adds nothing.
                    case AXEnums.SelectionType.IndexList:
                        if (ZNS(int.Parse(row[KJQ.WX].ToString())) == false) continue;
                        string selection = BNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()).ToUpper();
                        if (AGS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()))
                            dataTypes.Add(VLS(row[KJQ.WX].ToString(), 1));
                        else if (selection.Equals(NLN.K))
                            dataTypes.Add(VLS(row[KJQ.WX].ToString(), 2));
                        break;
                }
            }
        }

        /// <summary>
        /// Adds all Slip data to the given array.
        /// </summary>
        /// <param name="dataTypes">The array of CRAXML.SelectedFinancialDataType objects being filled.</param>
        protected void XNS(SelectedFinancialDataType[] dataTypes, HJQ progress, bool skipSingleForm, ref int index)
        {
            // Adds items to dataTypes starting at index and advances index through the ref
            // parameter, so the caller sees the next free position. The array must already have
            // room for every item added; nothing here resizes it.
            NXT form;
            // First pass: every row of the HRN.C table for which OB reports data becomes an item
            // filled by SC.
            DataTable slips = U.JT(HRN.C);
            for (int row = 0; row < slips.Rows.Count; row++)
            {
                if (OB(row) == true)
                {
                    dataTypes[index] = new SelectedFinancialDataType();
                    SC(dataTypes[index], row);
                    index++;
                    // The progress callback is optional and runs once per item added.
                    if (progress != null) progress.R();
                }
            }
            // Next come up to 30 instances of the HRN.HX form. An instance is added only when it
            // exists and its IB flag is set.
            for (int instance = 0; instance < 30; instance++)
            {
                form = U.TQ(HRN.HX, instance);
                if (form != null)
                    if (form.IB == true)
                    {
                        dataTypes[index] = new SelectedFinancialDataType();
                        form.TC(dataTypes[index], instance);
                        index++;
                        if (progress != null) progress.R();
                    }
            }
            // Then up to 6 instances of the LRN.RX form, checked the same way.
            for (int instance = 0; instance < 6; instance++)
            {
                form = U.TQ(LRN.RX, instance);
                if (form != null)
                    if (form.IB == true)
                    {
                        dataTypes[index] = new SelectedFinancialDataType();
                        form.TC(dataTypes[index], instance);
                        index++;
                        if (progress != null) progress.R();
                    }
            }
            // The single BSN.W form (instance 0) is left out when skipSingleForm is true.
            if (skipSingleForm == false)
            {
                form = U.TQ(BSN.W, 0);
                if (form != null)
                    if (form.IB == true)
                    {
                        dataTypes[index] = new SelectedFinancialDataType();
                        form.TC(dataTypes[index], 0);
                        index++;
                        if (progress != null) progress.R();
                    }
            }
            // Last come the WSN.BS instances; NMQ.IW sets how many are checked.
            for (int instance = 0; instance < NMQ.IW; instance++)
            {
                form = U.TQ(WSN.BS, instance);
                if (form != null)
                    if (form.IB == true)
                    {
                        dataTypes[index] = new SelectedFinancialDataType();
                        form.TC(dataTypes[index], instance);
                        index++;
                        if (progress != null) progress.R();
                    }
            }

        }

        /// <summary>
        /// Return taxpayer marital status as TaxpayerMaritalStatusCode type.
        /// </summary>
        private TaxpayerMaritalStatusCode TNS
        {
            get
            {
                // Five known RS.ES values map to Item1–Item5. Any other value, including unknown
                // ones, falls to Item6.
                switch (RS.ES)
                {
                    case KBN.K: return TaxpayerMaritalStatusCode.Item1;
                    case KBN.S: return TaxpayerMaritalStatusCode.Item2;
                    case KBN.N: return TaxpayerMaritalStatusCode.Item3;
                    case KBN.T: return TaxpayerMaritalStatusCode.Item4;
                    case KBN.Q: return TaxpayerMaritalStatusCode.Item5;
                    default: return TaxpayerMaritalStatusCode.Item6;
                }
            }
        }

        private string FNS
        {
            get
            {
                // Builds one string of address-like parts joined by "+", with each part passed
                // through GLS.
                string line1 = "";
                string line2 = "";
                // line2 starts with B followed by "+" when B is present.
                if (RS.ET() == false && RS.B.Length > 0)
                    line2 = GLS(RS.B) + "+";
                if (RS.MT() == false && RS.W.Length > 0)
                {
                    line1 = GLS(RS.W);
                    // When W contains none of the three KBN tokens (checked in upper case), B and
                    // a separator go in front of W and line2 is cleared. If W does contain one of
                    // them, B stays in line2 and comes after W.
                    if (line1.ToUpper().Contains(KBN.BS) == false && line1.ToUpper().Contains(KBN.CS) == false && line1.ToUpper().Contains(KBN.RK) == false)
                    {
                        // The separator depends on KJQ.L: WMQ.K(8221) when it equals ILQ.S, MMQ.XS
                        // otherwise.
                        if (KJQ.L == ILQ.S)
                            line1 = line2 + WMQ.K(8221) + line1;
                        else line1 = line2 + MMQ.XS + line1;
                        line2 = "";
                    }
                }
                string line3 = "";
                // line3 joins E (followed by HLS), Z (followed by "+") and O, skipping each part
                // that is empty or whose flag method reports true.
                if (RS.BX() == false && RS.E.Length > 0)
                    line3 = line3 + RS.E + HLS;
                if (RS.VX() == false && RS.Z.Length > 0)
                    line3 = line3 + RS.Z + "+";
                if (RS.RT() == false && RS.O.Length > 0)
                    line3 = line3 + RS.O;
                if (line3.Length > 0)
                    line2 = line2 + GLS(line3);
                // With W present the result is line1 + "+" + line2, so an empty line2 leaves a
                // trailing "+".
                if (line1.Length > 0)
                    return line1 + "+" + line2;
                else return line2;
            }
        }
        public static string NNS
        {
            get
            {
                // Picks the attachment note from KJQ.IS. TJQ.N and TJQ.T share the same text.
                switch (KJQ.IS)
                {
                    case TJQ.S:
                    case TJQ.K:
                        return string.Format("(Attach this schedule if required to the original copy of the T1 General{0}/{1} {2})", M, A, KBN.JS);
                    case TJQ.N:
                        return "(Attach this schedule or Statement to your income tax and benefit return.)";
                    case TJQ.T:
                        return "(Attach this schedule or Statement to your income tax and benefit return.)";
                    default:
                        // string.Format ignores extra arguments, so only M shows up in this text;
                        // E is passed but not used.
                        return string.Format("(Attach this schedule if required to the original copy of the Quebec income tax return (Schedule B) for {0}.)", M, E);
                }
            }
        }

        public static string QNS
        {
            get
            {
                // KJQ.ZS chooses between the two Quebec texts. Each format string uses only {0},
                // so only M appears.
                if (KJQ.ZS)
                    return string.Format("(Attach this schedule if required to the Quebec income tax return for {0})", M, A, Z);
                else return string.Format("(Attach this schedule if required to the original paper copy of the Quebec income tax return (Schedule B) for {0}.)", M, E, O);
            }
        }

        /// <summary>
        /// The name of the running assembly; LNS uses it as the prefix of the embedded resource
        /// name.
        /// </summary>
        protected static string GNS { get { return Assembly.GetExecutingAssembly().GetName().Name; } }

        /// <summary>
        /// Default overload: ignores both arguments and returns the parameterless JB, which
        /// subclasses must supply.
        /// </summary>
        public virtual string JB(string formCode, string formName)
        {
            return JB();
        }
        public abstract string JB();

        protected void LNS()
        {
            // Loads the embedded code-reference XML, then builds the parallel arrays that ZNS, ENS
            // and JNS use. If the resource is missing, the method returns early, leaving the
            // arrays and YS unassigned.
            Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(NXT.GNS + ".CRAXML.CodeReferenceTable.xml");
            if (resource == null)
                return;
            else
            {
                using (DataSet data = new DataSet())
                {
                    XmlReadMode mode = data.ReadXml(resource);
                    DataTable mapping = data.Tables["CodeReferenceMapping"];
                    // When CB equals QBN.X, ten extra mapping rows are appended with ids starting
                    // at 2000.
                    if (CB.Equals(QBN.X))
                    {
                        string[] elementNames = new string[] {"T7032s_1.cs0",
                            "T7032s_1.cs3",
                            "T7032s_1.cs6",
                            "T7032s_1.cs9",
                            "T7032s_1.cs12",
                            "T7032s_1.cs15",
                            "T7032s_1.cs3",
                            "T7032s_1.cs6",
                            "T7032s_1.cs12",
                            "T7032s_1.cs15"
                        };
                        string[] descriptions = new string[] {"T7032s_1_Code",
                            "T7032s_1_Code",
                            "T7032s_1_Code",
                            "T7032s_1_Code",
                            "T7032s_1_Code",
                            "T7032s_1_Code",
                            "T7032s_2_Code",
                            "T7032s_2_Code",
                            "T7032s_2_Code",
                            "T7032s_2_Code"
                        };
                        int id = 2000;
                        for (int item = 0; item < elementNames.GetLength(0); item++)
                        {
                            DataRow newRow = mapping.NewRow();
                            newRow["CodeReferenceMapping_Id"] = id++;
                            newRow["XBRLElementName"] = elementNames[item];
                            newRow["CodeDescription"] = descriptions[item];
                            mapping.Rows.Add(newRow);
                        }
                    }

                    // The arrays are sized to the row count. RK holds distinct codes packed from
                    // slot 0, and -1 marks the first unused slot. BS and CS record, for each
                    // accepted row, its element number and the RK slot of its code. KK holds one
                    // flag per slot.
                    this.BS = new int[mapping.Rows.Count];
                    this.CS = new int[mapping.Rows.Count];
                    this.RK = new int[mapping.Rows.Count];
                    this.KK = new bool[mapping.Rows.Count];
                    for (int item = 0; item < this.RK.Length; item++)
                    {
                        this.RK[item] = -1;
                        this.BS[item] = -1;
                        this.KK[item] = false;
                    }
                    int element = 0, code = 0, position = 0, slot = 0;
                    foreach (DataRow row in mapping.Rows)
                    {
                        slot = 0;
                        // A row is used only if both its element name and its description parse as
                        // integers. Any other row, including the T7032s rows added above, is
                        // skipped and uses no position.
                        if (int.TryParse(row["XBRLElementName"].ToString(), out element) == false || int.TryParse(row["CodeDescription"].ToString(), out code) == false) continue;
                        // Finds the slot already holding this code, or the first free slot. For
                        // example, codes 5, 9, 5 end up in slots 0, 1, 0.
                        while (slot < this.RK.Length && this.RK[slot] != -1)
                        {
                            if (this.RK[slot] == code) break;
                            slot++;
                        }
                        if (this.RK[slot] == -1) this.RK[slot] = code;
                        this.BS[position] = element;
                        this.CS[position] = slot;
                        position++;
                    }

                    // YS.KT and YS.XT are set only after the mapping has loaded.
                    YS.KT = KBN.K;
                    YS.XT = KBN.S;
                }
            }
        }

        protected void JNS()
        {
            // Clears every slot flag. After this, ZNS reports false for every listed code until
            // MNS or ENS sets flags again.
            for (int slot = 0; slot < this.RK.Length; slot++)
                this.KK[slot] = false;
        }

        /// <summary>
        /// Marks the codes of boxes that hold data, using the same sources as KNS. A Value box
        /// counts when it is nonzero to 0.001 or when its truncated value is nonzero, so 0.75
        /// counts here even though KNS later drops it.
        /// </summary>
        protected void MNS(DataTable boxes)
        {
            double value;
            foreach (DataRow row in boxes.Rows)
            {
                if (row[KJQ.LS].ToString().Length == 0) continue;
                switch (row[KJQ.FT].ToString())
                {
                    case "Value":
                        if (row[KJQ.HX].Equals(MMQ.Q)) value = VQS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        else value = WNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        value = System.Math.Round(value, 2);
                        if (RQS(value) == true || (int)value != 0)
                            ENS(int.Parse(row[KJQ.WX].ToString()));
                        break;
                    case "Boolean":
                        if (row[KJQ.HX].Equals(MMQ.Q)) value = VQS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        else value = WNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        // The Boolean check here uses the unrounded value, while KNS rounds to two
                        // decimals first.
                        if (RQS(value) == true && (value > 0.02 || ALS(row[KJQ.WX].ToString())))
                            ENS(int.Parse(row[KJQ.WX].ToString()));
                        break;
                    case "Integer":
                        int number;
                        if (row[KJQ.HX].Equals(MMQ.Q)) number = (int)VQS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        else number = CNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                        if (number != 0)
                            ENS(int.Parse(row[KJQ.WX].ToString()));
                        break;
                    case AXEnums.SelectionType.IndexList:
                        string selection = BNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()).ToUpper();
                        if (AGS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString()) || selection.Equals(NLN.K))
                            ENS(int.Parse(row[KJQ.WX].ToString()));
                        break;
                    case "String":
                        {
                            string text = BNS(row[KJQ.NS].ToString(), row[KJQ.LS].ToString());
                            if (text.Length > 0)
                                ENS(int.Parse(row[KJQ.WX].ToString()));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// True when the first two characters are letters and the rest are digits. "AB123" and "AB"
        /// pass, "A1B" fails, and a code shorter than two characters throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool ANS(string code)
        {
            char[] characters = code.ToCharArray();
            if (char.IsLetter(characters[0]) == false || char.IsLetter(characters[1]) == false)
                return false;
            for (int position = 2; position < characters.Length; position++)
                if (char.IsDigit(characters[position]) == false)
                    return false;
            return true;
        }

        /// <summary>
        /// Looks the code up among the filled RK slots and returns that slot's flag. A code that is
        /// not listed returns true, so unmapped codes are always allowed.
        /// </summary>
        protected bool ZNS(int code)
        {
            int slot = 0;
            while (slot < this.RK.Length && this.RK[slot] != -1)
            {
                if (this.RK[slot] == code)
                {
                    if (this.KK[slot]) return true;
                    else return false;
                }
                slot++;
            }
            return true;
        }

        /// <summary>
        /// Sets the flag of the code slot for every mapping position whose element number matches,
        /// so one element can turn on several codes.
        /// </summary>
        private void ENS(int element)
        {
            for (int position = 0; position < this.BS.Length; position++)
                if (this.BS[position] == element)
                    this.KK[this.CS[position]] = true;
        }

        protected int INS(string tableName, string columnName)
        {
            return U.RX(tableName, columnName);
        }

        /// <summary>
        /// Age at 2020 from the first four characters of RS.FS, read as the year. For example,
        /// "19800101" gives 40. A future year gives 0, and any failure to read or convert also
        /// gives 0.
        /// </summary>
        public int ONS()
        {
            try
            {
                string birthDate = RS.FS;
                int age = 2020 - System.Convert.ToInt32(birthDate.Substring(0, 4));
                return age < 0 ? 0 : age;
            }
            catch (Exception) { }
            return 0;
        }

        public int HNS()
        {
            try
            {
                // Returns 0 when RS.UN() holds or WS is not exactly 8 characters. Otherwise it
                // works like ONS, using WS.
                if (RS.UN() || RS.WS.Length != 8)
                    return 0;
                int age = 2020 - System.Convert.ToInt32(RS.WS.Substring(0, 4));
                return age < 0 ? 0 : age;
            }
            catch (Exception) { }
            return 0;
        }

        protected double YNS()
        {
            double total = 0;
            // Sums V for each dependant whose MX() is false, capping each one at GMQ.R. If the cap
            // is 100, values 80 and 150 add up to 180.
            foreach (AWF dependant in U.QT.Dependant.Rows)
                if (dependant.MX() == false)
                    if (dependant.V > GMQ.R) total += GMQ.R;
                    else total += dependant.V;
            return total;
        }

        /// <summary>
        /// Sums one column across all UserT3 rows, each scaled by TGS with that row's ownership
        /// share. The percentage in KJQ.PT is divided by 100 and then clamped. For example, 50
        /// gives 0.5, negative gives 0, and 0 or anything over 100 gives 1 (full ownership). A row
        /// that throws is skipped.
        /// </summary>
        protected double UNS(string column)
        {
            double total = 0, share = 1;
            DataTable table = U.QT.UserT3;
            if (table == null) return 0;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    share = 1;
                    if (row.IsNull(KJQ.PT) == false)
                        share = (double)row[KJQ.PT] / 100;
                    if (share < 0) share = 0;
                    else if (GQS(share, 0) || share > 1)
                        share = 1;
                    if (row.IsNull(column) == false)
                        total += TGS((double)row[column], share);
                }
                catch (Exception) { }
            }
            return total;
        }

        protected double UNS(DataColumn column)
        {
            double total = 0, share = 1;
            DataTable table = U.QT.UserT3;
            if (table == null) return 0;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    // Same as the string overload, but the share comes from OTN.Q unless PS()
                    // reports it empty. A row that is not an OTN makes slip null; the exception is
                    // caught and that row is skipped.
                    OTN slip = row as OTN;
                    share = 1;
                    if (slip.PS() == false)
                        share = slip.Q / 100;
                    if (share < 0) share = 0;
                    else if (GQS(share, 0) || share > 1)
                        share = 1;
                    if (row.IsNull(column.Ordinal) == false)
                        total += TGS((double)row[column.Ordinal], share);
                }
                catch (Exception) { }
            }
            return total;
        }

        protected double UNS(string column, int index)
        {
            double total = 0, share = 1;
            // Reads only one UserT3 row, with index -1 meaning row 0. An index past the end gives
            // 0.
            int rowIndex = (index == -1) ? 0 : index;
            DataTable table = U.QT.UserT3;
            if (table == null || table.Rows.Count <= rowIndex) return 0;
            try
            {
                DataRow row = table.Rows[rowIndex];
                share = 1;
                if (row.IsNull(KJQ.PT) == false)
                    share = (double)row[KJQ.PT] / 100;
                if (share < 0) share = 0;
                else if (GQS(share, 0) || share > 1)
                    share = 1;
                if (row.IsNull(column) == false)
                    total += TGS((double)row[column], share);
            }
            catch (Exception) { }
            return total;
        }

        /// <summary>
        /// Sums rows whose ActivityCode matches the code for activity 0, 1 or 2. Any other activity
        /// number leaves the code as "", so only rows with an empty ActivityCode match.
        /// </summary>
        protected double DNS(DataTable table, string amountColumn, string valueColumn, string option, int activity)
        {
            double total = 0, share = 1;
            if (table == null) return 0;
            try
            {
                string activityCode = "";
                switch (activity)
                {
                    case 0: activityCode = KBN.Z; break;
                    case 1: activityCode = KBN.E; break;
                    case 2: activityCode = KBN.O; break;
                }
                foreach (DataRow row in table.Rows)
                    if (row.IsNull("ActivityCode") == false)
                        if (((string)row["ActivityCode"]).Equals(activityCode))
                        {
                            share = 1;
                            // The T1053Data and HRN.C tables are always taken at full share; other
                            // tables use the clamped KJQ.PT share.
                            if (table.TableName.Equals("T1053Data") == false && table.TableName.Equals(HRN.C) == false)
                            {
                                if (row.IsNull(KJQ.PT) == false)
                                    share = (double)row[KJQ.PT] / 100;
                                if (share < 0) share = 0;
                                else if (GQS(share, 0) || share > 1)
                                    share = 1;
                            }
                            // With an empty option, the scaled amount is added when it is at least
                            // 1 and the value column is not null. Otherwise the scaled value is
                            // added, as long as the scaled amount is at least 1. For example,
                            // amount 100 at 50% gives 50, which counts.
                            if (row.IsNull(amountColumn) == false)
                                if (option.Length == 0)
                                {
                                    if (row.IsNull(valueColumn) == false)
                                    {
                                        double amount = (double)row[amountColumn] * share, value = (double)row[valueColumn];
                                        if (amount >= 1) total += amount;
                                    }
                                }
                                else
                                {
                                    double amount = (double)row[amountColumn] * share, value = (double)row[valueColumn] * share;
                                    if (amount >= 1) total += value;
                                }
                        }
            }
            catch (Exception) { }
            // The try block wraps the whole loop, so the first exception stops the scan and
            // returns the total reached so far.
            return total;
        }

        /// <summary>
        /// Returns false as soon as a second row has a nonzero value and a scaled amount of at
        /// least 1. found tells whether at least one such row exists. A null table, no qualifying
        /// rows or exactly one gives true.
        /// </summary>
        protected bool PNS(DataTable table, string amountColumn, string valueColumn, out bool found)
        {
            double share = 1;
            bool first = true;
            found = false;
            // A null table returns true with found left false.
            if (table == null) return true;
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    share = 1;
                    if (table.TableName.Equals("T1053Data") == false && table.TableName.Equals(HRN.C) == false)
                    {
                        if (row.IsNull(KJQ.PT) == false)
                            share = (double)row[KJQ.PT] / 100;
                        if (share < 0) share = 0;
                        else if (GQS(share, 0) || share > 1)
                            share = 1;
                    }
                    if ((row.IsNull(amountColumn) == false))
                    {
                        if (row.IsNull(valueColumn) == false)
                        {
                            double value = TGS((double)row[valueColumn], share), amount = TGS((double)row[amountColumn], share);
                            if (FQS(value, 0) == false && amount >= 1)
                            {
                                found = true;
                                if (first == false)
                                    return false;
                                first = false;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return true;
        }

        protected double VNS(string lineName)
        {
            return U.CN(lineName);
        }

        /// <summary>
        /// Same single-row share reading as UNS(column, index), but taken from the T5 table.
        /// </summary>
        protected double VNS(string column, int index)
        {
            double total = 0, share = 1;
            int rowIndex = (index == -1) ? 0 : index;
            DataTable table = U.QT.T5;
            if (table == null || table.Rows.Count <= rowIndex) return 0;
            try
            {
                DataRow row = table.Rows[rowIndex];
                share = 1;
                if (row.IsNull(KJQ.PT) == false)
                    share = (double)row[KJQ.PT] / 100;
                if (share < 0) share = 0;
                else if (GQS(share, 0) || share > 1)
                    share = 1;
                if (row.IsNull(column) == false)
                    total += TGS((double)row[column], share);
            }
            catch (Exception) { }
            return total;
        }

        /// <summary>
        /// Reads row 0. A null table or missing row gives 0, and so does a value that is not stored
        /// as a double, since the unboxing cast fails.
        /// </summary>
        protected double WNS(DataTable table, DataColumn column)
        {
            if (table == null) return 0;
            try
            { return (double)table.Rows[0][column.Ordinal]; }
            catch (Exception) { return 0; }
        }

        protected double WNS(DataTable table, string column)
        {
            if (table == null) return 0;
            try
            { return (double)table.Rows[0][column]; }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Reads row D of the named table; a null cell gives 0.
        /// </summary>
        protected double WNS(string tableName, string column)
        {
            try
            {
                DataTable table = U.JT(tableName);
                if (table == null) return 0;
                if (table.Rows[D].IsNull(column)) return 0;
                return (double)table.Rows[D][column];
            }
            catch (Exception)
            {
                try
                { return System.Convert.ToDouble(U.JT(tableName).Rows[D][column]); }
                catch (Exception) { return 0; }
            }
        }

        protected string BNS(string tableName, string column)
        {
            return BNS(tableName, column, 0);
        }

        /// <summary>
        /// Index 0 is used by the two-argument overload. Any failure, including a missing table,
        /// gives "".
        /// </summary>
        protected string BNS(string tableName, string column, int index)
        {
            try
            {
                DataTable table = U.JT(tableName);
                return BNS(table, column, index);
            }
            catch (Exception)
            {
                return "";
            }
        }

        protected string BNS(DataTable table, string column, int index)
        {
            try
            {
                // Index -1 means row 0, and an index past the end gives "". A DBNull cell turns
                // into "" through ToString.
                int rowIndex = (index != -1) ? index : 0;
                if (table.Rows.Count <= rowIndex) return "";
                string text = table.Rows[rowIndex][column].ToString();
                return text;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// A null cell, a missing column or a null row all give "".
        /// </summary>
        protected string BNS(DataRow row, string column)
        {
            try
            {
                if (row.IsNull(column)) return "";
                return row[column].ToString();
            }
            catch (Exception) { }
            return "";
        }
        protected string BNS(DataRow row, DataColumn column)
        {
            try
            {
                if (row.IsNull(column.Ordinal)) return "";
                return row[column.Ordinal].ToString();
            }
            catch (Exception) { }
            return "";
        }
        /// <summary>
        /// Reads row 0. An empty table throws inside the try and gives "".
        /// </summary>
        protected string BNS(DataTable table, DataColumn column)
        {
            try
            {
                if (table.Rows[0].IsNull(column.Ordinal)) return "";
                return table.Rows[0][column.Ordinal].ToString();
            }
            catch (Exception) { }
            return "";
        }

        protected double WNS(string tableName, string column, int index)
        {
            return WNS(U.JT(tableName), column, index);
        }

        /// <summary>
        /// Index -1 means row 0. A null table, a row past the end or a cell that is not a double
        /// all give 0.
        /// </summary>
        protected double WNS(DataTable table, string column, int index)
        {
            try
            {
                int rowIndex = (index != -1) ? index : 0;
                if (table == null || table.Rows.Count <= rowIndex) return 0;
                if (table == null || table.Rows.Count <= rowIndex) return 0;
                return (double)table.Rows[rowIndex][column];
            }
            catch (Exception)
            { return 0; }
        }

        protected double WNS(DataTable table, DataColumn column, int index)
        {
            try
            {
                int rowIndex = (index != -1) ? index : 0;
                if (table == null || table.Rows.Count <= rowIndex) return 0;
                if (table == null || table.Rows.Count <= rowIndex) return 0;
                return (double)table.Rows[rowIndex][column.Ordinal];
            }
            catch (Exception)
            { return 0; }
        }

        protected int CNS(string tableName, string column)
        {
            return CNS(tableName, column, 0);
        }

        protected int CNS(DataTable table, string column)
        {
            return CNS(table, column, 0);
        }

        protected int CNS(string tableName, string column, int index)
        {
            return CNS(U.JT(tableName), column, index);
        }

        /// <summary>
        /// Parses the cell text as an integer. A null cell, text such as "12.5", a missing row or a
        /// null table all give 0.
        /// </summary>
        protected int CNS(DataTable table, string column, int index)
        {
            try
            {
                int number = 0;
                int rowIndex = (index != -1) ? index : 0;
                if (table.Rows.Count <= rowIndex) return 0;
                DataRow row = table.Rows[rowIndex];
                if (row.IsNull(column) || int.TryParse(row[column].ToString(), out number) == false) return 0;
                return number;
            }
            catch (Exception)
            { return 0; }
        }

        /// <summary>
        /// True when the value is at least 0.001 away from zero. For example, 0.0005 gives false
        /// and -0.5 gives true. NaN also gives true, because both comparisons are false.
        /// </summary>
        protected bool RQS(double value)
        {
            return ((value > -0.001) == false || (value < 0.001) == false);
        }

        /// <summary>
        /// Looks only at the integer part after truncation: 0.9 gives false, 1.2 gives true.
        /// </summary>
        protected bool SQS(double value)
        {
            return (int)value != 0;
        }

        /// <summary>
        /// True when the value is strictly within 0.001 of zero, the reverse of RQS for ordinary
        /// numbers.
        /// </summary>
        protected bool KQS(double value)
        {
            return (value > -0.001 && value < 0.001);
        }

        protected bool XQS(double value)
        {
            return (int)value == 0;
        }

        /// <summary>
        /// An object that is not a boxed double, such as null or a boxed int, is compared as 0.
        /// </summary>
        protected bool FQS(object value, double target)
        {
            double number = 0;
            try
            { number = (double)value; }
            catch (Exception) { }
            return FQS(number, target);
        }

        /// <summary>
        /// The equality helpers differ only in tolerance: FQS uses 0.001, NQS 0.1, QQS 1 and GQS
        /// 0.00001, all with strict bounds.
        /// </summary>
        protected bool FQS(double value, double target)
        {
            return (value > target - 0.001 && value < target + 0.001);
        }
        protected bool NQS(double value, double target)
        {
            return (value > target - 0.1 && value < target + 0.1);
        }
        protected bool QQS(double value, double target)
        {
            return (value > target - 1 && value < target + 1);
        }

        protected bool GQS(double value, double target)
        {
            return (value > target - 0.00001 && value < target + 0.00001);
        }

        /// <summary>
        /// Strictly less than target, not counting values within 0.001 of it. For example, 4.9995
        /// against 5 gives false.
        /// </summary>
        protected bool LQS(double value, double target)
        {
            return FQS(value, target) == false && value < target;
        }

        protected bool JQS(double value, double target)
        {
            return FQS(value, target) == false && value > target;
        }

        /// <summary>
        /// Greater than or equal, with 0.001 slack. AQS below does the same with 0.1 slack, so 4.95
        /// against 5 passes AQS but fails MQS.
        /// </summary>
        protected bool MQS(double value, double target)
        {
            return FQS(value, target) || value > target;
        }
        protected bool AQS(double value, double target)
        {
            return NQS(value, target) || value > target;
        }

        protected string ZQS(DataRow row, string column)
        {
            try
            {
                // Removes parentheses, '-' and '+', then returns the rest only if it converts to
                // an Int32. For example, "(12)-34" gives "1234". Spaces, letters or a number too
                // large for Int32 give "".
                string digits = row[column].ToString().Replace("(", "").Replace(")", "").Replace("-", "").Replace("+", "");
                int number = System.Convert.ToInt32(digits);
                return digits;
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// True only for exactly six characters in letter, digit, letter, digit, letter, digit
        /// order, such as "A1B2C3". A space or any other length makes it false, and a null argument
        /// throws.
        /// </summary>
        public static bool EQS(string postalCode)
        {
            if (postalCode.Length != 6) return false;
            char[] characters = postalCode.ToCharArray();
            if (!char.IsLetter(characters[0])) return false;
            if (!char.IsNumber(characters[1])) return false;
            if (!char.IsLetter(characters[2])) return false;
            if (!char.IsNumber(characters[3])) return false;
            if (!char.IsLetter(characters[4])) return false;
            if (!char.IsNumber(characters[5])) return false;
            return true;
        }
    }
    #endregion
}
