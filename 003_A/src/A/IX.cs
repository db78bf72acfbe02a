namespace A
{
    /// <summary>
    /// Checks the two three-character halves of a postal code that ReturnInterview's address page keeps in MQ
    /// and IQ, in the pattern their key filters (ReturnInterview.TP, ReturnInterview.WP) let through: letter, digit, letter
    /// for the first half, digit, letter, digit for the second.
    /// </summary>
    internal static class IX
    {
        internal static bool U(string text)
        {
            return text != null && text.Length == 3 && char.IsLetter(text[0]) && char.IsDigit(text[1]) && char.IsLetter(text[2]);
        }

        internal static bool Z(string text)
        {
            return text != null && text.Length == 3 && char.IsDigit(text[0]) && char.IsLetter(text[1]) && char.IsDigit(text[2]);
        }
    }
}
