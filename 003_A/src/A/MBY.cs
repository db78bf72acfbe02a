namespace A
{
    /// <summary>
    /// Checks a nine-digit identification number (the filer's, the partner's and GJ's clients'
    /// numbers) with the mod-10 rule: every second digit is doubled, a two-digit product counts as
    /// the sum of its digits, and the nine results must add up to a multiple of 10. Example:
    /// 046 454 286 passes.
    /// </summary>
    internal static class MBY
    {
        internal static bool GE(string number)
        {
            if (number == null || number.Length != 9)
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < 9; i++)
            {
                if (number[i] < '0' || number[i] > '9')
                {
                    return false;
                }
                int digit = number[i] - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }
                sum += digit;
            }
            return sum % 10 == 0;
        }

        /// <summary>The number as nine digits, with leading zeros (ReturnInterview pads an eight-digit number the same way).</summary>
        internal static bool GE(int number)
        {
            return GE(number.ToString("D9"));
        }
    }
}
