/*
 * Supplies the CefSharp request callbacks for the embedded browser. Most callbacks return fixed
 * answers. GetAuthCredentials blocks the browser thread while processAuthDialog shows
 * BrowserAuthDialog on the dispatcher that created this handler, then hands the entered
 * credentials back to the browser. OnBeforeResourceLoad adds an Accept-Language header to every
 * request. The handler's own cookie callbacks return false, which in CefSharp blocks cookies from
 * being sent or stored.
 */
using CefSharp;
using CefSharp.Wpf;
using System;
using System.Collections.Specialized;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace BelneLia.ABE.SimulationHost
{
  internal class ChromiumBrowserRequestHandler : IRequestHandler
  {
    private DependencyObject _parent;
    private Dispatcher dispatcher;
    private ABEContextualTabViewModel ViewModel;
    private BrowserAuthDialog dialog;
    /// <summary>
    /// Becomes true after credentials have been supplied once and is never reset. Every later
    /// prompt from this handler therefore shows the invalid-credentials message.
    /// </summary>
    private bool getAuthCalled;

    public ChromiumBrowserRequestHandler(ABEContextualTabViewModel vm, DependencyObject parent)
    {
      // Captures the dispatcher of the constructing thread, so the handler must be created on the
      // UI thread that will host the login dialog.
      this.dispatcher = Dispatcher.CurrentDispatcher;
      this.ViewModel = vm;
      this._parent = parent;
    }

    public bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback)
    {
      bool flag = false;
      try
      {
        Logger.WriteLine("Browser did not have credentials, using authorization form.");
        // Invoke is synchronous, so this.dialog and its result are ready by the time the next line
        // reads them.
        this.dispatcher.Invoke(new Action(this.processAuthDialog), DispatcherPriority.Normal);
        if (this.dialog.result.handle)
        {
          string name = this.dialog.result.name;
          string pass = this.dialog.result.pass;
          // Continue hands the credentials to CEF, and returning true tells it that authentication
          // is being handled. When the user cancelled, false is returned and the request is
          // cancelled.
          callback.Continue(name, pass);
          flag = true;
          // A further call to this method after credentials were sent means the server rejected
          // them, which is why the next dialog shows the error text.
          this.getAuthCalled = true;
        }
        Logger.WriteLine("Received and processed results from the authorization form.");
      }
      catch (Exception ex)
      {
        Logger.LogException("Exception using login form: " + ex.Message + "\r\n" + ex.StackTrace);
      }
      return flag;
    }

    private void processAuthDialog()
    {
      try
      {
        // A new dialog is built on every prompt, so nothing from a previous attempt is carried
        // over except the error-text decision.
        this.dialog = new BrowserAuthDialog();
        this.dialog.DataContext = (object) this.ViewModel;
        this.dialog.Owner = Window.GetWindow(this._parent);
        if (this.getAuthCalled)
          this.dialog.textBox_errorMessage.Text = "Invalid username/password combination entered.";
        else
          this.dialog.textBox_errorMessage.Text = "";
        this.dialog.ShowDialog();
        bool? dialogResult = this.dialog.DialogResult;
        bool flag = true;
        // Only an explicit true counts as acceptance. Closing the window any other way leaves
        // DialogResult false or null and sets handle to false.
        if (dialogResult.GetValueOrDefault() == flag && dialogResult.HasValue)
        {
          Logger.WriteLine("User entered credentials.");
          this.dialog.result.name = this.dialog.textBox_Username.Text;
          this.dialog.result.pass = this.dialog.textBox_Password.Password;
          this.dialog.result.handle = true;
        }
        else
        {
          Logger.WriteLine("User did not enter credentials.");
          this.dialog.result.handle = false;
        }
      }
      catch (Exception ex)
      {
      }
    }

    public ResourceHandler GetResourceHandler(IWebBrowser browser, IRequest request)
    {
      return (ResourceHandler) null;
    }

    public bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect)
    {
      return false;
    }

    public CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
    {
      NameValueCollection headers = request.Headers;
      // The header value is the current thread culture's name, for example "en-US". Writing the
      // collection back applies it before Continue lets the request proceed.
      headers.Add("Accept-Language", Thread.CurrentThread.CurrentCulture.Name);
      request.Headers = headers;
      return CefReturnValue.Continue;
    }

    public bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback)
    {
      // Returning false cancels requests that hit certificate errors instead of continuing them.
      return false;
    }

    public bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture)
    {
      return false;
    }

    public void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath)
    {
    }

    public bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url)
    {
      // Returning true lets URLs with unregistered protocols be passed to the operating system's
      // handler.
      return true;
    }

    public bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback)
    {
      return false;
    }

    public void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status)
    {
    }

    public void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, ref string newUrl)
    {
    }

    public void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser)
    {
    }

    public bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
    {
      return false;
    }

    public IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
    {
      return (IResponseFilter) null;
    }

    public void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength)
    {
    }

    public bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
    {
      return false;
    }

    public bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
    {
      return false;
    }

    public bool CanGetCookies(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request)
    {
      return false;
    }

    public bool CanSetCookie(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, Cookie cookie)
    {
      return false;
    }

    public void OnResourceRedirect(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IResponse response, ref string newUrl)
    {
    }
  }
}
