/*
 * Handles callbacks from a CefSharp ChromiumWebBrowser shown in a BrowserHostScreen, covering its
 * life span, requests, loading and downloads. Popups never become Chromium windows; each one is
 * turned into a ShowScreenEvent that opens the target in a new datasheet editor tab sharing this
 * screen's message queue. Credentials are taken from the screen's message handler once, at
 * construction, and offered only to the screen's destination host. Downloads go to the folder
 * returned by SHGetKnownFolderPath under a non-clashing name, and a jQuery UI dialog in the page
 * reports completion. The remaining callbacks return CefSharp's default-behaviour values.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using CefSharp;
using CefSharp.Wpf;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;

namespace BelneLia.ABE.SafetyPlugin.Views
{
	class BrowserHandler : ILifeSpanHandler, IRequestHandler, ILoadHandler, IDownloadHandler
	{
		private readonly BrowserHostScreenSubject _screenSubject;
		private readonly IEventAggregator _eventAggregator;
		private readonly IUnityContainer _container;
		/// <summary>
		/// If this is null, GetAuthCredentials offers nothing.
		/// </summary>
		private readonly NetworkCredential _savedCredentials;

		public BrowserHandler( BrowserHostScreenSubject screenSubject, IEventAggregator eventAggregator, IUnityContainer container )
		{
			if( screenSubject == null )
				throw new ArgumentNullException( "screenSubject" );

			if( eventAggregator == null )
				throw new ArgumentNullException( "eventAggregator" );

			_screenSubject = screenSubject;
			// OnBeforePopup resolves the ribbon view model from this container.
			_container = container;
			_eventAggregator = eventAggregator;
			// Credentials are fetched only here, so later changes in the message handler are not
			// seen by this handler.
			_savedCredentials = screenSubject.BrowserMessageHandler.GetCredential();
		}

		bool ILifeSpanHandler.DoClose( IWebBrowser browserControl, IBrowser browser )
		{
			return false;
		}
		
		void ILifeSpanHandler.OnAfterCreated( IWebBrowser browserControl, IBrowser browser )
		{
			//
			// Note the browser we are given is a proxy which cannot be cast to a ChromiumWebBrowser; however the 
			// browserControl IS the ChromiumWebBrowser.
			//

			var chromium = ( ChromiumWebBrowser )browserControl;
			// Invoke runs synchronously on the control's own dispatcher, because WPF windows can
			// only be touched from their UI thread and CEF calls this from its own thread.
			chromium.Dispatcher.Invoke(
				( ) =>
			{
				try
				{
					//
					//  If the browser is in a window by itself, this will bring the window to the front; otherwise,
					//  it will bring the tab to the front.
					//
					var containingWindow = System.Windows.Window.GetWindow( chromium );
					if( containingWindow != null )
					{
						// Show is called only when the browser is the window's entire content.
						if( containingWindow.Content == browserControl )
						{
							containingWindow.Show( );
						}
					}
				}
				catch( Exception ex )
				{
					//
					//  This should only fail if the browser was closed quickly after being
					//  created.  Log it and just continue on.
					//
					Logging.LogExceptionStackTrace( Logging.Logger, ex, "Error showing browser control" );
				}
			} );
		}

		void ILifeSpanHandler.OnBeforeClose( IWebBrowser browserControl, IBrowser browser )
		{
			//nothing
		}


		bool ILifeSpanHandler.OnBeforePopup( IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser )
		{
			// The tab is created later on the WPF UI thread; this callback returns at once and
			// cancels Chromium's own popup.
			System.Windows.Application.Current.Dispatcher.BeginInvoke( new Action( ( ) =>
			{
				// A targetUrl that is not absolute makes new Uri throw on the dispatcher thread,
				// not inside this callback.
				var url = new Uri(targetUrl);
				var frameName = targetFrameName;
				// For a frame named "sheet1" the pane is "Editor_sheet1", so popups with different
				// frame names get different panes.
				var paneName = "Editor_" + frameName;

				var ribbonVM = _container.Resolve<SafetyABERibbonViewModel>();
				DatasheetEditorViewModel editor = new DatasheetEditorViewModel(ribbonVM);

				_eventAggregator.GetEvent<ShowScreenEvent>( ).Publish(
						new ShowScreenEventArgs
						{
							ScreenFactoryKey = BrowserHostScreen.FactoryKey,
							PaneName =  paneName,
							InitialLocation = ScreenLocation.Default,
							CreateNewTab = true,
							ReuseExisting = ShowScreenReuseOptions.AtLocation,
							ScreenSubject = new BrowserHostScreenSubject( url, WebAppType.DatasheetEditor, editor, _screenSubject.MessageQueue, frameName, 7004)
						} );
				// The ribbon learns of the editor only after the screen has been published.
				ribbonVM.OnDatasheetDisplayed(editor, frameName);
			} ) );


			// Returning true with no new browser stops CEF from opening its own popup window.
			newBrowser = null;
			return true;
		}
		bool IRequestHandler.GetAuthCredentials( IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback )
		{
			if( _savedCredentials == null )
				return false;

			if( callback == null )
				return false;

			// Proxies and any other host get false, so CEF handles those challenges without these
			// credentials; the host comparison ignores case.
			if( isProxy || !string.Equals( host, _screenSubject.Destination.Host, StringComparison.OrdinalIgnoreCase ) )
				return false;

			//
			//  The saved credentials are only given to the host of the page this
			//  screen was opened with, and never to a proxy.
			//
			callback.Continue( _savedCredentials.UserName, _savedCredentials.Password );

			return true;
		}

		IResponseFilter IRequestHandler.GetResourceResponseFilter( IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response )
		{
			return null;
		}

		public bool OnBeforeBrowse( IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect )
		{
			return false;
		}

		CefReturnValue IRequestHandler.OnBeforeResourceLoad( IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback )
		{
			// Every resource request proceeds unchanged.
			return CefReturnValue.Continue;
		}
		    
		bool IRequestHandler.OnCertificateError( IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback )
		{
			// Returning false cancels any request whose certificate fails.
			return false;
		}

		bool IRequestHandler.OnOpenUrlFromTab( IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture )
		{
			return false;
		}

		void IRequestHandler.OnPluginCrashed( IWebBrowser browserControl, IBrowser browser, string pluginPath )
		{
			
		}

		bool IRequestHandler.OnProtocolExecution( IWebBrowser browserControl, IBrowser browser, string url )
		{
			// Returning true hands the URL to the operating system; it is logged under Exception
			// so a default-mode SafetyABELogger records it.
			Logging.Logger.Log( "Loading url with unknown protocol component; deferring to the operating system.  Url="+url, Category.Exception, Priority.High );
			return true;
		}

		bool IRequestHandler.OnQuotaRequest( IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback )
		{
			return false;

		}

		void IRequestHandler.OnRenderProcessTerminated( IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status )
		{
			
		}

		void IRequestHandler.OnRenderViewReady( IWebBrowser browserControl, IBrowser browser )
		{
			
		}

		void IRequestHandler.OnResourceLoadComplete( IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength )
		{
			
		}

		void IRequestHandler.OnResourceRedirect( IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IResponse response, ref string newUrl )
		{
			
		}

		bool IRequestHandler.OnResourceResponse( IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response )
		{
			return false;
		}

		bool IRequestHandler.OnSelectClientCertificate( IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback )
		{
			return false;
		}

		bool IRequestHandler.CanGetCookies( IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request )
		{
			// Every cookie may be read and set.
			return true;
		}

		bool IRequestHandler.CanSetCookie( IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, CefSharp.Cookie cookie )
		{
			return true;
		}

		void ILoadHandler.OnLoadingStateChange( IWebBrowser browserControl, LoadingStateChangedEventArgs loadingStateChangedArgs )
		{
			
		}

		void ILoadHandler.OnFrameLoadStart( IWebBrowser browserControl, FrameLoadStartEventArgs frameLoadStartArgs )
		{
			
		}

		void ILoadHandler.OnFrameLoadEnd( IWebBrowser browserControl, FrameLoadEndEventArgs frameLoadEndArgs )
		{
			
		}

		void ILoadHandler.OnLoadError( IWebBrowser browserControl, LoadErrorEventArgs loadErrorArgs )
		{
			
		}

		void IDownloadHandler.OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
		{
			try
			{
				// A disposed callback no longer accepts a decision, so nothing is done.
				if (!callback.IsDisposed)
				{
					// The using block disposes the callback after Continue.
					using (callback)
					{
						/** Unlike what the website for Cef says (https://cefsharp.github.io/api/46.0.0/html/M_CefSharp_IBeforeDownloadCallback_Continue.htm), the same filename will be overwritten by default
						 * So care must be taken not to have same filenames or to rename suggestedFileName beforehand if the file already exists
						 */

						//Renaming file if it already exists
						string extension = null;
						string fileNameWithoutExtension = null;

						// The Downloads GUID is passed as the folder id, and the path returned
						// becomes the base directory.
						SHGetKnownFolderPath(Downloads, 0, IntPtr.Zero, out string downloadFolder);

						string outputPath = System.IO.Path.Combine(downloadFolder, downloadItem.SuggestedFileName);
						int i = 1;
						// If "report.pdf" exists, the loop tries "report (1).pdf", then "report
						// (2).pdf", until it finds a free name.
						while (System.IO.File.Exists(outputPath))
						{
							// The name is split into stem and extension only on the first clash.
							if (extension == null || fileNameWithoutExtension == null)
							{
								extension = System.IO.Path.GetExtension(downloadItem.SuggestedFileName);
								fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(downloadItem.SuggestedFileName);
							}
							outputPath = System.IO.Path.Combine(downloadFolder, fileNameWithoutExtension + " (" + i + ")" + extension);
							i++;
						}	

						downloadItem.SuggestedFileName = outputPath; //Important to set SuggestedFileName to have a direct control on the full file path
						// False suppresses the save dialog, so the file goes straight to
						// outputPath.
						callback.Continue(downloadItem.SuggestedFileName, false);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged through the dispatcher, because this callback runs off the UI
				// thread.
				Logging.IssueLogExceptionOnCurrentDispatcher(ex, "Before downloading file");
			}
		}

		void IDownloadHandler.OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
		{
			//Alert user if download completed
			try
			{
				// Only an update that reports completion triggers the dialog.
				if (downloadItem.IsComplete)
				{
					string title = downloadItem.SuggestedFileName + " download completed";

					var text = "The local path is " + downloadItem.FullPath;

					// JsonConvert.ToString emits quoted, escaped JavaScript string literals, so
					// quotes or backslashes in names stay inside the strings; closing the dialog
					// removes its element.
					string script = @"(function () { var dlg = $('<div></div>').append($('<span></span>').text(" + JsonConvert.ToString(text) + @")).appendTo(document.body); 
 dlg.dialog({width:'auto', title: " + JsonConvert.ToString(title) + @", position: ({ my: 'center', at: 'center', of: window }), buttons: {'OK': function (){ dlg.dialog('close');}}, close: function (){dlg.remove()}}); dlg.dialog('open');})();";
					chromiumWebBrowser.ExecuteScriptAsync(script); 
				}
			}
			catch (Exception ex)
			{
				Logging.IssueLogExceptionOnCurrentDispatcher(ex, "After downloading file");
			}
			
		}

		//https://msdn.microsoft.com/Library/Vs/alm/Code/api-ms-win-core-file-l1-1-0/GetKnownFolderPath
		private static readonly Guid Downloads = new Guid("374DE290-123F-4565-9164-39C4925E467B");
		/// <summary>
		/// CharSet.Unicode marshals the out path as a wide string, and LPStruct passes the Guid by
		/// reference as the API expects.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out string pszPath);
	}
}
