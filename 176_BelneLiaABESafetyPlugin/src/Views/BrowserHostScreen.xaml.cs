using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using CefSharp;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.ABE.SafetyPlugin.Views
{
    /// <summary>
    /// Hosts a CEF web browser within a CTG Common Shell tab.
    /// </summary>
    public partial class BrowserHostScreen : ScreenContentControl, IDisposable
    {
        private string _destination;
        private BrowserHostScreenSubject _subject;
        private BrowserMessageHook _hook;

        /// <summary>
        /// The key used for the creation of BrowserHostScreens in VisualisationScreenFactory.
        /// </summary>
        public static string FactoryKey
        {
            get
            {
                return "SafetyABEBrowserHost";
            }
        }

        /// <summary>
        /// Determines whether the specified subject satisfies a BrowserHostScreen's requirements.
        /// </summary>
        /// <param name="subject">A subject that might be used to initialize a BrowserHostScreen.</param>
        /// <returns> Returns whether the specified subject satisfies a BrowserHostScreen's requirements.</returns>
        public static bool SubjectSatisfiesScreenRequirements(ScreenSubject subject)
        {
            BrowserHostScreenSubject hostSubject = subject as BrowserHostScreenSubject;
            return hostSubject != null && hostSubject.Destination != null &&
                hostSubject.MessageQueue != null && hostSubject.BrowserMessageHandler != null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BrowserHostScreen()
        {
            this.RequiredContextualTabs.Add("CTGSafetyABE");
            InitializeComponent();
            this.SaveInLayout = false;
        }

        /// <summary>
        /// Initializes the screen content.
        /// </summary>
        /// <param name="container">The current Unity container.</param>
        /// <param name="screenSubject">The subject of the screen.</param>
        /// <param name="screenState">The state with which to initialize the screen.</param>
        public override async void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);

            _subject = (BrowserHostScreenSubject)screenSubject;

            // Destination is dereferenced here, so the subject must already have passed
            // SubjectSatisfiesScreenRequirements; a null Destination would throw before the
            // browser is set up.
            _destination = _subject.Destination.ToString();
            // A null TabName becomes an empty header, but SatisfiesScreenRequirements still
            // compares the raw TabName values.
            Header = _subject.TabName ?? string.Empty;

            this.SetHelpId(_subject.HelpTopicId, container);

            // Add in a command binding for context sensitive help
            if (_subject != null && _subject.BrowserMessageHandler != null)
            {
                this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, (o,e) => _subject.BrowserMessageHandler.OnHelpExecuted()));
            }

            // Process message from CEF browser!
            BrowserHandler browserHandler = new BrowserHandler(_subject, EventAggregator, container);
            // The hook shares the subject's queue, so every browser request ends up on that
            // queue's single background loop, not on the UI thread.
            _hook = new BrowserMessageHook(Browser, _subject.WebAppType,
                _subject.BrowserMessageHandler, _subject.MessageQueue.MessageQueue);
            Browser.BrowserSettings.DefaultFixedFontSize = 17;

            // Something's wrong with CefSharp's default font size behavior, or else their default font setting
            // conflicts with the CSS loaded by apps loaded in the browser. We'll explicitly set the default font
            // size in all browsers.
            // https://github.com/cefsharp/CefSharp/issues/2018
            Browser.BrowserSettings.DefaultFontSize = 17;

            // This is done before the navigation to the destination, so that it is available in the JavaScript
            // environment after the "loaded" event occurs.
            Browser.LifeSpanHandler = browserHandler;
            Browser.RequestHandler = browserHandler;
            Browser.LoadHandler = browserHandler;
            Browser.DownloadHandler = browserHandler;

            // Must be set before RegisterJsObject; without the legacy binding flag the registered
            // object is not exposed to page script.
            CefSharpSettings.LegacyJavascriptBindingEnabled = true;
            // Registered before navigation so the page can call sendSimulationAdapterMessage on
            // this hook as soon as it loads.
            Browser.RegisterJsObject("sim2jsadapter", _hook, options: null);

            // Once the browser has sent its first message, tell it which workspace to open.
            // Only applicable to Mapper at this time.
            if (_subject.WebAppType == WebAppType.Mapper)
            {
                // The workspace name is read before waiting, so the value sent is the one current
                // when the screen was initialized.
                WorkspaceNameMessage message = _subject.BrowserMessageHandler.GetWorkspaceName();
                // Polls every 100 ms until the page has sent at least one message. There is no
                // timeout, so if the page never sends one this loop never ends and the workspace
                // is never opened.
                while (!_hook.HasReceivedMessage)
                {
                    await Task.Delay(100);
                }
                // The response reuses the channel id of the most recent incoming message, which is
                // why the hook must have received one first.
                _hook.SendMessageToBrowser("openWorkspace", message);
            }
        }

        /// <summary>
        /// Handler for when the browser's status is initialized.
        /// </summary>
        private void OnIsBrowserInitializedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (Browser.IsBrowserInitialized && !string.IsNullOrEmpty(_destination))
            {
                // Navigation waits for browser initialization; setting Address earlier is done
                // here instead so it happens exactly once the browser exists.
                Browser.Address = _destination;

                // https://github.com/cefsharp/CefSharp/issues/1917#issuecomment-775110363
                _subject.BrowserMessageHandler.SetBrowser(Browser);
            }
        }

        /// <summary>
        /// Determines whether this screen satisfies HostScreen requirements.
        /// </summary>
        /// <param name="screenFactoryKey">The screen factory key.</param>
        /// <param name="screenSubject">The subject that contains content that might be used to initialize a HostScreen.</param>
        /// <returns>Returns whether this screen satisfies HostScreen requirements.</returns>
        public override bool SatisfiesScreenRequirements(string screenFactoryKey, ScreenSubject screenSubject)
        {
            // A disposed screen has dropped its subject and must never be reused for a new
            // request.
            if (disposedValue)
            {
                return false;
            }

            if (screenFactoryKey != FactoryKey)
            {
                return false;
            }

            if (!SubjectSatisfiesScreenRequirements(screenSubject))
            {
                return false;
            }

            if (_subject == null)
            {
                return false;
            }

            // In CEF, equality of Uri doesn't appear to really work to determine uniqueness.
            BrowserHostScreenSubject bhss = (BrowserHostScreenSubject)screenSubject;

            // Screens are matched by app type and tab name rather than by destination Uri. Two
            // subjects with the same type and tab name reuse this screen even if their
            // destinations differ.
            if (_subject.WebAppType != bhss.WebAppType)
            {
                return false;
            }

            if (_subject.TabName != bhss.TabName)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles the screen being closed.
        /// </summary>
        protected override async void OnClosing(CancelEventArgs args)
        {
            base.OnClosing(args);

            // When closing is cancelled the page must stay live, so it is neither suspended nor
            // logged out.
            if (args.Cancel)
            {
                return;
            }

            if (_hook != null)
            {
                try
                {
                    // The suspend message is fire and forget; the logout script below is awaited
                    // so the page can finish before the tab goes.
                    _hook.SendMessageToBrowser("AppSuspended", null);

                    string toExecute = @"window.postMessage({ app: 'Workspaces', APIID: 20, coreLogout: true }, '*');";

                    // The logout script is given 30 seconds (30000 ms) to run. A
                    // timeout surfaces as a cancellation, which ExecuteInBrowser swallows.
                    await _hook.ExecuteInBrowser(toExecute, TimeSpan.FromMilliseconds(30000));
                }
                catch (Exception ex)
                {
                    string msg = "Safety ABE Add-In exception while closing browser tab";

                    if (_subject != null && !string.IsNullOrEmpty(_subject.TabName))
                    {
                        msg += " " + _subject.TabName;
                    }

                    // Failures while closing are only logged, so closing the tab always continues.
                    Logging.LogExceptionStackTrace(Logging.Logger, ex, msg);
                }
            }
        }

        /// <summary>
        /// Handles the screen being closed.
        /// </summary>
        protected override void OnClosed(EventArgs args)
        {
            base.OnClosed(args);
            // _subject is set to null by Dispose, so this depends on OnClosed running before the
            // screen is disposed.
            _subject.BrowserMessageHandler.OnClosed();
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Disposes of this class.
        /// </summary>
        /// <param name="disposing">Indicates whether to dispose of this class.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // After this, SatisfiesScreenRequirements returns false and OnClosed would
                    // throw.
                    _subject = null;
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Disposes of this class.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
