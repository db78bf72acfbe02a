using System;
using System.IO;
using System.Net;
using System.Text;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// The NETFILE link of the e-file wizard (NetfileWizard), written from its callers. VH checks the service
    /// before a transmission and gives the texts the wizard shows (P, L) and the help address (FH).
    /// UH sends the built return with the filer's answers and keeps the service's reply: the
    /// confirmation (RH, SH) when it is accepted, the failure page (CH) and whether the other
    /// identification choice may be tried (EH) when it is not.
    /// The service address is the setting NY.K (ApplicationStorage); none is set in this build, so
    /// every request fails before it leaves the machine and the wizard takes its failure path.
    /// </summary>
    public class NY
    {
        /// <summary>
        /// Set when transmissions go to a test service: the main window then skips its online
        /// notices (MainWindow.MD). Nothing in this build sets it.
        /// </summary>
        public static bool A;

        /// <summary>Name of the setting that holds the service address.</summary>
        public const string K = "NetfileAddress";

        /// <summary>Status text and link text of the check (VH), and the address of its help page.</summary>
        public string P = "";
        public string L = "";
        public string FH = "";

        /// <summary>Path of the return file being sent (the wizard's output file).</summary>
        public string BH = "";

        /// <summary>Reply of a refused transmission (HTML).</summary>
        public string CH = "";
        /// <summary>Reply of an accepted transmission (HTML) and its confirmation.</summary>
        public string SH = "";
        public string RH = "";
        /// <summary>True when the service refused the identification and the other choice may be tried.</summary>
        public bool EH;

        private static string Address
        {
            get { return ApplicationStorage.HH(K); }
        }

        /// <summary>Asks the service whether it takes returns; throws when it cannot be reached.</summary>
        public void VH()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Address);
            request.Method = "GET";
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                P = response.StatusDescription;
                L = response.ResponseUri.ToString();
                FH = L;
            }
        }

        /// <summary>
        /// Sends the return text. confirm: the filer's confirmation box; identify: whether the
        /// filer's names and code go with it. Returns true when the service accepts the return.
        /// </summary>
        public bool UH(string returnText, bool confirm, bool identify, string firstName, string code, string lastName)
        {
            CH = SH = RH = "";
            EH = false;
            try
            {
                StringBuilder body = new StringBuilder();
                body.Append("file=").Append(Uri.EscapeDataString(Path.GetFileName(BH)));
                body.Append("&confirm=").Append(confirm ? "1" : "0");
                if (identify)
                {
                    body.Append("&first=").Append(Uri.EscapeDataString(firstName));
                    body.Append("&code=").Append(Uri.EscapeDataString(code));
                    body.Append("&last=").Append(Uri.EscapeDataString(lastName));
                }
                body.Append("&return=").Append(Uri.EscapeDataString(returnText));
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Address);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    SH = reader.ReadToEnd();
                    RH = response.Headers["Confirmation"] ?? "";
                }
                return RH.Length > 0;
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    CH = reader.ReadToEnd();
                }
                EH = response.StatusCode == HttpStatusCode.Forbidden;
                return false;
            }
            catch (Exception ex)
            {
                CH = "<html><body><p>" + WebUtility.HtmlEncode(ex.Message) + "</p></body></html>";
                return false;
            }
        }
    }
}
