/*
 * Builds string grids from entries in an XML catalogue embedded in the assembly and hands them to
 * static event subscribers. The catalogue is loaded once, on the first lookup, into a shared
 * static XmlDocument. Each lookup then scans /catalogue/data/item for an item whose code attribute
 * matches. The public Show_* methods choose a catalogue code, sometimes by province, linked-return
 * state, form checks or row number. They route it through showAdditional, which raises
 * ProcessShowInfo, or showAdditional2, which raises ProcessShowInfo2 and also passes the row.
 * ShowAdditionalInfo(string) maps outside keys to catalogue codes and reports whether one matched.
 */
using ZenleRex.TaxEngine;
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ZenleRex
{
    public class T1AdditionalInputManager
    {
        /// <summary>
        /// Shared by every lookup. It is null until the first getDataNode call and non-null
        /// afterwards even if loading failed, so a failed load is never retried; later lookups
        /// search an empty document and find nothing.
        /// </summary>
        private static XmlDocument _innerData = null;
        public static string ResourceNameSpace = "ZenleRex.TaxForms.AdditionalInfoResources";

        /// <summary>
        /// The grid has row 0 as a header and one row per catalogue entry, with 7 columns.
        /// </summary>
        public delegate void ProcessShowInfoEventHandler(string[,] infoList);

        /// <summary>
        /// The row argument is whatever the caller supplied, forwarded unchanged to the handler.
        /// </summary>
        public delegate void ProcessShowInfo2EventHandler(string[,] infoList, int row);

        public static event ProcessShowInfoEventHandler ProcessShowInfo;
        public static event ProcessShowInfo2EventHandler ProcessShowInfo2;

        /// <summary>
        /// Produces rows.ChildNodes.Count + 1 rows by 7 columns; column 6 is never assigned and
        /// stays null. For example, an item whose last child holds 3 entries yields a 4 x 7 array.
        /// A null node throws here, which is what happens when getDataNode finds no match.
        /// </summary>
        private static string[,] convertXmlNodeToArray(XmlNode node)
        {
            // The data rows are taken from the item's last child node, so the catalogue must place
            // that container after labelname and labelline.
            XmlNode rows = node.LastChild;
            string[,] array = new string[rows.ChildNodes.Count + 1, 7];
            // The labelname, labelline and per-row label1/label2/col1..col3 elements must all
            // exist; the indexer returns null for a missing element and reading InnerText then
            // throws.
            array[0, 0] = node["labelname"].InnerText;
            array[0, 1] = node["labelline"].InnerText;
            array[0, 2] = "";
            array[0, 3] = "";
            // Only column 4 of the header carries text besides the two labels.
            array[0, 4] = "Total";
            array[0, 5] = "";

            int rowCount = 1;
            foreach (XmlNode item in rows)
            {
                array[rowCount, 0] = item["label1"].InnerText;
                array[rowCount, 1] = item["label2"].InnerText;
                array[rowCount, 2] = item["col1"].InnerText;
                array[rowCount, 3] = item["col2"].InnerText;
                array[rowCount, 4] = item["col3"].InnerText;

                // Column 5 becomes "float" when any of the five text cells is non-empty and stays
                // empty only for a fully blank row; for example, label1 "A" with every other cell
                // empty still gives "float".
                if (array[rowCount, 0] == "" && array[rowCount, 1] == "" && array[rowCount, 2] == "" && array[rowCount, 3] == "" && array[rowCount, 4] == "")
                {
                    array[rowCount, 5] = "";
                }
                else
                {
                    array[rowCount, 5] = "float";
                }

                rowCount++;
            }

            return array;
        }

        /// <summary>
        /// Returns the first item whose code attribute equals key exactly (case-sensitive), or null
        /// when none matches.
        /// </summary>
        private static XmlNode getDataNode(string key)
        {
            if (_innerData == null)
            {
                _innerData = new XmlDocument();

                try
                {
                    Assembly iAssembly = Assembly.GetExecutingAssembly();
                    // The resource name is the assembly's simple name followed by
                    // ".App.Resources.AdditionalInfoResources.xml". Any failure to find or parse
                    // the resource lands in the catch below.
                    Stream iStream = iAssembly.GetManifestResourceStream(iAssembly.GetName().Name + ".App.Resources.AdditionalInfoResources.xml");
                    _innerData.Load(iStream);
                }
                catch (Exception ex)
                {
                    // The string is discarded, so the exception is swallowed and _innerData stays
                    // an empty document.
                    ex.ToString();
                }
            }

            XmlNodeList nodes = _innerData.SelectNodes("/catalogue/data/item");

            foreach (XmlNode node in nodes)
            {
                // Every item checked before a match must carry a code attribute; a missing one
                // makes Attributes["code"] null and reading Value throws.
                if (node.Attributes["code"].Value == key)
                {
                    return node;
                }
            }

            return null;
        }

        public static void Show_T778EarnedIncome()
        {
            if (ProcessShowInfo == null)
            {
                return;
            }

            // Same as showAdditional with a fixed code.
            ProcessShowInfo(convertXmlNodeToArray(getDataNode("Show_T778EarnedIncome")));
        }

        private static void showAdditional(string key)
        {
            // Without a subscriber, neither the lookup nor the conversion runs.
            if (ProcessShowInfo == null)
            {
                return;
            }

            ProcessShowInfo(convertXmlNodeToArray(getDataNode(key)));
        }

        private static void showAdditional2(string key, int row)
        {
            if (ProcessShowInfo2 == null)
            {
                return;
            }

            // Unlike showAdditional, the row number travels with the grid to ProcessShowInfo2
            // subscribers.
            ProcessShowInfo2(convertXmlNodeToArray(getDataNode(key)), row);
        }

        public static void Show_Line232()
        {
            showAdditional("Show_Line232");
        }

        public static void Show_Line129()
        {
            showAdditional("Show_Line129");
        }

        public static void Show_Line251()
        {
            showAdditional("Show_Line251");
        }

        public static void Show_Line252()
        {
            showAdditional("Show_Line252");
        }

        public static void Show_S9Line1()
        {
            // Both branches pass the same code, so the result does not depend on IsLinkedReturns.
            if (TaxApplication.CurrentEngineManager.IsLinkedReturns)
            {
                showAdditional("Show_S9Line1");
            }
            else
            {
                showAdditional("Show_S9Line1");
            }
        }

        public static void Show_ForeignInc()
        {
            showAdditional("Show_ForeignInc");
        }

        public static void Show_ForeignBInc()
        {
            showAdditional("Show_ForeignBInc");
        }

        public static void Show_LoggingInc()
        {
            showAdditional("Show_LoggingInc");
        }

        /// <summary>
        /// Returns the grid directly and raises no event, so it works with no subscriber. It uses
        /// the catalogue code "Show_SpouceInc" as spelled.
        /// </summary>
        public static string[,] SpouseInc
        {
            get
            {
                return convertXmlNodeToArray(getDataNode("Show_SpouceInc"));
            }
        }


        public static void Show_SpouceInc()
        {
            showAdditional("Show_SpouceInc");
        }

        public static void Show_Line212()
        {
            // String.Equals is an ordinal, case-sensitive comparison, so only the exact "ON"
            // selects the Line212ON entry.
            if (TaxApplication.CurrentEngineManager.ProvSymbol.Equals("ON"))
            {
                showAdditional("Show_Line212ON");
            }
            else
            {
                showAdditional("Show_Line212");
            }
        }

        public static void Show_Line207()
        {
            showAdditional("Show_Line207");
        }

        public static void Show_Line256()
        {
            showAdditional("Show_Line256");
        }

        public static void Show_T936Line11()
        {
            showAdditional("Show_T936Line11");
        }

        public static void Show_T936Line12()
        {
            showAdditional("Show_T936Line12");
        }

        public static void Show_L8230(int row)
        {
            // Uses the Show_Line129 catalogue entry but sends it through the row-carrying event.
            showAdditional2("Show_Line129", row);
        }

        public static void Show_BusInc(int row)
        {
            // The row only picks the entry here; it is not forwarded, and the row-less event is
            // raised.
            if (row == 1)
            {
                showAdditional("Show_BusIncr1");
            }
            else
            {
                showAdditional("Show_BusInc");
            }
        }

        public static void Show_CommInc(int row)
        {
            // Shares the Show_BusIncr1 entry with Show_BusInc(1) but sends it through the
            // row-carrying event.
            showAdditional2("Show_BusIncr1", row);
        }

        public static void Show_BusinessInc(int row)
        {
            showAdditional2("Show_BusInc", row);
        }

        public static void Show_ProfesionalInc(int row)
        {
            showAdditional2("Show_ProInc", row);
        }

        public static void Show_FishingInc(int row)
        {
            showAdditional2("Show_FishingInc", row);
        }

        public static void Show_T777Line37(int row)
        {
            // Maps to the Show_FarmingInc entry.
            showAdditional2("Show_FarmingInc", row);
        }

        public static void Show_T777Line17(int row)
        {
            showAdditional2("Show_T777Line17", row);
        }

        public static void Show_T777Line18(int row)
        {
            showAdditional2("Show_T777Line18", row);
        }

        public static void Show_PiorCapitalGains()
        {
            showAdditional("Show_PiorCapitalGains");
        }

        public static void Show_FS10Line1()
        {
            showAdditional("Show_FS10Line1");
        }

        public static void Show_T1163_L9896()
        {
            showAdditional("Show_T1163_L9896");
        }

        public static void Show_FS10Line3()
        {
            showAdditional("Show_FS10Line3");
        }

        public static void Show_FS10Line9()
        {
            showAdditional("Show_FS10Line9");
        }

        public static void Show_Line249()
        {
            showAdditional("Show_Line249");
        }

        public static void Show_FS10Line379()
        {
            showAdditional("Show_FS10Line379");
        }


        public static void Show_T777_Line25(int row)
        {
            // The trailing underscore is part of the catalogue code and must match it exactly.
            showAdditional2("Show_T777_Line25_", row);
        }

        public static void Show_Netfile5347()
        {
            showAdditional("Show_Netfile5347");
        }

        public static void Show_SK_SPP()
        {
            showAdditional("Show_SK_SPP");
        }

        public static void Show_L6835()
        {
            showAdditional("Show_L6835");
        }

        public static void Show_T1032LineM()
        {
            // Nothing is shown unless Form_T1 is checked. M2 is chosen for linked returns or when
            // Form_T1032C is unchecked, so M1 appears only when Form_T1032C is checked and the
            // returns are not linked.
            if (TaxApplication.CurrentEngineManager.IsChecked("taxformType", "Form_T1"))
            {
                bool is7zero = TaxApplication.CurrentEngineManager.IsChecked("taxformType", "Form_T1032C") == false;
                string key = "Show_T1032LineM1";

                if (TaxApplication.CurrentEngineManager.IsLinkedReturns || is7zero)
                {
                    key = "Show_T1032LineM2";
                }

                showAdditional(key);
            }
        }

        public static bool Show_L5532()
        {
            // Shows the Show_L6770AB entry only when the "XZQ"/"AB" check is set; the method
            // returns true either way.
            if (TaxApplication.CurrentEngineManager.IsChecked("XZQ", "AB"))
            {
                showAdditional("Show_L6770AB");
            }

            return true;
        }

        public static void Show_TP128L246(int row)
        {
            showAdditional2("Show_TP128L246", row);
        }

        public static void Show_TP128L346(int row)
        {
            showAdditional2("Show_TP128L346", row);
        }

        public static void ShowAdditionalInfo(string key, int row)
        {
            // The key goes straight to the catalogue lookup, with none of the alias mapping or
            // code filtering that the one-argument overload applies.
            showAdditional2(key, row);
        }

        /// <summary>
        /// Resolves the key in two stages: first as an alias, then as an accepted catalogue code.
        /// It returns false and shows nothing when neither matches.
        /// </summary>
        public static bool ShowAdditionalInfo(string key)
        {
            string showName = "";

            switch (key)
            {
                // For example, "ARESTRICTINP" resolves to the catalogue code "Show_ARESTRICTFARM".
                case "ARESTRICTINP":
                    showName = "Show_ARESTRICTFARM";

                    break;
                case "ARESTRICT":
                    showName = "Show_ARESTRICT";

                    break;
                case "Line107":
                    showName = "Show_Line107";

                    break;
                case "F3ARESTRICT":
                    showName = "Show_F3ARESTRICTIONN";
                    break;
                case "BQUEBEC":
                    showName = "Show_BQUEBEC";
                    break;
                case "CQUEBEC":
                    showName = "Show_CQUEBEC";
                    break;
                case "DQUEBEC":
                    showName = "Show_DQUEBEC";
                    break;
                case "BQUEBECINP":
                    showName = "Show_BQUEBECIN";
                    break;
                case "CQUEBECINP":
                    showName = "Show_CQUEBECIN";
                    break;
                case "DQUEBECINP":
                    showName = "Show_DQUEBECIN";
                    break;
            }

            // The pass-through list is consulted only when no alias matched.
            if (showName.Length == 0)
            {
                // Only codes listed here pass through unchanged. Catalogue codes reached only
                // through aliases, such as "Show_ARESTRICT", are not listed, so passing them
                // directly returns false.
                switch (key)
                {
                    case "Show_Line232":
                    case "Show_Line129":
                    case "Show_Line251":
                    case "Show_Line252":
                    case "Show_S9Line1":
                    case "Show_ForeignInc":
                    case "Show_ForeignBInc":
                    case "Show_LoggingInc":
                    case "Show_SpouceInc":
                    case "Show_Line212":
                    case "Show_Line212ON":
                    case "Show_Line207":
                    case "Show_Line256":
                    case "Show_T936Line11":
                    case "Show_T936Line12":
                    case "Show_BusIncr1":
                    case "Show_BusInc":
                    case "Show_ProInc":
                    case "Show_FishingInc":
                    case "Show_FarmingInc":
                    case "Show_T777Line17":
                    case "Show_T777Line18":
                    case "Show_PiorCapitalGains":
                    case "Show_FS10Line1":
                    case "Show_T1163_L9896":
                    case "Show_FS10Line3":
                    case "Show_FS10Line9":
                    case "Show_Line249":
                    case "Show_FS10Line379":
                    case "Show_T777_Line25_":
                    case "Show_Netfile5347":
                    case "Show_SK_SPP":
                    case "Show_L6835":
                    case "Show_T1032LineM1":
                    case "Show_T1032LineM2":
                    case "Show_L6770AB":
                    case "Show_TP128L246":
                    case "Show_TP128L346":
                        showName = key;
                        break;
                }
            }

            if (showName.Length != 0)
            {
                // The null-conditional call also skips evaluating the argument when there is no
                // subscriber. The method still returns true for a resolved key even if nothing was
                // shown.
                ProcessShowInfo?.Invoke(convertXmlNodeToArray(getDataNode(showName)));
                return true;
            }
            return false;
        }
    }
}
