/*
 * Top-level help window that holds one HtmlHelpTabViewUserControl in a single tab page and serves
 * as the IHtmlHelpViewer. The constructor initialises the Chromium library when needed, restores
 * the saved window size from the registry and builds the browser tab; each ResizeEnd writes the
 * size back. Callers register four callbacks with ConfigHtmlHelpWin, two of which are forwarded to
 * the tab control, and navigate with HtmlHelpNavigateTo, which also brings the window forward.
 * Closing the form, FreeHtmlHelpSystem, or a ten-hour timer started on Load all lead to
 * HtmlHelpWinDispose. That method fires the reset callback, drops all callbacks and disposes the
 * browser.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;

using BelneLia.HtmlHelp.HelpInfrastructure;
namespace BelneLia.HtmlHelp.HelpCefViewer
{
    public class HtmlHelpWindowHost : Form, IHtmlHelpViewer
    {
        private const string ConstHtmlHelpLandingPageNotFound = "Help landing page does not exist";
        private const string ConstHelpWindowTitleFallbacks = "{0} {1} Help";
        /// <summary>
        /// Interval of the auto-close timer: 36,000,000 ms is 36,000 s, so the form closes 10 hours
        /// after it loads.
        /// </summary>
        private const int ConstHelpWatcherTimeoutMS = 36000000;

        private HtmlHelpTabViewUserControl myBrowserCtrl;
        /// <summary>
        /// Created once on Load; its tick closes the form.
        /// </summary>
        private Timer helpWatchTimer;

        private string myHostAppName;
        private string myHostAppExternalVersion;
        private string myHostAppInternalVersion;
        private string myHostAppDisplayName;
        private string myHelpHomeLandingUrl;

        /// <summary>
        /// Last window state that was not Minimized, used by ActiveHelpWindow to restore the
        /// window. It starts as Normal, the enum default.
        /// </summary>
        private FormWindowState lastWinState;

        private System.ComponentModel.IContainer components = null;
        private TabControl browserTabControl;

        /// <summary>
        /// Read by the HtmlHelpTabViewUserControl constructor, so it must be set before
        /// CreateHelpContent runs.
        /// </summary>
        public bool UseWinFormsBrowser { get; set; }
        public bool UseBelneLiaStdIcon { get; set; }

        private void CheckLandingPage(string strHelpRoot)
        {
            // Only file URIs are checked against the disk, and other schemes pass unchecked. A
            // missing file only shows a message box titled with the app name and version; loading
            // still goes on.
            Uri uri = new Uri(strHelpRoot);
            if (uri.IsFile && !File.Exists(uri.LocalPath))
            {
                MessageBox.Show(ConstHtmlHelpLandingPageNotFound, myHostAppName + @" " + myHostAppExternalVersion);
            }
        }
        private event HelpTopicNotifyExtern HelpLinkNotifyExtern;
        /// <summary>
        /// Raises the external-link callback if one is registered; null or empty links are dropped.
        /// </summary>
        private void OnHelpLinkNotifyExtern(string strExtLink)
        {
            if (String.IsNullOrEmpty(strExtLink))
            {
                return;
            }

            if (HelpLinkNotifyExtern != null)
            {
                HelpLinkNotifyExtern(strExtLink);
            }
        }
        private event HelpTopicNotifyVisited HelpLinkNotifyVisited;
        /// <summary>
        /// Same pattern for visited links, also passing whether the visit came from outside.
        /// </summary>
        private void OnHelpLinkNotifyVisited(string strLinkVisited, bool bFromExt)
        {
            if (String.IsNullOrEmpty(strLinkVisited))
            {
                return;
            }

            if (HelpLinkNotifyVisited != null)
            {
                HelpLinkNotifyVisited(strLinkVisited, bFromExt);
            }
        }
        private event ResetHtmlHelpHandle ResetHelpViewerHandle;
        /// <summary>
        /// HtmlHelpWinDispose calls this before UnhookEventHandlers, because unhooking clears the
        /// delegate it fires.
        /// </summary>
        public void OnResetHelpHandle()
        {
            if (ResetHelpViewerHandle != null)
            {
                ResetHelpViewerHandle();
            }
        }
        private event HelpDisplayLangRequested HelpDisplayLangChanged;
        public void OnHelpDisplayLangChanged(string strNewLang)
        {
            if (HelpDisplayLangChanged != null)
            {
                HelpDisplayLangChanged(strNewLang);
            }
        }
        /// <summary>
        /// Create a new Help Window instance
        /// </summary>
        /// <param name="strAppName"></param>
        /// <param name="strAppExtVer"></param>
        /// <param name="strAppIntVer"></param>
        /// <param name="strHelpRoot"></param>
        /// <param name="strDefaultUrl"></param>
        public HtmlHelpWindowHost(string strDefaultUrl, string strAppName, string strAppExtVer, string strAppIntVer, string strHelpRoot, string strAppDisplayName, bool UseWinFormsBrowser = false, bool UseBelneLiaStdIcon = false)
        {
            // Must run first, since the MinimumSize checks and CreateHelpContent below rely on the
            // controls and sizes the designer code creates.
            InitializeComponent();

            this.UseWinFormsBrowser = UseWinFormsBrowser;
            this.UseBelneLiaStdIcon = UseBelneLiaStdIcon;

            // The Chromium library is initialised before CreateHelpContent creates a Chromium
            // browser; the WinForms path skips this.
            if (!UseWinFormsBrowser)
            {
                HtmlHelpCefLibMgr.InitLib();
            }

            myHostAppName = strAppName;
            myHostAppExternalVersion = strAppExtVer;
            myHostAppInternalVersion = strAppIntVer;
            myHostAppDisplayName = strAppDisplayName;
            myHelpHomeLandingUrl = strHelpRoot;

            int iWidth;
            int iHeight;
            // A saved size is used only when both stored values are positive. Each dimension is
            // applied only if it reaches the minimum size of 302 by 168. For example, a saved 250
            // by 400 keeps the designer width and takes a height of 400.
            if (RegistryHelperWinInfo.GetDefWinSize(myHostAppName, myHostAppInternalVersion, out iWidth, out iHeight))
            {
                if (iWidth >= MinimumSize.Width)
                {
                    Width = iWidth;
                }
                if (iHeight >= MinimumSize.Height)
                {
                    Height = iHeight;
                }
            }

            CreateHelpContent(strDefaultUrl);

            // Layout is suspended for the whole drag and resumed once at the end, so the browser
            // is not relaid out at every intermediate size.
            this.ResizeBegin += (object s, EventArgs e) => { this.SuspendLayout(); };
            this.ResizeEnd += (object s, EventArgs e) => { this.ResumeLayout(true); };
        }
        private void CreateHelpContent(string urlHelpSystem)
        {
            browserTabControl.SuspendLayout();

            myBrowserCtrl = new HtmlHelpTabViewUserControl(urlHelpSystem, myHelpHomeLandingUrl, this)
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
            };

            // The tab caption is the start URL. The designer gives tab headers a fixed size of 0
            // by 1, so the caption takes almost no room.
            TabPage newTabPage = new TabPage(urlHelpSystem)
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
            };
            myBrowserCtrl.CreateControl();
            newTabPage.Controls.Add(myBrowserCtrl);

            browserTabControl.TabPages.Add(newTabPage);
            browserTabControl.SelectedTab = newTabPage;
            browserTabControl.ResumeLayout(true);

        }

        /// <summary>
        /// Fills "{0} {1} Help" with the display name, or with the app name when the display name
        /// is null or whitespace. For example, display name "Viewer" and version "2.1" give "Viewer
        /// 2.1 Help".
        /// </summary>
        private void UpdateWindowTitle(string strHostAppName, string strHostAppExternalVersion)
        {
            var strWinTitle = new StringBuilder();
            if (String.IsNullOrWhiteSpace(myHostAppDisplayName))
            {
                strWinTitle.AppendFormat(ConstHelpWindowTitleFallbacks, strHostAppName, strHostAppExternalVersion);
            }
            else
            {
                strWinTitle.AppendFormat(ConstHelpWindowTitleFallbacks, myHostAppDisplayName, strHostAppExternalVersion);
            }
            Text = strWinTitle.ToString();
        }

        private void HtmlHelpWindowHost_Load(object sender, EventArgs e)
        {
            // Warns about a missing landing page. Then, unless the standard icon is requested, it
            // swaps in the entry executable's icon and starts the auto-close timer.
            CheckLandingPage(myHelpHomeLandingUrl);
            try
            {
                // Both steps share one try, so an exception during the icon lookup also leaves the
                // timer unstarted.
                if (!UseBelneLiaStdIcon)
                {
                    Icon programIcon = Icon.ExtractAssociatedIcon(Assembly.GetEntryAssembly().Location);
                    if (programIcon != null)
                    {
                        this.Icon = programIcon;
                    }
                }
                // The null check keeps a second Load from adding another timer and Tick handler.
                if (helpWatchTimer == null)
                {
                    helpWatchTimer = new Timer();
                    helpWatchTimer.Interval = ConstHelpWatcherTimeoutMS;
                    helpWatchTimer.Tick += HelpWinCloseTimer_Tick;
                    helpWatchTimer.Start();
                }
            }
            catch
            {
                //do nothing currently.
            }
        }
        private void HelpWinCloseTimer_Tick(object sender, EventArgs e)
        {
            Close();
        }

        private void HtmlHelpWindowHost_Resize(object sender, EventArgs e)
        {
            // Records the state on each resize except a minimize, so a later restore returns to
            // Normal or Maximized as last seen.
            if ((this.WindowState != lastWinState) &&
                (this.WindowState != FormWindowState.Minimized))
            {
                lastWinState = this.WindowState;
            }
        }

        private void HtmlHelpWindowHost_ResizeEnd(object sender, EventArgs e)
        {
            // Stores the outer size, not the client size, under the app name and internal version,
            // the same key the constructor reads.
            RegistryHelperWinInfo.SetDefWinSize(myHostAppName, myHostAppInternalVersion, this.Width, this.Height);
        }

        private void HtmlHelpWindowHost_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exceptions from cleanup are ignored so the close itself goes on.
            try
            {
                HtmlHelpWinDispose();
            }
            catch (Exception)
            {
                //do nothing.
            }
        }
        private void HtmlHelpWinDispose()
        {
            // The order matters. The reset callback fires while still registered, then all
            // callbacks are cleared, then the browser control is disposed and its tab page
            // removed, and last the form itself is disposed.
            this.Visible = false;
            try
            {
                OnResetHelpHandle();
                UnhookEventHandlers();
                // Only the selected page is removed; CreateHelpContent is the only place a page is
                // added, and it runs once from the constructor.
                if (browserTabControl.Controls.Count > 0)
                {
                    int iSelectedIdx = browserTabControl.SelectedIndex;
                    Control ctrlToDel = browserTabControl.Controls[iSelectedIdx];
                    if (myBrowserCtrl != null)
                    {
                        myBrowserCtrl.Dispose();
                        myBrowserCtrl = null;
                    }
                    browserTabControl.Controls.Remove(ctrlToDel);
                    browserTabControl.SelectedIndex = iSelectedIdx - 1;
                }
                base.Dispose();
            }
            catch (Exception)
            {
                //we're cleaning up so we shouldn't throw errors.
            }
        }

        /// <summary>
        /// Each call replaces the form's four callbacks, even with null. Only the external-link and
        /// language callbacks go to the tab control, which ignores nulls and keeps its earlier
        /// ones.
        /// </summary>
        internal void HookupEventHandlers(HelpTopicNotifyExtern HelpNotifyExtern,
                                          HelpTopicNotifyVisited HelpNotifyVisited,
                                          ResetHtmlHelpHandle ResetHelpHandle,
                                          HelpDisplayLangRequested HelpDisplayLang)
        {
            if (myBrowserCtrl != null)
            {
                myBrowserCtrl.HelpNotifyExternEnabled(HelpNotifyExtern);
                myBrowserCtrl.HelpLangTrackEnable(HelpDisplayLang);
            }

            HelpLinkNotifyExtern = HelpNotifyExtern;
            HelpLinkNotifyVisited = HelpNotifyVisited;
            ResetHelpViewerHandle = ResetHelpHandle;
            HelpDisplayLangChanged = HelpDisplayLang;
        }
        internal void UnhookEventHandlers()
        {
            if (myBrowserCtrl != null)
            {
                myBrowserCtrl.HelpNotifyExternDisabled();
                myBrowserCtrl.HelpLangTrackDisable();
            }

            HelpLinkNotifyExtern = null;
            HelpLinkNotifyVisited = null;
            ResetHelpViewerHandle = null;
            HelpDisplayLangChanged = null;
        }

        public void FreeHtmlHelpSystem()
        {
            // Runs the same cleanup that closing the form runs.
            HtmlHelpWinDispose();
        }

        public void ConfigHtmlHelpWin(HelpTopicNotifyExtern HelpNotifyExtern,
                                      HelpTopicNotifyVisited HelpNotifyVisited,
                                      ResetHtmlHelpHandle ResetHelpHandle,
                                      HelpDisplayLangRequested HelpDisplayLang)
        {
            // Callbacks are registered first, then the title is set from the stored app name and
            // external version.
            HookupEventHandlers(HelpNotifyExtern, HelpNotifyVisited, ResetHelpHandle, HelpDisplayLang);
            UpdateWindowTitle(myHostAppName, myHostAppExternalVersion);
        }

        public void HtmlHelpNavigateTo(string strNewLink, bool bFromExt)
        {
            if (myBrowserCtrl == null)
            {
                //should never happen...
                return;
            }

            // Loads the link and then shows, restores and activates the window.
            myBrowserCtrl.LoadUrl(strNewLink);
            ActiveHelpWindow();
        }

        public void ActiveHelpWindow()
        {
            if (!this.Visible)
            {
                this.Visible = true;
            }
            if (WindowState == FormWindowState.Minimized)
            {
                // Restores a minimized window to the last non-minimized state seen by the Resize
                // handler.
                WindowState = lastWinState;
            }
            Activate();
        }
        public void SetVisible(bool visible)
        {
            this.Visible = visible;
        }

        public void CloseOpenedHelpWindow()
        {
            try
            {
                // Hides the window first, then closes it; closing goes through FormClosing and so
                // through HtmlHelpWinDispose.
                this.Visible = false;
                Close();
            }
            catch (Exception)
            {
                //we are in viewer cleanup currently, so hopefully this does nothing!
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        ///     <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlHelpWindowHost));
            this.browserTabControl = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // browserTabControl
            // 
            this.browserTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.browserTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserTabControl.ItemSize = new System.Drawing.Size(0, 1);
            this.browserTabControl.Location = new System.Drawing.Point(0, 0);
            this.browserTabControl.Multiline = true;
            this.browserTabControl.Name = "browserTabControl";
            this.browserTabControl.SelectedIndex = 0;
            this.browserTabControl.Size = new System.Drawing.Size(886, 563);
            this.browserTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.browserTabControl.TabIndex = 0;
            // 
            // HtmlHelpWindowHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 563);
            this.Controls.Add(this.browserTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(302, 168);
            this.Name = "HtmlHelpWindowHost";
            this.Text = "BelneLia Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HtmlHelpWindowHost_FormClosing);
            this.Load += new System.EventHandler(this.HtmlHelpWindowHost_Load);
            this.ResizeEnd += new System.EventHandler(this.HtmlHelpWindowHost_ResizeEnd);
            this.Resize += new System.EventHandler(this.HtmlHelpWindowHost_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
