using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// WinForms browser that signs its requests in with the given credential (basic authentication header).
    /// </summary>
    public class WebBrowser2 : WebBrowser
    {
        public NetworkCredential Credential { get; set; }

        public new void Navigate(Uri uri)
        {
            if (Credential == null)
            {
                base.Navigate(uri);
                return;
            }
            string user = string.IsNullOrEmpty(Credential.Domain) ? Credential.UserName : Credential.Domain + "\\" + Credential.UserName;
            string token = Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + Credential.Password));
            base.Navigate(uri, null, null, "Authorization: Basic " + token + "\r\n");
        }

        public new void Navigate(string url) { Navigate(new Uri(url)); }
    }
}
