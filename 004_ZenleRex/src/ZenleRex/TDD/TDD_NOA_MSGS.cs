using System;
using ZenleRex.TaxEngine;
using A;
namespace ZenleRex.TDD
{
    /// <summary>
    /// Builds the online filing messages by placing a language-specific body into the shared
    /// NETFILE_MSG format.
    /// </summary>
    public class TDD_NOA_MSGS
    {
        public TDD_NOA_MSGS()
        {
        }
        private static string NETFILE_MSG = PZ.Z(0x16AA6);
        private static string NETFILE_TDD_EN= PZ.Z(0x17D7A);
        private static string EFILE_TDD_EN = PZ.Z(0x16DC8);
        private static string NETFILE_TDD_FR= PZ.Z(0x18DE4);
        private static string EFILE_TDD_FR = PZ.Z(0x174D6);
        private static string NETFILE_NOA_EN= PZ.Z(0x1AE44);
        private static string NETFILE_NOA_FR= PZ.Z(0x1BCDA);
        private static string EFILE_NOA_EN= PZ.Z(0x1A0D0);
        private static string EFILE_NOA_FR= PZ.Z(0x1A702);
        /// <summary>
        /// These four are public and writable, so code elsewhere can change what the refile
        /// messages show.
        /// </summary>
        public static string NETFILE_ReFile_EX_EN = PZ.Z(0x1CD3A);
        public static string NETFILE_ReFile_EX_FR = PZ.Z(0x1DDCC);
        public static string EFILE_ReFile_EX_EN = PZ.Z(0x1F102);
        public static string EFILE_ReFile_EX_FR = PZ.Z(0x20210);
        /// <summary>
        /// Language is read on every get, so a change to the form language takes effect on the next
        /// read.
        /// </summary>
        public static string Netfile_REEFILE_MSG
        {
            get
            {
                
                // Any language other than French gets the English text.
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    // NETFILE_MSG needs a {0} slot; extra braces in it would make Format throw.
                    return String.Format(NETFILE_MSG, NETFILE_ReFile_EX_FR);
                }
                else
                {

                    return String.Format(NETFILE_MSG, NETFILE_ReFile_EX_EN);
                }
            }
        }
        
        public static string Efile_REEFILE_MSG
        {
            get
            {

                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    // E-file messages also use the NETFILE_MSG wrapper; only the inserted body
                    // differs.
                    return String.Format(NETFILE_MSG, EFILE_ReFile_EX_FR);
                }
                else
                {

                    return String.Format(NETFILE_MSG, EFILE_ReFile_EX_EN);
                }
            }
        }


        public static string Netfile_TDD_MSG
        {
            get
            {
                
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    return String.Format(NETFILE_MSG, NETFILE_TDD_FR);
                }
                else
                {
                   
                    return String.Format(NETFILE_MSG, NETFILE_TDD_EN);
                }
            }
        }

        public static string Efile_TDD_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    return String.Format(NETFILE_MSG, EFILE_TDD_FR);
                }
                else
                {

                    return String.Format(NETFILE_MSG, EFILE_TDD_EN);
                }
            }
        }

        public static string Netfile_NOA_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    return String.Format(NETFILE_MSG, NETFILE_NOA_FR);
                }
                else
                {

                    return String.Format(NETFILE_MSG, NETFILE_NOA_EN);
                }
            }
        }

        public static string Efile_NOA_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    return String.Format(NETFILE_MSG, EFILE_NOA_FR);
                }
                else
                {

                    return String.Format(NETFILE_MSG, EFILE_NOA_EN);
                }
            }
        }
    }

    /// <summary>
    /// Pairs a row type with untyped row data; callers must cast data to match the type.
    /// </summary>
    public class TaxListItem
    {
        public TaxRowType type;
        public object data;
        public TaxListItem(TaxRowType ttp, Object rw)
        {
            type = ttp;
            data = rw;
        }
    }
}
