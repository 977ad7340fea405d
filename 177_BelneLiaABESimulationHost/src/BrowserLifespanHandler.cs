/*
 * Registers itself as the CefSharp life-span handler of one browser control. It forwards WPF text
 * input to Chromium as WM_CHAR key events and shows the hosting window once the browser exists.
 * Instead of opening popup windows, it passes the target URL to the SimulationToJSAdapter, which
 * opens it as a new tab.
 */
using CefSharp;
using CefSharp.Wpf;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace BelneLia.ABE.SimulationHost
{
  internal class BrowserLifespanHandler : ILifeSpanHandler, IDisposable
  {
    private const int WM_CHAR = 0x0102;

    private SimulationToJSAdapter adapter;

    public BrowserLifespanHandler(ChromiumWebBrowser browser, SimulationToJSAdapter parent)
    {
      // The handler takes effect as soon as it is constructed, so the caller does not need to
      // assign it separately.
      browser.LifeSpanHandler = (ILifeSpanHandler) this;
      this.adapter = parent;
    }

    public void OnAfterCreated(IWebBrowser browserControl, IBrowser browser)
    {
      try
      {
        ChromiumWebBrowser chromium = browserControl as ChromiumWebBrowser;
        // Each typed character is sent to the browser host as a WM_CHAR message. Marking the event
        // handled stops WPF from processing the same text again.
        chromium.PreviewTextInput += (object o, TextCompositionEventArgs e) => {
          try
          {
            foreach (char character in e.Text)
              browser.GetHost().SendKeyEvent(WM_CHAR, (int) character, 0);
            e.Handled = true;
          }
          catch (Exception ex)
          {
          }
        };
        // Runs on the control's UI thread. It shows the window only when this browser is the
        // window's whole content.
        chromium.Dispatcher.Invoke((Action) (() => {
          try
          {
            Window window = Window.GetWindow((DependencyObject) chromium);
            if (window == null || window.Content != browserControl)
              return;
            window.Show();
          }
          catch (Exception ex)
          {
          }
        }));
      }
      catch (Exception ex)
      {
      }
    }

    public bool DoClose(IWebBrowser browserControl, IBrowser browser)
    {
      // Returning false lets the browser close normally.
      return false;
    }

    public void OnBeforeClose(IWebBrowser browserControl, IBrowser browser)
    {
    }

    public bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
    {
      try
      {
        // After Dispose clears the adapter, popups are still cancelled but no tab is opened.
        if (this.adapter != null)
          this.adapter.openNewTab(targetUrl);
      }
      catch (Exception ex)
      {
        Logger.WriteLine("Error when open new tab : " + ex.ToString());
      }
      newBrowser = (IWebBrowser) null;
      // Returning true cancels the native popup, so the only result of a popup request is the tab
      // opened above.
      return true;
    }

    protected virtual void Dispose(bool disposing)
    {
      this.adapter = (SimulationToJSAdapter) null;
    }

    public void Dispose()
    {
      this.Dispose(true);
    }
  }
}
