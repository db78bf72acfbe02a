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
    public static class TaxGlobalContants
    {
        // Line 330 caps: attendant care, van adaptation, moving for medical reasons.
        public static double MedicalExpAtt = 10000;
        public static double MedicalExpVan = 5000;
        public static double MedicalExpMov = 2000;

        public const string Line330 = "Line330";
        public const string Line331 = "Line331";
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
