/*
 * Fetches text from a remote address in the background and, if the reply is at least 30 characters
 * long, writes one value into application storage. A failed request leaves storage unchanged.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using ZenleRex.TaxEngine;
using Crownwood.Magic.Controls;

namespace A
{
    public partial class NetfileWizard : Form, NetfileProgress
    {
        /// <summary>
        /// Being async void, callers cannot await this method or see its exceptions, so the empty
        /// catch below absorbs every failure.
        /// </summary>
        private async void CheckRemoteStatus()
        {
            try
            {
                string url = IT.D(596019);
                using (HttpClient client = new HttpClient())
                using (HttpResponseMessage response = await client.GetAsync(url))
                using (HttpContent content = response.Content)
                {
                    string text = await content.ReadAsStringAsync();
                    if ((text != null) && (text.Length >= 30))
                        ApplicationStorage.VH(IT.D(596118), IT.D(28368));
                }
            }
            catch (Exception) { }
        }
    }
}
