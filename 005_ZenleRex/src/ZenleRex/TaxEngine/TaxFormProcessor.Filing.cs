using System;
using System.Collections;
using System.Collections.Specialized;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// A value the return must hold before it is filed, which the e-file wizard lets the user enter
    /// (PHX in 003_A): a row of its missing-information page.
    /// </summary>
    public class NetfileMissingEntry
    {
        /// <summary>C == V: a whole-form item, shown as a confirm row.</summary>
        public static int V = 1;
        public int C;
        /// <summary>The key shown on the row.</summary>
        public string Q;
        /// <summary>Label, table, column, and the form to go to.</summary>
        public string D, R, E, S;
        /// <summary>Choice texts and their values, or null for a value typed in.</summary>
        public string[] N, B;
    }

    /// <summary>
    /// The filing steps the e-file wizard (UJ) and the main window take with the return's
    /// processor (WFX in 003_A; NXT is another build of these, out of the build): the checks that
    /// block a NetFile, the values still missing, holding the return while it is filed, and
    /// keeping the reply.
    /// </summary>
    public abstract partial class TaxFormProcessor
    {
        /// <summary>
        /// What stops the return from being sent at all (NXT.DB): a SIN that is not nine digits, a
        /// departure from Canada, and death or bankruptcy (NetFile takes neither, unless R or S
        /// for a death; EFILE refuses death with bankruptcy, and a bankruptcy on January 1). NXT's
        /// other checks (CAIS, more than one of RC267/RC268/RC269) read cells this data set has
        /// no twin for.
        /// </summary>
        public StringCollection NetfileBlockingErrors(bool R, bool S)
        {
            StringCollection errors = new StringCollection();
            string sin = userInfo.SIN.ToString();
            // A SIN held as a number loses its leading zero; NXT puts it back only for 049 and 050.
            if (sin.Length == 8 && (sin.StartsWith("49") || sin.StartsWith("50")))
            {
                sin = "0" + sin;
            }
            if (sin.Length != 9)
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.SIN_ZERO));
            }
            if (GetString(userInfo, "DepartureDate").Length > 0)
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.LEFT_CANADA));
            }
            if (TaxApplication.IsProductVersionNetfile)
            {
                if (engMgr.IsDead && !R && !S)
                {
                    errors.Add(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_DEAD));
                }
                if (engMgr.IsBankrupt)
                {
                    errors.Add(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_BANKRUP));
                }
            }
            else
            {
                if (engMgr.IsDead && engMgr.IsBankrupt)
                {
                    errors.Add(TaxEngineNLS.ErrorMessage(MSGID.EFILE_DEAD_BANKRUP));
                }
                // DateOfBankrupt is MMDD in 2020.
                if (engMgr.IsBankrupt && userInfo.DateOfBankrupt == "0101")
                {
                    errors.Add(TaxEngineNLS.ErrorMessage(MSGID.EFILE_BANKRUP_JAN1));
                }
            }
            return errors;
        }

        /// <summary>
        /// Warnings the user may accept before filing (NXT.SB). A processor adds its own; the
        /// checks of NXT's base (YLQ) are not in the source, so the base has none.
        /// </summary>
        public virtual StringCollection NetfileWarnings()
        {
            return new StringCollection();
        }

        /// <summary>
        /// Holds the return for filing (ZL in 003_A): it is not calculated again until EndNetfile,
        /// so what is checked and sent stays the same. Always paired with EndNetfile.
        /// </summary>
        public void BeginNetfile()
        {
            engMgr.SuspendProcessing();
        }

        /// <summary>Lets the return be calculated again after BeginNetfile (HFH in 003_A).</summary>
        public void EndNetfile()
        {
            engMgr.ResumeProcessing();
        }

        /// <summary>
        /// The filer's cells the T1 XML (GenIfXmlForProvNetFile) cannot be built without that are
        /// still empty: birth date, street, city, province and postal code of the mailing address,
        /// one entry each for the wizard's missing-information page (YL in 003_A).
        /// </summary>
        public ArrayList NetfileMissingEntries()
        {
            ArrayList entries = new ArrayList();
            if (GetString(userInfo, "DOB").Length != 8)
            {
                entries.Add(MissingEntry("DOB"));
            }
            if (InformAddr.Length == 0)
            {
                entries.Add(MissingEntry("StreetName"));
            }
            if (MakeValidAddress(GetString(userInfo, "City")).Length == 0)
            {
                entries.Add(MissingEntry("City"));
            }
            if (ProvicialSymbol(GetString(userInfo, "ProvTerr")).Length == 0)
            {
                NetfileMissingEntry province = MissingEntry("ProvTerr");
                province.N = new string[Provinces.GetLength(0)];
                province.B = new string[Provinces.GetLength(0)];
                for (int i = 0; i < Provinces.GetLength(0); i++)
                {
                    province.N[i] = Provinces[i, 1];
                    province.B[i] = Provinces[i, 0];
                }
                entries.Add(province);
            }
            if (GetString(userInfo, "PostalCode").Length == 0)
            {
                entries.Add(MissingEntry("PostalCode"));
            }
            return entries;
        }

        static NetfileMissingEntry MissingEntry(string column)
        {
            return new NetfileMissingEntry { Q = column, D = column, R = "UserInfo", E = column, S = "UserInfo" };
        }

        /// <summary>
        /// The text form of the return that the wizard transmits on its other path (RFH in 003_A,
        /// NXT.NC). Its writer (NXT.BFS/CFS, in NXT's base YLQ) is not in the source, so no text
        /// can be made; the wizard reports the error.
        /// </summary>
        public string NetfileText(NetfileProgress bars)
        {
            throw new InvalidOperationException(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_TEXT_UNAVAILABLE));
        }

        /// <summary>The text form of an amended return (SFH in 003_A, NXT.FC); see NetfileText.</summary>
        public string NetfileAmendedText(NetfileProgress bars)
        {
            throw new InvalidOperationException(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_TEXT_UNAVAILABLE));
        }

        /// <summary>
        /// Keeps the reply to a transmission with the return (NXT.MC's filehistory): the next
        /// sequence number, the time, its kind and its text; the return then needs saving.
        /// </summary>
        public void StoreFiledReply(string contents, string kind)
        {
            TaxDataRep.FileHistoryDataTable history = engMgr.DataCache.FileHistory;
            DateTime now = DateTime.Now;
            TaxDataRep.FileHistoryRow row = (TaxDataRep.FileHistoryRow)history.NewRow();
            row.AssessmentYear = 2020;
            row.FileSequence = history.Rows.Count + 1;
            row.FileDate = now.ToShortDateString() + "  " + now.ToString("hh:mm:ss tt");
            row.Identifier = kind;
            row.FileContents = contents;
            row.FileType = "T1";
            history.Rows.Add(row);
            engMgr.Data.NeedsSave = true;
        }

        /// <summary>
        /// The wizard's transmission status page has something behind it (RL in 003_A). It belongs
        /// to the text transmission, which this build cannot make (NetfileText), so there is none.
        /// </summary>
        public bool HasStatusPage()
        {
            return false;
        }
    }
}
