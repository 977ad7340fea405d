/*
 * Hosts an add-in UI that runs in a separate process inside this WPF viewer screen. The screen is
 * set up either by NavigateFromMainUI (live navigation) or by NavigateFromScreenState (restoring a
 * saved state); both fill _docInfo and _CatchedFilePath and then call ShowContent. ShowContent
 * checks login, finds the add-in file on disk and either calls LoadAddIn or shows an error
 * control. LoadAddIn keeps the new CrossProcAddInHost in _PendingAddInHost until its
 * AddInAvailableAsync event fires, and only then moves it into panelBrowser; add-in errors dispose
 * it and show a message instead. CollectCurrentViewState writes the keys that
 * NavigateFromScreenState reads back, and Dispose unloads both the pending host and the displayed
 * host.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

using BelneLia.Exchange.Resource;
using BelneLia.Exchange.AddIn;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;

using Microsoft.Practices.Composite.Events;
using Path = System.IO.Path;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Shapes;
using System.Windows.Markup;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    public partial class AddInViewer : UserControl, IContentViewer, IUserControlViewState, IDisposable, IViewDetails
    {

        /// <summary>
        /// Returns null until NavigateFromMainUI has set _IMainControl. NavigateFromScreenState
        /// never sets it, so error controls built on the restore path receive a null product info.
        /// </summary>
        private IProductCommunication _ProductInfo
        {
            get
            {
                if (_IMainControl == null)
                {
                    return null;
                }
                return _IMainControl.ProductInfo;
            }
        }
        /// <summary>
        /// Localized texts are loaded once in the constructor, so every message shown later uses
        /// the culture that was active when the control was created.
        /// </summary>
        string _ResLoadingString = string.Empty;
        string _ResAddInError = string.Empty;
        string _ResNeedLoginError = string.Empty;
        string _ResFileNoFoundError = string.Empty;

        public AddInViewer()
        {
            this.InitializeComponent();

            // The "..." suffix is appended here, so the resource itself holds only the bare word;
            // ShowLoading uses this text as the loading animation's tooltip.
            this._ResLoadingString = ResourceLoader.LoadString("Loading") + "...";
            this._ResAddInError = ResourceLoader.LoadString("ErrorAddInShutdown");
            this._ResNeedLoginError = ResourceLoader.LoadString("ErrorNeedLogin");
            // This text is used as a format string, with the cached file path passed as its single
            // argument when a file is not found.
            this._ResFileNoFoundError = ResourceLoader.LoadString("ErrorFileNoFound");
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // The scale is forwarded only when the child is a live add-in host; an error control
            // or an empty panel is skipped.
            if (this.panelBrowser.Child != null && this.panelBrowser.Child is CrossProcAddInHost)
            {
                var addInHost = (CrossProcAddInHost)this.panelBrowser.Child;
                ScaleTransform scaleRenderTransform = (ScaleTransform)this.LayoutTransform;
                if (scaleRenderTransform != null)
                {
                    // Adjust current resolution width of AddIn UI (HwndSource)
                    addInHost.RefreshAddInLayoutTransform(scaleRenderTransform.ScaleX, scaleRenderTransform.ScaleY);
                }
            }
        }

        /// <summary>
        /// Path of the add-in file to load. Either navigate method sets it, CollectCurrentViewState
        /// saves it, and ShowContent uses it as the first location to try.
        /// </summary>
        string _CatchedFilePath = string.Empty;
        /// <summary>
        /// This restore path never sets _NavigatorParameter, so the details button is disabled; the
        /// detail actions would do nothing without that parameter anyway.
        /// </summary>
        public void NavigateFromScreenState(Transform screenTransform, Dictionary<string, object> states, bool isLogin)
        {
            this.viewDetailButton.IsEnabled = false;
            this._screenTransform = screenTransform;

            // get view state for recover
            string docInfoXml = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocumentSetXML);
            // The full document XML takes priority over the individual keys. The separate fields
            // are read only when the XML entry is missing or empty.
            if (!string.IsNullOrEmpty(docInfoXml))
            {
                this._docInfo = new DocumentSetInfoUIx(DocumentSetInfoUIx.LoadFromXML(docInfoXml));
            }
            else
            {
                string viewerCommon_DocSetGUID = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocSetGUID);
                string viewerCommon_Title = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Title);
                string viewerCommon_ContentType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ContentType);
                string viewerCommon_Culture = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Culture);
                string viewerCommon_ProductInternalVer = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductInternalVer);
                string viewerCommon_ProductName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductName);
                string viewerCommon_SourceContentType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentType);
                string viewerCommon_SourceContentTypeDisplayName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName);

                this._docInfo = new DocumentSetInfoUIx();
                this._docInfo.GUID = viewerCommon_DocSetGUID;
                this._docInfo.DocumentSetContentType = viewerCommon_ContentType;
                this._docInfo.UICultureCode = viewerCommon_Culture;
                this._docInfo.ProductInternalVersion = viewerCommon_ProductInternalVer;
                this._docInfo.ProductName = viewerCommon_ProductName;
                this._docInfo.Title = viewerCommon_Title;
                this._docInfo.SourceContentType = viewerCommon_SourceContentType;
                this._docInfo.DocumentSetContentTypeDisplayName = viewerCommon_SourceContentTypeDisplayName;
            }

            // IsNeedSearching reports true only after a state restore; NavigateFromMainUI sets it
            // back to false.
            _NeedSearching = true;
            this.itemMainMenu1.DataContext = this._docInfo;

            // local downloaded add-in file recover.
            string viewerCommon_FilePath = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.BrowserViewer_FilePath);
            // The path may be missing from the saved state; ShowContent treats a missing or
            // nonexistent file by trying the download folder and then showing an error.
            _CatchedFilePath = viewerCommon_FilePath;
            this.ShowContent(isLogin);
        }

        bool _NeedSearching;
        IMainControl _IMainControl;
        IParameter _NavigatorParameter;
        Transform _screenTransform;
        CommonViewers _CommonViewers;
        EquipmentSelectionHelper _EquipmentSelectionHelper;
        /// <summary>
        /// A host that LoadAddIn has created but that has not yet reported it is available. There
        /// is at most one at a time: a new load, an add-in error or an unload disposes it and
        /// clears this field.
        /// </summary>
        CrossProcAddInHost _PendingAddInHost;

        /// <summary>
        /// Precondition: navParameter.Parameter must be a DocumentSetInfoUIx. Otherwise the as-cast
        /// yields null and the property writes below throw.
        /// </summary>
        public void NavigateFromMainUI(Transform screenTransform, IParameter navParameter, bool isLogin)
        {
            this.viewDetailButton.IsEnabled = true;
            this._NavigatorParameter = navParameter;
            this._screenTransform = screenTransform;
            this._IMainControl = (IMainControl)navParameter.MainUIInstance;

            IProductCommunication productInfo = navParameter.ProductInfo;
            this._CatchedFilePath = navParameter.ViewFilePath;
            // LoadAddIn creates no host while this helper is null, so it must be set before
            // ShowContent runs.
            _EquipmentSelectionHelper = navParameter.EquipmentSelHelper;

            this._docInfo = navParameter.Parameter as DocumentSetInfoUIx;
            _NeedSearching = false;

            // Culture, product name and version always come from the current product info,
            // replacing whatever the document info carried.
            this._docInfo.UICultureCode = productInfo.UICulture;
            this._docInfo.ProductName = productInfo.ProductName;
            this._docInfo.ProductInternalVersion = productInfo.ProductInternalVersion;

            this._CommonViewers = new CommonViewers(upperRightGrid, this);
            this.itemMainMenu1.DataContext = this._docInfo;
            this.ShowContent(isLogin);
        }

        /// <summary>
        /// Pushes a fresh start context only into the host already shown in panelBrowser; a host
        /// that is still pending keeps the context it was created with.
        /// </summary>
        public void RefreshAddIn()
        {
            if (_EquipmentSelectionHelper != null &&
                this.panelBrowser.Child != null && this.panelBrowser.Child is CrossProcAddInHost)
            {
                var addInHost = (CrossProcAddInHost)this.panelBrowser.Child;
                addInHost.RefreshAddInContext(_EquipmentSelectionHelper.GetStartContext());
            }
        }

        /// <summary>
        /// Resolves login first. If isLogin is true the check is skipped; otherwise IsLogined
        /// decides.
        /// </summary>
        private void ShowContent(bool isLogin)
        {
            titleTextBlock.Text = this._docInfo.Title;

            #region Login

            bool isLoginValid = false;
            if (isLogin)
            {
                isLoginValid = true;
            }
            else
            {
                isLogin = this.IsLogined();
                if (isLogin)
                {
                    isLoginValid = true;
                }
                else
                {
                    isLoginValid = false;
                }
            }
            #endregion

            if (isLoginValid)
            {
                this.panelBrowser.Visibility = System.Windows.Visibility.Visible;
                #region Valid to show browser
                // File.Exists returns false for a null or empty path, so a missing cached path
                // falls through to the download-folder lookup.
                if (File.Exists(_CatchedFilePath))
                {
                    this.panelError.Visibility = System.Windows.Visibility.Hidden;
                    this.LoadAddIn(_CatchedFilePath);
                    return;
                }
                else
                {
                    string docSetDownPath = string.Empty;
                    if (!string.IsNullOrEmpty(this._docInfo.GUID) &&
                        !string.IsNullOrEmpty(this._CatchedFilePath) &&
                        this._CatchedFilePath.Contains(this._docInfo.GUID))
                    {
                        int guidIndex = this._CatchedFilePath.IndexOf(this._docInfo.GUID);
                        // Skips the GUID and the single separator character that follows it,
                        // leaving the path relative to the document-set folder.
                        string fileRelPath = this._CatchedFilePath.Substring(guidIndex + this._docInfo.GUID.Length + Path.DirectorySeparatorChar.ToString().Length);
                        string docSetPath = DownloadLocalHelper.GetDocumentSetDownloadPath(this._docInfo.GUID);
                        docSetDownPath = docSetPath + Path.DirectorySeparatorChar.ToString() + fileRelPath;
                    }
                    if (!string.IsNullOrEmpty(docSetDownPath) && File.Exists(docSetDownPath))
                    {
                        this.panelError.Visibility = System.Windows.Visibility.Hidden;
                        this.LoadAddIn(docSetDownPath);
                        return;
                    }
                }
                #endregion
                // Reached only when neither the cached path nor the rebuilt download path exists.
                this.panelBrowser.Visibility = System.Windows.Visibility.Hidden;
                #region Something wrong, no content shows
                this.panelError.Visibility = System.Windows.Visibility.Visible;

                // The panel is cleared first so that repeated calls show one error control instead
                // of stacking them.
                this.panelError.Children.Clear();

                CommonError errorControl1 = new CommonError(this._ProductInfo);
                errorControl1.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                errorControl1.ShowImage = true;
                errorControl1.ErrorMessage = string.Format(this._ResFileNoFoundError, this._CatchedFilePath);
                errorControl1.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;

                this.panelError.Children.Add(errorControl1);
                #endregion
            }
            else
            {
                #region Need login
                CommonError errorControl2 = new CommonError(this._ProductInfo);
                errorControl2.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                errorControl2.ShowImage = true;
                errorControl2.ErrorMessage = _ResNeedLoginError;
                errorControl2.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;

                // Without a valid login, the error replaces the whole Content of this control, so
                // the browser, error and loading panels are no longer part of it afterwards.
                base.Content = errorControl2;
                #endregion
            }
        }

        private void LoadAddIn(string addinPath)
        {
            // unload first
            this.panelBrowser.Child = null;
            // Disposing the earlier pending host ensures that only the most recent LoadAddIn call
            // can become visible.
            if (this._PendingAddInHost != null)
            {
                this._PendingAddInHost.Dispose();
                this._PendingAddInHost = null;
            }
            // Load new
            if (_EquipmentSelectionHelper != null)
            {
                var host = new CrossProcAddInHost(addinPath, _EquipmentSelectionHelper.GetStartContext());
                host.OnAddInAction += new EventHandlerAddInAction(host_OnAddInAction);
                host.OnAddInError += new AddInDataReceivedEventHandler(host_AddInError);
                host.AddInAvailableAsync += OnAddInAvailableAsync;
                this._PendingAddInHost = host;
            }
        }

        /// <summary>
        /// Disposes the pending host only when it is the sender, and also disposes any displayed
        /// host. The error message then goes inside panelBrowser, made of the add-in error text
        /// plus the data received from the add-in.
        /// </summary>
        private void host_AddInError(object sender, AddInDataReceivedEventArgs e)
        {
            if (this._PendingAddInHost != null && object.ReferenceEquals(sender, this._PendingAddInHost))
            {
                this._PendingAddInHost.Dispose();
                this._PendingAddInHost = null;
            }
            if (this.panelBrowser.Child != null && this.panelBrowser.Child is CrossProcAddInHost)
            {
                var addInHost = (CrossProcAddInHost)this.panelBrowser.Child;
                addInHost.Dispose();
            }
            this.panelBrowser.Child = null;

            CommonError errorControl1 = new CommonError(this._ProductInfo);
            errorControl1.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            errorControl1.ShowImage = true;
            errorControl1.ErrorMessage = _ResAddInError + Environment.NewLine + e.Data;
            errorControl1.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;

            this.panelBrowser.Child = errorControl1;
        }

        /// <summary>
        /// Passes the add-in's action code and parameter XML to the equipment helper; the action is
        /// dropped when no helper is set.
        /// </summary>
        private void host_OnAddInAction(object sender, AddInActionExtArgs e)
        {
            if (_EquipmentSelectionHelper != null)
            {
                _EquipmentSelectionHelper.DoAddInAction(e.ActionCode, e.ParameterXML);
            }
        }

        /// <summary>
        /// The handler removes itself, so each host raises this at most once here. BeginInvoke runs
        /// the swap on the control's dispatcher thread.
        /// </summary>
        private void OnAddInAvailableAsync(object sender, EventArgs e)
        {
            ((CrossProcAddInHost)sender).AddInAvailableAsync -= OnAddInAvailableAsync;

            this.Dispatcher.BeginInvoke(
                new SendOrPostCallback((object addInHost) =>
                {
                    // A host that a later LoadAddIn, an add-in error or UnloadAddIn has already
                    // replaced or cleared no longer matches the field, so it is never shown.
                    if (object.ReferenceEquals(this._PendingAddInHost, addInHost))
                    {
                        this._PendingAddInHost = null;
                        this.panelBrowser.Child = (CrossProcAddInHost)addInHost;
                    }
                }),
                sender
            );
        }

        /// <summary>
        /// Disposes the pending host first and then the displayed one. The child is detached before
        /// its host is disposed, so the panel never holds a disposed host.
        /// </summary>
        private void UnloadAddIn()
        {
            if (this._PendingAddInHost != null)
            {
                this._PendingAddInHost.Dispose();
                this._PendingAddInHost = null;
            }
            // unload first
            if (this.panelBrowser.Child != null && this.panelBrowser.Child is CrossProcAddInHost)
            {
                var addInHost = (CrossProcAddInHost)this.panelBrowser.Child;
                if (addInHost != null)
                {
                    this.panelBrowser.Child = null;
                    addInHost.Dispose();
                }
            }
        }

        /// <summary>
        /// Does nothing on the restore path, where _NavigatorParameter is null. Marks the event
        /// handled only when it has opened the details.
        /// </summary>
        private void viewDetailButton_Click(object sender, RoutedEventArgs e)
        {
            if (this._NavigatorParameter != null && this._docInfo != null)
            {
                ViewDetailsParameter paramDetailScreen = new ViewDetailsParameter();
                paramDetailScreen.CurrentFileInfo = _docInfo;
                paramDetailScreen.DetailedOwner = this;
                paramDetailScreen.OwnerTransform = this._screenTransform;
                this._NavigatorParameter.MainUIInstance.ViewDetails(paramDetailScreen);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds the same details request as the button handler, but has no routed event to mark
        /// as handled.
        /// </summary>
        public void ViewDetailAction()
        {
            if (this._NavigatorParameter != null && this._docInfo != null)
            {
                ViewDetailsParameter paramDetailScreen = new ViewDetailsParameter();
                paramDetailScreen.CurrentFileInfo = _docInfo;
                paramDetailScreen.DetailedOwner = this;
                paramDetailScreen.OwnerTransform = this._screenTransform;
                this._NavigatorParameter.MainUIInstance.ViewDetails(paramDetailScreen);
            }
        }

        /// <summary>
        /// When the test setting is on, the login check is skipped entirely; otherwise the result
        /// depends on logging in with the stored credential.
        /// </summary>
        public bool IsLogined()
        {
            // skip login is this is my test
            if (MarketplaceSettings.IsShowExchangeMyTest)
            {
                return true;
            }
            return LoginHelper.TryToLoginWithStoredCredential();
        }

        #region IContentViewer Members

        public IParameter MainParameter
        {
            get { return this._NavigatorParameter; }
        }

        DocumentSetInfoUIx _docInfo;
        public DocumentSetInfoUIx Docinfo
        {
            get { return _docInfo; }
        }

        public UserControl ThisControl
        {
            get { return this; }
        }

        public ViewerType WhichViewer
        {
            get { return ViewerType.BrowserViewer; }
        }

        public IViewDetails DetailsView
        {
            get { return this; }
        }

        public DetailSource WhereDetailSourceFrom
        {
            get { return DetailSource.RecentView; }
        }

        public bool IsUpdatePreview
        {
            get { return false; }
        }

        public bool IsNeedSearching
        {
            get { return this._NeedSearching; }
        }

        /// <summary>
        /// Both accessors are empty, so subscribers are ignored and this event is never raised.
        /// </summary>
        public event RecordComingHandler OnRecordComingEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The viewer holds a single record, so the next and previous queries return false and the
        /// request methods below do nothing.
        /// </summary>
        public bool HasNextRecord()
        {
            return false;
        }

        public bool HasPreviousRecord()
        {
            return false;
        }

        /// <summary>
        /// Returns the current document info, or null before either navigate method has run.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {
            if (_docInfo != null)
            {
                return _docInfo;
            }
            return null;
        }

        public void RequestNextRecord()
        {
        }

        public void RequestPreviousRecord()
        {
        }

        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {
        }

        /// <summary>
        /// Every download is reported as valid, and NotifyInvalidDownload ignores what it receives.
        /// </summary>
        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// F1 opens the compiled help at the marketplace overview topic.
        /// </summary>
        public void On_F1KeyDown(IEventAggregator eventaggregator)
        {
            Commons.ShowCHMHelpById(eventaggregator, MarketplaceSettings.HelpRelativeURL_ExchangeOverView);
        }

        private Dictionary<string, object> _dicViewStateList;

        /// <summary>
        /// Shows the loading animation and hides both the error panel and the browser panel.
        /// </summary>
        public void ShowLoading()
        {
            this.loadAnimation1.ToolTip = _ResLoadingString;
            this.panelLoading.Visibility = System.Windows.Visibility.Visible;
            this.panelError.Visibility = System.Windows.Visibility.Hidden;
            this.panelBrowser.Visibility = System.Windows.Visibility.Hidden;
        }

        #region IUserControlViewState Members

        public Dictionary<string, object> InitializedViewState
        {
            set
            {
                this._dicViewStateList = value;
            }
        }

        /// <summary>
        /// This method is used to store last state of viewer.
        /// Framework support switch launch method both from 'Launch In New Window' or 'Launch In PopUp'
        ///  continously and provide consistent experience.
        /// </summary>
        /// <returns>Current State</returns>
        public Dictionary<string, object> CollectCurrentViewState()
        {
            // local cached AddIn UI file.
            Dictionary<string, object> state = new Dictionary<string, object>();
            // Writes the separate fields and the full XML together; NavigateFromScreenState reads
            // the XML first. _docInfo must be non-null here. Each key is added once to a new
            // dictionary, so duplicate keys cannot occur.
            state.Add(UserControlViewStateKeys.BrowserViewer_FilePath, this._CatchedFilePath);
            // doc info
            state.Add(UserControlViewStateKeys.ViewerCommon_DocSetGUID, this._docInfo.GUID);
            state.Add(UserControlViewStateKeys.ViewerCommon_ContentType, this._docInfo.DocumentSetContentType);
            state.Add(UserControlViewStateKeys.ViewerCommon_Title, this._docInfo.Title);
            state.Add(UserControlViewStateKeys.ViewerCommon_Culture, this._docInfo.UICultureCode);
            state.Add(UserControlViewStateKeys.ViewerCommon_ProductInternalVer, this._docInfo.ProductInternalVersion);
            state.Add(UserControlViewStateKeys.ViewerCommon_ProductName, this._docInfo.ProductName);
            state.Add(UserControlViewStateKeys.ViewerCommon_SourceContentType, this._docInfo.SourceContentType);
            state.Add(UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName, this._docInfo.SourceContentTypeDisplayName);
            string docInfoXml = DocumentSetInfoUIx.WriteToXML(this._docInfo);
            state.Add(UserControlViewStateKeys.ViewerCommon_DocumentSetXML, docInfoXml);
            return state;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Unloading releases both the pending add-in host and the displayed one.
        /// </summary>
        public void Dispose()
        {
            this.UnloadAddIn();
        }

        #endregion

        #region IViewDetails Members

        /// <summary>
        /// Closing the details view needs no action from this viewer.
        /// </summary>
        public void OnDetailsViewClosed()
        {
        }

        #endregion

    }
}
