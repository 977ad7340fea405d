/*
 * A WPF dialog in which the user picks a host name and a transport (WSHttp or NetTcp), builds a
 * service URI from them and points an AOTConnectServiceClient at that URI. The constructor reads
 * the client's current binding to set both the original and the chosen protocol. The radio buttons
 * change the chosen protocol and reset the address. Typing in Host rewrites only the host part and
 * keeps the port already in the address. On confirm, a new client is built from a named endpoint
 * configuration only if the protocol changed, so ClientConnectService may end up a different
 * instance from the one passed in.
 */
using System;
using System.Windows;
using System.ServiceModel;
using System.Windows.Controls;

using BelneLia.GalvaLia.ServiceManager.AOTConnectService;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// SetServiceHost.xaml 的互動邏輯
    /// </summary>
    public partial class SetServiceHost : Window
    {
        #region Field
        /// <summary>
        /// 客戶端與 Service 的連線
        /// </summary>
        public AOTConnectServiceClient ClientConnectService { get; set; } = null;
        /// <summary>
        /// 用戶端對 Service 的連線協定
        /// </summary>
        public ConnectProtocol ClientProtocol { get; set; } = ConnectProtocol.HTTP;
        /// <summary>
        /// 目前使用中的連線協定
        /// </summary>
        private ConnectProtocol OriginalClientProtocol { get; set; } = ConnectProtocol.HTTP;
        /// <summary>
        /// 網際網路傳輸協定列舉
        /// </summary>
        public enum ConnectProtocol
        {
            /// <summary>
            /// HTTP is matched to WSHttpBinding and NETTCP to NetTcpBinding in the constructor.
            /// </summary>
            HTTP,
            NETTCP
        }
        #endregion

        #region Constructor
        public SetServiceHost(AOTConnectServiceClient ConnectService)
        {
            InitializeComponent();

            // Attached after InitializeComponent, since Host exists only once the XAML tree is
            // built.
            Host.TextChanged += Host_TextChanged;
            ClientConnectService = ConnectService;

            // Address starts as the client's current endpoint, so Host edits keep that endpoint's
            // port until a radio button resets it.
            Address.Text = ConnectService.Endpoint.Address.ToString();

            // With any other binding type, both protocol fields keep their HTTP defaults. Choosing
            // HTTP then counts as no change and reuses the existing client, while choosing NetTcp
            // creates a new one.
            if (ClientConnectService.Endpoint.Binding is WSHttpBinding)
            {
                OriginalClientProtocol = ConnectProtocol.HTTP;
                ClientProtocol = ConnectProtocol.HTTP;
            }
            else if (ClientConnectService.Endpoint.Binding is NetTcpBinding)
            {
                OriginalClientProtocol = ConnectProtocol.NETTCP;
                ClientProtocol = ConnectProtocol.NETTCP;
            }
        }
        #endregion

        #region Private Function

        /// <summary>
        /// 當主機名稱更新時，提示連線網址
        /// </summary>
        /// <param name="sender">事件寄件者</param>
        /// <param name="e">TextChanged事件狀態</param>
        private void Host_TextChanged(object sender, TextChangedEventArgs e)
        {
            string address = Address.Text;

            // Only addresses containing one of the two scheme literals are rewritten. An empty
            // Host resets the address to the localhost default, and a Host equal to "Computer
            // Name" (ignoring case) leaves the address unchanged.
            if (address.Contains("http://"))
            {
                if (!string.IsNullOrEmpty(Host.Text.Trim())
                    && !Host.Text.Trim().Equals("Computer Name", StringComparison.InvariantCultureIgnoreCase))
                {
                    int indexStart = address.IndexOf("http://");
                    int indexEnd = address.LastIndexOf("/AOTService/AOTConnectService/WsHttp");

                    if (indexStart == -1 || indexEnd == -1)
                    {
                        return;
                    }

                    indexStart += 7;
                    string addressSub = address.Substring(indexStart, indexEnd - indexStart);
                    int portStart = addressSub.IndexOf(":");

                    // With no colon there is no port to keep, so the address is left as it is.
                    if (portStart == -1)
                    {
                        return;
                    }

                    portStart += 1;
                    string port = addressSub.Substring(portStart);
                    Address.Text = string.Format("http://{0}:{1}/AOTService/AOTConnectService/WsHttp", Host.Text, port);
                }
                else if (string.IsNullOrEmpty(Host.Text.Trim()))
                {
                    Address.Text = "http://localhost:3434/AOTService/AOTConnectService/WsHttp";
                }
            }
            else if (address.Contains("net.tcp://"))
            {
                if (!string.IsNullOrEmpty(Host.Text.Trim())
                    && !Host.Text.Trim().Equals("Computer Name", StringComparison.InvariantCultureIgnoreCase))
                {
                    int indexStart = address.IndexOf("net.tcp://");
                    int indexEnd = address.LastIndexOf("/AOTService/AOTConnectService/");

                    if (indexStart == -1)
                    {
                        return;
                    }

                    // The NetTcp path is found with or without a trailing slash, and the rebuilt
                    // address always omits the slash.
                    if (indexEnd == -1)
                    {
                        indexEnd = address.LastIndexOf("/AOTService/AOTConnectService");

                        if (indexEnd == -1)
                        {
                            return;
                        }
                    }

                    indexStart += 10;
                    string addressSub = address.Substring(indexStart, indexEnd - indexStart);
                    int portStart = addressSub.IndexOf(":");

                    if (portStart == -1)
                    {
                        return;
                    }

                    portStart += 1;
                    string port = addressSub.Substring(portStart);
                    Address.Text = string.Format("net.tcp://{0}:{1}/AOTService/AOTConnectService", Host.Text, port);
                }
                else if (string.IsNullOrEmpty(Host.Text.Trim()))
                {
                    Address.Text = "net.tcp://localhost:3435/AOTService/AOTConnectService";
                }
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// 關閉視窗
        /// </summary>
        /// <param name="sender">事件寄件者</param>
        /// <param name="e">Click事件狀態</param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 確認目前設定，更改用戶端連線網址
        /// </summary>
        /// <param name="sender">事件寄件者</param>
        /// <param name="e">Click事件狀態</param>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            Uri serviceUri;
            // Relative or malformed text is rejected before DialogResult is set, so the dialog
            // stays open and shows a message.
            if (!Uri.TryCreate(Address.Text, UriKind.Absolute, out serviceUri))
            {
                MessageBox.Show(this, "The address is not a valid absolute URI.");
                return;
            }

            // When the window was opened with ShowDialog, setting DialogResult closes it, but the
            // rest of this handler still runs and updates the client.
            this.DialogResult = true;

            // The named configuration "WsHttp" or "Tcp" supplies a binding that matches the new
            // scheme. When the protocol is unchanged, the passed-in client is reused and only its
            // address is replaced.
            if (OriginalClientProtocol != ClientProtocol)
            {
                if (ClientProtocol == ConnectProtocol.HTTP)
                {
                    ClientConnectService = new AOTConnectServiceClient("WsHttp");
                }
                else if (ClientProtocol == ConnectProtocol.NETTCP)
                {
                    ClientConnectService = new AOTConnectServiceClient("Tcp");
                }
            }

            // The same DNS identity and an empty header collection are attached to every address
            // built here.
            var EndpointIdentity = System.ServiceModel.EndpointIdentity.CreateDnsIdentity("loaclhost");
            // The Address text was parsed as an absolute URI before the dialog result was set.
            ClientConnectService.Endpoint.Address = new EndpointAddress(serviceUri, EndpointIdentity, new System.ServiceModel.Channels.AddressHeaderCollection());

            this.Close();
        }

        /// <summary>
        /// 當 WsHttp 協定被選取時，變更用戶端連線網址的網路傳輸協定
        /// </summary>
        /// <param name="sender">事件寄件者</param>
        /// <param name="e">Checked事件狀態</param>
        private void rbtWshttp_Checked(object sender, RoutedEventArgs e)
        {
            // Switching protocol drops the current port in favour of that protocol's default (3434
            // here). The host is then substituted when Host holds a real name.
            ClientProtocol = ConnectProtocol.HTTP;
            Address.Text = "http://localhost:3434/AOTService/AOTConnectService/WsHttp";

            if (!string.IsNullOrEmpty(Host.Text.Trim())
                    && !Host.Text.Trim().Equals("Computer Name", StringComparison.InvariantCultureIgnoreCase))
            {
                Address.Text = string.Format("http://{0}:3434/AOTService/AOTConnectService/WsHttp", Host.Text);
            }
        }

        /// <summary>
        /// 當 NetTcp 協定被選取時，變更用戶端連線網址的網路傳輸協定
        /// </summary>
        /// <param name="sender">事件寄件者</param>
        /// <param name="e">Checked事件狀態</param>
        private void rbtNettcp_Checked(object sender, RoutedEventArgs e)
        {
            // Same as the WSHttp case, with the NetTcp scheme and port 3435.
            ClientProtocol = ConnectProtocol.NETTCP;
            Address.Text = "net.tcp://localhost:3435/AOTService/AOTConnectService";

            if (!string.IsNullOrEmpty(Host.Text.Trim())
                    && !Host.Text.Trim().Equals("Computer Name", StringComparison.InvariantCultureIgnoreCase))
            {
                Address.Text = string.Format("net.tcp://{0}:3435/AOTService/AOTConnectService", Host.Text);
            }
        }
        #endregion
    }
}
