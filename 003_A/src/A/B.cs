namespace A
{
    using SeriousBit.Licensing;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The client of the licence server (LicenseManager in 004 is the readable build of the same
    /// client). The licence server is not part of this program: it has no address here, so every
    /// request is refused and only the local key checks run.
    /// </summary>
    public static class B
    {
        private const string Refused = "The licence server is not available.";

        /// <summary>
        /// Activates this copy with an activation key (from a key file). Returns "" on success,
        /// otherwise what went wrong.
        /// </summary>
        public static string A(SerialsManager serials, string key)
        {
            key = (key ?? "").Trim();
            if ((key.Length < 10) || !serials.IsValid(key))
            {
                return "Wrong key";
            }
            ApplicationStorage.VH(ApplicationStorage.ActKey, key);
            return "";
        }

        /// <summary>Asks the server for a payment reference. Returns "" on success, otherwise the error.</summary>
        public static string Z(ref string reference)
        {
            string reply;
            return Request(out reply);
        }

        /// <summary>
        /// Asks the server for the licence paid under the reference and stores it when it is
        /// valid. Returns "" when the licence was stored, otherwise the error.
        /// </summary>
        public static string O(SerialsManager serials, string reference)
        {
            string licence;
            string error = Request(out licence);
            if (error.Length != 0)
            {
                return error;
            }
            if (!serials.IsValid(licence))
            {
                return "Incorrect license";
            }
            ApplicationStorage.VH(ApplicationStorage.LicKey, licence);
            return "";
        }

        /// <summary>The count of returns the server holds for this licence; 0 when it cannot say.</summary>
        public static int JH()
        {
            string reply;
            int count;
            if ((Request(out reply).Length == 0) && int.TryParse(reply, out count))
            {
                return count;
            }
            return 0;
        }

        /// <summary>Reports a filed return to the server; a refusal is ignored.</summary>
        public static void HH()
        {
            string reply;
            Request(out reply);
        }

        /// <summary>Reports a filed return that is counted as free; a refusal is ignored.</summary>
        public static void QH()
        {
            string reply;
            Request(out reply);
        }

        // Every request goes here; with no licence server it is refused.
        private static string Request(out string reply)
        {
            reply = "";
            return Refused;
        }
    }
}
