namespace A
{
    using SeriousBit.Licensing;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The client of the licence server. LicenseManager in 004 is the readable build of the same
    /// client: the requests that need no key check go to it (Z, JH, HH, QH), and every one of them
    /// fails there. A and O check keys with this program's validator (SeriousBit.Licensing), which
    /// LicenseManager's own validator (ZenleRex.SerialsManager) is not, so they stay here; the
    /// licence server is not part of this program, so O's request is refused.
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
            return ZenleRex.LicenseManager.GetPaymentID(out reference);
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
            return ZenleRex.LicenseManager.CurrentCount();
        }

        /// <summary>Reports a filed return to the server; a refusal is ignored.</summary>
        public static void HH()
        {
            ZenleRex.LicenseManager.NewFiling();
        }

        /// <summary>Reports a filed return that is counted as free; a refusal is ignored.</summary>
        public static void QH()
        {
            ZenleRex.LicenseManager.NewFreeFiling();
        }

        // O's request; with no licence server it is refused.
        private static string Request(out string reply)
        {
            reply = "";
            return Refused;
        }
    }
}
