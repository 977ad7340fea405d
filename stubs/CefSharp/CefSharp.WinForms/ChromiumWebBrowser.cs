// Stand-in for CefSharp.WinForms' ChromiumWebBrowser and IWinFormsWebBrowser. There is no Chromium
// renderer: the control asks the request handler, records the address it is asked to load and keeps
// the back/forward history, raising LoadingStateChanged as a finished load would. Pages are not drawn
// and scripts are not run.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public interface IWinFormsWebBrowser : IWebBrowser
    {
    }

    public class ChromiumWebBrowser : Control, IWinFormsWebBrowser
    {
        private readonly List<string> _history = new List<string>();
        private int _current = -1;

        public ChromiumWebBrowser(string address)
        {
            Load(address);
        }

        public IContextMenuHandler MenuHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;

        /// <summary>The address of the page now shown.</summary>
        public string Address => _current < 0 ? null : _history[_current];

        public bool CanGoBack => _current > 0;
        public bool CanGoForward => _current < _history.Count - 1;

        /// <summary>Unless the request handler cancels it, the address becomes the current page and forward history is dropped.</summary>
        public void Load(string url)
        {
            if (string.IsNullOrEmpty(url) || !Browse(url))
                return;
            _history.RemoveRange(_current + 1, _history.Count - _current - 1);
            _history.Add(url);
            _current = _history.Count - 1;
            Loaded();
        }

        public void Back()
        {
            if (CanGoBack && Browse(_history[_current - 1]))
            {
                _current--;
                Loaded();
            }
        }

        public void Forward()
        {
            if (CanGoForward && Browse(_history[_current + 1]))
            {
                _current++;
                Loaded();
            }
        }

        public IBrowser GetBrowser()
        {
            return new HostedBrowser(this);
        }

        /// <summary>No script engine runs here, so the script is not run.</summary>
        public void ExecuteScriptAsync(string script)
        {
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script, TimeSpan? timeout = null)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No script engine in the CefSharp stand-in." });
        }

        private bool Browse(string url)
        {
            return RequestHandler == null || !RequestHandler.OnBeforeBrowse(this, GetBrowser(), null, new Request(url), false, false);
        }

        private void Loaded()
        {
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(GetBrowser(), CanGoBack, CanGoForward, false));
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
