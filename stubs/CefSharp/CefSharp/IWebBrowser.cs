// Stand-in for CefSharp's IWebBrowser and IBrowser: the browser members the help viewer calls.
using System;
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IWebBrowser : IDisposable
    {
        IContextMenuHandler MenuHandler { get; set; }
        IRequestHandler RequestHandler { get; set; }
        IDownloadHandler DownloadHandler { get; set; }
        event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
        bool CanGoBack { get; }
        bool CanGoForward { get; }
        void Load(string url);
        void Back();
        void Forward();
        bool Focus();
        void ExecuteScriptAsync(string script);
        Task<JavascriptResponse> EvaluateScriptAsync(string script, TimeSpan? timeout = null);
    }

    /// <summary>The browser behind a control; used for history moves.</summary>
    public interface IBrowser
    {
        void GoBack();
        void GoForward();
        IBrowserHost GetHost();
    }

    public interface IFrame
    {
    }

    public interface IRequest
    {
        string Url { get; }
        System.Collections.Specialized.NameValueCollection Headers { get; set; }
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    public class BindingOptions
    {
    }
}
