/*
 * Shows one rich-text (RTF) document inside a hosted WinForms RichTextBox, either the main content
 * of a document set or a selected attachment. It is opened either from the main UI with live
 * navigation parameters or from a saved view-state dictionary. Both paths rebuild `_docInfo`, and
 * then knowledge-base items go through ShowKBContent while everything else goes through
 * ShowContent. ShowContent tries a local file first and then downloads the content. ShowKBContent
 * fetches RTF text from the knowledge-base connector on a background task. Both marshal results
 * back to the UI thread. Any failure replaces the whole control's Content with a CommonError
 * panel. CollectCurrentViewState writes the snapshot that NavigateFromScreenState later reads
 * back.
 */
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using DownloadLogService;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Windows.Forms;
namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// RichTextViewer.xaml 的交互逻辑
    /// </summary>
    public partial class RichTextViewer : System.Windows.Controls.UserControl, IContentViewer, IViewDetails
    {
        #region fields
        private Dictionary<string, object> _dicViewStateList;
        /// <summary>
        /// Local path of the RTF file, taken from navParameter.ViewFilePath or from saved state.
        /// ShowContent tries this path first and then rebases it under the document set's download
        /// folder. CollectCurrentViewState saves it back.
        /// </summary>
        private string _CatchedFilePath;
        
        /// <summary>
        /// The document set being shown and the DataContext of rtfViewer. ShowKBContent may replace
        /// it on a background thread with the full record found by search.
        /// </summary>
        private DocumentSetInfoUIx _docInfo;
        /// <summary>
        /// Cleared on every main-UI navigation and only exposed through IsNeedSearching.
        /// </summary>
        private bool _NeedSearching;
        /// <summary>
        /// Host control, set only in NavigateFromMainUI. Until then `_ProductInfo` returns null, so
        /// error panels and the partial-KB lookup get no product information.
        /// </summary>
        private IMainControl _IMainControl;
        /// <summary>
        /// Set only by NavigateFromMainUI. Link clicks and the view-details actions do nothing
        /// while it is null, which is the case for a fresh viewer restored from state.
        /// </summary>
        private IParameter _NavigatorParameter;
        Transform _screenTransform;

        /// <summary>
        /// Created only in UpdateUI, once a partial knowledge-base record has been resolved to the
        /// full one.
        /// </summary>
        private CommonViewers _CommonViewers;

        /// <summary>
        /// Attachment chosen in the caller. When it is set, content comes from its URI or
        /// attachment ID instead of the document set's own content.
        /// </summary>
        private AttachmentFileItem _CurrentSelFile;
        /// <summary>
        /// Invoked after every successful content load so the host can enable its own print
        /// command.
        /// </summary>
        public Action SetPrintEnbledAction { get; set; }
        /// <summary>
        /// Raised from UpdateUI after `_docInfo` has been replaced by the full record, so listeners
        /// can re-read Docinfo.
        /// </summary>
        public Action DocumentSetContextLazyLoaded;
        /// <summary>
        /// Null until `_IMainControl` is assigned. CommonError and ShowKBContent's partial lookup
        /// receive whatever this returns.
        /// </summary>
        private IProductCommunication _ProductInfo
        {
            get
            {
                if (_IMainControl != null)
                {
                    return _IMainControl.ProductInfo;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Localized messages, loaded once in the constructor and reused by every error panel.
        /// </summary>
        private string _ResLoadingString = string.Empty;
        private string _ResNeedLoginError = string.Empty;
        private string _ResFileNoFoundError = string.Empty;
        private string _ResPrint = string.Empty;
        private string _ResLoadRTFFaild = string.Empty;
        private string _ResNoResult = string.Empty;

        /// <summary>
        /// True when the item is a partial KB record or its data source is KnowledgeBaseOnline. It
        /// switches link rewriting on in richTextBox_LinkClicked.
        /// </summary>
        private bool _IsKB = false;
        /// <summary>
        /// Last value passed to ZoomChanged, before clamping. The details view is opened with a
        /// ScaleTransform built from it.
        /// </summary>
        private double _zoom = 1.0;
        #endregion

        #region constructor



        /// <summary>
        /// Print stays disabled until some content has loaded successfully. The hosted WinForms box
        /// is made read-only and its hyperlink clicks are routed to richTextBox_LinkClicked.
        /// </summary>
        public RichTextViewer()
        {
            InitializeComponent();
            PrintButton.IsEnabled = false;
            _ResPrint = ResourceLoader.LoadString("Print");
            PrintButton.ToolTip = _ResPrint;
            viewDetailButton.ToolTip = ResourceLoader.LoadString("ViewDetails");
            _ResLoadingString = ResourceLoader.LoadString("Loading") + "...";
            _ResNeedLoginError = ResourceLoader.LoadString("ErrorNeedLogin");
            _ResFileNoFoundError = ResourceLoader.LoadString("ErrorFileNoFound");
            _ResLoadRTFFaild = ResourceLoader.LoadString("ErrorLoadRtf");
            _ResNoResult = ResourceLoader.LoadString("Error_NoResultFromKB");
            // InnerRichTextBox is a System.Windows.Forms RichTextBox, which is why the WinForms
            // LinkClickedEventHandler is used here.
            richTextBox.InnerRichTextBox.LinkClicked += new LinkClickedEventHandler(richTextBox_LinkClicked);
            richTextBox.InnerRichTextBox.ReadOnly = true;
        }

        private void richTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.LinkText.ToString()) && _NavigatorParameter != null)
            {
                // Links arrive percent-encoded, so they are unescaped before matching; for example
                // "a%20b" becomes "a b".
                var linkText = Uri.UnescapeDataString(e.LinkText);
                Regex _Reg = new Regex(@"[a-zA-z]+://[^\s]*");
                bool isKnownLink = false;

                if (_Reg.IsMatch(linkText))
                {
                    // For knowledge-base items the link is rewritten with the pattern and
                    // replacement from SecureServiceHelper. isKnownLink becomes true only when a
                    // non-empty pattern matches, case-insensitively.
                    if (_IsKB)
                    {
                        var pattern = SecureServiceHelper.LinkRegexPattern ?? string.Empty;
                        var replacement = SecureServiceHelper.LinkRegexReplace ?? string.Empty;
                        isKnownLink = pattern.Length > 0 && Regex.IsMatch(linkText, pattern, RegexOptions.IgnoreCase);
                        linkText = Regex.Replace(linkText, pattern, replacement, RegexOptions.IgnoreCase);
                    }
                    // The "_blank" target makes Navigate open a separate window, so this
                    // unattached WebBrowser instance is only used to launch it.
                    System.Windows.Controls.WebBrowser wb = new System.Windows.Controls.WebBrowser();
                    string user = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
                    string password = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword();
                    // Builds a Basic header from the stored credentials as ASCII "user:password"
                    // in Base64; for example "u:p" gives "dTpw". The header ends with CRLF as
                    // Navigate's additional-headers string requires. It is sent only for links
                    // that matched the known pattern.
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(user + ":" + password);
                    string basicAuthentication = "Authorization: Basic " + Convert.ToBase64String(bytes) + "\r\n";
                    // Navigation errors are shown in a message box instead of propagating out of
                    // the WinForms event. Malformed URIs also show the offending link text.
                    try
                    {
                        wb.Navigate(linkText, "_blank", null, isKnownLink ? basicAuthentication : null);
                    }
                    catch (UriFormatException uriex)
                    {
                        System.Windows.MessageBox.Show(uriex.Message + Environment.NewLine + linkText);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Used when the host restores a viewer. The dictionary is only stored; loading still
        /// happens through NavigateFromScreenState.
        /// </summary>
        public RichTextViewer(Dictionary<string, object> dicViewStateList)
            : this()
        {
            this._dicViewStateList = dicViewStateList;
        }
        /// <summary>
        /// Action from Main UI Menu.
        /// </summary>
        /// <param name="screenTransform"></param>
        /// <param name="navParameter"></param>
        /// <param name="isLogin"></param>
        public void NavigateFromMainUI(Transform screenTransform, IParameter navParameter, bool isLogin)
        {
            // Captures everything the later steps rely on: parameters, host, selected attachment,
            // cached path and document info. The host's culture, product name and internal version
            // are copied onto `_docInfo` so the KB search in ShowKBContent uses them.
            // navParameter.Parameter must be a DocumentSetInfoUIx, because the `as` result is
            // dereferenced right away.
            viewDetailButton.IsEnabled = true;
            _NavigatorParameter = navParameter;
            _screenTransform = screenTransform;
            _CurrentSelFile = navParameter.CurrentAction.SelectedAttachedFile;
            _CatchedFilePath = navParameter.ViewFilePath;
            _docInfo = navParameter.Parameter as DocumentSetInfoUIx;
            _IMainControl = (IMainControl)navParameter.MainUIInstance;
            var _Product = navParameter.ProductInfo;
            _docInfo.UICultureCode = _Product.UICulture;
            _docInfo.ProductName = _Product.ProductName;
            _docInfo.ProductInternalVersion = _Product.ProductInternalVersion;
            _NeedSearching = false;
            // Partial KB records skip DataContext and title here, because the full record is not
            // known yet. UpdateUI sets both after the background search, and the buttons stay
            // disabled until content loads.
            if (_docInfo.IsPartialKB)
            {
                _IsKB = true;
                PrintButton.IsEnabled = false;
                viewDetailButton.IsEnabled = false;

                ShowKBContent(isLogin);
                return;
            }
            rtfViewer.DataContext = _docInfo;
            titleTextBlock.Text = DecodeText(_docInfo.Title);
            // Non-partial items are routed to ShowKBContent only when their data source is
            // KnowledgeBaseOnline.
            _IsKB = IsKB();
            if (_IsKB)
            {
                ShowKBContent(isLogin);
                return;
            }
            ShowContent(isLogin);
        }
        /// <summary>
        /// Action from Recently Used
        /// </summary>
        /// <param name="screenTransform"></param>
        /// <param name="states"></param>
        /// <param name="isLogin"></param>
        public void NavigateFromScreenState(Transform screenTransform, Dictionary<string, object> states, bool isLogin)
        {
            // Restores a viewer from a Recently Used snapshot. `_NavigatorParameter` and
            // `_IMainControl` are not set, so on a new instance link clicks do nothing and product
            // information stays null. The details button stays disabled until content loads.
            viewDetailButton.IsEnabled = false;
            _screenTransform = screenTransform;
            _CatchedFilePath = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.RTFViewer_FilePath);
            var _DocInfoXML = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocumentSetXML);
            // The full XML snapshot is preferred. Only when it is missing are the individual keys
            // written by CollectCurrentViewState used to rebuild the record field by field.
            if (!string.IsNullOrEmpty(_DocInfoXML))
            {
                _docInfo = new DocumentSetInfoUIx(DocumentSetInfoUIx.LoadFromXML(_DocInfoXML));
            }
            else
            {
                var _DocGuid = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocSetGUID);
                var _DocCType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ContentType);
                var _KBSolutionID = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.RTFViewer_KBSolutionID);
                var _AttachedFiles = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.PDFViewer_KBAttachmentXML);
                var _Title = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Title);
                var _SourceCType = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentType);
                var _SourceCDisplayName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName);
                var _Culture = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_Culture);
                var _ProductInternalVer = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductInternalVer);
                var _ProductName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_ProductName);
                var _SPDFileName = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.PDFViewer_SPDFileName);
                var _DocSetRelativeUrl = UserControlViewStateKeys.ResolveFromState(states, UserControlViewStateKeys.ViewerCommon_DocumentSetRelativeUrl);

                _docInfo = new DocumentSetInfoUIx();
                _docInfo.GUID = _DocGuid;
                _docInfo.DocumentSetContentType = _DocCType;
                _docInfo.UICultureCode = _Culture;
                _docInfo.ProductInternalVersion = _ProductInternalVer;
                _docInfo.ProductName = _ProductName;
                _docInfo.Title = _Title;
                _docInfo.SourceContentType = _SourceCType;
                _docInfo.DocumentSetContentTypeDisplayName = _SourceCDisplayName;
                // CollectCurrentViewState writes DocumentSetRelativeUrl under both this key and
                // the KB solution ID key. This means the fallback yields the same value whenever
                // the snapshot came from this control.
                _docInfo.DocumentSetRelativeUrl = string.IsNullOrEmpty(_DocSetRelativeUrl) ? _KBSolutionID : _DocSetRelativeUrl;
                _docInfo.SPDFFileName = _SPDFileName;
                _docInfo.AttachedFiles = _AttachedFiles;

            }
            // The title is not set here: ShowContent sets it, and ShowKBContent sets it for
            // non-partial records.
            rtfViewer.DataContext = _docInfo;

            _IsKB = IsKB();
            if (_IsKB)
            {
                ShowKBContent(isLogin);
                return;
            }
            ShowContent(isLogin);
        }
        /// <summary>
        /// True only for the KnowledgeBaseOnline data source; every other source type goes to
        /// ShowContent.
        /// </summary>
        private bool IsKB()
        {
            bool result = false;
            if (_docInfo.DataSourceTypeEnum == ActionItem.DataSourceType.KnowledgeBaseOnline)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Tries sources in a fixed order: the cached file, then the same relative file under the
        /// current download folder, then a remote download on a background task. The first source
        /// that exists is loaded and the method returns. Loading enables details and print buttons
        /// and calls SetPrintEnbledAction. Every failure swaps this.Content for a CommonError,
        /// which removes the viewer's own controls for the rest of its life.
        /// </summary>
        private void ShowContent(bool isLogin)
        {
            titleTextBlock.Text = DecodeText(_docInfo.Title);
            winHost.Visibility = Visibility.Collapsed;
            // A caller that reports no login still gets a chance: IsLogined tries the stored
            // credentials before access is refused.
            bool canLoadUI = false;
            if (isLogin)
                canLoadUI = true;
            else
            {
                isLogin = IsLogined();
                if (isLogin)
                    canLoadUI = true;
                else
                    canLoadUI = false;
            }
            if (canLoadUI)
            {
                // File.Exists is false for a null or empty path, so a restored state without a
                // path falls through to the rebasing and download branches.
                if (File.Exists(_CatchedFilePath))
                {
                    gridAnimation.Visibility = Visibility.Collapsed;
                    winHost.Visibility = Visibility.Visible;

                    try
                    {
                        // A stream that is not valid RTF makes LoadFile throw, and the exception
                        // message is shown in the error panel below.
                        using (var fs = File.OpenRead(_CatchedFilePath))
                        {
                            richTextBox.InnerRichTextBox.LoadFile(fs, RichTextBoxStreamType.RichText);
                        }
                        viewDetailButton.IsEnabled = true;
                        PrintButton.IsEnabled = true;
                        if (this.SetPrintEnbledAction != null)
                            this.SetPrintEnbledAction();
                    }
                    catch (Exception ex)
                    {
                        var _Error = new CommonError(_ProductInfo);
                        _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        _Error.ShowImage = true;
                        _Error.ErrorMessage = ex.Message;
                        _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        // Assigning Content drops the whole XAML tree, including PrintButton and
                        // winHost. ZoomChanged checks for this replacement.
                        this.Content = _Error;
                    }
                    return;
                }
                else
                {
                    var tmpPath = string.Empty;


                    // Rebases an old cache path onto the current download folder. With GUID "abc"
                    // and cached path "D:\old\abc\docs\x.rtf", the text after "abc" plus one
                    // separator is "docs\x.rtf". That is appended to
                    // GetDocumentSetDownloadPath("abc"). The GUID must occur in the path, or
                    // tmpPath stays empty.
                    if (!string.IsNullOrEmpty(_docInfo.GUID) && !string.IsNullOrEmpty(_CatchedFilePath) && _CatchedFilePath.Contains(_docInfo.GUID))
                    {
                        var index = _CatchedFilePath.IndexOf(_docInfo.GUID);
                        var path2 = _CatchedFilePath.Substring(index + _docInfo.GUID.Length + System.IO.Path.DirectorySeparatorChar.ToString().Length);

                        var documentSetPath = DownloadLocalHelper.GetDocumentSetDownloadPath(_docInfo.GUID);
                        tmpPath = documentSetPath + System.IO.Path.DirectorySeparatorChar + path2;
                    }
                    // Only a rebased file that really exists is loaded; otherwise the content is
                    // downloaded.
                    if (!string.IsNullOrEmpty(tmpPath) && File.Exists(tmpPath))
                    {
                        gridAnimation.Visibility = Visibility.Collapsed;
                        winHost.Visibility = Visibility.Visible;
                        try
                        {
                            using (var fs = File.OpenRead(tmpPath))
                            {
                                richTextBox.InnerRichTextBox.LoadFile(fs, RichTextBoxStreamType.RichText);
                            }
                            viewDetailButton.IsEnabled = true;
                            if (this.SetPrintEnbledAction != null)
                                this.SetPrintEnbledAction();
                            PrintButton.IsEnabled = true;
                        }
                        catch (Exception ex)
                        {
                            var _Error = new CommonError(_ProductInfo);
                            _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            _Error.ShowImage = true;
                            _Error.ErrorMessage = ex.Message;
                            _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.Content = _Error;
                        }
                        return;
                    }

                    // Chooses the server path. A selected attachment's URI is path-encoded and
                    // given a leading slash, so "docs/a b.rtf" becomes "/docs/a%20b.rtf". Without
                    // an attachment, the document set URL is used, and Image content types get the
                    // encoded SPDF file name appended.
                    var relateURL = _docInfo.DocumentSetRelativeUrl;
                    if (_CurrentSelFile != null && !string.IsNullOrEmpty(_CurrentSelFile.URI))
                    {
                        relateURL = HttpUtility.UrlPathEncode(_CurrentSelFile.URI);
                        if (!relateURL.StartsWith("/"))
                        {
                            relateURL = "/" + relateURL;
                        }
                    }
                    else
                    {
                        relateURL = _docInfo.DocumentSetRelativeUrl;
                        if (EnumsHelper.GetContenttypeFromString(_docInfo.DocumentSetContentType) == Contenttypes.Image)
                        {
                            relateURL = relateURL + "/" + HttpUtility.UrlPathEncode(_docInfo.SPDFFileName);
                        }
                    }
                    
                    // This catch only sees failures from creating or scheduling the task.
                    // Exceptions inside the task body surface as a faulted task in the
                    // continuation.
                    try
                    {
                        // Copies the remote stream into memory in
                        // MarketplaceSettings.DownloadBlockSize chunks until Read returns 0. It
                        // then rewinds, so LoadFile reads from the first byte.
                        var task = new Task<MemoryStream>(() =>
                        {
                            MemoryStream _TempStream = new MemoryStream();
                            try
                            {
                                int blocksize = MarketplaceSettings.DownloadBlockSize;
                                using (var stream = SPServiceHelper.ReadFileStreamFromDocumentSet(relateURL))
                                {
                                    byte[] data = new byte[blocksize];
                                    int _Size = stream.Read(data, 0, data.Length);
                                    while (_Size > 0)
                                    {
                                        _TempStream.Write(data, 0, _Size);
                                        _Size = stream.Read(data, 0, data.Length);
                                    }
                                    _TempStream.Seek(0, SeekOrigin.Begin);
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                            return _TempStream;
                        });
                        // Starting before attaching the continuation is acceptable: ContinueWith
                        // still runs if the task has already finished.
                        task.Start();
                        // The continuation runs on the scheduler of the calling thread, which is
                        // the UI thread here, because it touches WPF elements and the hosted box.
                        task.ContinueWith((retrieveTask) =>
                        {
                            // A faulted, cancelled or null-result download is reported as a load
                            // failure.
                            if (!retrieveTask.IsCanceled && !retrieveTask.IsFaulted && task.Result != null)
                            {
                                bool _CanLoadUI = false;
                                if (isLogin)
                                    _CanLoadUI = true;
                                else
                                {
                                    isLogin = IsLogined();
                                    if (isLogin)
                                        _CanLoadUI = true;
                                    else
                                        _CanLoadUI = false;
                                }
                                if (_CanLoadUI)
                                {
                                    gridAnimation.Visibility = Visibility.Collapsed;
                                    winHost.Visibility = Visibility.Visible;
                                    try
                                    {
                                        richTextBox.InnerRichTextBox.LoadFile(task.Result, RichTextBoxStreamType.RichText);
                                        if (this.SetPrintEnbledAction != null)
                                            this.SetPrintEnbledAction();
                                        PrintButton.IsEnabled = true;
                                        viewDetailButton.IsEnabled = true;
                                        task.Result.Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        var _Error = new CommonError(_ProductInfo);
                                        _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                                        _Error.ShowImage = true;
                                        _Error.ErrorMessage = ex.Message;
                                        _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                                        this.Content = _Error;
                                    }
                                }
                                else
                                {
                                    var _Error = new CommonError(_ProductInfo);
                                    _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                                    _Error.ShowImage = true;
                                    _Error.ErrorMessage = _ResNeedLoginError;
                                    _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                                    this.Content = _Error;
                                }
                            }
                            else
                            {
                                // The message starts with the generic RTF-load failure text. A
                                // thrown error adds its message; otherwise the no-result text is
                                // formatted with the document set's relative URL.
                                string _ErrorMessage = _ResLoadRTFFaild;

                                var _Error = new CommonError(_ProductInfo);
                                _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                                _Error.ShowImage = true;
                                if (task.Exception != null)
                                {
                                    // task.Exception is an AggregateException, and InnerException
                                    // holds the exception thrown inside the download lambda.
                                    _ErrorMessage = _ErrorMessage + Environment.NewLine + task.Exception.InnerException.Message;
                                }
                                else
                                {
                                    _ErrorMessage = string.Format(_ResNoResult, _docInfo.DocumentSetRelativeUrl);
                                }
                                _Error.ErrorMessage = _ErrorMessage;
                                _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                                this.Content = _Error;
                            }

                        }, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                    catch (Exception ex)
                    {
                        var _Error = new CommonError(_ProductInfo);
                        _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        _Error.ShowImage = true;
                        // tmpPath may be empty here when the cached path did not contain the GUID.
                        _Error.ErrorMessage = string.Format(_ResFileNoFoundError, tmpPath) + ex.Message;
                        _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        this.Content = _Error;
                    }
                }
            }
            else
            {
                // Neither the caller nor the stored-credential login succeeded, so nothing is
                // loaded.
                var _Error = new CommonError(_ProductInfo);
                _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                _Error.ShowImage = true;
                _Error.ErrorMessage = _ResNeedLoginError;
                _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                this.Content = _Error;
            }
        }

        /// <summary>
        /// Called from ShowKBContent's background task after the full record replaces `_docInfo`.
        /// context.Send runs the callback on the UI thread and blocks until it finishes, so the
        /// rebinding and title update are done before the download continues. An exception inside
        /// only replaces Content; it does not stop the background task.
        /// </summary>
        private void UpdateUI(SynchronizationContext context)
        {
            var ctxCallback = new SendOrPostCallback(
                 o =>
                 {
                     try
                     {
                         _CommonViewers = new CommonViewers(this.upperRightGrid, this);
                         viewDetailButton.IsEnabled = true;
                         rtfViewer.DataContext = this._docInfo;
                         titleTextBlock.Text = DecodeText(_docInfo.Title);
                         if (DocumentSetContextLazyLoaded != null)
                             DocumentSetContextLazyLoaded();
                     }
                     catch (Exception ex)
                     {
                         var _Error = new CommonError(_ProductInfo);
                         _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                         _Error.ShowImage = true;
                         _Error.ErrorMessage = ex.Message;
                         _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                         this.Content = _Error;
                     }

                 });

            // The context must be the UI context captured in ShowKBContent; Send on a null
            // reference would throw inside the task and fault it.
            context.Send(ctxCallback, null);
        }
        /// <summary>
        /// Fetches knowledge-base content as text on a background task, then loads it on the UI
        /// thread. A partial record is first resolved to the full record, logged to browse history
        /// and rebound through UpdateUI. Then either the solution's long description or the
        /// selected attachment is downloaded. Empty text counts as a failure, just like an
        /// exception.
        /// </summary>
        private void ShowKBContent(bool isLogin)
        {
            winHost.Visibility = Visibility.Collapsed;
            var content = string.Empty;

            // Read once before the task starts, so the task and the title logic agree even though
            // `_docInfo` is replaced inside the task.
            var hasPartialInfo = _docInfo.IsPartial;

            if (!hasPartialInfo)
            {
                titleTextBlock.Text = DecodeText(_docInfo.Title);
            }

            // Captured here because the task body runs on a thread-pool thread, where
            // SynchronizationContext.Current is null. This method must therefore be called on the
            // UI thread.
            var ctx = SynchronizationContext.Current;

            var task = new Task<string>(() =>
            {
                // Stamps the host's product and culture onto the partial record before searching.
                // This needs `_IMainControl`, which only the main-UI path sets. A missing match
                // throws the localized not-found message, which the continuation then shows.
                if (hasPartialInfo)
                {
                    #region
                    _docInfo.ProductName = _ProductInfo.ProductName;
                    _docInfo.ProductInternalVersion = _ProductInfo.ProductInternalVersion;
                    _docInfo.UICultureCode = _ProductInfo.UICulture;
                    var originalDocInfo = BelneLia.Exchange.Downloader.SearchControlHelper.SearchDocumentSet(_docInfo);
                    if (originalDocInfo == null)
                    {
                        throw new Exception(ResourceLoader.LoadString("Error_ItemNotFound"));
                    }
                    // `_docInfo` is replaced from the background thread. The history entry is
                    // stamped with the current time in UTC and tagged as an open-from-search by
                    // this viewer.
                    _docInfo = new DocumentSetInfoUIx(originalDocInfo);

                    var history = new BelneLia.Exchange.Downloader.History()
                    {
                        Info = _docInfo,
                        OperationType = DownloadLogService.OperationType.OpenFromSearch,
                        OperationSource = DownloadLogService.OperationSource.RichTextViewer,
                        OperationData = string.Empty,
                        TimeStamp = DateTime.Now.ToUniversalTime(),
                    };
                    BrowseHistoryUpdateWatcher.Instance.Add(history);

                    // Blocks until the UI has rebound to the new record, so the content fetch
                    // below uses the resolved DocumentSetRelativeUrl.
                    UpdateUI(ctx);
                    #endregion
                }
                var user = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
                var password = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword();
                try
                {
                    BelneLia.Exchange.KnowledgeBase.Entities.RemoteFileInfo _attachInfo = null;
                    string _attachAddress = string.Empty;
                    // Without a selected attachment, the long description RTF is fetched by the
                    // solution ID kept in DocumentSetRelativeUrl. With one, the attachment's
                    // details are looked up by attachment ID and user, and its InternetURL is
                    // downloaded.
                    if (_CurrentSelFile == null)
                    {
                        // isLogin is shared with the continuation through the closure. Setting it
                        // here makes the continuation skip the login check for description
                        // content.
                        isLogin = true;
                        content = KBConnector.KBDownloadHelper.GetKBItemLongDescriptionRTF(_docInfo.DocumentSetRelativeUrl);
                    }
                    else
                    {
                        _attachInfo = KBConnector.KBDownloadHelper.GetSolutionAttachmentsInfo(_docInfo.DocumentSetRelativeUrl, user, _CurrentSelFile.AttachID);
                        _attachAddress = _attachInfo.InternetURL;
                    }

                    // The attachment is buffered in blocks, rewound and read back as one string,
                    // with StreamReader's default UTF-8 decoding and BOM detection. The temp file
                    // reported by the connector is cleaned up only after a successful read.
                    if (!string.IsNullOrEmpty(_attachAddress))
                    {
                        var tmpTream = new MemoryStream();
                        int bufferSize = MarketplaceSettings.DownloadBlockSize;
                        using (var stream = KBConnector.KBDownloadHelper.Download(new Uri(_attachAddress), user, password))
                        {
                            byte[] data = new byte[bufferSize];
                            int _Size = stream.Read(data, 0, data.Length);
                            while (_Size > 0)
                            {
                                tmpTream.Write(data, 0, _Size);
                                _Size = stream.Read(data, 0, data.Length);
                            }
                        }
                        tmpTream.Seek(0, SeekOrigin.Begin);
                        using (var reader = new StreamReader(tmpTream))
                        {
                            content = reader.ReadToEnd();
                        }
                        tmpTream.Close();
                        if (_attachInfo != null)
                        {
                            KBConnector.KBDownloadHelper.CleanupTempFile(_attachInfo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return content;
            });
            task.Start();
            task.ContinueWith((retrieveTask) =>
            {
                // Only non-empty text is loaded. Empty text is treated like a failed retrieval and
                // handled in the else branch.
                if (!retrieveTask.IsCanceled && !retrieveTask.IsFaulted && !string.IsNullOrEmpty(task.Result))
                {
                    // The text is passed through Commons.RTFLinkBuild, and that output, not the
                    // raw download, is what gets loaded.
                    var result = Commons.RTFLinkBuild(task.Result);

                    bool _CanLoadUI = false;
                    if (isLogin)
                        _CanLoadUI = true;
                    else
                    {
                        isLogin = IsLogined();
                        if (isLogin)
                            _CanLoadUI = true;
                        else
                            _CanLoadUI = false;
                    }
                    if (_CanLoadUI)
                    {
                        #region on retrieve succeed.
                        gridAnimation.Visibility = Visibility.Collapsed;
                        winHost.Visibility = Visibility.Visible;
                        try
                        {
                            // The string is re-encoded with StreamWriter's default UTF-8. Flushing
                            // and rewinding are needed before LoadFile can read it. LoadFile must
                            // run inside the writer's using block, because disposing the writer
                            // closes tmpStream.
                            using (var tmpStream = new MemoryStream())
                            {
                                using (var tmpWriter = new StreamWriter(tmpStream))
                                {
                                    tmpWriter.Write(result);
                                    tmpWriter.Flush();

                                    tmpStream.Seek(0, SeekOrigin.Begin);
                                    richTextBox.InnerRichTextBox.LoadFile(tmpStream, RichTextBoxStreamType.RichText);
                                }
                            }
                            if (this.SetPrintEnbledAction != null)
                                this.SetPrintEnbledAction();
                            PrintButton.IsEnabled = true;
                            viewDetailButton.IsEnabled = true;
                        }
                        catch (Exception ex)
                        {
                            var _Error = new CommonError(_ProductInfo);
                            _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            _Error.ShowImage = true;
                            _Error.ErrorMessage = ex.Message;
                            _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.Content = _Error;
                        }
                        #endregion
                    }
                    else
                    {
                        #region need login
                        var _Error = new CommonError(_ProductInfo);
                        _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        _Error.ShowImage = true;
                        _Error.ErrorMessage = _ResNeedLoginError;
                        _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        this.Content = _Error;
                        #endregion
                    }

                }
                else
                {
                    #region retrieve faild
                    string _ErrorMessage = _ResLoadRTFFaild;

                    var _Error = new CommonError(_ProductInfo);
                    _Error.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    _Error.ShowImage = true;
                    // The exception text is preferred. The no-result message, formatted with the
                    // relative URL, is used when nothing was thrown but the text was empty.
                    if (task.Exception != null)
                    {
                        _ErrorMessage = _ErrorMessage + Environment.NewLine + task.Exception.InnerException.Message;
                    }
                    else if (string.IsNullOrEmpty(task.Result))
                    {
                        _ErrorMessage = string.Format(_ResNoResult, _docInfo.DocumentSetRelativeUrl);
                    }
                    _Error.ErrorMessage = _ErrorMessage;
                    _Error.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    this.Content = _Error;
                    #endregion
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());

           
        }
        /// <summary>
        /// Opens the details view for the current record, scaled by the last zoom, and marks the
        /// click handled so it does not bubble further.
        /// </summary>
        private void viewDetailButton_Click(object sender, RoutedEventArgs e)
        {
            if (_NavigatorParameter != null && _docInfo != null)
            {
                ViewDetailsParameter viewDetailArg = new ViewDetailsParameter();
                viewDetailArg.CurrentFileInfo = _docInfo;
                viewDetailArg.DetailedOwner = this;
                viewDetailArg.OwnerTransform = new ScaleTransform(_zoom, _zoom);
                _NavigatorParameter.MainUIInstance.ViewDetails(viewDetailArg);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same request as the button, for the host's menu. It does nothing until a main-UI
        /// navigation has set `_NavigatorParameter`.
        /// </summary>
        public void ViewDetailAction()
        {
            if (_NavigatorParameter != null && _docInfo != null)
            {
                ViewDetailsParameter viewDetailArg = new ViewDetailsParameter();
                viewDetailArg.CurrentFileInfo = _docInfo;
                viewDetailArg.DetailedOwner = this;
                viewDetailArg.OwnerTransform = new ScaleTransform(_zoom, _zoom);
                _NavigatorParameter.MainUIInstance.ViewDetails(viewDetailArg);
            }
        }
        
        /// <summary>
        /// Both print entry points go through the wrapper's print preview instead of printing
        /// directly.
        /// </summary>
        public void ViewPrintAction()
        {
            richTextBox.PrintPreview();
        }
        public void PrintButton_Click(object sender, EventArgs e)
        {
            richTextBox.PrintPreview();
        }

        /// <summary>
        /// Wraps a grid in a FixedPage of the given size and appends it to the document through
        /// IAddChild. The grid must not already have a parent, because WPF refuses to add an
        /// element that is already in another tree.
        /// </summary>
        private void addPageIntoFixedDocument(Grid pageview, FixedDocument fixedDoc, Size size)
        {
            FixedPage fixedPage = new FixedPage();
            fixedPage.Width = size.Width;
            fixedPage.Height = size.Height;
            fixedPage.Children.Add(pageview);

            PageContent pageContent = new PageContent();
            ((System.Windows.Markup.IAddChild)pageContent).AddChild(fixedPage);
            fixedDoc.Pages.Add(pageContent);
        }

        #endregion
        #region IContentViewer

        /// <summary>
        /// The hosted RichTextBox only accepts zoom factors from 1/64 to 64, so its value is
        /// clamped: 100 becomes 64 and 0.01 becomes 0.015625. The loading animation and the details
        /// view get the unclamped value.
        /// </summary>
        public void ZoomChanged(double zoom)
        {
            _zoom = zoom;
            float _Zoom = (float)zoom;
            if (_Zoom < 0.015625f)
            {
                _Zoom = 0.015625f;
            }
            if (_Zoom > 64f)
            {
                _Zoom = 64f;
            }
            richTextBox.InnerRichTextBox.ZoomFactor = _Zoom;
            gridAnimation.LayoutTransform = new ScaleTransform(zoom, zoom);
            // After a failure, Content is a CommonError, so the error panel is scaled instead of
            // the removed viewer elements.
            if (Content is CommonError)
            {
                (Content as CommonError).LayoutTransform = new ScaleTransform(zoom, zoom);
            }
        }

        /// <summary>
        /// Whether login exchange.
        /// </summary>
        /// <returns>true for logined, false for not.</returns>
        public bool IsLogined()
        {
            // In the test mode setting, every check passes without contacting the server.
            // Otherwise a login with the stored credentials is attempted, which ShowContent does
            // synchronously on the UI thread.
            if (MarketplaceSettings.IsShowExchangeMyTest)
            {
                return true;
            }
            else
            {
                return LoginHelper.TryToLoginWithStoredCredential();
            }
        }

        /// <summary>
        /// Write-only: the host can hand over a state dictionary, but loading still depends on
        /// NavigateFromScreenState.
        /// </summary>
        public Dictionary<string, object> InitializedViewState
        {
            set { _dicViewStateList = value; }
        }

        /// <summary>
        /// Builds the Recently Used snapshot that NavigateFromScreenState reads back. The full
        /// record XML is included, and the restore path prefers it. `_docInfo` must be non-null, so
        /// this may only be called after one of the navigate methods.
        /// </summary>
        public Dictionary<string, object> CollectCurrentViewState()
        {
            var result = new Dictionary<string, object>();
            result.Add(UserControlViewStateKeys.RTFViewer_FilePath, this._CatchedFilePath);
            result.Add(UserControlViewStateKeys.RTFViewer_KBSolutionID, _docInfo.DocumentSetRelativeUrl);
            result.Add(UserControlViewStateKeys.PDFViewer_SPDFileName, _docInfo.SPDFFileName);
            result.Add(UserControlViewStateKeys.PDFViewer_KBAttachmentXML, _docInfo.AttachedFiles);

            result.Add(UserControlViewStateKeys.ViewerCommon_DocSetGUID, _docInfo.GUID);
            result.Add(UserControlViewStateKeys.ViewerCommon_ContentType, _docInfo.DocumentSetContentType);
            result.Add(UserControlViewStateKeys.ViewerCommon_Title, _docInfo.Title);
            result.Add(UserControlViewStateKeys.ViewerCommon_SourceContentType, _docInfo.SourceContentType);
            result.Add(UserControlViewStateKeys.ViewerCommon_SourceContentTypeDisplayName, _docInfo.SourceContentTypeDisplayName);
            result.Add(UserControlViewStateKeys.ViewerCommon_DocumentSetRelativeUrl, _docInfo.DocumentSetRelativeUrl);
            result.Add(UserControlViewStateKeys.ViewerCommon_Culture, _docInfo.UICultureCode);
            result.Add(UserControlViewStateKeys.ViewerCommon_ProductInternalVer, _docInfo.ProductInternalVersion);
            result.Add(UserControlViewStateKeys.ViewerCommon_ProductName, _docInfo.ProductName);
            var _DocXML = DocumentSetInfoUIx.WriteToXML(_docInfo);
            result.Add(UserControlViewStateKeys.ViewerCommon_DocumentSetXML, _DocXML);
            // The selected attachment's XML is added only when an attachment was chosen.
            if (_CurrentSelFile != null)
            {
                _DocXML = _CurrentSelFile.WriteXml();
                result.Add(UserControlViewStateKeys.ViewerCommon_SelectedFileXML, _DocXML);
            }
            return result;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Replaces only the "&amp;ndash;" entity, so "A&amp;ndash;B" becomes "A - B" and other
        /// entities stay as they are. A null title throws.
        /// </summary>
        public string DecodeText(string str)
        {
            return str.Replace("&ndash;", " - ");
        }

        /// <summary>
        /// To show help topic when F1 pressed.
        /// </summary>
        /// <param name="eventaggregator"></param>
        public void On_F1KeyDown(IEventAggregator eventaggregator)
        {
            // Opens the help topic configured for this viewer through the shared event aggregator.
            Commons.ShowCHMHelpById(eventaggregator, MarketplaceSettings.HelpRelativeURL_RTFViewer);
        }

        public IParameter MainParameter
        {
            get
            {
                return _NavigatorParameter;
            }
        }

        public DocumentSetInfoUIx Docinfo
        {
            get
            {
                return _docInfo;
            }
        }

        /// <summary>
        /// The viewer serves as its own details view.
        /// </summary>
        public IViewDetails DetailsView
        {
            get
            {
                return this;
            }
        }

        public System.Windows.Controls.UserControl ThisControl
        {
            get
            {
                return this;
            }
        }

        public ViewerType WhichViewer
        {
            get
            {
                return ViewerType.RichTextViewer;
            }
        }

        public DetailSource WhereDetailSourceFrom
        {
            get
            {
                return DetailSource.RichTextViewer;
            }
        }

        /// <summary>
        /// This viewer never asks the host to refresh a preview.
        /// </summary>
        public bool IsUpdatePreview
        {
            get
            {
                return false;
            }
        }

        public bool IsNeedSearching
        {
            get
            {
                return _NeedSearching;
            }
        }

        /// <summary>
        /// Empty accessors discard subscriptions, because this viewer shows a single record and
        /// never raises record events.
        /// </summary>
        public event RecordComingHandler OnRecordComingEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Only one record is shown, so there is no next or previous record and the request methods
        /// below do nothing.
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
        /// Returns null until one of the navigate methods has set `_docInfo`.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {
            if (_docInfo != null)
            {
                return _docInfo;
            }
            else
            {
                return null;
            }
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
        /// Every download is accepted as valid, and NotifyInvalidDownload has nothing to react to.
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
