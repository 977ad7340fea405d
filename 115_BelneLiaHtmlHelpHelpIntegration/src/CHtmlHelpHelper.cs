using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using BelneLia.HtmlHelp.HelpCefViewer;
using BelneLia.HtmlHelp.HelpInfrastructure;
using BelneLia.HtmlHelp.Logging;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.HtmlHelp.HelpIntegration
{
	/// <summary>
	/// Supply HtmlHelp interface for product to consume.
	/// </summary>
	public class CHtmlHelpHelper : IHtmlHelpHelper
	{
		private readonly IUnityContainer _unityContainer;
		private readonly Dispatcher _dispatcher;

		/// <summary>
		/// Enable user to define whether use WinForms embedded browser.  Default is not.
		/// </summary>
		public bool UseWinFormsBrowser { get; set; }

		/// <summary>
		/// Enable user to define whether use Belnelia standard search icon.
		/// </summary>
		public bool UseBelneLiaStdIcon { get; set; }

		/// <summary>
		/// Gets the unity container.
		/// </summary>
		/// <value>The container.</value>
		public IUnityContainer Container
		{
			get
			{
				return _unityContainer;
			}
		}

		private CHtmlHelpLogging myLogger = new CHtmlHelpLogging();
		private static IEventAggregator myEventAggregator;

		private string myHtmlHelpRoot;
		private string myHtmlHelpRootPrefix;

		private string myProductName;
		private string myProductExternalVersion;
		private string myProductInternalVersion;
		private string myProdDisplayName;
		private string myHelpSelfExtractApp;

		private bool myManageLibLifetime = true;
		private bool mydisplayMoreThanOnce;

		private IHtmlHelpViewer htmlHelpHostWin;

		/// <summary>
		/// Initializes a new instance of the <see cref="CHtmlHelpHelper"/> class.
		/// </summary>
		/// <param name="unityContainer">The unity container.</param>
		/// <exception cref="System.ArgumentNullException">unityContainer</exception>
		public CHtmlHelpHelper(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
			{
				throw new ArgumentNullException("unityContainer");
			}
			_unityContainer = unityContainer;
			_dispatcher = Dispatcher.CurrentDispatcher;

			// These placeholder values are checked by HtmlHelpDisplayLink, which refuses to open
			// help until InitHtmlHelpSystem replaces all three.
			myHtmlHelpRoot = "about:blank";
			myProductName = "ProductName";
			myProductExternalVersion = "ExternalVersion";
			myProductInternalVersion = "100";

			// The aggregator field is static, so the last helper constructed sets the instance
			// every helper publishes to and unsubscribes from.
			myEventAggregator = Container.Resolve<IEventAggregator>();
			if (myEventAggregator != null)
			{
				// Both subscriptions happen in the constructor, so every resolved helper reacts to
				// these events until IgnoreExchangeEvents; only the show-viewer one is ever
				// removed.
				myEventAggregator.GetEvent<HtmlHelpShowHelpViewerEvent>().Subscribe(this.ExchangeHelpTopicHandle);
				myEventAggregator.GetEvent<HtmlHelpNavigateToEvent>().Subscribe(this.HtmlHelpNavigateToHandle);
			}
		}

		/// <summary>
		/// Initialize the HTML help system.
		/// </summary>
		/// <param name="strProduct">The product name.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root landing page.</param>
		public void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot)
		{
			InitHtmlHelpSystem(strProduct, strExternalVersion, strInternalVersion, strHelpRoot, string.Empty,
				               string.Empty, false);
		}

		/// <summary>
		/// Initialize the HTML help system.
		/// </summary>
		/// <param name="strProduct">The product name.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root landing page.</param>
		/// <param name="strProdDspName">Product Display Name.</param>
		public void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot, string strProdDspName)
		{
			InitHtmlHelpSystem(strProduct, strExternalVersion, strInternalVersion, strHelpRoot, strProdDspName,
				               string.Empty, false);
		}

		/// <summary>
		/// Initializes the HTML help system.
		/// </summary>
		/// <param name="strProduct">The product name.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root landing page.</param>
		/// <param name="strProdDspName">Product Display Name.</param>
		/// <param name="strHelpExtractApp">Help self extract application name.</param>
		/// <param name="bNoSelfExtract">No self extract for help root folder checking.</param>
		/// <param name="displayMoreThanOnce">Display help more than once at a time.</param>
		public void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot, string strProdDspName, string strHelpExtractApp, bool bNoSelfExtract, bool displayMoreThanOnce)
		{
			// Must be set before delegating, since the seven-argument overload does not touch it.
			mydisplayMoreThanOnce = displayMoreThanOnce;
			InitHtmlHelpSystem(strProduct, strExternalVersion, strInternalVersion, strHelpRoot, strProdDspName,
			                   strHelpExtractApp, bNoSelfExtract);
		}

		/// <summary>
		/// Initializes the HTML help system.
		/// </summary>
		/// <param name="strProduct">The product name.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root landing page.</param>
		/// <param name="strProdDspName">Product Display Name.</param>
		/// <param name="strHelpExtractApp">Help self extract application name.</param>
		/// <param name="bNoSelfExtract">No self extract for help root folder checking.</param>
		public void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot, string strProdDspName, string strHelpExtractApp, bool bNoSelfExtract)
		{
			// cache the information
			myProductName = strProduct;
			myProductExternalVersion = strExternalVersion;
			myProductInternalVersion = strInternalVersion;
			myHtmlHelpRoot = strHelpRoot;
			myHtmlHelpRootPrefix = myHtmlHelpRoot + "#";
			myProdDisplayName = strProdDspName;

			myHelpSelfExtractApp = strHelpExtractApp;

			bool bDone = false;
			// Extraction is checked only when the stored status is not done and an extract app is
			// named with self-extract allowed.
			if (!IsHelpExtractDone(ref bDone))
			{
				//only check the help package extract.
				if (!string.IsNullOrWhiteSpace(myHelpSelfExtractApp) && !bNoSelfExtract)
				{
					//File path or file URL
				    string strPath;
					int i = myHtmlHelpRoot.IndexOf(@"///");
					if (i < 0) {
						strPath = myHtmlHelpRoot;
					} else {
						strPath = myHtmlHelpRoot.Substring(i + 3);
					}

					// The help folder is the directory of the landing page, not the landing page
					// itself.
					string strHelpFolder = Path.GetDirectoryName(strPath);
					if (File.Exists(myHelpSelfExtractApp))
					{
						CheckHelpExtractStatCode(strHelpFolder);
					}
					else
					{
						// A missing extract app is recorded as a failed extraction for this
						// product and internal version before the user is told.
						HtmlHelpSystemUtil.SetFailExtractStat(myProductName, myProductInternalVersion);
						MessageBox.Show("Help extraction package does not exist", myProductName + " " + myProductExternalVersion);
					}
					
				}
			}
		}

		/// <summary>
		/// Check help extract status code from local settings checked previously
		/// </summary>
		/// <param name="strHelpFolder">help destination folder</param>
		private void CheckHelpExtractStatCode(string strHelpFolder)
		{
			HtmlHelpSystemUtil.CheckExtractStat(myProductName, myProdDisplayName, myProductExternalVersion, myProductInternalVersion,
				                                strHelpFolder, myHelpSelfExtractApp);
		}

		/// <summary>
		/// Opens the help document related to the current help link for a given UI view.
		/// </summary>
		/// <param name="HelpWebLink">The help web link.</param>
		public void HtmlHelpDisplayF1Link(string HelpWebLink)
		{
			// Any failure while opening help is swallowed so an F1 press never throws into the
			// caller.
			try
			{
				if (!String.IsNullOrWhiteSpace(HelpWebLink))
				{
					HtmlHelpDisplayLink(HelpWebLink, false);
				}
			}
			catch (System.Exception)
			{
				return;
			}
		}

		/// <summary>
		/// Shut down help viewer and help access log.
		/// </summary>
		public void HtmlHelpDispose()
		{
			if (htmlHelpHostWin != null)
			{
				htmlHelpHostWin.FreeHtmlHelpSystem();
				htmlHelpHostWin = null;
			}

			// Skipped after IgnoreExchangeEvents, because the browser library may then be shared
			// with another helper.
			if (myManageLibLifetime)
			{
				HtmlHelpCefLibMgr.Shutdown();
			}
			if (myLogger != null)
			{
				myLogger.StopLogging();
			}
		}

		/// <summary>
		/// Gets the help window height. Always 0; setting it has no effect.
		/// </summary>
		/// <value>The help window height.</value>
		public int HtmlHelpWinHeight
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets the help window width. Always 0; setting it has no effect.
		/// </summary>
		/// <value>The help window width.</value>
		public int HtmlHelpWinWidth
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// Sets the visible.
		/// </summary>
		/// <param name="visible">if set to <c>true</c> [visible].</param>
		public void SetVisible(bool visible)
		{
			if (htmlHelpHostWin != null)
			{
				htmlHelpHostWin.SetVisible(visible);
			}
		}

		// Publish the help link for other HTML help hosting products.
		private void ExtHelpLinkForExchange(string strExtHelpLink)
		{
			if (string.IsNullOrEmpty(strExtHelpLink))
			{
				return;
			}

			if (myEventAggregator != null && _dispatcher != null)
			{
				// Publishing is queued on the dispatcher of the thread that built this helper, so
				// subscribers run on that thread at Input priority.
				_dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(delegate
				{
					try
					{
						myEventAggregator.GetEvent<HtmlHelpViewerNavigatingEvent>().Publish(
							new HtmlHelpViewerNavigatingEventArgs(null) { HelpFileRelativeURL = strExtHelpLink });
					}
					catch (Exception)
					{
						// ignore 
					}
				}));
			}
		}

		private void HelpTopicVisitLogForExchange(string strHelpLink, bool bFromExt)
		{
			if (string.IsNullOrEmpty(strHelpLink))
			{
				return;
			}
		}

		/// <summary>
		/// Passed to the viewer as a callback; it drops the reference so the next link builds a new
		/// host, and pauses logging instead of stopping it.
		/// </summary>
		private void ReleaseHtmlHelpHandle()
		{
			if (htmlHelpHostWin != null)
			{
				htmlHelpHostWin = null;
			}

			if (myLogger != null)
			{
				myLogger.PauseLogging();
			}
		}

		private void HelpDisplayLangHandle(string strHelpDisplayLang)
		{
			if (myLogger != null)
			{
				myLogger.HelpDisplayLangHandle(strHelpDisplayLang);
			}
		}

		private void ConfigHtmlHelpSystem(string strHelpWebLink, bool bLogExclude)
		{
			// Previously instantiated html help host win should be shut 
			if (htmlHelpHostWin != null)
			{
				htmlHelpHostWin.FreeHtmlHelpSystem();
			}

			// If logging cannot start, no help window is created and the link is dropped.
			if (myLogger == null || !myLogger.InitLogging())
			{
				return;
			}

			htmlHelpHostWin = new HtmlHelpWindowHost(strHelpWebLink, myProductName, myProductExternalVersion, myProductInternalVersion,
			                                         myHtmlHelpRoot, myProdDisplayName, UseWinFormsBrowser, UseBelneLiaStdIcon);

			if (htmlHelpHostWin != null)
			{
				htmlHelpHostWin.ConfigHtmlHelpWin(this.ExtHelpLinkForExchange, this.HelpTopicVisitLogForExchange, this.ReleaseHtmlHelpHandle, this.HelpDisplayLangHandle);
				htmlHelpHostWin.ActiveHelpWindow(); // once Ok, determine whether bring it to front!
			}
		}

		private void HtmlHelpDisplayLink(string HelpWebLink, bool bLogExclude)
		{
			if (myHtmlHelpRoot == "about:blank" || myProductName == "ProductName" || myProductExternalVersion == "ExternalVersion")
			{
                StringBuilder sMsg = new StringBuilder();
                sMsg.AppendFormat(
					"Please provide the proper landing page, product and version information to set up the help system.  " +
					"\n\nCurrently, landing page={0}\nProduct={1}\nExternalVersion={2}",
					myHtmlHelpRoot, myProductName, myProductExternalVersion);
				MessageBox.Show(sMsg.ToString());
				return;
			}


			// If help window host does not instantiate before, or needs to add more help windows (mydisplayMoreThanOnce = true)
			if (htmlHelpHostWin == null || mydisplayMoreThanOnce)
			{
				ConfigHtmlHelpSystem(HelpWebLink, bLogExclude);
			}
			else
			{
				htmlHelpHostWin.HtmlHelpNavigateTo(HelpWebLink, bLogExclude);
			}
		}

		private void ExchangeHelpTopicHandle(HtmlHelpShowHelpViewerEventArgs exHelpTopicArg)
		{
			if (exHelpTopicArg == null)
			{
				return;
			}

			string strURL = exHelpTopicArg.HelpFileRelativeURL;
			if (string.IsNullOrWhiteSpace(strURL))
			{
				return;
			}

			// A link starting with "#" already has its separator, so only the root is prepended;
			// this avoids a doubled "##".
			if (strURL.StartsWith("#"))
			{
				strURL = myHtmlHelpRoot + strURL;
			}
			else
			{
				strURL = myHtmlHelpRootPrefix + strURL;
			}

			try
			{
                //Does not log touched help pages
				HtmlHelpDisplayLink(strURL, true);
			}
			catch (System.Exception)
			{
				return;
			}
		}

		private void HtmlHelpNavigateToHandle(HtmlHelpNavigateToEventArgs helpNavArgs)
		{
			if (helpNavArgs == null)
			{
				return;
			}

			// Goes through the F1 path, so blank URLs are ignored and failures swallowed, and the
			// page is logged.
			this.HtmlHelpDisplayF1Link(helpNavArgs.HelpTopicUrl);
		}

		/// <summary>
		/// Ignore any event exchange messages. Also, prevent the help library from shutting down.
		/// </summary>
		public void IgnoreExchangeEvents()
		{
			// When this method is called, the helper might be shared
			// between libraries, so we should not proceed with stopping
			// the help library (CEF's library).
			myManageLibLifetime = false;

			if (myEventAggregator != null)
			{
				myEventAggregator.GetEvent<HtmlHelpShowHelpViewerEvent>().Unsubscribe(this.ExchangeHelpTopicHandle);
			}
		}

		/// <summary>
		/// Determines whether [is help extract done] [the specified b is done].
		/// </summary>
		/// <param name="bIsDone">if set to <c>true</c> [b is done].</param>
		/// <returns></returns>
		public bool IsHelpExtractDone(ref bool bIsDone)
		{
			return HtmlHelpSystemUtil.IsHelpExtractDone(myProductName, myProductInternalVersion, ref bIsDone);
		}

		/// <summary>
		/// Close all help windows opened by a HelpHost. This may apply to non-BelneLia products
		/// using HelpHost
		/// </summary>
		public void CloseOpenedHelpWindow()
		{
			if (htmlHelpHostWin != null)
			{
				htmlHelpHostWin.CloseOpenedHelpWindow();
			}
		}
	}
}
