namespace ZenleRex.TaxEngine
{
    /// <summary>The lists of the foreign-address dialog (JG in 003_A).</summary>
    public static partial class TaxGlobalContants
    {
        /// <summary>Countries of an address outside Canada; each entry starts with its three-letter code (CountryCodeList).</summary>
        public static string[] Countries
        {
            get { return CountryCodeList; }
        }

        /// <summary>The two-letter codes of the states (and the District of Columbia) of a US address.</summary>
        public static readonly string[] States =
        {
            "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS",
            "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC",
            "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY",
        };
    }
}
