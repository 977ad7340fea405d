/*
 * Turns browser load failures into user-facing error reports; the other load callbacks do nothing.
 * OnLoadError builds a message for six specific CEF error codes and ignores every other code. It
 * writes the message to the log and then shows it in a modal error box owned by the application's
 * main window, marshalling to the UI thread when it is called from another thread.
 */
using CefSharp;
using System;
using System.Text;
using System.Windows;

namespace BelneLia.ABE.SimulationHost
{
  public class BrowserLoadHandler : ILoadHandler
  {
    public void OnFrameLoadEnd(IWebBrowser browserControl, FrameLoadEndEventArgs frameLoadEndArgs)
    {
    }

    public void OnFrameLoadStart(IWebBrowser browserControl, FrameLoadStartEventArgs frameLoadStartArgs)
    {
    }

    public void OnLoadError(IWebBrowser browserControl, LoadErrorEventArgs loadErrorArgs)
    {
      try
      {
        StringBuilder stringBuilder = new StringBuilder();
        // Error codes not listed below leave the builder empty, which makes the method return
        // early without logging or showing anything.
        switch (loadErrorArgs.ErrorCode)
        {
          case CefErrorCode.AddressInvalid:
            stringBuilder.AppendLine("Failed to connect to ABE Server at:");
            stringBuilder.AppendLine(loadErrorArgs.FailedUrl);
            stringBuilder.AppendLine("Address not valid.");
            break;
          case CefErrorCode.AddressUnreachable:
            stringBuilder.AppendLine("Failed to connect to ABE Server at:");
            stringBuilder.AppendLine(loadErrorArgs.FailedUrl);
            stringBuilder.AppendLine("Address Unreachable.");
            break;
          case CefErrorCode.BlockedByAdministrator:
            stringBuilder.AppendLine("Failed to connect to ABE Server at:");
            stringBuilder.AppendLine(loadErrorArgs.FailedUrl);
            stringBuilder.AppendLine("Address blocked by Administrator.");
            break;
          case CefErrorCode.ConnectionFailed:
            stringBuilder.AppendLine("Failed to connect to ABE Server at:");
            stringBuilder.AppendLine(loadErrorArgs.FailedUrl);
            stringBuilder.AppendLine("Connection Failure.");
            break;
          case CefErrorCode.ConnectionRefused:
            // A refused connection to a URL containing "ABE_Web_MasterTOC" gets a general outage
            // notice instead of the failed address. Every other refused URL gets the standard
            // three-line message.
            if (loadErrorArgs.FailedUrl.Contains("ABE_Web_MasterTOC"))
            {
              stringBuilder.AppendLine("The server you have connected to is not available at this time.");
              stringBuilder.AppendLine("This may be due to unexpected outages, or the server may be undergoing scheduled maintenance.");
              stringBuilder.AppendLine("If you continue experiencing connection issues please contact your system administrator.");
              break;
            }
            stringBuilder.AppendLine("Failed to connect to ABE Server at:");
            stringBuilder.AppendLine(loadErrorArgs.FailedUrl);
            stringBuilder.AppendLine("Connection Refused.");
            break;
          case CefErrorCode.AccessDenied:
            stringBuilder.AppendLine("Failed to connect to ABE Server at:");
            stringBuilder.AppendLine(loadErrorArgs.FailedUrl);
            stringBuilder.AppendLine("Access Denied.");
            break;
        }
        string errorMessage = stringBuilder.ToString();
        // This empty check is what separates the handled codes from the ignored ones.
        if (string.IsNullOrEmpty(errorMessage))
          return;
        Logger.WriteLine(errorMessage);
        // CheckAccess is true on the UI thread, so the box is shown directly there.
        if (Application.Current.Dispatcher.CheckAccess())
          MessageBox.Show(Application.Current.MainWindow, errorMessage, loadErrorArgs.ErrorCode.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
        else
          Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (Delegate) new Action(() =>
          {
            try
            {
              MessageBox.Show(Application.Current.MainWindow, errorMessage, loadErrorArgs.ErrorCode.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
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

    public void OnLoadingStateChange(IWebBrowser browserControl, LoadingStateChangedEventArgs loadingStateChangedArgs)
    {
    }
  }
}
