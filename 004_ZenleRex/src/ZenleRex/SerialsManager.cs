using System;
using System.IO;

namespace ZenleRex
{
    public class LicenseManager
    {
        internal static float[] KeyMask = new float[13] { 0.05f, 0.12f, 0.12f, 0.15f, 0.15f, 0.05f, 0.15f, 0.05f, 0.13f, 0.15f, 0.14975f, 0.11f, 0.05f};
        static internal string[] cities = new string[13] {
            "",
            "Montreal",
            "Vancouver",
            "Calgary",
            "Edmonton",
            "Kingston",
            "Ottawa",
            "Toronto",
            "Vancouver",
            "Mississauga",
            "Windsor",
            "Winnipeg",
            "Mississauga"
        };

        static SerialsManager manager = null;

        static string requestPrefix = "00000000-0000-0000-0000-000000000000";
        static int countResult = 0;

        static string baseUrl {
            get {
                return "https://licensing.example/techsupport/";
            }
        }

        static string lang1 {
            get {
                try {
                    return baseUrl;
                } catch { }
                return baseUrl;
            }
        }

        public static bool IsEN {
            get { return ZenleRex.TaxEngine.TaxApplication.taxFormLanguage == TaxEngine.TaxFormLanguage.ENGLISH; }
        }

        static string addUID(string s, int type = 1) {
            return s;
        }

        static public string GetAnInvoice(string name, string email, string prov, out string result) {
            result = "";
            if (string.IsNullOrEmpty(prov) || prov.Length != 2)
                return "Wrong province";

            if (string.IsNullOrEmpty(email) || email.Length < 7)
                return "Incorrect email";

            string error = "";
            string url = "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");
            url = url + "&name=" + name.Trim();
            url = url + "&email=" + email.Trim();
            url = url + "&prov=" + prov.Trim();

            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, 1);

            try {
                string ig_inv_id = "";
                error = InvokeAServerFuntion(url, "ID", out ig_inv_id);
                if (0 == error.Length) {
                    result = ig_inv_id;
                    return ""; // no error
                }
            } catch (Exception e) {
                error = "Error occured: " + e.Message;
            }
            return error;
        }
        static public string GetPaymentID(out string result) {
            result = "";
            string error = "";
            string url = "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&lic=count;";

            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, 1);

            try {
                string ig_inv_id = "";
                error = InvokeAServerFuntion(url, "ID", out ig_inv_id);
                if (0 == error.Length) {
                    result = ig_inv_id;
                    return ""; // no error
                }
            } catch (Exception e) {
                error = "Error occured: " + e.Message;
            }
            return error;
        }

        static public string ActLicForPaymentID(SerialsManager manager, string paymentId) {
            string error = "";
            string url = "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&lic=" + "askLicense";
            url = url + "&id=" + paymentId;

            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, 1);

            try {
                string licence = "";
                error = InvokeAServerFuntion(url, "ID", out licence);
                if (0 == error.Length) {
                    if (licence.Equals("INVALID")) return "Invalid Payment";
                    if (manager.IsValid(licence)) {
                        // save the license
                        TaxEngine.ApplicationStorage.SetProperty(TaxEngine.ApplicationStorage.LicKey, licence);
                        return ActivateWithKey(manager, licence);
                    }
                    error = "Incorrect license";
                }
            } catch (Exception e) {
                error = "Error occured: " + e.Message;
            }
            return error;

        }

        static public string ActivateWithEtransfer(SerialsManager manager, string etransfer_ref, string name, string email, string prov) {
            if (string.IsNullOrEmpty(etransfer_ref) || etransfer_ref.Length < 4)
                return "Incorrect Etransfer Reference Number";

            if (string.IsNullOrEmpty(email) || email.Length < 7)
                return "Incorrect email";

            string error = "";
            string url = "newInvoice.asmx?";
            url = url + "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");

            url = url + "&etransfer=" + etransfer_ref.Trim();

            url = url + "&name=" + name.Trim();
            url = url + "&email=" + email.Trim();
            url = url + "&prov=" + prov.Trim();

            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, 1);

            try {
                string licence = "";
                error = InvokeAServerFuntion(url, "ID", out licence);
                if (0 == error.Length) {
                    if (manager.IsValid(licence)) {
                        // save the license
                        TaxEngine.ApplicationStorage.SetProperty(TaxEngine.ApplicationStorage.LicKey, licence);
                        return ActivateWithKey(manager, licence);
                    }
                    error = "Incorrect license";
                }
            } catch (Exception e) {
                error = "Error occured: " + e.Message;
            }
            return error;
        }

        static public string ActivateWithIdAndEmail(SerialsManager manager, string licId, string email) {
            if (string.IsNullOrEmpty(licId) || licId.Trim().Length < 2) {
                if (IsEN)
                    return "Please enter a correct customer number as it appears in your purchase confirmation email!\n" +
                                    "Check that your complete purchased version of the software was properly installed from the software website.";
                else
                    return "Veuillez entrer un numéro de client correct tel qu'il apparaît dans l'e-mail de confirmation d'achat.\n" +
                                    "Vérifiez que votre version complète du logiciel a été correctement installée depuis le site Web du logiciel.";
            }

            if (string.IsNullOrEmpty(email) || email.Length < 7) {
                if (IsEN)
                    return "Please check that Customer Email Address is correctly spelled in your purchase confirmation email!\n" +
                                               "Make sure there are no additional spaces before or after the email address.\n" +
                                               "Also check that your complete purchased version of the software was properly installed from the software website.";
                else
                    return "Veuillez vérifier que l'adresse e-mail du client est correctement orthographiée dans l'e-mail de confirmation d'achat.\n" +
                                               "Assurez-vous qu'il n'y a pas d'espaces supplémentaires avant ou après l'adresse e-mail.\n" +
                                               "Vérifiez également que votre version complète du logiciel a été correctement installée depuis le site Web du logiciel.";
            }

            int licIdAsInt = 0;
            if (!Int32.TryParse(licId.Trim(), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture, out licIdAsInt)) {
                if (IsEN)
                    return "Customer number must be a number.\n" +
                                                   "Make sure there are no additional spaces before or after the number.\n" +
                                                   "Check that your complete purchased version of the software was properly installed from the software website.";
                else
                    return "Le numéro de client doit être un chiffre.\n" +
                                                   "Assurez-vous qu'il n'y a pas d'espaces supplémentaires avant ou après le numéro.\n" +
                                                   "Vérifiez que votre version complète du logiciel a été correctement installée depuis le site Web du logiciel.";
            }

            string error = "";
            string url = "ActMacAPI/api.asmx?";
            url = url + "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&custnum=" + licId.Trim();
            url = url + "&email=" + email.Trim();

            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, 1);

            try {
                string licence = "";
                error = InvokeAServerFuntion(url, "ID", out licence);
                if (0 == error.Length) {
                    if (AllowAllKeys || manager.IsValid(licence)) {
                        // save the license
                        TaxEngine.ApplicationStorage.SetProperty(TaxEngine.ApplicationStorage.LicKey, licence);
                        return ActivateWithKey(manager, licence);
                    }
                    error = IsEN ? "Your license key is invalid or has been revoked." +
                                                       "License key refresh instructions with email or in-app notifications may be sent in case of a sale price, a replacement offer, a new update or a security issue. The upgrade or replacement is done always free of charge." +
                                                       "\nCheck that your complete purchased version of the software was properly installed from the software website." :
                                                       "Votre clé de licence est invalide ou a été révoquée." +
                                                       "Des instructions de renouvellement de la clé de licence par e-mail ou des notifications intégrées à l'application peuvent être envoyées en cas de prix de vente, d'offre de remplacement, de nouvelle mise à jour ou de problème de sécurité. La mise à niveau ou le remplacement est toujours fait gratuitement." +
                                                       "\nVérifiez que votre version complète du logiciel a été correctement installée depuis le site Web du logiciel.";
                }
            } catch (Exception) {
                error = IsEN ? "Error occured while activating.\n" +
                                                   "Check that your internet works and the license server is reachable." :
                                                   "Une erreur s'est produite lors de l'activation.\n" +
                                                   "Vérifiez que votre internet fonctionne et que le serveur de licence est accessible.";
            }
            return error;

        }

        static bool AllowAllKeys {
            get {
                DateTime now = DateTime.Now;
                if (now.Year <= 2022)
                    return now.Year == 2021 && now.Month == 9;
                return true;
            }
        }

        static public string ActivateWithKey(SerialsManager manager, string Lic) {

            if (string.IsNullOrEmpty(Lic) || Lic.Trim().Length < 10) {
                if (IsEN)
                    return "Please enter the Activation Key as it appears in your purchase confirmation email!\n" +
                                               "Check that your complete purchased version of the software was properly installed from the software website.";
                else
                    return "Veuillez entrer la clé d'activation telle qu'elle apparaît dans l'e-mail de confirmation d'achat.\n" +
                                               "Vérifiez que votre version complète du logiciel a été correctement installée depuis le site Web du logiciel.";
            }

            string url = "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&lickey=" + Lic.Replace("-", "");
            url = url + "&cpuid=" + TaxEngine.ApplicationStorage.CPUId();
            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, 1);

            string error = "";
            try {
                string licence = "";
                error = InvokeAServerFuntion(url, "ID", out licence);
                if (0 == error.Length) {
                    if (manager.IsValid(licence)) {
                        // save the license
                        TaxEngine.ApplicationStorage.SetProperty(TaxEngine.ApplicationStorage.LicKey, Lic);
                        error = Activate(manager, licence); // as act. key
                    } else {
                        error = "Your license key is invalid or has been revoked.\n" +
                                    "License key refresh instructions with email or in-app notifications may be sent in case of a sale price, a replacement offer, a new update or a security issue. The upgrade or replacement is done always free of charge.";
                    }
                }
            } catch (Exception) {
                error = "Error occured while activating.\n" +
                                    "Check that your internet works and the license server is reachable.";
            }

            return error;
        }

        static public string ManualActivationLink(SerialsManager manager, string theLic) {

            string Lic = theLic;
            if (string.IsNullOrEmpty(theLic) || theLic.Trim().Length < 10
                        || (!AllowAllKeys && !manager.IsValid(theLic))) {
                Lic = "";
            }

            int v = 2;
            string url = "req=" + lang1;
            url = url + "&lang=" + (IsEN ? "EN" : "FR");
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&lickey=" + Lic.Replace("-", "");
            url = url + "&cpuid=" + TaxEngine.ApplicationStorage.CPUId();
            url = requestPrefix + "&req=%3Creq%3E" + addUID(url, v);

            return url;
        }

        static public string InvokeAServerFuntion(string url, string retDatakeyName, out string retValue, bool useFastTimeout = false) {
            retValue = "";
            string retUrl = url;
            string error = "";
            try {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(retUrl);
                req.Method = "GET";
                req.ContentLength = 0;
                if (useFastTimeout)
                    req.Timeout = 4500;

                System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse();
                Stream rsp_stream = res.GetResponseStream();
                int len = (int)res.ContentLength, buf_sz = 8192; /* a good default for normal file systems */
                if (len > buf_sz)
                    buf_sz = len > 64 * 1024 ? 64 * 1024 : len; /* don't eat the mem if not needed */
                byte[] buf = new byte[buf_sz];
                System.Text.StringBuilder sb = new System.Text.StringBuilder(buf_sz);

                while ((len = rsp_stream.Read(buf, 0, buf.Length)) != 0)
                    sb.Append(System.Text.Encoding.UTF8.GetString(buf, 0, len));

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(sb.ToString());
                System.Xml.XmlNodeList list = doc.GetElementsByTagName(retDatakeyName);
                if (null == list || 0 == list.Count) {
                    error = "Wrong responce to request";
                    // error message tag
                    list = doc.GetElementsByTagName("result");
                    if (null != list && 0 < list.Count) {
                        error = error + "\nResponse error: " + list[0].InnerText;
                    }
                } else {
                    retValue = list[0].InnerText;
                }
            } catch (Exception e) {
                error = "Error occurred. Server responded with an Error code.";
                error = error + "\nCheck your Internet and antivirus firewall: ";
                error = error + e.Message;
            }
            return error;
        }


        static public string ActivateKey(SerialsManager manager, string actKey) {

            if (string.IsNullOrEmpty(actKey) || actKey.Length < 10 || false == manager.IsValid(actKey))
                return "Wrong key";

            string info = manager.GetInfo(actKey);
            string cpu = TaxEngine.ApplicationStorage.CPUId();
            if (false == info.Equals(cpu)) {
                return "The key has been created for another machine.";
            }

            return Activate(manager, actKey);
        }


        static public string Activate(SerialsManager manager, string actKey) {

            TaxEngine.ApplicationStorage.SetProperty(TaxEngine.ApplicationStorage.ActKey, actKey);
            TaxEngine.ApplicationStorage.IsJustActivated = true;
            TaxEngine.ApplicationStorage.SetProperty("XXY", "1.1.180");

            return "";
        }


        static public void NewFiling() {
            try {
                System.Threading.Thread th = new System.Threading.Thread(RecordNewUserFiling);
                th.Start();
            } catch (Exception) { }
        }

        static public void NewFilingWPF() {
            try {
                System.Threading.Thread th = new System.Threading.Thread(RecordNewUserFilingWPF);
                th.Start();
            } catch (Exception) { }
        }
        static public void NewFreeFiling() {
            try {
                System.Threading.Thread th = new System.Threading.Thread(RecordNewUserFreeFiling);
                th.Start();
            } catch (Exception) { }
        }

        static void RecordNewUserFilingWPF() {
            UpdateLicence_(true, true);
        }

        static void RecordNewUserFiling() {
            UpdateLicence_(false, false);
        }
        static void RecordNewUserFreeFiling() {
            UpdateLicence_(true);
        }

        static void UpdateLicence_(bool countIt, bool internal_use = false) {
            string Lic = TaxEngine.ApplicationStorage.GetProperty(TaxEngine.ApplicationStorage.LicKey);
            if (string.IsNullOrEmpty(Lic)) {
                if (false == countIt)
                    return;

                Lic = "-1";
            }

            string buildStamp = "M2023001";

            string url = "ver=" + buildStamp;
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&countIt=" + (countIt ? "yes" : "no");
            url = url + "&req=" + Lic.Replace("-", "");
            url = requestPrefix + "&req=%3Creq%3E" + url;

            try {
                string str = "";
                InvokeAServerFuntion(url, "result", out str);
            } catch (Exception) {
                ;
            }
        }

        static public int CurrentCount() {
            try {

                countResult = 0;
                System.Threading.Thread th = new System.Threading.Thread(CurrentCount2);
                th.Start();
                if (th.Join(5000/*millisec*/))
                    return countResult;
            } catch (Exception) {
            }

            return 0;
        }

        static void CurrentCount2() {
            string Lic = TaxEngine.ApplicationStorage.GetProperty(TaxEngine.ApplicationStorage.LicKey);
            string buildStamp = "M2023001";

            string url = "ver=" + buildStamp;
            url = url + "&ver=" + TaxEngine.ApplicationStorage.VersionStamp.Substring(2);
            url = url + "&countIt=no";
            url = url + "&req=" + Lic.Replace("-", "");
            url = requestPrefix + "&req=%3Creq%3E" + url;

            try {
                string str = "";

                if (string.IsNullOrEmpty(InvokeAServerFuntion(url, "result", out str, true))) {
                    int num2Ret = 0;
                    if (int.TryParse(str, out num2Ret)) {
                        countResult = num2Ret;
                        return;
                    }
                }
            } catch (Exception) {
                ;
            }
            countResult = 0;
        }
    }

    public class SerialsManager {

        private string publicKey;
        private string privateKey;

        public SerialsManager(string prg, string lic) {
        }
        public string PublicKey {
            get { return publicKey; }
            set { publicKey = value; }
        }
        public string PrivateKey {
            get { return privateKey; }
            set { privateKey = value; }
        }

        public string CreateSerial(int id, string url) {
            return url;
        }
        public bool IsValid(string key) {
            return true;
        }
        public int GetID(string lic) {
            return 1;
        }

        public string GetInfo(string lic) {
            return TaxEngine.ApplicationStorage.CPUId();
        }
    }
}
