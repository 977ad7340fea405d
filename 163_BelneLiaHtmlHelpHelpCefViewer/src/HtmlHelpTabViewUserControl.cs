/*
 * Hosts one help browser under a toolbar with Home, Back and Forward buttons. The owner's
 * UseWinFormsBrowser flag picks either a plain WinForms browser or a Chromium one. In the Chromium
 * case the control installs menu, request and download handlers, and keeps Back and Forward in
 * step with the browser's loading state. It also watches console output for a language tag and
 * passes it once to a registered callback. The owning window turns the link and language callbacks
 * on and off, and disposing the control detaches the Chromium handlers and disposes the browser.
 */
using System;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using BelneLia.HtmlHelp.HelpInfrastructure;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
    public class HtmlHelpTabViewUserControl : UserControl
    {
        /// <summary>
        /// Console lines starting with this prefix carry the help display language after the bar,
        /// and the match ignores case. Its length of 17 is kept separately in
        /// ConstHelpLangDefStrLen, so the two must change together.
        /// </summary>
        private const string ConstHelpLangDefStr = "help_language_ts|";
        private const int ConstHelpLangDefStrLen = 17;

        /// <summary>
        /// Target of the Home button. It is the help root passed in, which can differ from the URL
        /// first loaded.
        /// </summary>
        private string myHelpHomeLandingUrl;
        /// <summary>
        /// Set by the first language tag that is handled and never reset, so later tags are
        /// ignored.
        /// </summary>
        private bool myHelpTranslated;

        private System.ComponentModel.IContainer components = null;

        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbHtmlHome;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbHtmlBack;
        private ToolStripButton tsbHtmlForward;

        public IWinFormsWebBrowser Browser { get; private set; }

        public HtmlHelpTabViewUserControl(string strDefaultUrl, string strHelpRoot, HtmlHelpWindowHost owner)
        {
            InitializeComponent();

            myHelpHomeLandingUrl = strHelpRoot;

            // The owner's UseWinFormsBrowser is read only here and fixes the browser type for the
            // control's lifetime, so the owner must set it before creating this control.
            if (owner.UseWinFormsBrowser)
            {
                Browser = new CustomFormsWebBrowser(strDefaultUrl)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                };
            }
            else
            {
                Browser = new CustomChromiumWebBrowser(strDefaultUrl)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                };
                // Only the Chromium branch installs handlers and subscriptions. In the WinForms
                // branch the navigation buttons are not updated from loading state and no Disposed
                // cleanup is attached.
                Browser.MenuHandler = new MenuHandler();
                Browser.RequestHandler = new RequestHandler();
                Browser.DownloadHandler = new DownloadHandler();

                Browser.LoadingStateChanged += Browser_LoadingStateChanged;
                Browser.ConsoleMessage += Browser_ConsoleMessage;

                // Must come after RequestHandler is assigned, because the extension method does
                // nothing when the handler is null.
                Browser.RequestHandler.SetOwnerForm(owner);
                Disposed += BrowserTabUserControlDisposed;
            }
            this.toolStripContainer1.ContentPanel.Controls.Add(Browser as System.Windows.Forms.Control);
        }
        private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            // On every loading-state change both buttons take the browser's current history flags.
            UpdateNavButtonStatus(tsbHtmlBack, e.CanGoBack);
            UpdateNavButtonStatus(tsbHtmlForward, e.CanGoForward);
        }
        private event HelpDisplayLangRequested HelpDisplayLangChanged;
        /// <summary>
        /// Stores the language callback, replacing any earlier one. A null callback is ignored
        /// rather than clearing the old one; clearing is done by HelpLangTrackDisable.
        /// </summary>
        public void HelpLangTrackEnable(HelpDisplayLangRequested DisplayLangHandle)
        {
            if (Browser == null ||
                DisplayLangHandle == null)
            {
                return;
            }

            HelpDisplayLangChanged = DisplayLangHandle;
        }

        public void HelpLangTrackDisable()
        {
            if (Browser == null ||
                HelpDisplayLangChanged == null)
            {
                return;
            }

            HelpDisplayLangChanged = null;
        }
        private void Browser_ConsoleMessage(object sender, ConsoleMessageEventArgs e)
        {
            var strConsoleMsg = e.Message;
            if (String.IsNullOrWhiteSpace(strConsoleMsg))
            {
                return;
            }

            // The callback must be registered before the tag is logged. An unmatched message
            // leaves myHelpTranslated false, so a later tag can still be handled. For example,
            // "HELP_LANGUAGE_TS|fr" matches and yields "fr".
            if (!myHelpTranslated &&
                HelpDisplayLangChanged != null &&
                strConsoleMsg.StartsWith(ConstHelpLangDefStr, StringComparison.InvariantCultureIgnoreCase))
            {
                // The flag is set before the empty check, so a tag with nothing after the bar
                // still uses up the one chance.
                myHelpTranslated = true;
                string strLangStr = strConsoleMsg.Substring(ConstHelpLangDefStrLen);
                if (!String.IsNullOrWhiteSpace(strLangStr))
                {
                    HelpDisplayLangChanged(strLangStr);
                }
            }
        }
        private void BrowserTabUserControlDisposed(object sender, EventArgs e)
        {
            // Unsubscribes itself first so cleanup runs at most once. SetOwnerForm(null) comes
            // before RequestHandler is cleared, because afterwards the extension call would find a
            // null handler and do nothing.
            Disposed -= BrowserTabUserControlDisposed;

            Browser.MenuHandler = null;
            Browser.RequestHandler.SetOwnerForm(null);
            Browser.RequestHandler = null;
            Browser.DownloadHandler = null;
            Browser.LoadingStateChanged -= Browser_LoadingStateChanged;
            Browser.ConsoleMessage -= Browser_ConsoleMessage;

            Browser.Dispose();
        }

        /// <summary>
        /// Does nothing when there is no request handler or the callback is null, so passing null
        /// never clears an earlier hookup.
        /// </summary>
        public void HelpNotifyExternEnabled(HelpTopicNotifyExtern HelpNotifyExtern)
        {
            if (Browser == null ||
                Browser.RequestHandler == null ||
                HelpNotifyExtern == null)
            {
                return;
            }

            (Browser.RequestHandler as RequestHandler).HookupEventHandlers(HelpNotifyExtern);
        }
        public void HelpNotifyExternDisabled()
        {
            if (Browser == null || Browser.RequestHandler == null)
            {
                return;
            }

            (Browser.RequestHandler as RequestHandler).UnhookEventHandlers();
        }

        private void UpdateNavButtonStatus(ToolStripButton btn, bool newStat)
        {
            // CefSharp raises LoadingStateChanged off the UI thread, so the button change goes
            // through InvokeOnUiThreadIfRequired.
            this.InvokeOnUiThreadIfRequired(() => { btn.Enabled = newStat; });
        }
        public void ExecuteScript(string script)
        {
            // Starts the script and returns at once, without waiting or giving back a result.
            Browser.ExecuteScriptAsync(script);
        }

        public object EvaluateScript(string script)
        {
            // Blocks the calling thread until the evaluation finishes. It returns CefSharp's
            // response object, which wraps success and value, not the bare script value.
            var task = Browser.EvaluateScriptAsync(script);
            task.Wait();
            return task.Result;
        }

        private void tsbHtmlHome_Click(object sender, EventArgs e)
        {
            LoadUrl(myHelpHomeLandingUrl);
        }
        private void tsbHtmlBack_Click(object sender, EventArgs e)
        {
            Browser.Back();
        }

        private void tsbHtmlForward_Click(object sender, EventArgs e)
        {
            Browser.Forward();
        }


        /// <summary>
        ///     Load a Url in the HTML Help Browser controller
        /// </summary>
        /// <param name="url">The Url to be loaded.</param>
        public void LoadUrl(string url)
        {
            Browser.Load(url);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch (Exception)
            {
                //do nothing.
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlHelpTabViewUserControl));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbHtmlHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHtmlBack = new System.Windows.Forms.ToolStripButton();
            this.tsbHtmlForward = new System.Windows.Forms.ToolStripButton();

            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();

            this.SuspendLayout();

            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1037, 533);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1037, 563);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);

            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsbHtmlHome,
                this.toolStripSeparator1,
                this.tsbHtmlBack,
                this.tsbHtmlForward
            });
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(138, 30);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbHtmlHome
            // 
            this.tsbHtmlHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHtmlHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbHtmlHome.Image")));
            this.tsbHtmlHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHtmlHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHtmlHome.Name = "tsbHtmlHome";
            this.tsbHtmlHome.Size = new System.Drawing.Size(27, 27);
            this.tsbHtmlHome.Text = "Home";
            this.tsbHtmlHome.Click += new System.EventHandler(this.tsbHtmlHome_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbHtmlBack
            // 
            this.tsbHtmlBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHtmlBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbHtmlBack.Image")));
            this.tsbHtmlBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHtmlBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHtmlBack.Name = "tsbHtmlBack";
            this.tsbHtmlBack.Size = new System.Drawing.Size(27, 27);
            this.tsbHtmlBack.Text = "Back";
            this.tsbHtmlBack.Click += new System.EventHandler(this.tsbHtmlBack_Click);
            // 
            // tsbHtmlForward
            // 
            this.tsbHtmlForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHtmlForward.Image = ((System.Drawing.Image)(resources.GetObject("tsbHtmlForward.Image")));
            this.tsbHtmlForward.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHtmlForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHtmlForward.Name = "tsbHtmlForward";
            this.tsbHtmlForward.Size = new System.Drawing.Size(27, 27);
            this.tsbHtmlForward.Text = "Forward";
            this.tsbHtmlForward.Click += new System.EventHandler(this.tsbHtmlForward_Click);
            // 
            // HtmlHelpTabViewUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "HtmlHelpTabViewUserControl";
            this.Size = new System.Drawing.Size(1037, 563);

            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();

            this.ResumeLayout(false);
        }
        #endregion
    }
}
