/*
 * Builds six strings on demand by putting one of a pair of stored strings into a shared format
 * string, picking from the pair by whether XHX.DH equals OFX.J1. All stored strings come from IT.D
 * calls with numeric arguments, which run once when the class is first used. The properties check
 * XHX.DH again on every read, so each result follows its current value.
 */
namespace A
{
    public class WU
    {
        /// <summary>
        /// Each property passes exactly one argument, so this pattern may refer only to index 0, or
        /// string.Format throws a FormatException.
        /// </summary>
        static string TitleFormat = IT.D(549648);

        static string TitleMDefault = IT.D(550450);
        static string TitleMPrimary = IT.D(552256);
        static string TitleADefault = IT.D(554468);
        static string TitleAPrimary = IT.D(558670);
        static string TitleLDefault = IT.D(563514);
        static string TitleLPrimary = IT.D(565100);
        static string TitlePDefault = IT.D(566958);
        static string TitlePPrimary = IT.D(570692);
        /// <summary>
        /// Unlike the private fields above, these four are public and writable, so outside code
        /// that reassigns them changes what T and W return.
        /// </summary>
        public static string U = IT.D(574884);
        public static string Z = IT.D(579126);
        public static string O = IT.D(584044);
        public static string K = IT.D(588410);

        public static string T
        {
            get
            {
                // When XHX.DH equals OFX.J1, Z is used; any other value falls through to U.
                if (XHX.DH == OFX.J1)
                    return string.Format(TitleFormat, Z);
                else
                    return string.Format(TitleFormat, U);
            }
        }

        public static string W
        {
            get
            {
                if (XHX.DH == OFX.J1)
                    return string.Format(TitleFormat, K);
                else
                    return string.Format(TitleFormat, O);
            }
        }

        public static string A
        {
            get
            {
                if (XHX.DH == OFX.J1)
                    return string.Format(TitleFormat, TitleAPrimary);
                else
                    return string.Format(TitleFormat, TitleADefault);
            }
        }

        public static string M
        {
            get
            {
                if (XHX.DH == OFX.J1)
                    return string.Format(TitleFormat, TitleMPrimary);
                else
                    return string.Format(TitleFormat, TitleMDefault);
            }
        }

        public static string P
        {
            get
            {
                if (XHX.DH == OFX.J1)
                    return string.Format(TitleFormat, TitlePPrimary);
                else
                    return string.Format(TitleFormat, TitlePDefault);
            }
        }

        public static string L
        {
            get
            {
                if (XHX.DH == OFX.J1)
                    return string.Format(TitleFormat, TitleLPrimary);
                else
                    return string.Format(TitleFormat, TitleLDefault);
            }
        }

    }
}
