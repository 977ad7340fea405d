using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using System.Threading.Tasks;


namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// Interaction logic for BasicWebViewer.xaml
    /// </summary>
    /// 
    public partial class BasicWebViewer : UserControl, IContentViewer, IUserControlViewState, IViewDetails
    {
        #region Fields
        /// <summary>
        /// Address of the local HTML file last written by LoadPage, used by the open-in-browser
        /// link; it is cleared when content is loaded directly as HTML instead.
        /// </summary>
        private string _Videofile;
        /// <summary>
        /// Main control resolved from the container at construction and replaced by the navigation
        /// parameter's instance in NavigateFromMainUI; RetrieveDocumentSet reads product details
        /// from it.
        /// </summary>
        private IMainControl _TheMainUI;
        private Dictionary<string, object> _dicViewStateList;
        private IParameter _MainParameter;
        /// <summary>
        /// Document set being shown: NavigateFromMainUI takes it from the navigation parameter,
        /// NavigateFromScreenState rebuilds it from saved state, and RetrieveDocumentSet may swap
        /// it for a fuller copy.
        /// </summary>
        private DocumentSetInfoUIx _DocInfo;

        private bool _NeedSearching;
        /// <summary>
        /// Transform passed in by either navigation method and kept as given.
        /// </summary>
        private Transform _screenTransform;

        #endregion

        #region IContentViewer

        public IParameter MainParameter
        {
            get { return _MainParameter; }
        }

        public DocumentSetInfoUIx Docinfo
        {
            get { return _DocInfo; }
        }

        /// <summary>
        /// Both the details view and the control are this instance, since the class implements
        /// IViewDetails and is itself the UserControl.
        /// </summary>
        public IViewDetails DetailsView
        {
            get { return this; }
        }

        public UserControl ThisControl
        {
            get { return this; }
        }

        public ViewerType WhichViewer
        {
            get { return ViewerType.BasicWebViewer; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event CommonParameterEventHander AfterDocumentSetLoaded;


        /// <summary>
        /// Set by the host; TitleChangedEvent forwards the web view's title changes to it only when
        /// it is not null.
        /// </summary>
        private Action<string, string> _TitleChangedCallBack;
        public Action<string, string> TitleChangedCallBack
        {
            set { _TitleChangedCallBack = value; }
            get { return _TitleChangedCallBack; }
        }

        private Action<string, string> _IsLoadingChangedCallBack;
        public Action<string, string> IsLoadingChangedCallBack
        {
            set { _IsLoadingChangedCallBack = value; }
            get { return _IsLoadingChangedCallBack; }
        }

        public WebBrowsers.BasicWebViewControl WebViewControl
        {
            get { return WebView; }
        }

        #endregion

        public BasicWebViewer(IUnityContainer container)
            : base()
        {
            InitializeComponent();
            // The adorner's name must stay MainLoadingAdorner, because ExistAdorner finds it by
            // that name so ShowLoading never adds it twice or removes one that is absent.
            _add = new WebBrowsers.NoConnectionAdorner(this, "Loading...");
            _add.Name = "MainLoadingAdorner";

            _TheMainUI = container.Resolve<IMainControl>(BelneLia.Exchange.Launcher.ShellHelper.MainControlKey);
            _dicViewStateList = new Dictionary<string, object>();

            WebView.UseUrlRedirectedCache = true;
            WebView.BeforeRequestCallBack = new WebBrowsers.BeforeRequestEvent(OnBeforeRequest);
            WebView.TitleChangedCallBack = new Action<string, string>(TitleChangedEvent);
            WebView.IsLoadingChangedCallBack = new Action<string, string>(IsLoadingChangedEvent);

            //loading...
            var myLoadAnimation = new global::BelneLia.Exchange.MarketplaceControlWpf.Controls.LoadAnimation();
            // This animation, with the Loading tooltip, becomes the web view's own loading
            // indicator; the second one, with the Searching tooltip, is shown by the adorner that
            // ShowLoading adds while a video request runs.
            myLoadAnimation.Height = 150; myLoadAnimation.Width = 200;
            myLoadAnimation.ToolTip = Resource.ResourceLoader.LoadString("Loading") + "...";
            WebView.SetLoadingControl(myLoadAnimation);

            //searching...
            myLoadAnimation = new global::BelneLia.Exchange.MarketplaceControlWpf.Controls.LoadAnimation();
            myLoadAnimation.Height = 150; myLoadAnimation.Width = 200;
            myLoadAnimation.ToolTip = Resource.ResourceLoader.LoadString("Message_Searching") + "...";
            _add.LoadingUI = myLoadAnimation;

            string strTemp = Resource.ResourceLoader.LoadString("Text_OpenVideoWithWebBrowser");
            string strTooltip = Resource.ResourceLoader.LoadString("Tooltip_OpenVideoWithWebBrowser");
            textboxOpenWebBrowser.Text = strTemp;
            textboxOpenWebBrowser.ToolTip = strTooltip;

            strTemp = Resource.ResourceLoader.LoadString("Text_PlayList");
            textboxPlayList.Text = strTemp;
            strTemp = Resource.ResourceLoader.LoadString("Text_Actions");
            textboxActions.Text = strTemp;
            // The action panel starts hidden; LoadPage shows it only when the returned security
            // level is Lowest.
            DisplayActionPanel(false);
        }

        /// <summary>
        /// Shows or hides the Actions heading and its list together; Invoke blocks until the UI
        /// thread has applied the change.
        /// </summary>
        private void DisplayActionPanel(bool display)
        {
            //need dispatcher here, in case the calling thread is not the UI thread
            this.Dispatcher.Invoke(new Action(() =>
            {
                Visibility v = display ? Visibility.Visible : Visibility.Collapsed;
                textboxActions.Visibility = v;
                actionlist.Visibility = v;
            }));
        }

        /// <summary>
        /// Relays the web view's title change to the host's callback; with no callback set the
        /// change is dropped, and IsLoadingChangedEvent below works the same way.
        /// </summary>
        public void TitleChangedEvent(string oldTitle, string newTitle)
        {
            if (_TitleChangedCallBack != null)
            {
                _TitleChangedCallBack(oldTitle, newTitle);
            }
        }

        public void IsLoadingChangedEvent(string oldVal, string newVal)
        {
            if (_IsLoadingChangedCallBack != null)
            {
                _IsLoadingChangedCallBack(oldVal, newVal);
            }
        }

        /// <summary>
        /// Builds a CommonError panel for the current product and hands it to the web view;
        /// BeginInvoke queues this on the UI thread without waiting, so callers on a background
        /// task return at once.
        /// </summary>
        private void ShowError(string message)
        { 
            this.Dispatcher.BeginInvoke(new Action(() =>
             {

                 Controls.CommonError c = new Controls.CommonError(_DocInfo.ProductName, _DocInfo.ProductInternalVersion);
                 c.VerticalAlignment = VerticalAlignment.Stretch;
                 c.ShowImage = true;
                 c.ErrorMessage = message;
                 c.HorizontalAlignment = HorizontalAlignment.Stretch;
                 WebView.ShowError(c);
             }));
        }

        private void OnBeforeRequest(string url, out string urlToRedirect)
        {
            urlToRedirect = string.Empty;

            if (!string.IsNullOrWhiteSpace(url) && url.StartsWith("cdn://", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    var r = SearchControlHelper.RequestVideo(_DocInfo.ProductName, _DocInfo.ProductInternalVersion, url, string.Empty, WCFSearchProxyService.ExpectedVideoType.url);
                    if (r != null && !string.IsNullOrWhiteSpace(r.Data)
                        && url != r.Data)
                    {
                        urlToRedirect = r.Data;
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup shows an error panel instead of throwing back into the web
                    // view.
                    ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the last written local HTML file through Commons.OpenLocalFileByExploer; nothing
        /// happens when no file has been written or the content was loaded directly, and a failure
        /// is shown in a message box.
        /// </summary>
        protected void OpenLink_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_Videofile))
            {
                try
                {
                    Commons.OpenLocalFileByExploer(_Videofile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// play list item selected event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void VideoLink_Click(object sender, RoutedEventArgs e)
        {
            // The playlist hyperlink carries its item's URI in Tag; a sender of any other type is
            // ignored.
            var hyperlink = sender as System.Windows.Documents.Hyperlink;
            if(hyperlink != null)
            {
                string url = hyperlink.Tag as string;
                // Unlike the navigation paths, this calls LoadPage on the click's own thread
                // rather than on a background task.
                LoadPage(url);
            }
        }


        /// <summary>
        /// Load video and show in the webbroser
        /// </summary>
        /// <param name="url">the clicked item in the video list</param>
        private void LoadPage(string url = "")
        {
            // Runs its steps in order: check the playlist, pick an item, request its content,
            // clear old files, then display. Each failure shows an error panel and returns without
            // throwing.
            var docInfo = _DocInfo;
            // Stops when there is no document set or its attachment list is null or empty; the
            // message is formatted with the AttachedFiles text.
            if (docInfo == null || _DocInfo.AttachmentFiles == null || _DocInfo.AttachmentFiles.Count == 0)
            {
                var tmp = Resource.ResourceLoader.LoadString("Error_NoItemInPlaylist");
                tmp = String.Format(tmp, _DocInfo.AttachedFiles);
                ShowError(tmp);
                return;
            }
            // The playlist is bound on the UI thread because LoadPage usually runs on a background
            // task.
            this.Dispatcher.Invoke(new Action(() =>
            {
                playList.ItemsSource = _DocInfo.AttachmentFiles;
            }));

            DynamicCore.Model.AttachmentFileItem itemToBeLoaded = null;
            //the url is empty, so we should load the first item
            if (string.IsNullOrWhiteSpace(url))
            {
                // With no url the first item is used, and it must carry a URI; a blank one ends
                // the load with an error.
                itemToBeLoaded = _DocInfo.AttachmentFiles[0];

                if (string.IsNullOrWhiteSpace(itemToBeLoaded.URI))
                {
                    var strMsg = Resource.ResourceLoader.LoadString("Error_EmptyVideoLink");
                    ShowError(strMsg);
                    return;
                }
            }
            // The item is still null only when url was given; the first item whose URI equals it
            // exactly wins, e.g. with items A and B and url equal to B's URI the loop stops at B.
            if (itemToBeLoaded == null)
            {
                foreach (var item in _DocInfo.AttachmentFiles)
                {
                    if (item.URI == url)
                    {
                        itemToBeLoaded = item;
                        break;
                    }
                }
            }

            if (itemToBeLoaded == null)
            {
                var tmp = Resource.ResourceLoader.LoadString("Error_VideoLinkNotFoundInPlayList");
                ShowError(tmp);
                return;
            }

            string data = string.Empty;
            string level = string.Empty;

            Dictionary<string, string> ext = null;

            try
            {
                // The searching adorner is queued on before the blocking service call and queued
                // off after it, on success and in the catch alike.
                ShowLoading(true);
                // Asks for data-type content for the chosen item, passing its URI and description.
                var r = SearchControlHelper.RequestVideo(_DocInfo.ProductName, _DocInfo.ProductInternalVersion, itemToBeLoaded.URI, itemToBeLoaded.Description, WCFSearchProxyService.ExpectedVideoType.data);
                ShowLoading(false);
                if (r == null || string.IsNullOrWhiteSpace(r.Data))
                {
                    var tmp = Resource.ResourceLoader.LoadString("Error_EmptyVideoStream");
                    ShowError(tmp);
                    return;
                }
                // The security level decides both the action panel and, further down, how the
                // content is displayed; ext carries extra named values such as domain and
                // initLink.
                level = r.SecurityLevel;
                ext = r.Any;

                //we need to show/hide action panel here
                var show = level == "Lowest"; 
                // Only the Lowest level shows the action panel with its open-in-browser link.
                DisplayActionPanel(show);

                data = r.Data;
            }
            catch (Exception ex)
            {
                ShowLoading(false);
                ShowError(ex.Message);
                return;
            }

            // Earlier webm*.html files in the document set's folder are deleted first; a file that
            // cannot be deleted, for example one still in use, is skipped silently so the new load
            // still proceeds.
            var videostorePath = DownloadLocalHelper.GetOrCreateDocumentSetFolder(_DocInfo);
            var allHtmls = System.IO.Directory.GetFiles(videostorePath, "webm*.html");
            foreach (var f in allHtmls)
            {
                try
                {
                    System.IO.File.Delete(f);
                }
                catch { }
            }

            try
            {
                // Lowest, Low and Medium content is written to a fresh file named webm plus a new
                // GUID plus .html, which the webm*.html pattern above removes on the next load;
                // the view navigates to its file URI, which is also kept for OpenLink_Click.
                if (level == "Lowest" || level == "Low" || level == "Medium")
                {
                    string fileName = string.Format("{0}{1}.html", "webm", Guid.NewGuid());
                    var rightFile = System.IO.Path.Combine(videostorePath, fileName);
                    System.IO.File.WriteAllText(rightFile, data);

                    var uri = new Uri(rightFile);
                    _Videofile = uri.AbsoluteUri;

                    WebView.Navigate(uri.AbsoluteUri);
                }
                else
                {
                    // Any other level clears the saved file so the open link does nothing, and
                    // loads the HTML text directly.
                    _Videofile = string.Empty;

                    // The base domain defaults to about:blank unless ext supplies a domain entry;
                    // a non-blank initLink is loaded before the HTML.
                    var domain = "about:blank";
                    if (ext != null)
                    {
                        if (ext.ContainsKey("domain"))
                        {
                            domain = ext["domain"];
                        }

                        var link = ext.ContainsKey("initLink") ? ext["initLink"] : string.Empty;
                        if (!string.IsNullOrWhiteSpace(link))
                        {
                            WebView.Load(link);
                        }
                    }

                    WebView.LoadHtml(data, domain);
                }
        
            }
            catch (Exception ex)
            {
                // A write or display failure is reported through the Error_LoadVideo text with the
                // exception message inserted.
                var errorMsg = Resource.ResourceLoader.LoadString("Error_LoadVideo");
                errorMsg = String.Format(errorMsg, ex.Message);
                ShowError(errorMsg);
            }
        }


        /// <summary>
        /// Runs the three-argument navigation and then LoadPage on one background task, so the
        /// document set is ready before the first item loads; isSharedScreen is not used.
        /// </summary>
        public void NavigateFromMainUI(Transform screenTransform, IParameter navParameter, bool isLogin, bool isSharedScreen)
        {
            Task.Factory.StartNew(() =>
            {
                NavigateFromMainUI(screenTransform, navParameter, isLogin);
                LoadPage();
            });
        }

        public void NavigateFromMainUI(Transform screenTransform, IParameter navParameter, bool isLogin)
        {
            // Product name, version and culture from the parameter's product info overwrite those
            // on the document set before any lookup.
            _MainParameter = navParameter;
            _screenTransform = screenTransform;

            _DocInfo = navParameter.Parameter as DocumentSetInfoUIx;
            _TheMainUI = navParameter.MainUIInstance as IMainControl;

            IProductCommunication iProduct = navParameter.ProductInfo;
            _DocInfo.UICultureCode = iProduct.UICulture;
            _DocInfo.ProductName = iProduct.ProductName;
            _DocInfo.ProductInternalVersion = iProduct.ProductInternalVersion;
            _NeedSearching = false;

            // A partial document set is completed through RetrieveDocumentSet under the loading
            // adorner; in both branches AfterDocumentSetLoaded is raised with isLogin and with
            // isfromstate set to false.
            if (_DocInfo.IsPartial)
            {
                ShowLoading(true);
                RetrieveDocumentSet();
                if (AfterDocumentSetLoaded != null)
                {
                    Dictionary<string, object> paraD = new Dictionary<string, object>();
                    paraD.Add("isLogin", isLogin);
                    paraD.Add("isfromstate", false);
                    AfterDocumentSetLoaded(this, new CommonEventArgs() { ParameterDictionary = paraD });
                }
                ShowLoading(false);
            }
            else
            {
                if (AfterDocumentSetLoaded != null)
                {
                    Dictionary<string, object> paraD = new Dictionary<string, object>();
                    paraD.Add("isLogin", isLogin);
                    paraD.Add("isfromstate", false);
                    AfterDocumentSetLoaded(this, new CommonEventArgs() { ParameterDictionary = paraD });
                }
            }
        }

        /// <summary>
        /// Rebuilds a document set from saved view state, using the same keys that
        /// CollectCurrentViewState writes, and derives its ContentTypeDynamicSet from
        /// DynamicUpdateHelper.
        /// </summary>
        public void NavigateFromScreenState(Transform screenTransform, Dictionary<string, object> states, bool isLogin)
        {
            _screenTransform = screenTransform;

            string strGUID = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocSetGUID);
            string strContentType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ContentType);
            string strTitle = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Title);
            string strSouContentType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentType);
            string strSouContentTypeDisplayName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName);
            string strCulture = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Culture);
            string strIntVersion = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductInternalVer);
            string strProductName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductName);
            string strAttFiles = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_AttachedFiles);
            _DocInfo = new DocumentSetInfoUIx();
            _DocInfo.GUID = strGUID;
            _DocInfo.DocumentSetContentType = strContentType;
            _DocInfo.UICultureCode = strCulture;
            _DocInfo.ProductInternalVersion = strIntVersion;
            _DocInfo.ProductName = strProductName;
            _DocInfo.Title = strTitle;
            _DocInfo.SourceContentType = strSouContentType;
            _DocInfo.DocumentSetContentTypeDisplayName = strSouContentTypeDisplayName;
            _DocInfo.AttachedFiles = strAttFiles;

            _DocInfo.ContentTypeDynamicSet = DynamicUpdateHelper.DynamicInstance.ContentTypeDynamicSet(_DocInfo);

            // LoadPage starts on a background task and AfterDocumentSetLoaded, with isfromstate
            // true, is raised right away, so handlers can run before the page has loaded.
            Task.Factory.StartNew(() =>
            {
                LoadPage();
            });
            if (AfterDocumentSetLoaded != null)
            {
                Dictionary<string, object> paraD = new Dictionary<string, object>();
                paraD.Add("isLogin", isLogin);
                paraD.Add("isfromstate", true);
                AfterDocumentSetLoaded(this, new CommonEventArgs() { ParameterDictionary = paraD });
            }
        }

        /// <summary>
        /// Fills product details from the main control, then looks up the full document set; if
        /// none is found an error panel is shown and the partial record stays in place.
        /// </summary>
        private void RetrieveDocumentSet()
        {
            _DocInfo.ProductName = _TheMainUI.ProductInfo.ProductName;
            _DocInfo.ProductInternalVersion = _TheMainUI.ProductInfo.ProductInternalVersion;
            _DocInfo.UICultureCode = _TheMainUI.ProductInfo.UICulture;
            DocumentSetInfoUIx otherInfo = SearchControlHelper.SearchDocumentSet(_DocInfo);
            if (otherInfo == null)
            {
                string strMessage = Resource.ResourceLoader.LoadString("Error_ItemNotFound");
                ShowError(strMessage);
                return;
            }

            // The found set is copied into a new record, and a View history entry from the
            // document set source is built for it.
            _DocInfo = new DocumentSetInfoUIx(otherInfo);
            History history = new History();
            history.Info = _DocInfo;
            history.OperationType = DownloadLogService.OperationType.View;
            history.OperationSource = DownloadLogService.OperationSource.Documentset; 
            string strParaXML = string.Empty;
            Dictionary<string, string> paravalue = new Dictionary<string, string>();
            paravalue.Add("DetailsAction", "Viewinnewtab");
            paravalue.Add("FileName", _DocInfo.DocumentSetRelativeUrl);
            paravalue.Add("IsDownload", "false");
            // The operation data is a single indented data element with one attribute per pair in
            // insertion order: DetailsAction set to Viewinnewtab, FileName set to the relative URL
            // and IsDownload set to false.
            using (System.IO.TextWriter strOperData = new Utf8StringWriter())
            {
                using (System.Xml.XmlTextWriter myXml = new System.Xml.XmlTextWriter(strOperData))
                {
                    myXml.Formatting = System.Xml.Formatting.Indented;
                    myXml.WriteStartElement("data");
                    foreach (System.Collections.Generic.KeyValuePair<string, string> keypair in paravalue)
                    {
                        myXml.WriteAttributeString(keypair.Key, keypair.Value);
                    }
                    myXml.WriteEndElement();
                }
                strParaXML = strOperData.ToString();
            }
            history.OperationData = strParaXML;
            // The time stamp is stored in UTC before the entry is queued with the history watcher.
            history.TimeStamp = DateTime.Now.ToUniversalTime();
            BrowseHistory.BrowseHistoryUpdateWatcher.Instance.Add(history);
        }

        #region Loading

        private WebBrowsers.NoConnectionAdorner _add;

        /// <summary>
        /// Returns true when the layer holds an adorner on this control with the given name; a null
        /// layer or no adorners yields false.
        /// </summary>
        private bool ExistAdorner(AdornerLayer al, string name)
        {
            if (al == null)
            {
                return false;
            }

            Adorner[] ads = al.GetAdorners(this);
            bool retVal = false;
            if (ads != null)
            {
                foreach (var a in ads)
                {
                    if (a.Name == name)
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Adds or removes the shared loading adorner on the UI thread. The existence check keeps
        /// repeated calls from adding it twice or removing it when absent, and nothing happens when
        /// the control has no adorner layer yet.
        /// </summary>
        public void ShowLoading(bool isShow)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                AdornerLayer al = AdornerLayer.GetAdornerLayer(this);
                if (al == null)
                {
                    return;
                }

                bool isExist = ExistAdorner(al, "MainLoadingAdorner");

                if (isShow)
                {
                    if (!isExist)
                    {
                        al.Add(_add);
                    }
                }
                else
                {
                    if (isExist)
                    {
                        al.Remove(_add);
                    }
                }
            }));
        }
        #endregion




        #region IUserControlViewState Members

        public void On_F1KeyDown(IEventAggregator eventaggregator)
        {
            // F1 opens the Exchange overview help topic.
            Commons.ShowCHMHelpById(eventaggregator, MarketplaceSettings.HelpRelativeURL_ExchangeOverView);
        }

        /// <summary>
        /// Saves the document set fields under the keys NavigateFromScreenState reads, and passes
        /// the record to DocumentSetInfoUIx.WriteToXML.
        /// </summary>
        public Dictionary<string, object> CollectCurrentViewState()
        {
            Dictionary<string, object> allViewState = new Dictionary<string, object>();
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_Culture, _DocInfo.UICultureCode);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_ProductInternalVer, _DocInfo.ProductInternalVersion);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_ProductName, _DocInfo.ProductName);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_DocSetGUID, _DocInfo.GUID);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_ContentType, _DocInfo.DocumentSetContentType);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_Title, _DocInfo.Title);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_SourceContentType, _DocInfo.SourceContentType);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName, _DocInfo.SourceContentTypeDisplayName);
            allViewState.Add(UserControlViewStateKeys.ViewerCommon_AttachedFiles, _DocInfo.AttachedFiles);
            
            DocumentSetInfoUIx.WriteToXML(_DocInfo);
            return allViewState;
        }

        public Dictionary<string, object> InitializedViewState
        {
            set { _dicViewStateList = value; }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Clears the web view's data before disposing it.
        /// </summary>
        public void Dispose()
        {
            
            if (WebView != null)
            {
                WebView.ClearData();
                WebView.Dispose();
            }
        }

        #endregion

        public DetailSource WhereDetailSourceFrom
        {
            get { return DetailSource.BasicWebViewer; }
        }

        public bool IsUpdatePreview
        {
            get { return false; }
        }

        public bool IsNeedSearching
        {
            get { return _NeedSearching; }
        }

        #region IViewDetails Members

        /// <summary>
        /// Record events are not supported: handlers are discarded, there is no next or previous
        /// record, and the request methods do nothing.
        /// </summary>
        public event RecordComingHandler OnRecordComingEvent
        {
            add { }
            remove { }
        }

        public bool HasNextRecord()
        {
            return false;
        }

        public bool HasPreviousRecord()
        {
            return false;
        }
        /// <summary>
        /// Returns the current document set, which is null until a navigation method sets it.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {
            return _DocInfo;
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
        /// Every download is treated as valid, and NotifyInvalidDownload does nothing.
        /// </summary>
        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            return true;
        }

        public void OnDetailsViewClosed()
        {

        }
        #endregion


    }
}
