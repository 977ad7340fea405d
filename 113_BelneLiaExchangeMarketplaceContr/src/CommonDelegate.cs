using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Exchange.KBConnector;
using DownloadLogService;
using System.Windows;
using BelneLia.Exchange.DynamicCore;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media;
using WCFSearchProxyService.Solr.Query;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using BelneLia.Exchange.Resource;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.Exchange.Downloader;
using System.Windows.Controls.Primitives;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory;
using System.Web;
using Microsoft.Win32;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Tells a new-tab request what kind of content it will show.
    /// </summary>
    public enum ViewInNewTabPurpose
    {
        ViewKBLongDescription,
        ViewPlantView,
        ViewAttachedFile,
        ViewOnlineMedia
    }

    public enum Invoker
    {
        Launch,
        ViewInNewTab,
        Auto, User, Details, Download, SecondTabPage, FromLaunchActionItem, FromViewInNewTabItem
    }

    public delegate void DataLoadStatusChangedEventHandler(object sender, EventLoadStatusExtArgs e);
    public delegate void ShowViewerEventHander(object sender, ShowViewerExtArgs e);
    public delegate void ShowAdornEventHandler(object sender, EventShowAdornArgs e);

    public delegate void OnSearchCompletedEventHandler(object sender, EventSearchCompletedExtArgs e);

    /// <summary>
    /// Unlike the other handlers, this one returns a value. With several subscribers, only the last
    /// one's result comes back.
    /// </summary>
    public delegate object CommonParameterEventHander(object sender, CommonEventArgs e);
    /// <summary>
    /// <para> Description: The doSearch Handler used to just do the seach</para>
    /// </summary>
    public delegate void DoSearchHandler(QueryBuilder qb);
    /// <summary>
    /// Do the job from an new thread
    /// </summary>
    public delegate void WorkerDoWork(DoWorkEventArgsEx e);
    /// <summary>
    /// the Job has been finish
    /// </summary>
    public delegate void WorkerDoWorkCompleted(RunWorkerCompletedEventArgsEx e);

    /// <summary>
    /// <para> Description: The routed event used to represent the event-occured point when try to download Knowledge Base Attachment file.</para>
    /// </summary>
    public delegate void RoutedEventHandlerDownloadKBAttachements(object sender, RoutedEventDownloadKBAttachmentsArgs e);
    public delegate void RoutedEventHandlerViewDetails(object sender, RoutedEventViewDetailsArgs e);

    /// <summary>
    /// Event Handler.
    /// </summary>
    public delegate void RoutedEventHandlerAttachDocItemExt(object sender, RoutedEventAttachDocItemExtArgs e);

    /// <summary>
    /// used to handle download file logic
    /// </summary>
    public delegate void RoutedEventHandlerDownloadLBExt(object sender, RoutedEventDownloadLBExtArgs e);
    
    /// <summary>
    /// used to handle download KB attached files and other files
    /// </summary>
    public delegate void RoutedEventHandlerDownloadLogLVExt(object sender, RoutedEventDownloadLogLVExtArgs e);

    /// <summary>
    /// <para> Description: The routed event used to request the data for Downloadlog list viewer.</para>
    /// </summary>
    public delegate void RoutedEventHandlerRequestHistoryData(object sender, RequestHistoryDataLVExtArgs e);

    /// <summary>
    /// <para> Description: The routed event used to request the data for Downloadlog list viewer.</para>
    /// </summary>
    public delegate void RoutedEventHandlerRequestPaginationData(object sender, RequestPaginationExtArgs e);

    /// <summary>
    /// Gives two results: the bool return and realPurchased. A caller needs both.
    /// </summary>
    public delegate bool RoutedEventHandlerCheckPurchase(
        DocumentSetInfo info, out bool realPurchased);

    /// <summary>
    /// Values start at 1, so default(WhichControl) is 0, which is not a named member.
    /// </summary>
    public enum WhichControl
    {
        MainUI = 1,
        FrontPage = 2,
        History = 3
    }

    /// <summary>
    /// <para> Description: Mark the parameter type of data loading status event. </para>
    /// </summary>
    public enum DataLoadComponent
    {
        /// <summary>
        /// Explicit values. Keep them fixed if these are compared or stored as numbers.
        /// </summary>
        AllHistories = 0,
        DwonloadHistory = 1,
        BrowseHistory = 2,
        SearchResult = 3,
        Login = 4,
        /// <summary>The query selector of the ribbon's contextual tab.</summary>
        QuerySelector = 5
    }

    /// <summary>
    /// Unknown is 0, so an unassigned value reads as Unknown.
    /// </summary>
    public enum CompareVersionResult
    {
        /// <summary>
        /// Unexpected.
        /// </summary>
        Unknown=0,

        /// <summary>
        /// The downloaded File is the latest version.
        /// </summary>
        Higher=1,

        /// <summary>
        /// There is new version will be downloaded.
        /// </summary>
        Lower=2,

        /// <summary>
        /// No difference, can't be determined as new or old.
        /// </summary>
        Equal=3
    }

    /// <summary>
    /// Record the download result.
    /// </summary>
    public enum DownloadResult
    { 
        /// <summary>
        /// Success is 0, so an unassigned DownloadResult reads as Success.
        /// </summary>
        Success=0,
        Fail=1,
        Cancelled=2
    }

    /// <summary>
    /// Record the worker name
    /// </summary>
    public enum WorkerName
    {
        /// <summary>
        /// Explicit numbers, 0 to 6, one per background job.
        /// </summary>
        BackgroundWorkerSearch=0,
        BackgroundWorkerLogin=1,
        BackgroundWorkerHistory=2,
        BackgroundWorkerBrowseHistory=3,
        BackgroundWorkerAllHistory=4,
        BackgroundWorkerUserInfo=5,
        BackgroundWorkerLoadSettings=6
    }

    public delegate void RefreshHistoryPanelHandler();
    public delegate void NavigateHandler(Dictionary<string, object> parameters);

    public delegate void DocItemAction(DocItemEventArg e);
     
    /// <summary>
    /// A viewer shown in a tab. It is disposable and carries view state, and it can be opened
    /// either from saved screen state or from the main UI.
    /// </summary>
    public interface IContentViewer : IUserControlViewState, IDisposable
    {
        IParameter MainParameter { get; }
        DocumentSetInfoUIx Docinfo { get; }
        IViewDetails DetailsView { get; }
        UserControl ThisControl { get; }
        ViewerType WhichViewer { get; }
        void NavigateFromScreenState(Transform screenTransform, Dictionary<string, object> states, bool isLogin);
        void NavigateFromMainUI(Transform screenTransform, IParameter navParameter, bool isLogin);
        void On_F1KeyDown(IEventAggregator eventaggregator); 

    }

    public interface IDownloadDialog
    {
        IViewDetails ViewDetails { get; }
        AttachDocumentItem AttachDocItem { get; }
        bool IsDownLoadAll { get; }
        /// <summary>
        /// Write-only, so the dialog cannot be asked whether a cancel is in progress.
        /// </summary>
        bool IsCanceling { set; }

        /// <summary>
        /// The default true comes from the interface's declaration at the call site, not from the
        /// implementing class.
        /// </summary>
        void ShowCancelMessage(bool isVisable = true);
        void CancelDownload();
        void ContinueDownload();
    }

    /// <summary>
    /// The main host as seen by child controls: owner kind, background workers, item operations and
    /// the adorner layer.
    /// </summary>
    public interface IMainControl : IMainOwner, IAddInHostUI
    {
        WhichControl WhoIsOwner { get; }
        UserControl MainControl { get; }
        InternalLauncher InternalLauncher { get;}
        BackgoundThreadContainer BackgroundManager { get; }
        DocItemOperationContainer DocItemOperationManager { get; }
        StackPanel HiddenPanel { get; }

        void CloseDetailsPopup();
        void DoViewInNewTabEvent(ShowViewerExtArgs svea);

       void RefreshDownloadHistory();
       void RefreshBrowseHistory();
       void ActiveMainUI();
       void CloseBackStageUI();

       /// <summary>
       /// the UI to be shown through the adorner
       /// </summary>
       void ShowLayer(EventShowAdornArgs arg);

       /// <summary>
       /// Takes a topic string, unlike IContentViewer.On_F1KeyDown, which takes an event
       /// aggregator.
       /// </summary>
       void On_F1KeyDown(string tipicID);
    }

 
}
