/*
 * Shows an error panel with a message, an optional link, an optional second message, an optional
 * image, and Retry and Check Connection buttons. Callers set the public properties before the
 * control loads; UserControl_Loaded copies them into the UI once. Retry is raised through
 * EventOnRetry, and Check Connection launches a troubleshooting tool with the product name and
 * version given to the constructor. The link opens outside the application by starting a process
 * from its URL.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Diagnostics;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for CommonError.xaml
    /// </summary>
    public partial class CommonError : UserControl
    {
        /// <summary>
        /// If nothing has subscribed by the time the control loads, the Retry button is collapsed.
        /// </summary>
        public event RoutedEventHandler EventOnRetry;
        private string productName;
        private string productInternalVersion;

        public string ErrorMessage { get; set; }
        public string LinkUri { get; set; }
        public string LinkText { get; set; }
        public string ErrorMessage2 { get; set; }
        public bool ShowImage { get; set; }

        /// <summary>
        /// Stored in the Retry button's Tag. A null value collapses the button and a non-null value
        /// shows it, but UserControl_Loaded still collapses it when EventOnRetry has no subscriber.
        /// </summary>
        public object Paramater
        {
            get { return btnRetry.Tag; }
            set
            {
                btnRetry.Tag = value;
                btnRetry.Visibility = (value == null) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility CheckConnectionVisibility
        {
            get
            {
                return btnCheckCon.Visibility;
            }
            set
            {
                btnCheckCon.Visibility = value;
            }
        }

        /// <summary>
        /// A null productInfo leaves the product name and version as empty strings.
        /// </summary>
        public CommonError(IProductCommunication productInfo)
        {

            this.InitializeComponent();
            LoadText();
            ShowImage = true;
            // Default text, shown only if the caller sets no ErrorMessage before the control
            // loads.
            ErrorMessage = "Error!";
            productName = string.Empty;
            productInternalVersion = string.Empty;
            if (productInfo != null)
            {
                productName = productInfo.ProductName;
                productInternalVersion = productInfo.ProductInternalVersion;
            }
        }

        public CommonError(string prodName, string prodInternalVersion)
        {
            this.InitializeComponent();
            LoadText();
            ShowImage = true;
            ErrorMessage = "Error!";
            // Stored exactly as given, with no null check, unlike the other constructor.
            productName = prodName;
            productInternalVersion = prodInternalVersion;
        }

        private void LoadText()
        {
            btnCheckCon.Content = ResourceLoader.LoadString("CheckConnection");
        }

        private void btnCheckCon_Click(object sender, RoutedEventArgs e)
        {
            Commons.LaunchTroubleshootingTool(productName, productInternalVersion);
        }

        private void btnRetry_Click(object sender, RoutedEventArgs e)
        {
            if (this.EventOnRetry != null)
            {
                this.EventOnRetry(sender, e);
            }
        }

        /// <summary>
        /// Properties are read only here, so changes made after loading do not reach the UI.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.HorizontalAlignment = HorizontalAlignment.Stretch;
            this.textBlockErrorMsg.Text = this.ErrorMessage;
            if (string.IsNullOrEmpty(this.LinkUri))
            {
                this.linkContainer.Visibility = Visibility.Collapsed;
            }
            else
            {
                // new Uri throws when LinkUri is not an absolute URI.
                this.linkServiceBusTroubleshooting.NavigateUri = new Uri(LinkUri);
                this.txtLinkServiceBusTroubleshooting.Text = this.LinkText;
            }
            if (string.IsNullOrEmpty(this.ErrorMessage2))
            {
                this.txtRetryOrContactAdmin.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.txtRetryOrContactAdmin.Text = this.ErrorMessage2;
            }
            if (!this.ShowImage)
            {
                this.panelImage.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.panelImage.Visibility = Visibility.Visible;
            }
            // Hides Retry even when Paramater made it visible, because there would be no handler
            // to call.
            if (this.EventOnRetry == null)
            {
                this.btnRetry.Visibility = Visibility.Collapsed;
            }
        }

        private void linkServiceBusTroubleshooting_Click(object sender, RoutedEventArgs e)
        {
            OpenBrowser(linkServiceBusTroubleshooting.NavigateUri.ToString());
        }

        private void OpenBrowser(string url)
        {
            // The process is started from the URL string so the system opens it with whatever
            // program is associated with it.
            var p = new System.Diagnostics.Process();
            p.EnableRaisingEvents = false;
            p.StartInfo = new ProcessStartInfo(url);
            p.Start();
        }
    }
}
