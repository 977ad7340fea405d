/*
 * Turns help links into in-app actions. HelpURLFactory builds each handler type in list order with
 * the link and returns the first whose IsSupported accepts the parsed query string; if none does,
 * it throws. Each handler parses the query into Arguments, checks the type argument against its
 * own type value and requires its listed arguments to be non-empty. Context must be set before
 * Run. Run calls the subclass's Navigate, which opens a viewer tab, starts an exchange search or
 * runs a background lookup behind a modal loading window, and shows any exception on the
 * check-connection screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using System.Collections.Specialized;
using System.Web;
using System.Windows;
using System.ComponentModel;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    class HelpURLFactory
    {
        /// <summary>
        /// Order decides ties, because Get returns the first match. Each type needs a public
        /// constructor taking one string, since Activator passes the URL as the only argument.
        /// </summary>
        private static List<Type> HelpURLs = new List<Type>()
        {
            typeof(VideoURL),
            typeof(KBURL),
            typeof(eLearningURL),
            typeof(ProcessManualURL),
            typeof(HTFSURL),
            typeof(SearchURL),
            typeof(ExampleLookupURL),
            typeof(KBLookupURL),
            typeof(CommunityLookupURL),
            typeof(ProcessManualLookupURL),
            typeof(HTFSLookupURL),
            typeof(ExternalURL),
            typeof(DocumentURL)
        };

        /// <summary>
        /// Each candidate parses the URL again inside IsSupported, so a link such as
        /// "help?type=KB&amp;solutionid=42" is parsed by VideoURL first, fails its type check, and
        /// is then accepted by KBURL.
        /// </summary>
        public static HelpURL Get(string url)
        {
            foreach (Type type in HelpURLs)
            {
                // The one-element object array selects the (string url) constructor.
                HelpURL instance = Activator.CreateInstance(type, new Object[] {url}) as HelpURL;
                if (instance.IsSupported())
                {
                    return instance;
                }
            }

            // The localized message is formatted with the rejected URL as its first placeholder.
            string errorMsg = ResourceLoader.LoadString("Error_URLNotSupported");
            errorMsg = string.Format(errorMsg, url);
            throw new Exception(errorMsg);
        }
    }

    /// <summary>
    /// Base for every help-link handler. Subclass constructors set _TypeValue and the required
    /// argument names, and the matching rules then live in IsSupported.
    /// </summary>
    abstract class HelpURL : IDisposable
    {
        /// <summary>
        /// Static and shared by all handlers: "label" supplies the display title and "type" chooses
        /// the handler.
        /// </summary>
        protected static string _TitleArgName = "label";
        protected static string _TypeArgName = "type";
        /// <summary>
        /// Left null here. Each subclass constructor sets it to the exact value the "type" argument
        /// must carry.
        /// </summary>
        protected string _TypeValue = null;
        /// <summary>
        /// Arguments that must be present with a non-empty value for IsSupported to accept the
        /// link.
        /// </summary>
        protected List<string> _DynamicArgNames = new List<string>();
        /// <summary>
        /// Filled by ParseURL and cleared on each call, so it mirrors only the most recent parse of
        /// URL.
        /// </summary>
        protected Dictionary<string, string> _Arguments = new Dictionary<string, string>();
        /// <summary>
        /// Cached between calls to ShowLoadingWindow and reset to null by CloseLoadingWindow.
        /// </summary>
        private Window _theLoadingWin = null;

        /// <summary>
        /// Used by every Navigate and by the window helpers for product data, the UI owner, the
        /// exchange host and the operation and download contexts.
        /// </summary>
        public HelpURLContext Context { get; set; }
        public string URL { get; protected set; }

        public string TypeValue
        {
            get
            {
                return _TypeValue;
            }
        }
        
        public Dictionary<string, string> Arguments
        {
            get
            {
                return _Arguments;
            }
        }

        /// <summary>
        /// Title is empty until ParseURL has run, and also when the link has no "label" argument.
        /// </summary>
        public string Title
        {
            get
            {
                if(_Arguments.ContainsKey(_TitleArgName))
                {
                    return _Arguments[_TitleArgName];
                }

                return string.Empty;
            }
        }
            
        public HelpURL(string url)
        {
            URL = url;
        }

        /// <summary>
        /// Treats everything after the first '?' as the query, or the whole string if there is no
        /// '?'. HttpUtility.ParseQueryString decodes percent escapes and turns '+' into a space, so
        /// "help?type=KB&amp;solutionid=42&amp;label=My+Tip" yields type=KB, solutionid=42 and
        /// label="My Tip".
        /// </summary>
        protected void ParseURL()
        {
            // Clearing is required because IsSupported and Navigate both parse. Without it, the
            // second parse would Add keys that already exist, and Dictionary.Add throws on a
            // duplicate key.
            _Arguments.Clear();

            if (string.IsNullOrEmpty(URL))
            {
                return;
            }

            string query = URL;
            int index = query.IndexOf("?");
            if (index >= 0)
            {
                // Takes everything after the '?'; for "a?b=1" index is 1 and the result is "b=1".
                query = query.Substring(index + 1, query.Length - index - 1);
            }

            NameValueCollection nvc = HttpUtility.ParseQueryString(query);
            foreach (string key in nvc.AllKeys)
            {
                // The dictionary uses the default case-sensitive comparer, so "Type=KB" is not
                // found under "type".
                _Arguments.Add(key, nvc[key]);
            }
        }

        /// <summary>
        /// Accepts the link only if it has a "type" argument equal to _TypeValue and every name in
        /// _DynamicArgNames has a non-empty value. Subclasses may add further checks after calling
        /// this.
        /// </summary>
        public virtual bool IsSupported()
        {
            ParseURL();

            if (!_Arguments.ContainsKey(_TypeArgName))
            {
                return false;
            }

            // String comparison is ordinal and case-sensitive, so "kb" does not match "KB", and
            // "KB" does not match "KB_lookup".
            if (_Arguments[_TypeArgName] != _TypeValue)
            {
                return false;
            }

            foreach (string argName in _DynamicArgNames)
            {
                // A key given with an empty value, as in "solutionid=", counts as missing.
                if (!_Arguments.ContainsKey(argName) || string.IsNullOrEmpty(_Arguments[argName]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a small fixed-size window on first use and then shows it modally over the main
        /// control's window.
        /// </summary>
        protected void ShowLoadingWindow()
        {
            if (_theLoadingWin == null)
            {
                _theLoadingWin = new Window();
                _theLoadingWin.Width = 200;
                _theLoadingWin.Height = 100;
                _theLoadingWin.Topmost = true;
                _theLoadingWin.ResizeMode = ResizeMode.NoResize;
                _theLoadingWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                _theLoadingWin.ShowInTaskbar = false;
                _theLoadingWin.WindowStyle = WindowStyle.SingleBorderWindow;

                StackPanel SP = new StackPanel();
                SP.VerticalAlignment = VerticalAlignment.Center;
                SP.HorizontalAlignment = HorizontalAlignment.Center;

                TextBlock TB = new TextBlock();
                TB.Text = ResourceLoader.LoadString("Loading") + "...";

                _theLoadingWin.Title = ResourceLoader.LoadString("Loading");
                SP.Children.Add(TB);
                _theLoadingWin.Content = SP;
            }

            // The cast requires Context.UIContext to implement IMainControl. The owner also gives
            // CenterOwner something to center on.
            Window owner = Window.GetWindow((Context.UIContext as IMainControl).MainControl);
            _theLoadingWin.Owner = owner;

            // ShowDialog blocks the caller until CloseLoadingWindow closes the window, so Navigate
            // does not return before then.
            _theLoadingWin.ShowDialog();
        }

        /// <summary>
        /// The field is nulled after Close because a closed WPF window cannot be shown again; the
        /// next ShowLoadingWindow builds a new one.
        /// </summary>
        protected void CloseLoadingWindow()
        {
            if (_theLoadingWin != null)
            {
                _theLoadingWin.Close();
                _theLoadingWin = null;
            }
        }

        /// <summary>
        /// Shows the message as the title of a check-connection start context passed to the
        /// exchange host.
        /// </summary>
        protected void ShowCheckConnectionWindow(string message)
        {
            StartContext startContext = new StartContext();
            startContext.ContextType = StartContext.StartContextType.CheckConnection;
            startContext.Title = message;
            Context.ExchangeHost.ActiveExchangeAndDoSearch(startContext);
        }

        /// <summary>
        /// Entry point for a matched link. Context must already be set, because Navigate and the
        /// error path both use it.
        /// </summary>
        public void Run()
        {
            try
            {
                Navigate();
            }
            catch(Exception ex)
            {
                // Any failure in Navigate surfaces here with its message, including a
                // KeyNotFoundException when a required argument is absent because IsSupported was
                // skipped.
                ShowCheckConnectionWindow(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing in the base class; each concrete handler supplies its own navigation.
        /// </summary>
        protected virtual void Navigate()
        {

        }
        /// <summary>
        /// Closes a loading window that is still open; VideoURL also disposes its worker before
        /// calling this.
        /// </summary>
        public virtual void Dispose()
        {
            CloseLoadingWindow();
        }
    }

    /// <summary>
    /// Finds a document set from a relativeurl or a solutionid on a background thread while the
    /// modal loading window is up, then opens it in a tab or downloads it.
    /// </summary>
    class VideoURL : HelpURL
    {
        protected static string _RelativeURLArgName = "relativeurl";
        protected static string _SolutionIdArgName = "solutionid";
        
        private BackgroundWorker backgroundWorkerSearch;

        public VideoURL(string url): base(url)
        {
            _TypeValue = "video";
        }

        /// <summary>
        /// Needs at least one of relativeurl or solutionid. Only the key is checked, so an empty
        /// value still passes here.
        /// </summary>
        public override bool IsSupported()
        {
            if (!base.IsSupported())
            {
                return false;
            }

            return _Arguments.ContainsKey(_RelativeURLArgName) || _Arguments.ContainsKey(_SolutionIdArgName);
        }

        /// <summary>
        /// Runs after DoWork finishes, on the thread that started the worker.
        /// </summary>
        void backgroundWorkerSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the window first lets the blocked ShowDialog in Navigate return.
            CloseLoadingWindow();

            Exception exCaught = null;
            // DoWork never throws; it puts either the found document set or the caught exception
            // into Result, and the type test tells the two apart.
            if (e.Result is Exception)
            {
                exCaught = e.Result as Exception;
            }
            else
            {
                try
                {
                    DocumentSetInfoUIx info = e.Result as DocumentSetInfoUIx;

                    // Both branches below use LaunchAction, so a missing action is reported as an
                    // error before either runs.
                    if(info.LaunchAction == null)
                    {
                        throw new Exception(ResourceLoader.LoadString("Error_ItemActionUndefined"));
                    }

                    // Knowledge-base results open directly in a new tab; any other source goes
                    // through the download path below.
                    if (info.DataSourceType == EnumsHelper.GetSourceContainerTypeString(SourceContainerType.KB))
                    {
                        this.Context.OperationContext.ViewInNewTab(info,
                                                                    null,
                                                                    info.LaunchAction,
                                                                    Invoker.ViewInNewTab);
                    }
                    else
                    {
                        IViewDetails currentViewDetail = null;
                        bool isExportStream = false;

                        // Builds the attachment item from the action's selected file, which is
                        // used both for the download and for the fallback view.
                        AttachDocumentItem designatedItem
                          = CommonViewers.CopyFileItemToDocumentItem(info.LaunchAction,
                                                                     info.LaunchAction.ViewInNewTabPara.SelectedFileItem,
                                                                     info);
                        this.Context.DownloadContext.SetDownloadWindow(this.Context.UIContext as FrameworkElement);
                        PopupWindow.DownloadFrom sourceFrom = PopupWindow.DownloadFrom.SearchResult;
                        // If this returns false, the attachment is viewed in place instead.
                        bool bDownloaded = this.Context.DownloadContext.DownloadDocumentSet_ExecuteAction(info, sourceFrom,
                                          currentViewDetail, false, isExportStream, designatedItem);
                        if (bDownloaded == false)
                        {
                            this.Context.OperationContext.ViewAttachDocument(designatedItem, currentViewDetail);
                        }
                    }
                }
                catch (Exception ex)
                {
                    exCaught = ex;
                }
            }

            // Worker errors and errors from the branches above share one localized message,
            // formatted with the inner exception's message.
            if (exCaught != null)
            {
                string message = ResourceLoader.LoadString("Error_HelpURLNavigation");
                message = string.Format(message, exCaught.Message);
                ShowCheckConnectionWindow(message);
            }
        }

        /// <summary>
        /// Runs on a worker thread. The relativeurl lookup is tried first as a subscription source,
        /// and the solutionid lookup as a KB source is reached only if that lookup is missing or
        /// returns null.
        /// </summary>
        void backgroundWorkerSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DocumentSetInfoUIx docInfo = new DocumentSetInfoUIx();
                docInfo.ProductName = this.Context.ProductContext.ProductName;
                docInfo.ProductInternalVersion = this.Context.ProductContext.ProductInternalVersion;
                docInfo.UICultureCode = this.Context.ProductContext.UICulture;

                // The same docInfo object is reused; the solutionid branch overwrites both the URL
                // and the source type.
                if (_Arguments.ContainsKey(_RelativeURLArgName))
                {
                    docInfo.DocumentSetRelativeUrl = _Arguments[_RelativeURLArgName];
                    docInfo.DataSourceType = EnumsHelper.GetSourceContainerTypeString(SourceContainerType.Subscription);
                    DocumentSetInfoUIx docInfoReturn = SearchControlHelper.SearchDocumentSet(docInfo);
                    if (docInfoReturn != null)
                    {
                        e.Result = docInfoReturn;
                        return;
                    }
                }

                if (_Arguments.ContainsKey(_SolutionIdArgName))
                {
                    docInfo.DocumentSetRelativeUrl = _Arguments[_SolutionIdArgName];
                    docInfo.DataSourceType = EnumsHelper.GetSourceContainerTypeString(SourceContainerType.KB);
                    DocumentSetInfoUIx docInfoReturn = SearchControlHelper.SearchDocumentSet(docInfo);

                    if (docInfoReturn != null)
                    {
                        e.Result = docInfoReturn;
                        return;
                    }
                }

                // Reached when neither key is present or both searches return null; the catch
                // below turns this into the Result.
                throw new Exception(ResourceLoader.LoadString("Error_ItemNotFound"));
            }
            catch (Exception ex)
            {
                // The exception is stored rather than thrown, so the completion handler always
                // receives a Result.
                e.Result = ex;
            };
            
        }

        /// <summary>
        /// Runs the lookup in the background and then blocks in the modal loading window until the
        /// completion handler closes it.
        /// </summary>
        protected override void Navigate()
        {
            ParseURL();

            // The worker and its handlers are set up once, so calling Navigate again does not
            // attach the handlers twice.
            if (backgroundWorkerSearch == null)
            {
                backgroundWorkerSearch = new BackgroundWorker();
                backgroundWorkerSearch.DoWork += new DoWorkEventHandler(backgroundWorkerSearch_DoWork);
                backgroundWorkerSearch.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerSearch_RunWorkerCompleted);
            }
            // Starting the worker before ShowDialog is required because ShowDialog blocks this
            // thread until the window is closed.
            backgroundWorkerSearch.RunWorkerAsync();
            this.ShowLoadingWindow();
        }

        public override void Dispose()
        {
            if (backgroundWorkerSearch != null)
            {
                backgroundWorkerSearch.Dispose();
            }
            base.Dispose();
        }
    }

    /// <summary>
    /// Opens the knowledge-base solution named by the required solutionid argument in a KB viewer
    /// tab.
    /// </summary>
    class KBURL : HelpURL
    {
        protected static string _SolutionIdArgName = "solutionid";
        public KBURL(string url): base(url)
        {
            _TypeValue = "KB";
            _DynamicArgNames.Add(_SolutionIdArgName);
        }

        protected override void Navigate()
        {
            // Parses again so Arguments reflects URL. This is safe to repeat because ParseURL
            // clears the dictionary first.
            ParseURL();

            // The key is present whenever IsSupported accepted this link.
            string solutionID = _Arguments[_SolutionIdArgName];

            DynamicUpdateHelper.StartUp(this.Context.ProductContext.ProductName,
                                    this.Context.ProductContext.ProductInternalVersion,
                                    this.Context.ProductContext.UICulture, false);

            // Login is not required, and the solution id is passed as the file name or path to
            // view.
            ActionItem selectedAction = new ActionItem()
            {
                UniqueID = "1981EAE6-017C-4039-B505-B3FD05E81287",
                Behavior = ActionItem.ActionBehavior.ViewKBSolution,
                ControlType = ActionItem.ActionControl.Button,
                ViewInNewTabPara = new ActionItem.LaunchOrViewParameter()
                {
                    NeedLogIn = false,
                    Viewer = ViewerType.KBViewer,
                    ViewFileNameOrPath = solutionID,
                    ViewPurpose = ViewPurpose.Default,
                    WhereDataFrom = ActionItem.DataSourceType.KB
                }
            };
            DocumentSetInfoUIx selectedItem = new DocumentSetInfoUIx();
            // The price is given as the string "0" for this free item.
            selectedItem.PurchasePrice = "0";
            selectedItem.DocumentSetRelativeUrl = solutionID;
            selectedItem.DataSourceType = EnumsHelper.GetSourceContainerTypeString(SourceContainerType.KB);
            // Comes from the "label" argument, or is empty when the link has none.
            selectedItem.Title = Title;
            selectedAction.Info = selectedItem;

            this.Context.OperationContext.ViewInNewTab(selectedItem, null, selectedAction, Invoker.ViewInNewTab);
        }
    }

    /// <summary>
    /// Starts an exchange search for the course at the required relativeurl instead of opening a
    /// viewer.
    /// </summary>
    class eLearningURL : HelpURL
    {
        protected static string _RelativeURLArgName = "relativeurl";
        public eLearningURL(string url)
            : base(url)
        {
            _TypeValue = "ELearning";
            _DynamicArgNames.Add(_RelativeURLArgName);
        }

        protected override void Navigate()
        {
            ParseURL();

            string relativeUrl = _Arguments[_RelativeURLArgName];

            StartContext theContext = new StartContext();
            theContext.ContextType = StartContext.StartContextType.DoSearch_Normal;

            // Two search filters are applied: the relative URL and the eLearning course content
            // type, each with a single value.
            theContext.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.RelativeUrl),
                    new List<string>() { relativeUrl });

            string contentType = EnumsHelper.GetContenttypeString(Contenttypes.eLearning_Course);
            theContext.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.ContentType),
                new List<string>() { contentType });

            this.Context.ExchangeHost.ActiveExchangeAndDoSearch(theContext);
        }
    }

    /// <summary>
    /// Opens the process-manual item named by relativeurl in the ProMan viewer, with login
    /// required, reusing the current tab.
    /// </summary>
    class ProcessManualURL : HelpURL
    {
        protected static string _RelativeURLArgName = "relativeurl";
        public ProcessManualURL(string url)
            : base(url)
        {
            _TypeValue = "PM";
            _DynamicArgNames.Add(_RelativeURLArgName);
        }

        protected override void Navigate()
        {
            ParseURL();

            string pmFullName = _Arguments[_RelativeURLArgName];
            
            DynamicUpdateHelper.StartUp(this.Context.ProductContext.ProductName,
                                    this.Context.ProductContext.ProductInternalVersion,
                                    this.Context.ProductContext.UICulture, false);

            ActionItem selectedAction = new ActionItem()
            {
                UniqueID = "5B42A6B7-B37C-485E-B452-C70C10268A28",
                Behavior = ActionItem.ActionBehavior.ViewInNewTab,
                ControlType = ActionItem.ActionControl.Button,
                ViewInNewTabPara = new ActionItem.LaunchOrViewParameter()
                {
                    NeedLogIn = true,
                    Viewer = ViewerType.ProManViewer,
                    ViewFileNameOrPath = pmFullName,
                    ViewPurpose = ViewPurpose.ProcessManual,
                    WhereDataFrom = ActionItem.DataSourceType.ProMan,
                    IsCreateNewTab = false
                }
            };

            // A failed configuration lookup is ignored, and ScreenKey then keeps its default
            // value.
            try
            {
                ProgressManualConfiguratedDataItem configItem = ProgressManualConfiguratedDataItem.GetMappedConfiguration(pmFullName);
                selectedAction.ViewInNewTabPara.ScreenKey = configItem.Chapter;
            }
            catch
            {
            }
           
            // The GUID is set to the empty string here; product name and version come from
            // Context.
            DocumentSetInfoUIx selectedItem = new DocumentSetInfoUIx();
            selectedItem.PurchasePrice = "0";
            selectedItem.DocumentSetRelativeUrl = pmFullName;
            selectedItem.DataSourceType = EnumsHelper.GetSourceContainerTypeString(SourceContainerType.ProMan);
            selectedItem.Title = Title;
            selectedItem.GUID = string.Empty;
            selectedItem.ProductInternalVersion = this.Context.ProductContext.ProductInternalVersion;
            selectedItem.ProductName = this.Context.ProductContext.ProductName;
            selectedAction.Info = selectedItem;

            this.Context.OperationContext.ViewInNewTab(selectedItem, null, selectedAction, Invoker.ViewInNewTab);
        }
    }

    /// <summary>
    /// Uses the same viewer and action id as ProcessManualURL, but with the HTFS data source for
    /// the relativeurl value.
    /// </summary>
    class HTFSURL : HelpURL
    {
        protected static string _RelativeURLArgName = "relativeurl";
        public HTFSURL(string url)
            : base(url)
        {
            _TypeValue = "HTFS";
            _DynamicArgNames.Add(_RelativeURLArgName);
        }

        protected override void Navigate()
        {
            ParseURL();

            string tocBookFullName = _Arguments[_RelativeURLArgName];
            DynamicUpdateHelper.StartUp(this.Context.ProductContext.ProductName,
                                    this.Context.ProductContext.ProductInternalVersion,
                                    this.Context.ProductContext.UICulture, false);

            // The Info set here is replaced by selectedItem further down before the action is
            // used.
            ActionItem selectedAction = new ActionItem()
            {
                UniqueID = "5B42A6B7-B37C-485E-B452-C70C10268A28",
                Behavior = ActionItem.ActionBehavior.ViewInNewTab,
                ControlType = ActionItem.ActionControl.Button,
                ViewInNewTabPara = new ActionItem.LaunchOrViewParameter()
                {
                    NeedLogIn = true,
                    Viewer = ViewerType.ProManViewer,
                    ViewFileNameOrPath = tocBookFullName,
                    ViewPurpose = ViewPurpose.ProcessManual,
                    WhereDataFrom = ActionItem.DataSourceType.HTFS,
                    IsCreateNewTab = false
                },
                Info = new DocumentSetInfoUIx()
            };

            // As in ProcessManualURL, a failure here leaves ScreenKey at its default.
            try
            {
                ProgressManualConfiguratedDataItem configItem = ProgressManualConfiguratedDataItem.GetMappedConfiguration(tocBookFullName);
                selectedAction.ViewInNewTabPara.ScreenKey = configItem.Chapter;
            }
            catch
            {
            }

            DocumentSetInfoUIx selectedItem = new DocumentSetInfoUIx();
            selectedItem.PurchasePrice = "0";
            selectedItem.DocumentSetRelativeUrl = tocBookFullName;
            selectedItem.DataSourceType = EnumsHelper.GetSourceContainerTypeString(SourceContainerType.HTFS);
            selectedItem.Title = Title;            
            selectedAction.Info = selectedItem;

            this.Context.OperationContext.ViewInNewTab(selectedItem, null, selectedAction, Invoker.ViewInNewTab);
        }
    }

    /// <summary>
    /// Turns friendly query arguments into search-field filters, plus optional keywords, and starts
    /// an exchange search.
    /// </summary>
    class SearchURL : HelpURL
    {
        protected static string _CategoryArgName = "category";
        protected static string _SearchTermArgName = "searchterm";
        /// <summary>
        /// Maps friendly argument names to search-engine field names; only arguments found here
        /// become filters.
        /// </summary>
        protected static Dictionary<string, string> _FriendlyNameSolrFieldNameMapping = null;

        /// <summary>
        /// Runs once, before the first SearchURL is created, so every instance shares the same map.
        /// </summary>
        static SearchURL()
        {
            _FriendlyNameSolrFieldNameMapping = new Dictionary<string, string>();
            _FriendlyNameSolrFieldNameMapping.Add(_CategoryArgName, SearchEngineFields.GetField(SolrFields.ProductFamilies));
            _FriendlyNameSolrFieldNameMapping.Add("literaturetype", SearchEngineFields.GetField(SolrFields.LiteratureType));
            _FriendlyNameSolrFieldNameMapping.Add("trainingtype", SearchEngineFields.GetField(SolrFields.TrainingType));
            _FriendlyNameSolrFieldNameMapping.Add("tooltype", SearchEngineFields.GetField(SolrFields.ToolsType));
            _FriendlyNameSolrFieldNameMapping.Add("modelfeatures", SearchEngineFields.GetField(SolrFields.KeyConceptKeywords));
            _FriendlyNameSolrFieldNameMapping.Add("forumtype", SearchEngineFields.GetField(SolrFields.ForumType));
            _FriendlyNameSolrFieldNameMapping.Add("author", SearchEngineFields.GetField(SolrFields.Author));
            _FriendlyNameSolrFieldNameMapping.Add("organization", SearchEngineFields.GetField(SolrFields.OtherMetaData));
        }
        public SearchURL(string url)
            : base(url)
        {
            _TypeValue = "search";
            // The "category" argument is required; the other mapped names are optional.
            _DynamicArgNames.Add(_CategoryArgName);
        }

        protected override void Navigate()
        {
            ParseURL();

            Dictionary<string, List<string>> searchTerms = new Dictionary<string, List<string>>();

            // Arguments missing from the map, such as type, label and searchterm, are skipped
            // here.
            foreach (KeyValuePair<string, string> argument in _Arguments)
            {
                if (_FriendlyNameSolrFieldNameMapping.ContainsKey(argument.Key))
                {
                    string error = string.Empty;
                    string mappedFieldName = _FriendlyNameSolrFieldNameMapping[argument.Key];
                    // Argument names are already unique in the dictionary, so this fires only when
                    // two friendly names map to the same search field.
                    if (searchTerms.ContainsKey(mappedFieldName))
                    {
                        error = ResourceLoader.LoadString("Error_DuplicateArgument");
                        error = string.Format(error, argument.Key);
                        throw new Exception(error);
                    }

                    error = ResourceLoader.LoadString("Error_InvalidArgument");
                    error = string.Format(error, argument.Key);

                    string originalValue = argument.Value;
                    // A value that is empty or only whitespace is rejected with the
                    // invalid-argument message.
                    if (string.IsNullOrWhiteSpace(originalValue))
                    {
                        throw new Exception(error);
                    }

                    //uri/print/example.aspx?category=xxx OR zzz&literaturetype=xxx OR zzz  same as:
                    //uri/print/example.aspx?category=xxx&category=zzz&....... 
                    //but is easier to read and use.
                    List<string> values = originalValue.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    // The split is case-sensitive and needs the spaces. The value " OR " is not
                    // whitespace, yet it splits into zero entries and ends up here. In a query
                    // string, "A+OR+B" decodes to "A OR B" and gives two values.
                    if (values.Count == 0)
                    {
                        throw new Exception(error);
                    }
                    
                    searchTerms.Add(mappedFieldName, values);
                }
            }
            
            string keywords = string.Empty;
            // The search term is optional; without it the search runs on the filters alone.
            if (_Arguments.ContainsKey(_SearchTermArgName))
            {
                keywords = _Arguments[_SearchTermArgName];
            }

            StartContext theContext = new StartContext();
            // Groups are excluded, and the label becomes the search title.
            theContext.ContextType = StartContext.StartContextType.DoSearch_Includegroups;
            theContext.IsIncludedGroups = false;
            theContext.SearchKeywords = keywords;
            theContext.Title = Title;
            foreach (KeyValuePair<string, List<string>> item in searchTerms)
            {
                theContext.OtherSearchValues.Add(item.Key, item.Value);
            }

            this.Context.ExchangeHost.ActiveExchangeAndDoSearch(theContext);
        }
    }


    /// <summary>
    /// Finds a single indexed object by hashing its relative URL and searching that hash within one
    /// or more source types. The base form requires both source and relativeurl.
    /// </summary>
    class LookupURL : HelpURL
    {
        /// <summary>
        /// Default source types, used only when the link has no "source" argument; subclasses fill
        /// these in.
        /// </summary>
        protected List<string> _SourceContainerTypes = new List<string>();
        /// <summary>
        /// These are instance fields, not static ones, so a subclass constructor can rename the
        /// arguments before IsSupported reads them.
        /// </summary>
        protected string _SourceArgName = "source";
        protected string _RelativeURLArgName = "relativeurl";

        public LookupURL(string url)
            : base(url)
        {
            _TypeValue = "lookup";
            _DynamicArgNames.Add(_SourceArgName);
            _DynamicArgNames.Add(_RelativeURLArgName);
        }

        protected override void Navigate()
        {
            ParseURL();
            // An explicit "source" replaces the whole default list with a single value.
            List<string> sourceContainerTypes = Arguments.ContainsKey(_SourceArgName) ?
                                                (new List<string>(){_Arguments[_SourceArgName]})
                                                :
                                                _SourceContainerTypes;

            // With no "source" argument and no defaults, the filter cannot be built.
            if(sourceContainerTypes.Count == 0)
            {
                throw new Exception(ResourceLoader.LoadString("Error_SourceContainerTypeNotSet"));
            }

            string sContent = string.Empty;
            // For defaults ["kb","community"] this yields ("kb") OR ("community") OR , with each
            // value escaped by LuceneEscape.
            foreach(string item in sourceContainerTypes)
            {
                sContent += "(\"" + WCFSearchProxyService.Solr.Tools.LuceneEscape(item) + "\") OR ";
            }
            // Removes the trailing " OR ", which is 4 characters. The list is non-empty here, so
            // the string is always long enough.
            sContent = sContent.Substring(0, sContent.Length - 4);

             // Read under the name the subclass chose; present whenever IsSupported passed.
             string relativeURL = _Arguments[_RelativeURLArgName];

            StartContext theContext = new StartContext();
            theContext.ContextType = StartContext.StartContextType.DoSearch_Lookup;
            theContext.IsIncludedGroups = false;

            // The filter matches the object-id field against this hash of the relative URL, not
            // against the URL itself.
            string guid = Utility.Hash(relativeURL);
            // The result has the form (SourceTypeField:( sources ) AND ObjectIdField:("hash")), so
            // both conditions must hold.
            theContext.QFilter = "(" + SearchEngineFields.GetField(SolrFields.SourceType) + ":(" + sContent +
                ") AND " + SearchEngineFields.GetField(SolrFields.ObjectId) + ":(\"" + WCFSearchProxyService.Solr.Tools.LuceneEscape(guid) + "\"))";

            theContext.Title = Title;
            this.Context.ExchangeHost.ActiveExchangeAndDoSearch(theContext);
        }
    }

    /// <summary>
    /// Only relativeurl is required; "source" becomes optional and falls back to these four source
    /// types.
    /// </summary>
    class ExampleLookupURL : LookupURL
    {
        public ExampleLookupURL(string url)
            : base(url)
        {
            _TypeValue = "example_lookup";
            _DynamicArgNames.Clear();
            _DynamicArgNames.Add(_RelativeURLArgName);

            _SourceContainerTypes.Add("documentset");
            _SourceContainerTypes.Add("listitem");

            _SourceContainerTypes.Add("documentset_elearning");
            _SourceContainerTypes.Add("listitem_help");
        }
    }

    /// <summary>
    /// Looks up a KB item by solutionid, which takes the place of relativeurl, defaulting to the
    /// "kb" source.
    /// </summary>
    class KBLookupURL : LookupURL
    {
        public KBLookupURL(string url)
            : base(url)
        {
            _TypeValue = "KB_lookup";
            _RelativeURLArgName = "solutionid";
            _DynamicArgNames.Clear();
            _DynamicArgNames.Add(_RelativeURLArgName);

            _SourceContainerTypes.Add("kb");
        }
    }
    /// <summary>
    /// Looks up a community item by communityid, defaulting to the "community" source.
    /// </summary>
    class CommunityLookupURL : LookupURL
    {
        public CommunityLookupURL(string url)
            : base(url)
        {
            _TypeValue = "community_lookup";
            _RelativeURLArgName = "communityid";
            _DynamicArgNames.Clear();
            _DynamicArgNames.Add(_RelativeURLArgName);

            _SourceContainerTypes.Add("community");
        }
    }
    /// <summary>
    /// Looks up a process-manual item by relativeurl, defaulting to the "proman" source.
    /// </summary>
    class ProcessManualLookupURL : LookupURL
    {
        public ProcessManualLookupURL(string url)
            : base(url)
        {
            _TypeValue = "PM_lookup";
            _DynamicArgNames.Clear();
            _DynamicArgNames.Add(_RelativeURLArgName);

            _SourceContainerTypes.Add("proman");

        }
    }
    /// <summary>
    /// Looks up an HTFS item by relativeurl, defaulting to the "htfs" source.
    /// </summary>
    class HTFSLookupURL : LookupURL
    {
        public HTFSLookupURL(string url)
            : base(url)
        {
            _TypeValue = "HTFS_lookup";
            _DynamicArgNames.Clear();
            _DynamicArgNames.Add(_RelativeURLArgName);

            _SourceContainerTypes.Add("htfs");
        }
    }

    /// <summary>
    /// Passes the required externalurl argument to Commons.OpenByIE.
    /// </summary>
    class ExternalURL : HelpURL
    {
        protected static string _ExternalURLArgName = "externalurl";
        public ExternalURL(string url)
            : base(url)
        {
            _TypeValue = "External";
            _DynamicArgNames.Add(_ExternalURLArgName);
        }

        protected override void Navigate()
        {
            ParseURL();

            // The value comes already decoded by ParseQueryString, so an encoded target URL
            // arrives in plain form.
            string externalURL = _Arguments[_ExternalURLArgName];
            Commons.OpenByIE(externalURL, false);
        }
    }
}
