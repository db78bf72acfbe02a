namespace ZenleRex
{
    /// <summary>
    /// Table and column names of a return that TaxReturnsMgr reads and writes through the engine.
    /// The entry data (name, SIN, province, link to the spouse) is the engine's UserInfo table.
    /// </summary>
    public static class TaxFormTags
    {
        public const string Entry = "UserInfo";
        public const string ProvType = "Prov";
        public const string FlagSIN = "SIN";
        public const string SpouseSIN = "SpouseSIN";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string Linked = "LinkedReturn";
        public const string ADDR = "UserInfo";
        public const string PrevForgivenessLine2 = "PrevForgivenessLine2";
        public const string PrevForgivenessLine28 = "PrevForgivenessLine28";
        public const string MIN = "UserInfo";
        public const string CurrentVersion = "CurrentVersion";
        public const string T1131 = "T1131";
        public const string AgeRetGrantBC = "AgeRetGrantBC";
        public const string T183 = "T183";
        public const string T183COST = "T183COST";
        public const string T183SOP = "T183SOP";
    }

    /// <summary>Names of the engine's tables and columns that the optimisers read.</summary>
    public static class TableNames
    {
        public const string UserFederal = "UserFederalTax";
        public const string UserTaxResult = "UserTaxResult";
        public const string UserDisability = "UserDisability";
        public const string T1032 = "T1032";
        // The pension optimiser reads UserNetIncome rows (lines 213 to 236) from this table.
        public const string T4 = "UserNetIncome";
        public const string UserDeductions = "UserDeductions";
        public const string NameTable1 = "UserInfo";
    }

    /// <summary>Schedule 9 (donations) table and column names that DonationOptimizer uses.</summary>
    public static class SVTagValStrings
    {
        public const string ST_sch9 = "UserSchedule9";
        public const string ST_IdToSpouse = "ToSp";
        public const string ST_IdToNextY = "ToNextY";
        // Donation and gift amounts (tables and their amount columns) by their own names.
        public const string ST_don = "don";
        public const string ST_don_IA = "don_IA";
        public const string ST_glSfr = "glSfr";
        public const string ST_glIA = "glIA";
        public const string ST_glpe = "glpe";
        public const string ST_glAmt = "glAmt";
        public const string ST_unrlSipp = "unrlSipp";
        public const string ST_dmT3A = "dmT3A";
    }

    /// <summary>Check-box columns of federal forms, named after the form and the choice.</summary>
    public static class Enums
    {
        public static class Forms
        {
            public static class Federal
            {
                public const string T1033WhoDesignated_EQUALS_Main = "T1033WhoDesignated_EQUALS_Main";
                public const string T1032WhoDesignated_EQUALS_MainReturn = "T1032WhoDesignated_EQUALS_MainReturn";
            }
        }
    }
}
