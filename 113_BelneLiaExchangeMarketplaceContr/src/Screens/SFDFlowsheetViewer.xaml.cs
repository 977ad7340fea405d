/*
 * Shows a document as a WPF control: it starts with a loading animation, loads an XmlDocument on a
 * background task, then on the UI thread replaces the grid's content with the control
 * AspdfAdapeter builds from it, or with an error message. There are two entry points.
 * NavigateFromMainUI takes a navigation parameter and fetches the document through
 * DocItemOperationContainer. NavigateFromScreenState rebuilds the document info from a saved
 * dictionary and shows the document passed to the constructor. CollectCurrentViewState writes the
 * dictionary that NavigateFromScreenState reads back, and the zoom level is kept in _zoom so it
 * can be applied to controls created later.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.PMCVGenerator;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// SFDFlowsheetViewer.xaml 的交互逻辑
    /// </summary>
    public partial class SFDFlowsheetViewer : UserControl, IContentViewer, IUserControlViewState, IDisposable, IViewDetails
    {
        /// <summary>
        /// Localized texts are resolved once in the constructor and reused by the error and login
        /// messages in LoadData.
        /// </summary>
        string _ResLoadingString = string.Empty;
        string _ResNeedLoginError = string.Empty;
        string _ResLoadPlantView = string.Empty;
        string _ResEmptyPlantView = string.Empty;

        /// <summary>
        /// Stays null until NavigateFromMainUI sets _IMainControl, so the error controls built
        /// after a state restore receive a null product info.
        /// </summary>
        IProductCommunication _ProductInfo { get { return _IMainControl == null ? null : _IMainControl.ProductInfo; } }

        /// <summary>
        /// Set through InitializedViewState and emptied in Dispose.
        /// </summary>
        Dictionary<string, object> _dicViewStateList = null;
        /// <summary>
        /// Written by the background load task and read by CollectCurrentViewState, so it is null
        /// until a load completes and again after Dispose.
        /// </summary>
        XmlDocument _CurrentDoc = null;
        /// <summary>
        /// Supplied only by the XmlDocument constructor and used only when LoadData runs with
        /// loadFromCatch set; if it is null, the load yields null and the error panel is shown.
        /// </summary>
        XmlDocument _CachedDoc = null;
        DocumentSetInfoUIx _docInfo = null;
        IMainControl _IMainControl = null;
        IParameter _navigatorParameter = null;
        Transform _screenTransform = null;
        /// <summary>
        /// Holds whatever LoadData last placed in the grid on success: the adapter's control or the
        /// empty-view fallback.
        /// </summary>
        UserControl uc = null;
        /// <summary>
        /// True after a state restore and false after main-UI navigation; other views read it
        /// through IsNeedSearching.
        /// </summary>
        bool _NeedSearching = false;
        CommonViewers _CommonViewers = null;
        StackPanel panelLoad = new StackPanel();
        StackPanel panelError = new StackPanel();

        Controls.LoadAnimation loadAnimation1 = new Controls.LoadAnimation();
        TextBlock textError = new TextBlock();
        /// <summary>
        /// Starts at 1 and is applied to each newly created document control, so a control built
        /// after a zoom change matches it.
        /// </summary>
        double _zoom = 1;
        /// <summary>
        /// One adapter serves the whole lifetime, so zoom changes reach whatever control it built
        /// last.
        /// </summary>
        AspdfAdapeter adv = new AspdfAdapeter();
        /// <summary>
        /// Makes the loading panel the grid's only child, so the control shows the animation until
        /// the LoadData continuation swaps the content.
        /// </summary>
        public SFDFlowsheetViewer()
        {
            InitializeComponent();
            _ResLoadingString = Resource.ResourceLoader.LoadString("Loading") + "...";
            _ResNeedLoginError = Resource.ResourceLoader.LoadString("ErrorNeedLogin");
            _ResLoadPlantView = Resource.ResourceLoader.LoadString("ErrorLoadPlantView");
            _ResEmptyPlantView = Resource.ResourceLoader.LoadString("ErrorEmptyPlantView");
            
            this.viewDetailButton.ToolTip = Resource.ResourceLoader.LoadString("ViewDetails");

            panelLoad.Visibility = System.Windows.Visibility.Visible;
            panelError.Visibility = System.Windows.Visibility.Collapsed;

            panelLoad.VerticalAlignment=System.Windows.VerticalAlignment.Stretch;
            panelLoad.VerticalAlignment=System.Windows.VerticalAlignment.Stretch;
            // A fixed height keeps the animation visible while the grid has no other content to
            // size it.
            panelLoad.Height=500;

            this.loadAnimation1.ToolTip = _ResLoadingString;
            this.panelLoad.Children.Add(this.loadAnimation1);
            this.panelError.Children.Add(this.textError);
            this.grid.Children.Clear();
            this.grid.Children.Add(this.panelLoad);

            _dicViewStateList = null;
        }

        /// <summary>
        /// Used when restoring a screen, where NavigateFromScreenState loads this cached document
        /// instead of fetching one.
        /// </summary>
        public SFDFlowsheetViewer(XmlDocument docCatched)
            : this()
        {
            _CachedDoc = docCatched;
        }

        /// <summary>
        /// The details button is disabled here because _navigatorParameter is never set on this
        /// path and the details handlers need it.
        /// </summary>
        public void NavigateFromScreenState(System.Windows.Media.Transform screenTransform, Dictionary<string, object> states, bool isLogin)
        {
            viewDetailButton.IsEnabled = false;
            _screenTransform = screenTransform;
            // A full document-set XML in the saved state is preferred; the individual keys are
            // read only when it is missing or empty.
            string documentSetInfoXML = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocumentSetXML);
            if (!string.IsNullOrEmpty(documentSetInfoXML))
            {
                 _docInfo = new DocumentSetInfoUIx(DocumentSetInfoUIx.LoadFromXML(documentSetInfoXML));
                 
            }
            else
            {
                string sTitle = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Title);
                string vendorSourceType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentType);
                string documentGuid = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocSetGUID);
                string cultureCode = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Culture);

                string productName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductName);
                string productVersion = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductInternalVer);
                // This reads the same ViewerCommon_SourceContentType key as vendorSourceType, so
                // on this path DocumentSetContentType and SourceContentType receive the same
                // value.
                string documentSetContentType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentType);

                string documentSetContentTypeDisplayName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName);

                _docInfo = new DocumentSetInfoUIx();
                _docInfo.Title = sTitle;
                _docInfo.GUID = documentGuid;
                _docInfo.DocumentSetContentType = documentSetContentType;
                _docInfo.UICultureCode = cultureCode;
                _docInfo.ProductInternalVersion = productVersion;
                _docInfo.ProductName = productName;
                _docInfo.SourceContentType = vendorSourceType;
                _docInfo.DocumentSetContentTypeDisplayName = documentSetContentTypeDisplayName;
            }

            this.SFDFViewer.DataContext = _docInfo;

            // Passing true for loadFromCatch makes LoadData show _CachedDoc rather than fetch a
            // document, and isNeedLoadOnline is false.
            _NeedSearching = true;
            LoadData(false, isLogin,true);
        }

        /// <summary>
        /// Entry point from the main UI: it takes the document info, owner and product context from
        /// navParameter and fetches the document through LoadData.
        /// </summary>
        public void NavigateFromMainUI(System.Windows.Media.Transform screenTransform, IParameter navParameter, bool isLogin)
        {
            viewDetailButton.IsEnabled = true;
            _docInfo = navParameter.Parameter as DocumentSetInfoUIx;
            _navigatorParameter = navParameter;
            _screenTransform = screenTransform;
            bool isNeedLoadOnline = false;
            // Whether to load online is copied from the calling details control's IsNeedSearching;
            // the explicit cast requires that control to implement IViewDetails.
            if (navParameter.DetailsControl != null && ((IViewDetails)(navParameter.DetailsControl)) != null)
            {
                isNeedLoadOnline = ((IViewDetails)(navParameter.DetailsControl)).IsNeedSearching;
            }

            // Culture, product name and version from the current product overwrite whatever the
            // passed document info carried.
            IProductCommunication ipc = navParameter.ProductInfo;
            _docInfo.UICultureCode = ipc.UICulture;
            _docInfo.ProductName = ipc.ProductName;
            _docInfo.ProductInternalVersion = ipc.ProductInternalVersion;

            // Setting the main control here is what gives _ProductInfo a value for the error
            // controls.
            _IMainControl = (IMainControl)navParameter.MainUIInstance;
            SFDFViewer.DataContext = _docInfo;

            _NeedSearching = false;

            this._CommonViewers = new CommonViewers(this.upperRightGrid, this);
            LoadData(isNeedLoadOnline, isLogin);

           
        }

        /// <summary>
        /// Runs the load on a thread-pool task and builds the UI in a continuation on the caller's
        /// synchronization context, so it must be called on the UI thread. errorMsg is captured by
        /// both lambdas: it is written by the worker and read only after the task has finished.
        /// </summary>
        private void LoadData(bool isNeedLoadOnline, bool isLogin,bool loadFromCatch=false)
        {
            string errorMsg=string.Empty;
            if (_docInfo != null)
            {
                titleTextBlock.Text = _docInfo.Title;
            }
            

            System.Threading.Tasks.Task<XmlDocument> task = new System.Threading.Tasks.Task<XmlDocument>(() =>
                {
                    XmlDocument doc = null;
                    // Load exceptions are caught inside the task, so a failed load reaches the
                    // continuation as a null result with errorMsg set rather than as a faulted
                    // task.
                    try
                    {
                        if (loadFromCatch)
                        {
                            doc = _CachedDoc;
                        }
                        else
                        {
                            doc = InternalImpl.DocItemOperationContainer.LoadSPDFXML(_docInfo, isNeedLoadOnline);
                        }
                    }
                    catch(Exception ex)
                    {
                        errorMsg = ex.Message;
                        doc = null;
                    }

                    // This assignment happens on the worker thread, before the continuation runs.
                    _CurrentDoc = doc;
                    return doc;
                });

            // The continuation is attached after Start; ContinueWith still runs it if the task has
            // already completed by then.
            task.Start();
            task.ContinueWith
                (
                    (retrieveTask) =>
                    {
                        Controls.CommonError commErrorCtrl;
                        // Cancellation or a fault replaces the grid content with a CommonError
                        // showing the load-failure text.
                        if (retrieveTask.IsCanceled || retrieveTask.IsFaulted)
                        {
                            this.panelLoad.Visibility = System.Windows.Visibility.Collapsed;
                            this.panelError.Visibility = System.Windows.Visibility.Visible;
                            panelError.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;

                            panelError.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            // The message is the localized load-failure text, followed by the
                            // exception message on a new line when one was captured.
                            textError.Text = _ResLoadPlantView;
                            if (!string.IsNullOrEmpty(errorMsg))
                            {
                                textError.Text += (System.Environment.NewLine + errorMsg);
                            }
                            panelError.Children.Clear();
                            commErrorCtrl = new Controls.CommonError(_ProductInfo);
                            commErrorCtrl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            commErrorCtrl.ShowImage = true;
                            commErrorCtrl.ErrorMessage = textError.Text;
                            commErrorCtrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            panelError.Children.Add(commErrorCtrl);
                            this.grid.Children.Clear();
                            this.grid.Children.Add(this.panelError);
                            return;
                        }
                        XmlDocument doc = retrieveTask.Result;
                        // A null document, whether from a caught exception or a null cache,
                        // produces the same error panel as a faulted task.
                        if (doc == null)
                        {
                            this.panelLoad.Visibility = System.Windows.Visibility.Collapsed;
                            this.panelError.Visibility = System.Windows.Visibility.Visible;
                            panelError.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;

                            panelError.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            textError.Text = _ResLoadPlantView;
                            if (!string.IsNullOrEmpty(errorMsg))
                            {
                                textError.Text += (System.Environment.NewLine + errorMsg);
                            }
                            panelError.Children.Clear();
                            commErrorCtrl = new Controls.CommonError(_ProductInfo);
                            commErrorCtrl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            commErrorCtrl.ShowImage = true;
                            commErrorCtrl.ErrorMessage = textError.Text;
                            commErrorCtrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            panelError.Children.Add(commErrorCtrl);
                            this.grid.Children.Clear();
                            this.grid.Children.Add(this.panelError);
                            return;
                        }
                        this.panelLoad.Visibility = System.Windows.Visibility.Collapsed;
                        this.panelError.Visibility = System.Windows.Visibility.Collapsed;
                        // Decides between the document and the login message. A passed isLogin of
                        // true shows the document. Otherwise IsLogined is checked, and if that
                        // also fails, the document is still shown for a fresh load but not for a
                        // cached one. So a state restore without login ends on the need-login
                        // message.
                        bool goton = false;

                        if (isLogin)
                        {
                            goton = true;
                        }
                        else
                        {
                            // IsLogined may try a stored-credential login, and it runs here on the
                            // UI thread.
                            isLogin = this.IsLogined();
                            if (isLogin)
                            {
                                goton = true;
                            }
                            else
                            {
                                goton = loadFromCatch ? false : true;
                            }
                        }
                        
                        if (goton)
                        {

                            try
                            {
                                // The current zoom is reapplied right after the control is built;
                                // an exception from either call falls through to the empty-view
                                // message below.
                                uc = adv.GetPMCVControl(doc);
                                adv.PMCVControlZoomChanged(_zoom);
                            }
                            catch (Exception)
                            {
                                uc = null;
                            }

                            if (uc == null)
                            {
                                Controls.CommonError emptyDLNotificationCtrl = new Controls.CommonError(_ProductInfo);
                                emptyDLNotificationCtrl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                                emptyDLNotificationCtrl.ShowImage = true;
                                emptyDLNotificationCtrl.ErrorMessage = _ResEmptyPlantView;
                                emptyDLNotificationCtrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                                uc = emptyDLNotificationCtrl;
                            }

                            
                            this.grid.Children.Clear();
                            this.grid.Children.Add(uc);
                        }
                        else
                        {
                            // Shown only for a cached load when no login is available.
                            Controls.CommonError emptyDLNotificationCtrl = new Controls.CommonError(_ProductInfo);
                            emptyDLNotificationCtrl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            emptyDLNotificationCtrl.ShowImage = true;
                            emptyDLNotificationCtrl.ErrorMessage = _ResNeedLoginError;
                            emptyDLNotificationCtrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.grid.Children.Clear();
                            this.grid.Children.Add(emptyDLNotificationCtrl);
                        }
                    }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
                );

        }
        #region IContentViewer members

        /// <summary>
        /// Scales the loading and error panels with a layout transform and lets the adapter scale
        /// the document control; the value is stored for controls built later.
        /// </summary>
        public void OnZoomChanged(double zoom)
        {
            _zoom = zoom;
            panelError.LayoutTransform = new ScaleTransform(zoom, zoom);
            panelLoad.LayoutTransform = new ScaleTransform(zoom, zoom);
            adv.PMCVControlZoomChanged(zoom);
        }

        /// <summary>
        /// F1 opens the help topic for the exchange overview through the event aggregator.
        /// </summary>
        public void On_F1KeyDown(IEventAggregator eventaggregator)
        {
            Commons.ShowCHMHelpById(eventaggregator, MarketplaceSettings.HelpRelativeURL_ExchangeOverView);
        }

        /// <summary>
        /// The IsShowExchangeMyTest setting short-circuits to true; otherwise the result depends on
        /// a login attempt with stored credentials.
        /// </summary>
        public bool IsLogined()
        {
            if (MarketplaceSettings.IsShowExchangeMyTest)
                return true;

            return Downloader.LoginHelper.TryToLoginWithStoredCredential();
        }

        #endregion

        #region memento

        /// <summary>
        /// Write-only: the dictionary is stored and later cleared by Dispose.
        /// </summary>
        public Dictionary<string, object> InitializedViewState
        {
            set
            {
                _dicViewStateList = value;
            }
        }

        /// <summary>
        /// Stores the loaded XmlDocument object itself, but only if a load has finished and Dispose
        /// has not run. It stores the document info both as separate keys and as one XML string,
        /// and NavigateFromScreenState prefers the XML.
        /// </summary>
        public Dictionary<string, object> CollectCurrentViewState()
        {
            Dictionary<string, object> dicViewState = new Dictionary<string, object>();

            if (_CurrentDoc != null)
                dicViewState.Add(UserControlViewStateKeys.SPDFViewer_SPDFXML, _CurrentDoc);

            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_Title, _docInfo.Title);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_ContentType, _docInfo.DocumentSetContentType);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_Culture, _docInfo.UICultureCode);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_ProductInternalVer, _docInfo.ProductInternalVersion);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_ProductName, _docInfo.ProductName);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_SourceContentType, _docInfo.SourceContentType);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName, _docInfo.SourceContentTypeDisplayName);
            string xml = DocumentSetInfoUIx.WriteToXML(_docInfo);
            dicViewState.Add(UserControlViewStateKeys.ViewerCommon_DocumentSetXML, xml);
            return dicViewState;
        }

        #endregion

        #region Screen actions
        /// <summary>
        /// Does what ViewDetailAction does and also marks the routed event handled; nothing happens
        /// unless NavigateFromMainUI supplied a navigation parameter.
        /// </summary>
        private void viewDetailButton_Click(object sender, RoutedEventArgs e)
        {
            if (_navigatorParameter != null && _docInfo != null)
            {
                ViewDetailsParameter vdp = new ViewDetailsParameter();
                vdp.CurrentFileInfo = _docInfo;
                vdp.DetailedOwner = this;
                // The details view receives the current zoom as a uniform scale, for example
                // ScaleTransform(1.5, 1.5) at zoom 1.5.
                vdp.OwnerTransform = new ScaleTransform(_zoom, _zoom);
                _navigatorParameter.MainUIInstance.ViewDetails(vdp);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same request as the button click, for callers outside the routed-event path.
        /// </summary>
        public void ViewDetailAction()
        {
            if (_navigatorParameter != null && _docInfo != null)
            {
                ViewDetailsParameter vdp = new ViewDetailsParameter();
                vdp.CurrentFileInfo = _docInfo;
                vdp.DetailedOwner = this;
                vdp.OwnerTransform = new ScaleTransform(_zoom, _zoom);
                _navigatorParameter.MainUIInstance.ViewDetails(vdp);
            }
        }

        #endregion

        /// <summary>
        /// Releases only the view-state dictionary and the loaded document; after this,
        /// CollectCurrentViewState omits the document key.
        /// </summary>
        public void Dispose()
        {
            if (_dicViewStateList != null)
            {
                _dicViewStateList.Clear();
                _dicViewStateList = null;
            }

            if (_CurrentDoc != null)
            {
                _CurrentDoc= null;
            }
            
        }

        #region implement IViewDetails
        /// <summary>
        /// The IViewDetails members below describe a single record that has no record navigation.
        /// </summary>
        public BelneLia.Exchange.Launcher.IParameter MainParameter { get { return _navigatorParameter; } }

        public DocumentSetInfoUIx Docinfo { get { return _docInfo; } }

        public IViewDetails DetailsView { get { return this; } }

        public UserControl ThisControl { get { return this; } }

        /// <summary>
        /// Reports SPLVViewer as the viewer type, while WhereDetailSourceFrom reports SPDFViewer.
        /// </summary>
        public BelneLia.Exchange.DynamicCore.ViewerType WhichViewer { get { return BelneLia.Exchange.DynamicCore.ViewerType.SPLVViewer; } }

        public DetailSource WhereDetailSourceFrom { get { return DetailSource.SPDFViewer; } }

        public bool IsUpdatePreview { get { return false; } }

        public bool IsNeedSearching { get { return _NeedSearching; } }

        /// <summary>
        /// Handlers are discarded on add, so subscribers to this event are never called.
        /// </summary>
        public event RecordComingHandler OnRecordComingEvent
        {
            add { /* no-op */ }
            remove { /* no-op */ }
        }

        public bool HasNextRecord() { return false; }

        public bool HasPreviousRecord() { return false; }

        /// <summary>
        /// Returns _docInfo, which is null before either navigation method has run.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {
            if (_docInfo != null)
                return _docInfo;

            return null;
        }

        public void RequestNextRecord()
        {
            /* no-op */
        }

        public void RequestPreviousRecord()
        {
            /* no-op */               
        }

        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {
            /* no-op */               
        }

        /// <summary>
        /// Every download is accepted as valid.
        /// </summary>
        public bool CheckCurrentDownloadValid(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo)
        {
            return true;
        }

        public void OnDetailsViewClosed()
        {
            /* no-op */
        }

        #endregion
    }
}
