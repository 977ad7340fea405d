/*
 * Shows e-learning training pages in a WPF window by hosting a Windows Forms browser control, with
 * back, home and forward buttons. A caller sets Credential and then calls OpenViewlet, which
 * builds the home URL from a template and a document set's relative URL, copies the credential to
 * the browser, navigates and shows the window. After each document load, the body gets a
 * "border:none" style and the page's context menu is suppressed. The browser is disposed when the
 * window closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.Downloader;
using System.Net;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    public partial class AESTrainingDoc
    {
        /// <summary>
        /// Copied to the browser only inside OpenViewlet, so it must be set before that call to
        /// apply to the navigation.
        /// </summary>
        public NetworkCredential Credential { get; set; }
        private WebBrowser2 _WebBrowser = new WebBrowser2();
        /// <summary>
        /// Used as the string.Format pattern in OpenViewlet, with the document set's relative URL
        /// as argument 0.
        /// </summary>
        private string _TrainingUrlTemplate = SecureServiceHelper.TrainingUrlTemplateURL;
        /// <summary>
        /// Stays empty until the first OpenViewlet call; while empty the Home button does nothing.
        /// </summary>
        private string _HomeUrl = string.Empty;

        public AESTrainingDoc()
        {
            this.InitializeComponent();

            LoadUIText(false);

            this.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            // Subscribed before the control is hosted, so the first loaded document already gets
            // the styling and context-menu handling.
            _WebBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);

            // A WindowsFormsHost is required to place the Windows Forms browser inside the WPF
            // grid.
            WindowsFormsHost host = new WindowsFormsHost();
            host.Child = _WebBrowser;
            gridBrowser.Children.Add(host);
        }

        public void LoadUIText(bool includeSubControl=true)
        {
            btnNavigateBackward.ToolTip = ResourceLoader.LoadString("Tooltip_NavigateBackward");
            btnNavigateHome.ToolTip = ResourceLoader.LoadString("Tooltip_NavigateHome");
            btnNavigateForward.ToolTip = ResourceLoader.LoadString("Tooltip_NavigateForward");
        }

        public void OpenViewlet(DocumentSetInfo docInfo)
        {
            // Falls back to DocumentSetName when Title is null or empty.
            string name = string.IsNullOrEmpty(docInfo.Title) ? docInfo.DocumentSetName : docInfo.Title;

            Title = name + " " + ResourceLoader.LoadString("Training");
            string relativeUrl = docInfo.DocumentSetRelativeUrl;

            // new Uri throws UriFormatException when the formatted string is not an absolute URI,
            // and in that case no navigation happens.
            _HomeUrl = string.Format(_TrainingUrlTemplate, relativeUrl);
            Uri uri = new Uri(_HomeUrl);
            _WebBrowser.Credential = Credential;
            _WebBrowser.Navigate(uri);
            // Repeated calls reuse an open window and only navigate it.
            if( ! IsVisible)
                Show();
        }

        /// <summary>
        /// Only the dictionary keys affect the result. The extension is lowercased first, so
        /// "Intro.MP4" gives ".mp4", which returns true; "readme" has no extension, which returns
        /// false.
        /// </summary>
        public bool IsMediaFile(string fileName)
        {
            Dictionary<string, string> mediaExts = new Dictionary<string, string>();
            mediaExts.Add(".html", "HTML File");
            mediaExts.Add(".htm", "HTML file");
            mediaExts.Add(".mp4", "mp4 file");
            mediaExts.Add(".wmv", "Windows media file");

            string ext = Path.GetExtension(fileName);
            bool isMediaFile = false;
            if (!string.IsNullOrEmpty(ext) && mediaExts.ContainsKey(ext.ToLower()))
            {
                isMediaFile = true;
            }

            return isMediaFile;
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser2 webWrowser = sender as WebBrowser2;
            if (webWrowser != null && webWrowser.Document != null)
            {
                if (webWrowser.Document.Body != null)
                {
                    string style = string.Empty;
                    // A separator is added only when there is existing non-empty style text
                    // without a trailing semicolon. "color:red" becomes "color:red;border:none",
                    // and an empty style becomes "border:none".
                    if (!string.IsNullOrEmpty(webWrowser.Document.Body.Style) && !webWrowser.Document.Body.Style.EndsWith(";"))
                    {
                        style = ";";
                    }

                    style += "border:none";
                    webWrowser.Document.Body.Style += style;
                }

                // Removing before adding keeps one subscription when the same document raises
                // completion more than once; removing a handler that is not attached has no
                // effect.
                webWrowser.Document.ContextMenuShowing -= new HtmlElementEventHandler(WebBrowserDocument_ContextMenuShowing);
                webWrowser.Document.ContextMenuShowing += new HtmlElementEventHandler(WebBrowserDocument_ContextMenuShowing);
            }
        }

        private void WebBrowserDocument_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            // Setting ReturnValue to false stops the browser from showing its default context
            // menu.
            e.ReturnValue = false;
        }
        private void btnNavigateBackward_Click(object sender, RoutedEventArgs e)
        {
            _WebBrowser.GoBack();
        }
        private void btnNavigateHome_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_HomeUrl))
                _WebBrowser.Navigate(_HomeUrl);
        }
        private void btnNavigateForward_Click(object sender, RoutedEventArgs e)
        {
            _WebBrowser.GoForward();
        }

        /// <summary>
        /// Any exception from Dispose is swallowed so the window still closes.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                _WebBrowser.Dispose();
            }
            catch { }
        }
    }
}
