using System;

// TaxDatabase.cs and QuebecTaxProcessor.cs import this namespace; nothing of it is used.
namespace NativeDatabase { }

namespace A
{
    // Stand-in: OB.Z reads the engine's encrypted string table, which is not part of the source. It
    // decodes nothing and returns a placeholder built from the number alone ("#" + number).
    internal static class OB
    {
        internal static string Z(int number)
        {
            return "#" + number;
        }
    }
}

namespace ZenleRex.TaxEngine
{
    /// <summary>Language of the forms and messages (KJY in namespace A, OFX in 003_A).</summary>
    public enum TaxFormLanguage { ENGLISH, FRENCH }

    /// <summary>Severity of an engine message (XCD in namespace A, EKQ in 003_A).</summary>
    public enum TaxEngineSeverity { INFO, WARNING, ERROR, FATAL }

    public enum ProductVersionType { NETFILE, EFILE, Enterprise, Enterprise3, Enterprise4 }

    public enum Platform { Windows, Mac, Efile, iOS, Android }

    /// <summary>Engine message ids (GCD in namespace A, UKQ in 003_A).</summary>
    public enum MSGID
    {
        RETURN_ALREADY_OPEN,
        // 003_A IG, GJ, KB (UKQ there).
        PARTNER_PIN_CONFIRM, MSG_INVALID_PIN_EXISTS, MSG_INVALID_PIN, MSG_INVALID_YEAR_OF_PRODUCTION, J, FaqNotice,
        InvalidEmployerId, InvalidEmployerIdCannotBeActingUser, TheEmployerIdenficationNumberIdAlreadyBeingUsedByAnotherActiveTaxer,
        OfficerSsnIsWrong, TaxFileNotFound, OpenReturnsFileForAmendmentNotReturnFilterFile, FileOpenErrorMessage,
        ABO019, ABO065, ABO069, ABO070, ABO071, ABO072, ABO718, PaymentsWithoutTaxWarning,
        // 005 QuebecTaxProcessor (checks before Quebec filing).
        T4PROV, T4RL1PROV, RL16DataMismatch, ADDR_STRNUM, ADDR_MISS, ADDR_CP_ONLY, ADDR_CITY, ADDR_CP, SIN_ZERO,
        NOT_QC_RES, PHONE_REQ, Email_No551or550, MART_ST_CHG_ERR, NETFILE_BANKRUP2, EMIGRATED, DOB_SP_REQ,
        NAME_SP_REQ, INC_SP_NIL, SP_SIN_SUP_SIN, SIN_SUP_SIN, QC_SEX, RL3_ERR1, L94_L31, L97_L101, Line1071,
        Line1481, L1541, Line2071, L2501, L2761, L2871, Line127_253, EntriesMismatch, L2971, C0296T, QCLine436,
        QCLine437, QLine449, L4611, AnnexeALine7Error, QCAlimony, QCAlimony2, QCT778List, QCDepsCNT,
        SIN_NOT_VALID2, QCLM_3_M, QCLM_L515, TP_D476_GT_TPD474, TP_D477_GT_TPD475, TP_D476_GT_SPD475,
        QC_AN_C_L96_1, QC_AN_C_L96_2, QC_AN_B_L33_1, QC_AN_P_L86_89, QC_AQ_DUPLICATE, TP_P_L57_58, QC_SpouseDD,
        TP59S_TP64_3, TP59_TP64_3, TP64_3Date, TP64_NotNeeded, TP64_GSTError, VD358Error, T1029SA_er,
        T1029BFError, TP391Error, TP391_4_Error, TP391_11_Error, TPL_PIN, TP_D_Line390, TP_D_Line390_362_395,
        CPT30DatesAgeError, QCLine476_Line474,
        // 006 TaxFormPage (a form's page file is missing); checks before NetFile (TaxFormProcessor.NetfileBlockingErrors).
        MSGAS_CANNOT_FIND_FORM_CONFIGURATION, LEFT_CANADA, NETFILE_DEAD, NETFILE_BANKRUP, EFILE_DEAD_BANKRUP, EFILE_BANKRUP_JAN1,
        // 003_A WD, the main window (UKQ there; SaveChangesBeforeClose is MainForm's MessageId).
        OpenInterviewQuestion, NoMessages, ErrorsFound, WarningsFound, O, Cannot_assign_spouse_as_primary,
        Return_already_in_database, Schedule_limit_reached, Schedule_remaining_of_total, This_edition_is_limited,
        Schedule_remaining, Unable_to_find_backup, can_only_revert_your_tax_return, last_tax_return_has_been_modified,
        Another_application_is_editing, SaveChangesBeforeClose,
        // TaxFormProcessor.NetfileText: the text form of a return has no writer in this source.
        NETFILE_TEXT_UNAVAILABLE,
    }

    /// <summary>
    /// Message texts of the engine. The product's message table is not in the source, so a message
    /// is its id followed by the values it carries.
    /// </summary>
    public static class TaxEngineNLS
    {
        public static string ErrorMessage(MSGID id)
        {
            return id.ToString();
        }

        public static string ErrorMessage1(MSGID id, string a)
        {
            return ErrorMessage(id) + ": " + a;
        }

        public static string ErrorMessage2(MSGID id, string a, string b)
        {
            return ErrorMessage1(id, a) + ", " + b;
        }

        public static string ErrorMessage3(MSGID id, string a, string b, string c)
        {
            return ErrorMessage2(id, a, b) + ", " + c;
        }
    }

    /// <summary>2020 amounts and column names shared by the engine and its callers.</summary>
    public static partial class TaxGlobalContants
    {
        // Line 330 caps: attendant care, van adaptation, moving for medical reasons.
        public static double MedicalExpAtt = 10000;
        public static double MedicalExpVan = 5000;
        public static double MedicalExpMov = 2000;

        /// <summary>The medical expenses a return transfers (TF) and takes (TP); TaxOptimizer commits them through these.</summary>
        public const string Line330 = "Line330_TF";
        public const string Line331 = "Line330_TP";
    }

    public static class TaxConstant
    {
        public const string TL2 = "TL2";
        public const string T2091 = "T2091";
    }

    public static class TaxEngEnv
    {
        public const string Province_BC = "BC";
        public const string Province_SK = "SK";
        public const string Province_MB = "MB";
        public const string Province_AB = "AB";
        public const string Province_YK = "YT";
        public const string Province_QC = "QC";
    }
}
