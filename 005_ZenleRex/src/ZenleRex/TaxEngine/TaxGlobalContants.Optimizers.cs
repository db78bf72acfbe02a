namespace ZenleRex.TaxEngine
{
    /// <summary>Column names and the description text 004's optimisers read and write.</summary>
    public static partial class TaxGlobalContants
    {
        /// <summary>Medical amounts beyond line 330's own: a disability column, and T4A box 135 (the premiums line 330 counts).</summary>
        public const string Line12599 = "Line12599";
        public const string Line12610 = "Line135";
        /// <summary>Columns of the deductions table (line 232).</summary>
        public const string Col232 = "Col232";
        public const string Col232_2 = "Col232_2";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        /// <summary>T1032: the description (L_E_1) the pension optimiser writes, and its two columns.</summary>
        public const string Formulae = "Formulae";
        public const string Line331_1 = "L_E_1";
        public const string Line1244 = "L_E";
    }
}
