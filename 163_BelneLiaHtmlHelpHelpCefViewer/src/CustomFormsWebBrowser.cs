/*
 * Adapts the WinForms WebBrowser control to CefSharp's IWinFormsWebBrowser interface, so it can be
 * used where that interface is expected. Navigation requests are passed to the inherited
 * WebBrowser members: the initial URL, Load, Back, Forward and the back/forward availability
 * checks. Several handler and state getters return null or fixed values instead of real state, so
 * callers must tolerate them. The control disposes itself once its window handle is destroyed,
 * which ties its lifetime to that handle.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Threading.Tasks;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
	class CustomFormsWebBrowser : System.Windows.Forms.WebBrowser, IWinFormsWebBrowser
	{
		public CustomFormsWebBrowser(string defaultURL)
		{
			// Navigation starts as soon as the control is constructed, before it is parented or
			// shown; script error dialogs are then turned off for the pages it loads.
			this.Navigate(defaultURL);
			this.ScriptErrorsSuppressed = true;
            // Subscribing here is what ties disposal to the handle's destruction; the handler
            // below carries out the disposal.
            this.HandleDestroyed += CustomFormsWebBrowser_HandleDestroyed;
		}

        private void CustomFormsWebBrowser_HandleDestroyed(object sender, EventArgs e)
        {
            // Runs when the window handle goes away, so the control releases itself without an
            // explicit Dispose from its owner.
            this.Dispose();
        }

        public event EventHandler<AddressChangedEventArgs> AddressChanged;

		public void RegisterJsObject(string name, object objectToBind, BindingOptions options = null)
		{
			throw new NotImplementedException();
		}

		public void RegisterAsyncJsObject(string name, object objectToBind, BindingOptions options = null)
		{
			throw new NotImplementedException();      
		}

		public void Copy()
		{
			throw new NotImplementedException();
		}

		public void Cut()
		{
			throw new NotImplementedException();
		}

		public void Delete()
		{
			throw new NotImplementedException();
		}

		public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

		public void Paste()
		{
			throw new NotImplementedException();
		}

		public void Redo()
		{
			throw new NotImplementedException();
		}

		public void SelectAll()
		{
			throw new NotImplementedException();
		}

		public event EventHandler<TitleChangedEventArgs> TitleChanged;

		public void Undo()
		{
			throw new NotImplementedException();
		}

		public void AddWordToDictionary(string word)
		{
			throw new NotImplementedException();
		}

		public string Address
		{
			get { throw new NotImplementedException(); }
		}

		public bool CanReload
		{
			get { throw new NotImplementedException(); }
		}

		public void CloseDevTools()
		{
			throw new NotImplementedException();
		}

		public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;

		/// <summary>
		/// Always null, so code using the interface must check for null before touching the
		/// repository.
		/// </summary>
		public IJavascriptObjectRepository JavascriptObjectRepository
		{
			get { return null; }
		}

		/// <summary>
		/// Always null; the control has no request context to expose.
		/// </summary>
		public IRequestContext RequestContext
		{
			get { return null; }
		}

		/// <summary>
		/// Always false, so callers that check this before running script in the main frame will
		/// not run any.
		/// </summary>
		public bool CanExecuteJavascriptInMainFrame
		{
			get { return false; }
		}

		public IDialogHandler DialogHandler
		{
			// Reads report that no dialog handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IDownloadHandler DownloadHandler
		{
			// Reads report that no download handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public Task<JavascriptResponse> EvaluateScriptAsync(string script, TimeSpan? timeout = null)
		{
			throw new NotImplementedException();
		}

		public void ExecuteScriptAsync(string script)
		{
			throw new NotImplementedException();
		}

		public void Find(int identifier, string searchText, bool forward, bool matchCase, bool findNext)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Maps the interface's Forward onto WebBrowser.GoForward.
		/// </summary>
		public void Forward()
		{
			this.GoForward();
		}

		public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

		public event EventHandler<FrameLoadStartEventArgs> FrameLoadStart;

		public Task<string> GetSourceAsync()
		{
			throw new NotImplementedException();
		}

		public Task<string> GetTextAsync()
		{
			throw new NotImplementedException();
		}

		public bool IsBrowserInitialized
		{
			get { throw new NotImplementedException(); }
		}

		public bool IsLoading
		{
			get { throw new NotImplementedException(); }
		}

		public IJsDialogHandler JsDialogHandler
		{
			// Reads report that no JavaScript dialog handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IKeyboardHandler KeyboardHandler
		{
			// Reads report that no keyboard handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public ILifeSpanHandler LifeSpanHandler
		{
			// Reads report that no life-span handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Goes through the same Navigate path the constructor uses for the initial URL.
		/// </summary>
		public void Load(string url)
		{
			this.Navigate(url);
		}

		public event EventHandler<LoadErrorEventArgs> LoadError;

		public void LoadHtml(string html, string url)
		{
			throw new NotImplementedException();
		}

		public IContextMenuHandler MenuHandler
		{
			// Reads report that no context menu handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public void RegisterJsObject(string name, object objectToBind)
		{
			throw new NotImplementedException();
		}

		public void Reload(bool ignoreCache)
		{
			throw new NotImplementedException();
		}

		public void Reload()
		{
			throw new NotImplementedException();
		}

		public void ReplaceMisspelling(string word)
		{
			throw new NotImplementedException();
		}

		public IRequestHandler RequestHandler
		{
			// Reads report that no request handler is attached.
			get
			{
				return null;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public void SendMouseWheelEvent(int x, int y, int deltaX, int deltaY)
		{
			throw new NotImplementedException();
		}

		public void ShowDevTools()
		{
			throw new NotImplementedException();
		}

		public event EventHandler<StatusMessageEventArgs> StatusMessage;

		public void StopFinding(bool clearSelection)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Always null; the page title is not surfaced through this interface.
		/// </summary>
		public string Title
		{
			get { return null; }
		}

		/// <summary>
		/// Always null; no tooltip text is surfaced.
		/// </summary>
		public string TooltipText
		{
			get { return null; }
		}

		public void ViewSource()
		{
			throw new NotImplementedException();
		}

		public double ZoomLevel
		{
			get
			{
				// Reads return a fixed -1 rather than a measured zoom level.
				return -1;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Answers from the inherited WebBrowser property, so this matches the control's own
		/// history.
		/// </summary>
		bool IWebBrowser.CanGoBack
		{
			get
			{
				return this.CanGoBack;
			}
		}

		/// <summary>
		/// Answers from the inherited WebBrowser property, in the same way as CanGoBack.
		/// </summary>
		bool IWebBrowser.CanGoForward
		{
			get
			{
				return this.CanGoForward;
			}
		}

		/// <summary>
		/// Inside this explicit member, this.Focus() binds to the inherited Control.Focus and not
		/// to itself, so the call does not recurse.
		/// </summary>
		bool IWebBrowser.Focus()
		{
			return this.Focus();
		}

		/// <summary>
		/// Maps the interface's Back onto WebBrowser.GoBack.
		/// </summary>
		public void Back()
		{
			this.GoBack();
		}

		public IDisplayHandler DisplayHandler
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IDragHandler DragHandler
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IFindHandler FindHandler
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IFocusHandler FocusHandler
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IBrowser GetBrowser()
		{
			throw new NotImplementedException();
		}

		public ILoadHandler LoadHandler
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public void RegisterAsyncJsObject(string name, object objectToBind, bool camelCaseJavascriptNames = true)
		{
			throw new NotImplementedException();
		}

		public void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames = true)
		{
			throw new NotImplementedException();
		}

		public IRenderProcessMessageHandler RenderProcessMessageHandler
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public IResourceHandlerFactory ResourceHandlerFactory
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}
	}
}
