// Stand-in for CefSharp's browser host and WebBrowserExtensions. No Chromium process runs here:
// key events have no page to reach and there are no developer tools to open.
namespace CefSharp
{
    public class BrowserHost : IBrowserHost
    {
        /// <summary>Without a page there is nothing to type into; the event is dropped.</summary>
        public void SendKeyEvent(int message, int wParam, int lParam)
        {
        }
    }

    public static class WebBrowserExtensions
    {
        /// <summary>The stand-in has no developer tools window, so nothing opens.</summary>
        public static void ShowDevTools(this IWebBrowser browser)
        {
        }

        /// <summary>No page is drawn here, so there is nothing to print.</summary>
        public static void Print(this IWebBrowser browser)
        {
        }
    }
}
