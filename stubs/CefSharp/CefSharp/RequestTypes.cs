// Stand-in for CefSharp's request, response, pop-up and download types that handlers receive.
// There is no Chromium network stack: callbacks record the answer they are given.
using System;

namespace CefSharp
{
    public enum CefReturnValue
    {
        Cancel,
        Continue,
        ContinueAsync,
    }

    public enum CefErrorCode
    {
        None = 0,
        Failed = -2,
        AccessDenied = -10,
        BlockedByAdministrator = -22,
        ConnectionRefused = -102,
        ConnectionFailed = -104,
        AddressInvalid = -108,
        AddressUnreachable = -109,
    }

    public enum WindowOpenDisposition { Unknown, CurrentTab, NewForegroundTab, NewBackgroundTab, NewPopup, NewWindow }
    public enum CefTerminationStatus { AbnormalTermination, ProcessWasKilled, ProcessCrashed }
    public enum UrlRequestStatus { Unknown, Success, IoPending, Canceled, Failed }

    /// <summary>Answers a request for credentials.</summary>
    public interface IAuthCallback : IDisposable
    {
        void Continue(string username, string password);
        void Cancel();
    }

    public interface IRequestCallback : IDisposable
    {
        void Continue(bool allow);
    }

    public interface ISelectClientCertificateCallback : IDisposable { }
    public interface ISslInfo { }
    public interface IResponseFilter { }
    public interface IPopupFeatures { }
    public interface IWindowInfo { }

    public interface IResponse
    {
        int StatusCode { get; }
    }

    public interface IBrowserSettings
    {
        int DefaultFontSize { get; set; }
        int DefaultFixedFontSize { get; set; }
    }

    /// <summary>The page's font settings, kept as set.</summary>
    public class BrowserSettings : IBrowserSettings
    {
        public int DefaultFontSize { get; set; }
        public int DefaultFixedFontSize { get; set; }
    }

    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ResourceHandler { }

    public class DownloadItem
    {
        public bool IsComplete { get; set; }
        public string SuggestedFileName { get; set; }
        public string FullPath { get; set; }
    }

    public interface IBeforeDownloadCallback : IDisposable
    {
        bool IsDisposed { get; }
        void Continue(string downloadPath, bool showDialog);
    }

    public interface IDownloadItemCallback : IDisposable { }

    /// <summary>The browser process's host: input is sent to the page through it.</summary>
    public interface IBrowserHost
    {
        void SendKeyEvent(int message, int wParam, int lParam);
    }

    public static class CefSharpSettings
    {
        /// <summary>Whether objects are bound to the page with RegisterJsObject.</summary>
        public static bool LegacyJavascriptBindingEnabled { get; set; }
    }
}
