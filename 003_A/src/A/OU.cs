namespace A
{
    /// <summary>
    /// One suggestion of the review of past years: an amount the past year's return had where this
    /// return has none. V is its kind; the value of R/E in the past year is D, and K is its text.
    /// </summary>
    public class OU
    {
        public ZU V;
        /// <summary>The text shown in the list.</summary>
        public string K;
        /// <summary>Table and column of the return the value belongs to.</summary>
        public string R;
        public string E;
        /// <summary>The past year's value.</summary>
        public string D;
        /// <summary>The past year.</summary>
        public int Y;
    }
}
