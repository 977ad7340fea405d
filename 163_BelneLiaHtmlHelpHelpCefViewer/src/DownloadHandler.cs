using CefSharp;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
    /// <summary>
    /// Download handler set on the help browser; downloads keep the browser's default handling.
    /// </summary>
    internal partial class DownloadHandler : IDownloadHandler
    {
    }
}
