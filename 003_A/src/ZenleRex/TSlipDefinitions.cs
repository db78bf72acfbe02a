namespace ZenleRex
{
    /// <summary>
    /// The slips the slip viewer (JY) lists, each defined by its code; TaxSlipSetControl finds the
    /// return's table of that slip by the code.
    /// </summary>
    public static class TSlipDefinitions
    {
        public const string T4Def = "T4";
        public const string T4ADef = "T4A";
        public const string T4EDef = "T4E";
        public const string T4RSPDef = "T4RSP";
        public const string T4RIFDef = "T4RIF";
        public const string T4PSDef = "T4PS";
        public const string T4AOASDef = "T4AOAS";
        public const string T4APDef = "T4AP";
        public const string T3Def = "T3";
        public const string T5Def = "T5";
        public const string T5008Def = "T5008";
        public const string T5013Def = "T5013";
        public const string RL1Def = "RL1";
        public const string RL2Def = "RL2";
        public const string RL3Def = "RL3";
        public const string RL4Def = "RL4";
        public const string RL5Def = "RL5";
        public const string RL6Def = "RL6";
        public const string RL7Def = "RL7";
        public const string RL8Def = "RL8";
        public const string RL10Def = "RL10";
        public const string RL16Def = "RL16";
        public const string RL18Def = "RL18";
        public const string RL19Def = "RL19";
        public const string RL20Def = "RL20";
        public const string RL22Def = "RL22";
        public const string RL25Def = "RL25";
        public const string RL26Def = "RL26";
    }
}
