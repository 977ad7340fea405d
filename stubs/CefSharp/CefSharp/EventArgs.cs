// Stand-in for CefSharp's browser event arguments.
using System;

namespace CefSharp
{
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IBrowser browser, bool canGoBack, bool canGoForward, bool isLoading)
        {
            Browser = browser;
            CanGoBack = canGoBack;
            CanGoForward = canGoForward;
            IsLoading = isLoading;
        }

        public IBrowser Browser { get; private set; }
        public bool CanGoBack { get; private set; }
        public bool CanGoForward { get; private set; }
        public bool IsLoading { get; private set; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public ConsoleMessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class AddressChangedEventArgs : EventArgs { }
    public class TitleChangedEventArgs : EventArgs { }
    public class FrameLoadStartEventArgs : EventArgs { }
    public class FrameLoadEndEventArgs : EventArgs { }
    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(CefErrorCode errorCode, string failedUrl)
        {
            ErrorCode = errorCode;
            FailedUrl = failedUrl;
        }

        public CefErrorCode ErrorCode { get; private set; }
        public string FailedUrl { get; private set; }
    }
    public class StatusMessageEventArgs : EventArgs { }
}
