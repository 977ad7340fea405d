// Stand-in for CefSharp.Wpf's ChromiumWebBrowser. There is no Chromium renderer: once the control
// is loaded the browser counts as initialised; setting Address asks the request handler and records
// the page, raising LoadingStateChanged as a finished load would. Pages are not drawn and scripts
// are not run; objects registered for scripts are kept by name.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : ContentControl, IWebBrowser
    {
        public static readonly DependencyProperty AddressProperty = DependencyProperty.Register("Address", typeof(string), typeof(ChromiumWebBrowser),
            new PropertyMetadata(null, (d, e) => ((ChromiumWebBrowser)d).OnAddressChanged((string)e.OldValue, (string)e.NewValue)));

        public static readonly DependencyProperty IsBrowserInitializedProperty = DependencyProperty.Register("IsBrowserInitialized", typeof(bool), typeof(ChromiumWebBrowser),
            new PropertyMetadata(false, (d, e) => ((ChromiumWebBrowser)d).IsBrowserInitializedChanged?.Invoke(d, e)));

        private readonly List<string> _history = new List<string>();
        private readonly Dictionary<string, object> _boundObjects = new Dictionary<string, object>();
        private int _current = -1;
        private bool _browsing;

        public ChromiumWebBrowser()
        {
            BrowserSettings = new BrowserSettings();
            Loaded += (s, e) => IsBrowserInitialized = true;
        }

        public IContextMenuHandler MenuHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public ILoadHandler LoadHandler { get; set; }
        public IBrowserSettings BrowserSettings { get; set; }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
        public event DependencyPropertyChangedEventHandler IsBrowserInitializedChanged;

        public string Address { get { return (string)GetValue(AddressProperty); } set { SetValue(AddressProperty, value); } }

        public bool IsBrowserInitialized { get { return (bool)GetValue(IsBrowserInitializedProperty); } private set { SetValue(IsBrowserInitializedProperty, value); } }

        public bool IsDisposed { get; private set; }

        public bool CanGoBack => _current > 0;
        public bool CanGoForward => _current < _history.Count - 1;

        public void Load(string url)
        {
            Address = url;
        }

        public void Back()
        {
            if (CanGoBack)
                Move(_current - 1);
        }

        public void Forward()
        {
            if (CanGoForward)
                Move(_current + 1);
        }

        public IBrowser GetBrowser()
        {
            return new HostedBrowser(this);
        }

        /// <summary>Binds an object under a name for the page's scripts.</summary>
        public void RegisterJsObject(string name, object objectToBind, BindingOptions options = null)
        {
            _boundObjects[name] = objectToBind;
        }

        /// <summary>No script engine runs here, so the script is not run.</summary>
        public void ExecuteScriptAsync(string script)
        {
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script, TimeSpan? timeout = null)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No script engine in the CefSharp stand-in." });
        }

        public void Dispose()
        {
            IsDisposed = true;
            _boundObjects.Clear();
        }

        /// <summary>A new address is browsed to unless the request handler cancels it; forward history is dropped.</summary>
        private void OnAddressChanged(string oldValue, string newValue)
        {
            if (_browsing || string.IsNullOrEmpty(newValue))
                return;
            if (!Browse(newValue))
            {
                _browsing = true;
                Address = oldValue;
                _browsing = false;
                return;
            }
            _history.RemoveRange(_current + 1, _history.Count - _current - 1);
            _history.Add(newValue);
            _current = _history.Count - 1;
            OnPageLoaded();
        }

        private void Move(int index)
        {
            if (!Browse(_history[index]))
                return;
            _current = index;
            _browsing = true;
            Address = _history[index];
            _browsing = false;
            OnPageLoaded();
        }

        private bool Browse(string url)
        {
            return RequestHandler == null || !RequestHandler.OnBeforeBrowse(this, GetBrowser(), null, new Request(url), false, false);
        }

        private void OnPageLoaded()
        {
            var args = new LoadingStateChangedEventArgs(GetBrowser(), CanGoBack, CanGoForward, false);
            LoadHandler?.OnLoadingStateChange(this, args);
            LoadingStateChanged?.Invoke(this, args);
        }

        private class HostedBrowser : IBrowser
        {
            private readonly ChromiumWebBrowser _control;

            public HostedBrowser(ChromiumWebBrowser control)
            {
                _control = control;
            }

            public void GoBack() => _control.Back();

            public void GoForward() => _control.Forward();

            public IBrowserHost GetHost() => new BrowserHost();
        }

        private class Request : IRequest
        {
            public Request(string url)
            {
                Url = url;
            }

            public string Url { get; private set; }

            public System.Collections.Specialized.NameValueCollection Headers { get; set; } = new System.Collections.Specialized.NameValueCollection();
        }
    }
}
