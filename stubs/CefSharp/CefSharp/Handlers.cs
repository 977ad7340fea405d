// Stand-in for CefSharp's handler interfaces; only the members the callers implement or call.
namespace CefSharp
{
    /// <summary>Asked before every navigation; returning true cancels it.</summary>
    public interface IRequestHandler
    {
        bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect);
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public interface IMenuModel
    {
        void Clear();
    }

    public interface IContextMenuParams { }
    public interface IRunContextMenuCallback { }
    public enum CefMenuCommand { None }
    public enum CefEventFlags { None }

    public interface IDownloadHandler { }
    public interface IDialogHandler { }
    public interface IJsDialogHandler { }
    public interface IKeyboardHandler { }
    public interface ILifeSpanHandler { }
    public interface IDisplayHandler { }
    public interface IDragHandler { }
    public interface IFindHandler { }
    public interface IFocusHandler { }
    public interface ILoadHandler { }
    public interface IRenderProcessMessageHandler { }
    public interface IResourceHandlerFactory { }
    public interface IJavascriptObjectRepository { }
    public interface IRequestContext { }

    public enum LogSeverity
    {
        Default,
        Disable,
    }
}
