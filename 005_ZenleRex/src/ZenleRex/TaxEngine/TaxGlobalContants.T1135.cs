namespace ZenleRex.TaxEngine
{
    /// <summary>Names and lists the T1135 code of TaxFormProcessor.cs reads.</summary>
    public static partial class TaxGlobalContants
    {
        /// <summary>Columns of the T1135 detailed tables (T1135_AT1 ... AT7): the amounts in form order, the description and the country.</summary>
        public const string T1135Field1 = "Col1";
        public const string T1135Field2 = "Col2";
        public const string T1135Field3 = "Col3";
        public const string T1135Field7 = "Col4";
        public const string T1135Field8 = "Col5";
        public const string T1135Desc = "Desc";
        public const string T1135Ctryco = "Code";

        /// <summary>Columns of table UserT3 that are not answers.</summary>
        public const string taxYear = "taxYear";
        public const string ProvinceCode = "ProvinceCode";

        /// <summary>
        /// Countries as "ISO 3166 alpha-3 code:name" (the list of the product is not in the source;
        /// these are the common ones, Canada left out as the T1135 asks for foreign countries).
        /// </summary>
        public static readonly string[] CountryCodeList =
        {
            "AFG:Afghanistan", "ALB:Albania", "DZA:Algeria", "AND:Andorra", "AGO:Angola", "ARG:Argentina",
            "ARM:Armenia", "AUS:Australia", "AUT:Austria", "AZE:Azerbaijan", "BHS:Bahamas", "BHR:Bahrain",
            "BGD:Bangladesh", "BRB:Barbados", "BLR:Belarus", "BEL:Belgium", "BLZ:Belize", "BEN:Benin",
            "BMU:Bermuda", "BOL:Bolivia", "BIH:Bosnia and Herzegovina", "BWA:Botswana", "BRA:Brazil",
            "BRN:Brunei", "BGR:Bulgaria", "KHM:Cambodia", "CMR:Cameroon", "CYM:Cayman Islands", "CHL:Chile",
            "CHN:China", "COL:Colombia", "CRI:Costa Rica", "HRV:Croatia", "CUB:Cuba", "CYP:Cyprus",
            "CZE:Czech Republic", "DNK:Denmark", "DOM:Dominican Republic", "ECU:Ecuador", "EGY:Egypt",
            "SLV:El Salvador", "EST:Estonia", "ETH:Ethiopia", "FJI:Fiji", "FIN:Finland", "FRA:France",
            "GEO:Georgia", "DEU:Germany", "GHA:Ghana", "GRC:Greece", "GTM:Guatemala", "GUY:Guyana",
            "HTI:Haiti", "HND:Honduras", "HKG:Hong Kong", "HUN:Hungary", "ISL:Iceland", "IND:India",
            "IDN:Indonesia", "IRN:Iran", "IRQ:Iraq", "IRL:Ireland", "IMN:Isle of Man", "ISR:Israel",
            "ITA:Italy", "CIV:Ivory Coast", "JAM:Jamaica", "JPN:Japan", "JEY:Jersey", "JOR:Jordan",
            "KAZ:Kazakhstan", "KEN:Kenya", "KOR:South Korea", "KWT:Kuwait", "KGZ:Kyrgyzstan", "LVA:Latvia",
            "LBN:Lebanon", "LIE:Liechtenstein", "LTU:Lithuania", "LUX:Luxembourg", "MAC:Macao",
            "MKD:North Macedonia", "MDG:Madagascar", "MYS:Malaysia", "MLT:Malta", "MUS:Mauritius",
            "MEX:Mexico", "MDA:Moldova", "MCO:Monaco", "MNG:Mongolia", "MNE:Montenegro", "MAR:Morocco",
            "NAM:Namibia", "NLD:Netherlands", "NZL:New Zealand", "NIC:Nicaragua", "NGA:Nigeria",
            "NOR:Norway", "OMN:Oman", "PAK:Pakistan", "PAN:Panama", "PNG:Papua New Guinea", "PRY:Paraguay",
            "PER:Peru", "PHL:Philippines", "POL:Poland", "PRT:Portugal", "QAT:Qatar", "ROU:Romania",
            "RUS:Russia", "SAU:Saudi Arabia", "SEN:Senegal", "SRB:Serbia", "SGP:Singapore", "SVK:Slovakia",
            "SVN:Slovenia", "ZAF:South Africa", "ESP:Spain", "LKA:Sri Lanka", "SWE:Sweden",
            "CHE:Switzerland", "TWN:Taiwan", "TZA:Tanzania", "THA:Thailand", "TTO:Trinidad and Tobago",
            "TUN:Tunisia", "TUR:Turkey", "UGA:Uganda", "UKR:Ukraine", "ARE:United Arab Emirates",
            "GBR:United Kingdom", "USA:United States", "URY:Uruguay", "UZB:Uzbekistan", "VEN:Venezuela",
            "VNM:Vietnam", "ZMB:Zambia", "ZWE:Zimbabwe",
        };
    }
}
