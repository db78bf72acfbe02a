using System.Data;

namespace A
{
    // State and types the form sets of 001_A use that have no counterpart elsewhere. (NST.HK, the
    // current return, is TaxApplication.CurrentEngineManager.) Nothing in the repo sets them.

    /// <summary> Codes of the open form set, set by each form set's constructor. </summary>
    internal static class NAQ
    {
        internal static string TK = "";
        internal static string FK = "";
        internal static string QK = "";
    }

    /// <summary> Which return of a couple is printed. </summary>
    internal enum YRT { Primary, Spouse }

    internal static class NST
    {
        /// <summary> Picks the file of page 0 of one form in PS.HF. </summary>
        internal static bool IS;
        internal static YRT QS = YRT.Primary;
    }

    /// <summary> A processor that gives the rule table of the condensed printout (KK.BuildCondensedPrintForms). </summary>
    internal interface OU
    {
        DataTable ULS();
    }
}
