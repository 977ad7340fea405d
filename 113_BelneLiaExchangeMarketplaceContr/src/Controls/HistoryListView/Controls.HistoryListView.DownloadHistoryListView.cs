/*
 * Shows the user's download history as a paged, sortable WPF list and turns row actions into
 * events that a host handles. Rows arrive through DownloadedItems, whose setter builds a
 * HistoryListViewViewModel and relabels the grid columns; SetPaginationAndSorting then applies
 * paging state and the current sort. Sorting, paging, retry, ignore-all and post-action refreshes
 * show a loading state and raise EventRequestDataObject with one request object kept in lv1.Tag,
 * so sort order and page survive between requests. Row actions pass through ExecuteEvent or
 * SubMenuItem_Click, which first check that the download is still valid and may offer to remove
 * stale entries. The control also implements IViewDetails, so a details view can step record by
 * record, even across page boundaries.
 */
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Media;
using System.Windows.Shapes;
using DownloadLogService;
using System.IO;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public partial class DownloadHistoryListView : System.Windows.Controls.UserControl, BelneLia.Exchange.Launcher.IViewDetails
    {
        /// <summary>
        /// Host control; it supplies the product name and version for the troubleshooting tool and
        /// is handed to EquipmentSelectionHelper for tool content types.
        /// </summary>
        private IMainControl _ParentControl;

        /// <summary>
        /// Write-only; nothing in this control reads it except through _ParentControl.
        /// </summary>
        public IMainControl ParentUIControl
        {
            set
            {
                this._ParentControl = value;
            }
        }

        /// <summary>
        /// The row that was last acted on or navigated to. It backs GetCurrentRecord and the
        /// details-view navigation, and OnDetailsViewClosed clears it.
        /// </summary>
        private LogItemEntity _CurrentSelectLogEntity;

        /// <summary>
        /// Registered as an attached property but used as an ordinary instance property; LoadUIText
        /// fills it and the four similar properties below from localized resources.
        /// </summary>
        public static readonly DependencyProperty UpToDateTextProperty = DependencyProperty.RegisterAttached
           ("UpToDateText", typeof(string), typeof(DownloadHistoryListView), new FrameworkPropertyMetadata(""));

        public string UpToDateText
        {
            get
            {
                return (string)this.GetValue(UpToDateTextProperty);
            }
            set
            {
                this.SetValue(UpToDateTextProperty, value);
            }
        }

        public static readonly DependencyProperty UpdateAvailableRemovedTextProperty = DependencyProperty.RegisterAttached
           ("UpdateAvailableRemovedText", typeof(string), typeof(DownloadHistoryListView), new FrameworkPropertyMetadata(""));

        public string UpdateAvailableRemovedText
        {
            get
            {
                return (string)this.GetValue(UpdateAvailableRemovedTextProperty);
            }
            set
            {
                this.SetValue(UpdateAvailableRemovedTextProperty, value);
            }
        }

        public static readonly DependencyProperty UpToDateRemovedTextProperty = DependencyProperty.RegisterAttached
           ("UpToDateRemovedText", typeof(string), typeof(DownloadHistoryListView), new FrameworkPropertyMetadata(""));

        public string UpToDateRemovedText
        {
            get
            {
                return (string)this.GetValue(UpToDateRemovedTextProperty);
            }
            set
            {
                this.SetValue(UpToDateRemovedTextProperty, value);
            }
        }

        public static readonly DependencyProperty UpdateAvailableTextProperty = DependencyProperty.RegisterAttached
           ("UpdateAvailableText", typeof(string), typeof(DownloadHistoryListView), new FrameworkPropertyMetadata(""));

        public string UpdateAvailableText
        {
            get
            {
                return (string)this.GetValue(UpdateAvailableTextProperty);
            }
            set
            {
                this.SetValue(UpdateAvailableTextProperty, value);
            }
        }

        public static readonly DependencyProperty UpdateDismissedTextProperty = DependencyProperty.RegisterAttached
           ("UpdateDismissedText", typeof(string), typeof(DownloadHistoryListView), new FrameworkPropertyMetadata(""));

        public string UpdateDismissedText
        {
            get
            {
                return (string)this.GetValue(UpdateDismissedTextProperty);
            }
            set
            {
                this.SetValue(UpdateDismissedTextProperty, value);
            }
        }

        /// <summary>
        /// Created lazily on first read of PageInfoDownloadLog.
        /// </summary>
        private PageInfo _PageInfoBrowseLog;

        /// <summary>
        /// Page size comes from the HistoryPageSize setting; this object is separate from the
        /// PageInfo held in the lv1.Tag request, which defaults to 15 rows.
        /// </summary>
        public PageInfo PageInfoDownloadLog
        {
            get
            {
                if (null == this._PageInfoBrowseLog)
                {
                    _PageInfoBrowseLog = new PageInfo();
                    _PageInfoBrowseLog.PageOffset = Properties.Settings.Default.HistoryPageSize;
                    _PageInfoBrowseLog.Start = 0;
                    _PageInfoBrowseLog.TotalRecordCount = 0;
                }
                return this._PageInfoBrowseLog;
            }
        }

        // Using a DependencyProperty as the backing store for SortCommand.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SortCommandProperty = DependencyProperty.RegisterAttached
            ("SortCommand", typeof(ICommand), typeof(DownloadHistoryListView));

        /// <summary>
        /// Static accessors for the attached SortCommand property, so any element can carry a sort
        /// command.
        /// </summary>
        public static ICommand GetSortCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(SortCommandProperty);
        }
        public static void SetSortCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(SortCommandProperty, value);
        }

        /// <summary>
        /// Raised for every data refresh; the argument is the shared request from
        /// GetNewHistoryDataEventArg with Action set to Read.
        /// </summary>
        public event RoutedEventHandlerRequestHistoryData EventRequestDataObject;

        /// <summary>
        /// Raw log items of the current page; ShowData uses their count to choose between the list
        /// and the "no history" panel.
        /// </summary>
        private DownloadLogService.DownloadLogItem[] _DownloadedItems;

        public DownloadLogService.DownloadLogItem[] DownloadedItems
        {
            get { return _DownloadedItems; }
            set
            {
                // Assigning the array immediately rebuilds the view model through Reset, so
                // ProductCommunication, LauncherInternal and Launcher must already be set at that
                // point; Reset captures their current values.
                _DownloadedItems = value;
                this.Reset(_DownloadedItems);
            }
        }

        //this is used to process the outer products operation.
        private InternalLauncher _DefaultLauncher;
        internal InternalLauncher LauncherInternal
        {
            get { return _DefaultLauncher; }
            set { _DefaultLauncher = value; }
        }

        private BelneLia.Exchange.Launcher.ILauncher _launcher;
        public BelneLia.Exchange.Launcher.ILauncher Launcher
        {
            get
            {
                return _launcher;
            }
            set
            {
                _launcher = value;
            }
        }

        private BelneLia.Exchange.Launcher.IProductCommunication _ProductCommunication;
        public BelneLia.Exchange.Launcher.IProductCommunication ProductCommunication
        {
            get
            {
                return this._ProductCommunication;
            }
            set
            {
                this._ProductCommunication = value;
            }
        }

        /// <summary>
        /// Replaced, not updated, on every Reset; anything holding the old model keeps stale rows.
        /// </summary>
        private HistoryListViewViewModel _MyHistoriesViewModel;
        public HistoryListViewViewModel CurrentViewModel
        {
            get { return _MyHistoriesViewModel; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadHistoryListView()
        {
            // Named elements such as Pager, lv1 and the panels exist only after
            // InitializeComponent, so it has to run first.
            InitializeComponent();

            // Paging runs in two steps: the "before" event clears the list and shows the spinner,
            // then the request event asks the host for the chosen page.
            this.Pager.EventBeforeRequestPaginationData += new RoutedEventHandler(Pager_EventBeforeRequestPaginationData);
            this.Pager.EventRequestPanigationData += new RoutedEventHandlerRequestPaginationData(Pager_EventRequestPanigationData);
            this.Pager.FromWhere = PageFromWhere.DownLoadHistory;

            // Scroll-viewer hookup waits for lv1's Loaded event, because the list's template is
            // not applied yet in the constructor.
            lv1.Loaded += new RoutedEventHandler(lv1_Loaded);
            panelIgnoreAll.Visibility = System.Windows.Visibility.Collapsed;
            panelHistory.Visibility = System.Windows.Visibility.Visible;
            panelHistoryError.Visibility = System.Windows.Visibility.Collapsed;
            // Starts with the history panel visible, the error and ignore-all panels hidden, and
            // all texts loaded from resources.
            LoadUIText(false);
        }

        /// <summary>
        /// Shared click handler for data-bound context-menu items; the MenuItemEntity in the item's
        /// DataContext names which specific handler to run.
        /// </summary>
        private void MenuItemExecuteCommand(object sender, RoutedEventArgs e)
        {
            // Throws if the sender is not a MenuItem or its DataContext is not a MenuItemEntity.
            var _mni = (MenuItem)sender;
            var _CommandParameter = (MenuItemEntity)_mni.DataContext;
            switch (_CommandParameter.CommandMethod)
            {
                case MenuItemEntity.CommandAction.OutterMenuItem_Click:
                    SubMenuItem_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.ViewDetails_Click:
                    btnViewDetails_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.ViewPlantView_Click:
                    ViewPlantView_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.ViewLicense_Click:
                    ViewLicense_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.ViewDocument_Click:
                    ViewDocument_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.PreviewUpdates_Click:
                    PreviewUpdates_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.GetUpdates_Click:
                    GetUpdates_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.IgnoreUpdates_Click:
                    IgnoreUpdates_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.CheckForUpdates_Click:
                    CheckForUpdates_Click(sender, e);
                    break;
            }
            // Marked handled for every action, including ones the switch does not list, so the
            // click does not bubble further.
            e.Handled = true;
        }
        void lv1_Loaded(object sender, RoutedEventArgs e)
        {
            // Only acts when lv1 reports IsLoaded, and then gives scro_MouseWheel to
            // Commons.GetScrollViewer.
            if (this.lv1.IsLoaded)
            {
                var sv = Commons.GetScrollViewer(lv1, new System.Windows.Input.MouseWheelEventHandler(scro_MouseWheel));
            }

        }



        /// <summary>
        /// Row-action events; the handlers receive RoutedEventDownloadLogLVExtArgs built by
        /// ExecuteEvent, RemoveFromList_Click or btnIgnoreAll_Click and can report back through
        /// Handled and CurrentLogItem.
        /// </summary>
        public event RoutedEventHandlerDownloadLogLVExt EventOpenExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventCheckUpdates4ExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventRemoveFromLogList4ExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventRedownloadExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventIgnoreUpdates4ExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventIgnoreUpdates4All;
        public event RoutedEventHandlerDownloadLogLVExt EventGetUpdates4ExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventUninstall4ExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventViewDocofExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventViewLicenseofExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventViewDetails;
        public event RoutedEventHandlerDownloadLogLVExt EventViewPlantView;


        public DownloadHistoryListView(DownloadLogItem[] list)
            : this()
        {
        }

        /// <summary>
        /// Load the UI text from resource.
        /// </summary>
        /// <param name="includeSubControl"></param>
        public void LoadUIText(bool includeSubControl = true)
        {
            // Called from the constructor and can be called again later to re-read every visible
            // string from the resource loader.
            this.tbMyDownloads.Text = BelneLia.Exchange.Resource.ResourceLoader.LoadString("MyDownloads");
            this.btnRetryAllHistory.Content = BelneLia.Exchange.Resource.ResourceLoader.LoadString("Button_ReloadDownloadHistory");
            this.btnIgnoreAll.ToolTip = BelneLia.Exchange.Resource.ResourceLoader.LoadString("ToolTip_DismissAllUpdates");
            this.textInfo.Text = BelneLia.Exchange.Resource.ResourceLoader.LoadString("Message_NoDownloadHistory");
            this.btnCheckCon.Content = BelneLia.Exchange.Resource.ResourceLoader.LoadString("CheckConnection");
            this.SetValue(UpToDateTextProperty, BelneLia.Exchange.Resource.ResourceLoader.LoadString("Tooltip_ItemUpToDate"));
            this.SetValue(UpdateAvailableTextProperty, BelneLia.Exchange.Resource.ResourceLoader.LoadString("Tooltip_ItemUpdateAvailable"));
            this.SetValue(UpdateDismissedTextProperty, BelneLia.Exchange.Resource.ResourceLoader.LoadString("Tooltip_ItemUpdateDismissed"));
            this.SetValue(UpdateAvailableRemovedTextProperty, BelneLia.Exchange.Resource.ResourceLoader.LoadString("UpdateAvailableRemoved"));
            this.SetValue(UpToDateRemovedTextProperty, BelneLia.Exchange.Resource.ResourceLoader.LoadString("UpToDateRemoved"));
        }

        /// <summary>
        /// Show the loading bar of the history
        /// </summary>
        private void ShowLoading()
        {
            // Puts the control into its loading state; ShowData, reached through Reset, takes it
            // out again.
            this.gridAnimation.Visibility = System.Windows.Visibility.Visible;
            if (this._MyHistoriesViewModel != null)
            {
                // Empties the bound rows right away so the old page does not remain visible while
                // the new one is fetched.
                this._MyHistoriesViewModel.DownloadLogs.Clear();
            }
            // List and pager stay disabled until data returns, which also makes ListView_Click
            // ignore header clicks during a load.
            this.lv1.IsEnabled = false;
            this.panelPagination.IsEnabled = false;
            this.panelInfo.Visibility = System.Windows.Visibility.Collapsed;
            this.loadAnimation1.Visibility = System.Windows.Visibility.Visible;
            this.loadAnimation1.ToolTip = BelneLia.Exchange.Resource.ResourceLoader.LoadString("Loading") + "...";
            // Hidden here; SetIgnoreAllButton can show it again once the new data reports
            // available updates.
            this.panelIgnoreAll.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Ends the loading state, showing the list when the current page has at least one item and
        /// otherwise the info panel with the "no download history" message.
        /// </summary>
        private void ShowData()
        {
            this.gridAnimation.Visibility = System.Windows.Visibility.Collapsed;
            this.loadAnimation1.Visibility = System.Windows.Visibility.Collapsed;
            if (this.DownloadedItems != null && this.DownloadedItems.Length > 0)
            {
                this.lv1.IsEnabled = true;
                this.panelPagination.IsEnabled = true;
                this.lv1.Visibility = System.Windows.Visibility.Visible;
                this.panelInfo.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.lv1.Visibility = System.Windows.Visibility.Collapsed;
                this.panelInfo.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Returns the same request object on every call, kept in lv1.Tag, so changes made by one
        /// caller (sort, start, action) are seen by the next one.
        /// </summary>
        public RequestHistoryDataLVExtArgs GetNewHistoryDataEventArg()
        {
            var newArgs = new RequestHistoryDataLVExtArgs();
            // Reuses the stored request so the last chosen sort and page stay in effect across
            // refreshes.
            if (this.lv1.Tag != null && this.lv1.Tag is RequestHistoryDataLVExtArgs)
            {
                newArgs = this.lv1.Tag as RequestHistoryDataLVExtArgs;
            }
            else
            {
                //create, for the first time.
                var dictMajorSortBy = new Dictionary<string, string>();
                // Default sort used until a header is clicked: entries with deleted index first in
                // ascending order, then those with updates available, then those checked for
                // updates, newest download first.
                dictMajorSortBy.Add("IsIndexDeleted", "asc");
                dictMajorSortBy.Add("UpdateAvailable", "desc");
                dictMajorSortBy.Add("CheckForUpdates", "desc");
                dictMajorSortBy.Add("DownloadTime", "desc");
                newArgs.MajorSortBy = dictMajorSortBy;
                this.lv1.Tag = newArgs;
            }
            // Fills in a first page of 15 rows starting at 0 when no page state has been attached
            // yet.
            if (newArgs.AttachedPageInfo == null)
            {
                newArgs.AttachedPageInfo = new PageInfo();
                newArgs.AttachedPageInfo.PageOffset = 15;
                newArgs.AttachedPageInfo.Start = 0;
            }
            return newArgs;
        }

        /// <summary>
        /// Applies page state for the rows just loaded: stores pi in the shared request, re-runs
        /// the view model's sort with the current MajorSortBy, and updates the pager.
        /// </summary>
        public void SetPaginationAndSorting(PageInfo pi)
        {
            RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
            newArgs.AttachedPageInfo = pi;
            var sortCommand = this._MyHistoriesViewModel.SortCommand;
            // Sorting runs on the view model rows already present, using the same keys that were
            // sent with the request.
            sortCommand.Execute(newArgs.MajorSortBy);


            // Shows the pager only when there is more than one page, e.g. 16 records at 15 per
            // page show it, exactly 15 hide it.
            if (pi.TotalRecordCount > pi.PageOffset)
            {
                panelPagination.Visibility = Visibility.Visible;
            }
            else
            {
                panelPagination.Visibility = Visibility.Collapsed;
            }
            this.Pager.SetPagination(pi);

            // Completes a RequestNextRecord call that ran past the last row: once the next page
            // has arrived, its first row is selected and announced to the details view.
            if (this._requestNextPageRecord)
            {
                lv1.SelectedIndex = 0;
                var currentInfo = new DocumentSetInfoUIx();
                this._CurrentSelectLogEntity = (lv1.SelectedItem as LogItemEntity);
                currentInfo.FromDownloadLogItem = this._CurrentSelectLogEntity.OriginalLogItem;
                if (null != this.OnRecordComingEvent)
                {
                    var args = new RecordComingExtArgs();
                    args.CurrentFileInfo = currentInfo as DocumentSetInfo;
                    args.DetailsControl = this as IViewDetails;
                    this.OnRecordComingEvent(this, args);
                }
                this._requestNextPageRecord = false;
            }

            if (this._requestPreviousPageRecord)
            {
                // Same for RequestPreviousRecord: after moving back a page, the last row of that
                // page becomes current.
                lv1.SelectedIndex = lv1.Items.Count - 1;
                var currentInfo = new DocumentSetInfoUIx();
                this._CurrentSelectLogEntity = (lv1.SelectedItem as LogItemEntity);
                currentInfo.FromDownloadLogItem = this._CurrentSelectLogEntity.OriginalLogItem;
                if (null != this.OnRecordComingEvent)
                {
                    var args = new RecordComingExtArgs();
                    args.CurrentFileInfo = currentInfo as DocumentSetInfo;
                    args.DetailsControl = this as IViewDetails;
                    this.OnRecordComingEvent(this, args);
                }
                this._requestPreviousPageRecord = false;
            }
        }

        /// <summary>
        /// Builds a fresh view model from the list, binds it as DataContext, replaces column
        /// headers with the model's header objects, clears the selection and ends the loading
        /// state.
        /// </summary>
        private void Reset(DownloadLogItem[] list)
        {
            // The view model receives the current communication and launcher objects as they are
            // at this moment.
            _MyHistoriesViewModel = new HistoryListViewViewModel(list, _ProductCommunication, _DefaultLauncher, _launcher, HistoryListViewViewModel.WhichHisory.DownloadHistory);
            this.DataContext = _MyHistoriesViewModel;

            // Each column's header is looked up by a key: the binding path for plain columns, the
            // PropertyName for columns that already carry a header model from an earlier Reset, or
            // otherwise the header's text.
            foreach (GridViewColumn col in listVGrid.Columns)
            {
                if (col.DisplayMemberBinding != null && _MyHistoriesViewModel.ColumnHeaders != null)
                {
                    // For a column bound to "Title", for example, the key is "Title" and the
                    // header becomes ColumnHeaders["Title"].
                    string key = ((Binding)col.DisplayMemberBinding).Path.Path;
                    col.Header = _MyHistoriesViewModel.ColumnHeaders[key];
                }
                else if (col.Header is ColumnHeaderViewModel)
                {
                    // Headers swapped in by an earlier Reset are ColumnHeaderViewModel objects, so
                    // their PropertyName is used to fetch the matching header from the new model.
                    var columnName = (col.Header as ColumnHeaderViewModel).PropertyName;
                    col.Header = _MyHistoriesViewModel.ColumnHeaders[columnName];
                }
                else
                {
                    // Text headers are replaced only when the model has a matching key; otherwise
                    // the text stays as it is.
                    var _header = col.Header.ToString();
                    if (_MyHistoriesViewModel.ColumnHeaders != null && _MyHistoriesViewModel.ColumnHeaders.ContainsKey(_header))
                    {
                        col.Header = _MyHistoriesViewModel.ColumnHeaders[_header];
                    }
                }
            }
            // Clearing the selection while IsLoaded is false and setting it back to true
            // afterwards frames the reset of selection.
            CurrentViewModel.IsLoaded = false;
            lv1.SelectedItem = null;
            lv1.SelectedIndex = -1;
            if (CurrentViewModel != null)
            {
                CurrentViewModel.IsLoaded = true;
            }
            // Raised with null sender and args so listeners can recompute status column widths
            // after the headers change.
            if (null != this.StatusClomunsSizeChanged)
            {
                this.StatusClomunsSizeChanged(null, null);
            }

            ShowData();
        }

        /// <summary>
        /// Refreshes from the first page; the item passed in is not needed because the whole page
        /// is fetched again.
        /// </summary>
        public void NotifyNewDownload(DownloadLogItem newItem)
        {
            //Handle Download Update
            this.ShowLoading();
            if (null != this.EventRequestDataObject)
            {
                var newArgs = GetNewHistoryDataEventArg();
                //Please make sure that the action parameter is read for fetching data purpose.
                newArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                // Start 0 returns to the first page so the newest entries, sorted to the top, are
                // visible.
                newArgs.AttachedPageInfo.Start = 0;
                this.EventRequestDataObject(this, newArgs);
            }

        }

        /// <summary>
        /// Same path as the retry button: restores the history panel and re-requests the first
        /// page.
        /// </summary>
        public void Reload()
        {
            this.btnRetryHistory_Click(this, null);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Re-raises the wheel event on this control so it can route onward from here.
        /// </summary>
        private void scro_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Depth-first search of the visual tree: each child is tested, then its own subtree,
        /// before the next sibling; returns the first match or null.
        /// </summary>
        private childItem FindVisualChild<childItem>(DependencyObject obj)
    where childItem : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);

                if (child != null && child is childItem)
                    return (childItem)child;
                else
                {
                    childItem childOfChild = FindVisualChild<childItem>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Selects the entry and asks the host to delete it; the list is refreshed only if, after
        /// the handlers run, the args still hold an item with a positive ID and Handled is true.
        /// </summary>
        private void RemoveFromList_Click(LogItemEntity logItem, object sender)
        {
            _CurrentSelectLogEntity = logItem;
            lv1.SelectedItem = _CurrentSelectLogEntity;

            RoutedEventDownloadLogLVExtArgs newArgs = new RoutedEventDownloadLogLVExtArgs();
            newArgs.CurrentLogItem = logItem;
            // With no subscriber Handled stays false, so nothing is refreshed.
            if (null != this.EventRemoveFromLogList4ExtensionObject)
            {
                this.EventRemoveFromLogList4ExtensionObject(sender, newArgs);
            }
            //success!
            if (newArgs.CurrentLogItem != null && newArgs.CurrentLogItem.ID > 0 && newArgs.Handled == true)
            {
                //download again to refreash the data, call the event handler to respond.
                this.NotifyNewDownload(newArgs.CurrentLogItem.OriginalLogItem);
            }
        }

        /// <summary>
        /// Runs an external-product action chosen from a row's submenu: purchase check, validity
        /// check, manifest construction, then either a new tab or the launcher action.
        /// </summary>
        private void SubMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // A false purchase result stops here and marks the click handled, so no action runs.
            bool mustProceed = CheckPurchase(sender);
            if (!mustProceed)
            {
                e.Handled = true;
                return;
            }

            MenuItem mnItem = sender as MenuItem;
            // Needs the row's LogItemEntity in the menu item's Tag; without it the click does
            // nothing more.
            if (mnItem != null && mnItem.Tag != null && mnItem.Tag is LogItemEntity)
            {
                LogItemEntity logItem = mnItem.Tag as LogItemEntity;
                _CurrentSelectLogEntity = logItem;
                lv1.SelectedItem = _CurrentSelectLogEntity;
                // Prompts the user if the downloaded files are no longer valid; the result decides
                // below whether to run, remove one entry or remove all invalid entries.
                ValidateDownloadResult valid = CheckDownloadValid(logItem, true);
                // The CommandParameter dictionary must hold "Action", "contentType" and
                // "folderPath"; a missing key throws.
                if (valid == ValidateDownloadResult.Valid &&
                    mnItem.CommandParameter != null && mnItem.CommandParameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> para = mnItem.CommandParameter as Dictionary<string, object>;
                    LauncherAction action = para["Action"] as LauncherAction;
                    string contentType = para["contentType"].ToString();
                    string folderPath = para["folderPath"].ToString();
                    MarketPlaceManifest newManifest = new MarketPlaceManifest(contentType, folderPath);
                    // The manifest carries the product's current search context to the launched
                    // action.
                    newManifest.SearchStartContext = this.ProductCommunication.SearchStartingContext;
                    var docInfo = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(logItem.OriginalLogItem);
                    newManifest.Item = docInfo;

                    // Only the IFrame and equipment-selection tool types get an
                    // EquipmentSelectionHelper with the host control and verification settings.
                    Contenttypes currentContentTypes = BelneLia.Exchange.Launcher.EnumsHelper.GetContenttypeFromString(contentType);
                    if (currentContentTypes == Contenttypes.IFrameTool || currentContentTypes == Contenttypes.EquipmentSelectionTool)
                    {
                        newManifest.EquipmentToolSelectionHelper = new BelneLia.Exchange.Launcher.EquipmentSelectionHelper(newManifest, _ParentControl, docInfo, MarketplaceSettings.VerifyFlag, MarketplaceSettings.VerifiedTokens);
                    }

                    // A file preselected in the content type's launch settings wins; otherwise the
                    // manifest parts in the folder are enumerated and the first located file is
                    // used.
                    var viewinNewTabPara = docInfo.ContentTypeDynamicSet.LaunchAction.ViewInNewTabPara;
                    AttachmentFileItem selectedFile = viewinNewTabPara.SelectedFileItem;
                    if (selectedFile != null)
                    {
                        newManifest.SelectedFileItem = selectedFile;
                    }
                    else
                    {
                        var moduleConetnt = Commons.GetManifestContenttype(folderPath);
                        newManifest.EnumeratePart(moduleConetnt);

                        var files = DownloadLocalHelper.getFileLocation(folderPath, BelneLia.Exchange.Launcher.EnumsHelper.GetManifestComponentString(moduleConetnt));
                        if (files != null && files.Count > 0)
                        {
                            // The first entry of the returned file map supplies the file name,
                            // tagged with the manifest component type.
                            newManifest.SelectedFileItem = new AttachmentFileItem { FileName = files.FirstOrDefault().Key, Type = BelneLia.Exchange.Launcher.EnumsHelper.GetManifestComponentString(moduleConetnt) };
                        }
                    }

                    // A new tab is opened only when nothing was preselected and the launch
                    // settings ask for one; in every other case the launcher action runs on the
                    // manifest.
                    if (selectedFile == null && docInfo.ContentTypeDynamicSet.LaunchAction.ViewInNewTabPara.ViewPurpose == ViewPurpose.NeedNewTab)
                    {
                        var eventArgs = new BelneLia.Exchange.MarketplaceControlWpf.RoutedEventDownloadLBExtArgs();
                        eventArgs.CurrentFileInfo = docInfo;
                        eventArgs.DetailsControl = null;
                        eventArgs.AttachedDocumentItem = CommonViewers.CopyFileItemToDocumentItem(docInfo.GetViewArticleAction(), null, docInfo);
                        if (null != this.EventViewInNewTab)
                        {
                            this.EventViewInNewTab(sender, eventArgs);
                        }
                    }
                    else
                    {
                        // Runs the chosen launcher action against the manifest built above.
                        action.Execute(newManifest);
                    }

                    // Checked again without prompting, because running the action can leave the
                    // downloaded files invalid; the entry is then removed from the history.
                    if (this.CheckDownloadValid(logItem, false) == ValidateDownloadResult.InvalidToRemove)
                    {
                        //remove the invalid download
                        RemoveFromList_Click(logItem, sender);
                    }

                    //Send the product action log
                    if (action.MustCheckPurchase)
                    {
                        // Logs the product action for actions that required a purchase check.
                        DocItemEventReceiver.GetInstance().AfterProductAction(docInfo, action.Name);
                    }
                }
                if (valid == ValidateDownloadResult.InvalidToRemove)
                {
                    RemoveFromList_Click(logItem, sender);
                    return;
                }
                // The user asked to remove every invalid download, which is delegated to the host
                // through EventRemoveInvalidDonwloads.
                if (valid == ValidateDownloadResult.InvalidToRemoveAll)
                {
                    RemoveInvalidDownloads();
                }
            }
        }

        /// <summary>
        /// Outcome of CheckDownloadValid; callers remove one entry on InvalidToRemove, raise a bulk
        /// removal on InvalidToRemoveAll, and do nothing on Invalid.
        /// </summary>
        public enum ValidateDownloadResult
        {
            Valid,
            Invalid,        // The download is invalid, but user don't want to remove it.
            InvalidToRemove,        //The download is invalid, but user want to remove it.
            InvalidToRemoveAll      //The download is invalid, and user don't want to see this dialog, remove them all.
        }



        /// <summary>
        /// Runs without the validity check, so an update can be fetched even when the local files
        /// are gone.
        /// </summary>
        protected void GetUpdates_Click(object sender, RoutedEventArgs e)
        {
            this.ExecuteEvent(this.EventGetUpdates4ExtensionObject, sender, e, false);
        }

        /// <summary>
        /// After the handler reports success (positive ID and Handled), the item is updated in
        /// place, then the page is reloaded with the current sort.
        /// </summary>
        protected void IgnoreUpdates_Click(object sender, RoutedEventArgs e)
        {
            var returned = ExecuteEvent(this.EventIgnoreUpdates4ExtensionObject, sender, e);
            if (returned != null && returned.CurrentLogItem != null && returned.CurrentLogItem.ID > 0 && returned.Handled == true)
            {
                //update one item's dates.
                var newArg = GetNewHistoryDataEventArg();
                _MyHistoriesViewModel.UpdateItem(returned.CurrentLogItem, newArg.MajorSortBy);

                //download again to refreash the data, call the event handler to respond.
                this.ShowLoading();

                if (null != this.EventRequestDataObject)
                {
                    var newEventArgs = GetNewHistoryDataEventArg();
                    //Please make sure that the action parameter is read for fetching data purpose.
                    newEventArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                    // Start is set to 1 on this refresh path.
                    newEventArgs.AttachedPageInfo.Start = 1;
                    this.EventRequestDataObject(sender, newEventArgs);
                }
            }
        }

        /// <summary>
        /// Same success test and refresh sequence as IgnoreUpdates_Click, for the update check
        /// event.
        /// </summary>
        protected void CheckForUpdates_Click(object sender, RoutedEventArgs e)
        {
            var returned = ExecuteEvent(this.EventCheckUpdates4ExtensionObject, sender, e);
            if (returned != null && returned.CurrentLogItem != null && returned.CurrentLogItem.ID > 0 && returned.Handled == true)
            {
                //update one item's dates.
                var newArg = GetNewHistoryDataEventArg();
                _MyHistoriesViewModel.UpdateItem(returned.CurrentLogItem, newArg.MajorSortBy);

                //download again to refreash the data, call the event handler to respond.
                this.ShowLoading();

                if (null != this.EventRequestDataObject)
                {
                    var newEventArgs = GetNewHistoryDataEventArg();
                    //Please make sure that the action parameter is read for fetching data purpose.
                    newEventArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                    newEventArgs.AttachedPageInfo.Start = 1;
                    this.EventRequestDataObject(sender, newEventArgs);
                }
            }
        }

        /// <summary>
        /// Thin handlers; ExecuteEvent does the validity check, selection and event raising.
        /// </summary>
        private void ViewDocument_Click(object sender, RoutedEventArgs e)
        {
            this.ExecuteEvent(this.EventViewDocofExtensionObject, sender, e);
        }

        private void ViewLicense_Click(object sender, RoutedEventArgs e)
        {
            this.ExecuteEvent(this.EventViewLicenseofExtensionObject, sender, e);
        }

        private void ViewPlantView_Click(object sender, RoutedEventArgs e)
        {
            this.ExecuteEvent(this.EventViewPlantView, sender, e);
        }

        /// <summary>
        /// Shared path for row actions: builds args from the clicked Button or MenuItem, optionally
        /// validates the download, raises the handler, then runs an attached external action when
        /// one is defined; returns null only when no handler is subscribed.
        /// </summary>
        private RoutedEventDownloadLogLVExtArgs ExecuteEvent(RoutedEventHandlerDownloadLogLVExt handler, object sender, RoutedEventArgs e, bool isCheckedValid = true)
        {
            // Stays null when nobody listens, which callers test for before reading the result.
            RoutedEventDownloadLogLVExtArgs newArgs = null;
            if (handler != null)
            {
                //FIND WHO CALLS THE PROCEDURE.
                String action = string.Empty;
                String contentType = string.Empty;
                String folderPath = string.Empty;
                string currentComponent = "";
                LauncherAction actionDef = null;

                //construct the data
                newArgs = new RoutedEventDownloadLogLVExtArgs();
                newArgs.DetailedOwner = this;

                // A Button or a MenuItem is read the same way: Tag holds the row entity and
                // CommandParameter a dictionary with "Action", "contentType", "folderPath" and
                // optionally "currentComponent".
                if (sender is Button)
                {
                    var _s = sender as Button;
                    if (_s.Tag != null && _s.Tag is LogItemEntity)
                    {
                        newArgs.CurrentLogItem = _s.Tag as LogItemEntity;
                    }
                    if (_s != null && _s.CommandParameter != null && _s.CommandParameter is Dictionary<string, object>)
                    {
                        var para = _s.CommandParameter as Dictionary<string, object>;
                        var _actionDef = para["Action"] as LauncherAction;
                        contentType = para["contentType"].ToString();
                        folderPath = para["folderPath"].ToString();
                        // "currentComponent" is optional; without it CurrentComponent is sent as
                        // an empty string.
                        if (para.ContainsKey("currentComponent"))
                        {
                            currentComponent = para["currentComponent"].ToString();
                        }                   
                        action = _actionDef.Name;
                        actionDef = _actionDef;
                    }
                }

                if (sender is MenuItem)
                {
                    var _s = sender as MenuItem;
                    if (_s.Tag != null && _s.Tag is LogItemEntity)
                    {
                        newArgs.CurrentLogItem = _s.Tag as LogItemEntity;
                    }
                    if (_s != null && _s.CommandParameter != null && _s.CommandParameter is Dictionary<string, object>)
                    {
                        var para = _s.CommandParameter as Dictionary<string, object>;
                        var _actionDef = para["Action"] as LauncherAction;
                        contentType = para["contentType"].ToString();
                        folderPath = para["folderPath"].ToString();
                        if (para.ContainsKey("currentComponent"))
                        {
                            currentComponent = para["currentComponent"].ToString();
                        }
                        action = _actionDef.Name;
                        actionDef = _actionDef;
                    }
                }

                // Tells handlers that the request came from the download history and not another
                // list.
                newArgs.IsFromLogHistory = true;
                
                newArgs.CurrentComponent = currentComponent;
                // With isCheckedValid false the download counts as valid without looking at it;
                // with true, CheckDownloadValid throws when no LogItemEntity was found on the
                // sender.
                ValidateDownloadResult valid = ValidateDownloadResult.Valid;
                if (isCheckedValid)
                {
                    valid = CheckDownloadValid(newArgs.CurrentLogItem, true);
                }
                
                // The selection is set before raising the handler so the handler and
                // GetCurrentRecord see the clicked row.
                if (valid == ValidateDownloadResult.Valid)
                {
                    _CurrentSelectLogEntity = newArgs.CurrentLogItem;
                    lv1.SelectedItem = _CurrentSelectLogEntity;

                    handler(sender, newArgs);
                    // The external action runs only for outer-product actions that came with both
                    // a content type and a folder path.
                    if (actionDef != null && actionDef.IsOutterProductAction && !String.IsNullOrEmpty(contentType) && !String.IsNullOrEmpty(folderPath))
                    {
                        this.ExecuteExternalAttachedAction(newArgs.CurrentLogItem.OriginalLogItem, actionDef, contentType, folderPath);
                        // Re-checked silently after the action, since running it can invalidate
                        // the download; an invalid entry is then removed.
                        if (isCheckedValid && this.CheckDownloadValid(newArgs.CurrentLogItem, false) == ValidateDownloadResult.InvalidToRemove)
                        {
                            //remove invalid download
                            RemoveFromList_Click(newArgs.CurrentLogItem, sender);
                        }
                    }
                }
                else if (valid == ValidateDownloadResult.InvalidToRemove)
                {
                    // The user agreed to remove this entry; the handler is not raised in that
                    // case.
                    RemoveFromList_Click(newArgs.CurrentLogItem, sender);
                    return newArgs;
                }
                else if (valid == ValidateDownloadResult.InvalidToRemoveAll)
                {
                    // Removal of all invalid entries is left to the host; the args are still
                    // returned.
                    RemoveInvalidDownloads();
                }
            }

            return newArgs;
        }

        /// <summary>
        /// Builds a bare manifest for the content folder and runs the action only when it is marked
        /// as an outer-product action.
        /// </summary>
        private void ExecuteExternalAttachedAction(DownloadLogItem logItem, LauncherAction action, String contentType, String folderPath)
        {

            MarketPlaceManifest mf = new MarketPlaceManifest(contentType, folderPath);
            // Reads ProductCommunication, so that property must be set before any external action
            // runs.
            mf.SearchStartContext = this.ProductCommunication.SearchStartingContext;
            if (action.IsOutterProductAction)
            {
                action.Execute(mf);
            }
        }

        /// <summary>
        /// Maps a row's download state to a ValidateDownloadResult. Without a prompt an invalid
        /// download is always InvalidToRemove; with a prompt, OK gives InvalidToRemove or
        /// InvalidToRemoveAll depending on the dialog's checkbox, and Cancel gives Invalid.
        /// </summary>
        private ValidateDownloadResult CheckDownloadValid(LogItemEntity logItem, bool prompted = true)
        {
            // Both the entity and its original log item are required; either one being null throws
            // ArgumentException.
            if (logItem == null)
                throw new ArgumentException("The logItem parameter should be not null!");
            if (logItem.OriginalLogItem == null)
                throw new ArgumentException("The logItem parameter should be not null and the original log item of LogItemEntity should be not null!");
            if (!logItem.IsDownloadValid)
            {
                if (prompted)
                {
                    // The dialog shows the expected folder, e.g. the download folder joined with
                    // the document set title.
                    string path = DownloadLocalHelper.FolderPath + System.IO.Path.DirectorySeparatorChar + logItem.OriginalLogItem.DocSetTitle;
                    string caption = ResourceLoader.LoadString("Caption_InvalidDownload");
                    string message = ResourceLoader.LoadString("Message_RemoveDownloadHistory");
                    message = string.Format(message, logItem.Title, path);
                    string checkboxMsg = ResourceLoader.LoadString("CheckBox_RemoveAllInvalidDownload");
                    // The two callbacks set this flag to true or false; its value once OK is
                    // pressed picks between removing one entry and removing all.
                    bool removeAllInvalidItems = false;
                    Window owner = Window.GetWindow(this);
                    if (CustomizedMessagebox.Show(delegate()
                    {
                        removeAllInvalidItems = true;
                    }, delegate()
                    {
                        removeAllInvalidItems = false;
                    }, owner, message, caption, checkboxMsg, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                    {
                        if (!removeAllInvalidItems)
                            return ValidateDownloadResult.InvalidToRemove;
                        else
                            return ValidateDownloadResult.InvalidToRemoveAll;
                    }
                    else
                    {
                        return ValidateDownloadResult.Invalid;
                    }
                }
                else
                {
                    return ValidateDownloadResult.InvalidToRemove;
                }
            }
            else
            {
                return ValidateDownloadResult.Valid;
            }
        }

        /// <summary>
        /// Mouse-up on a row opens its details through the same path as the "view details" button.
        /// </summary>
        protected void ListViewItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var empty = new RoutedEventArgs();
            this.OnMouseLeftButtonDown(sender, empty);
        }

        /// <summary>
        /// Builds a synthetic button carrying the entity and a "View Details" action so
        /// ExecuteEvent can read it as if a real button had been clicked.
        /// </summary>
        protected void OnMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            // The entity comes from a Button's Tag, a ListViewItem's content, or else the current
            // selection, and must be non-null for the path lookups below.
            LogItemEntity entity = null;
            Button btnPara = new Button();

            if (sender is Button)
            {
                btnPara = sender as Button;
                entity = btnPara.Tag as LogItemEntity;
            }
            else
            {
                if (sender is ListViewItem)
                {
                    entity = (sender as ListViewItem).Content as LogItemEntity;
                }
                else
                {
                    entity = lv1.SelectedItem as LogItemEntity;
                }
                btnPara.Tag = entity;
            }

            _CurrentSelectLogEntity = entity;
            lv1.SelectedItem = _CurrentSelectLogEntity;

            // Folder and content type are derived from the document set GUID and the manifest file
            // inside that folder.
            String folderPath = DownloadLocalHelper.GetDocumentSetDownloadPath(entity.OriginalLogItem.DocSetGuid);
            string contentType = DownloadLocalHelper.ExtractContentTypeofDocSet(folderPath + System.IO.Path.DirectorySeparatorChar + Manifest.MANIFEST_FILENAME);
            // A local action that is neither an outer-product action nor subject to a purchase
            // check, so ExecuteEvent runs no external step for it.
            var al = new LauncherAction(EnumsHelper.GetActionCodeString(MarketplaceSystemActions.MarketplaceSystemActionsViewDetails), "View Details", null);
            al.IsOutterProductAction = false;
            al.MustCheckPurchase = false;

            Dictionary<string, object> para = new Dictionary<string, object>();
            para.Add("Action", al);
            para.Add("contentType", contentType);
            para.Add("folderPath", folderPath);
            btnPara.CommandParameter = para;
            this.btnViewDetails_Click(btnPara, e);

        }
        /// <summary>
        /// Plain details view: clears the preview and search flags the details view reads through
        /// IsUpdatePreview and IsNeedSearching.
        /// </summary>
        private void btnViewDetails_Click(object sender, RoutedEventArgs e)
        {
            this._IsUpdatePreview = false;
            this._NeedSearching = false;
            this.ExecuteEvent(this.EventViewDetails, sender, e);
        }

        /// <summary>
        /// Update preview sets both flags and skips the validity check, so the preview can open for
        /// items whose local files are gone.
        /// </summary>
        private void PreviewUpdates_Click(object sender, RoutedEventArgs e)
        {
            this._IsUpdatePreview = true;
            this._NeedSearching = true;
            // First we launch the preview.
            this.ExecuteEvent(this.EventViewDetails, sender, e, false);
        }

        /// <summary>
        /// Handles header clicks to sort on the server: works out a new sort dictionary, resets to
        /// the first page and asks the host for data.
        /// </summary>
        private void ListView_Click(object sender, RoutedEventArgs e)
        {
            // Ignores clicks while a load is running, since ShowLoading disables lv1.
            if (!lv1.IsEnabled)
            {
                return;
            }
            // Exit if user clicked widget in header
            if (e.OriginalSource is ToggleButton)
                return;
            // Exit if not header sender
            if (!(e.OriginalSource is GridViewColumnHeader))
                return;
            GridViewColumnHeader senderHeader = e.OriginalSource as GridViewColumnHeader;
            if (senderHeader.Column == null)
                return;
            // Only headers that Reset replaced with ColumnHeaderViewModel objects trigger sorting;
            // other header clicks do nothing.
            var sortCommand = this._MyHistoriesViewModel.SortCommand;
            if (senderHeader.Column.Header != null && senderHeader.Column.Header is ColumnHeaderViewModel)
            {
                ColumnHeaderViewModel header = senderHeader.Column.Header as ColumnHeaderViewModel;

                // we need to display the loading view for updating data grid
                this.ShowLoading();

                //download again to refreash the data, call the event handler to respond.
                if (null != this.EventRequestDataObject)
                {
                    // Changes the shared request, so the new sort remains for later paging and
                    // refreshes.
                    var newArgs = GetNewHistoryDataEventArg();
                    newArgs.AttachedPageInfo.PageOffset = newArgs.AttachedPageInfo.PageOffset;
                    newArgs.AttachedPageInfo.PageRows = newArgs.AttachedPageInfo.PageRows;
                    newArgs.AttachedPageInfo.Start = 0;
                    newArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;

                    //sort
                    var sortby = new Dictionary<string, string>();
                    string direction = "desc"; //the same direction in DB.

                    // Toggles the header's current direction: "asc" becomes desc, anything else
                    // (including empty) becomes asc.
                    if (!String.IsNullOrEmpty(header.SortDirection) && header.SortDirection.ToLower() == "asc")
                    {
                        direction = "desc";
                    }
                    else
                    {
                        direction = "asc";
                    }

                    // A SortBy value not matched below leaves the sort dictionary empty.
                    string col = "DownloadTime";
                    // Content type sorts by SourceContentType first and then falls back to the
                    // default ordering keys as tie-breakers.
                    if (header.SortBy == "ContentType")
                    {
                        col = "SourceContentType";
                        sortby.Add(col, direction.ToUpper());
                        sortby.Add("IsIndexDeleted", "ASC");
                        sortby.Add("UpdateAvailable", "DESC");
                        sortby.Add("CheckForUpdates", "DESC");
                        sortby.Add("DownloadTime", "DESC");
                    }
                    else if (header.SortBy == "Title")
                    {
                        col = "DocSetTitle";
                        sortby.Add(col, direction.ToUpper());
                    }
                    else if (header.SortBy == "DownloadTime")
                    {
                        // The first click on the download-time column (no stored direction) sorts
                        // newest first instead of the toggled asc.
                        if (String.IsNullOrEmpty(header.SortDirection))
                        {
                            direction = "desc";
                        }
                        col = "DownloadTime";
                        sortby.Add(col, direction.ToUpper());
                    }
                    else if (header.SortBy == "IsIndexDeleted")
                    {
                        // For the deleted-index column the update columns run in the opposite
                        // direction, e.g. asc gives UpdateAvailable and CheckForUpdates DESC, desc
                        // gives them ASC; download time always stays DESC.
                        if (String.IsNullOrEmpty(header.SortDirection))
                        {
                            direction = "asc";
                        }
                        //This is for the special behavior - 
                        //If the delete is in the ASC mode, we keep the layout of 
                        //Deleted -> Items with update -> Just another item, and sort them descendingly
                        //because,with the new one facily, we can redownload the deleted items.
                        sortby.Add("IsIndexDeleted", direction.ToUpper());
                        string  innerOrder = direction == "desc" ? "ASC" : "DESC";
                        sortby.Add("UpdateAvailable", innerOrder);
                        sortby.Add("CheckForUpdates", innerOrder);
                        sortby.Add("DownloadTime", "DESC");
                    }

                    // Replaces the whole sort, so earlier tie-breakers are dropped unless the
                    // branch above added them again.
                    newArgs.MajorSortBy = sortby;
                    this.EventRequestDataObject(sender, newArgs);
                }

                return;
            }
        }



        /// <summary>
        /// The pager's page start is copied into the shared request, so the stored sort is kept
        /// while the page changes.
        /// </summary>
        private void Pager_EventRequestPanigationData(object sender, RequestPaginationExtArgs e)
        {
            if (null != this.EventRequestDataObject)
            {
                RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
                //Please make sure that the action parameter is read for fetching data purpose.
                newArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                newArgs.AttachedPageInfo.Start = e.CurrentPageInfo.Start;

                this.EventRequestDataObject(sender, newArgs);
            }
        }


        /// <summary>
        /// Runs before each page request, so the old rows disappear and the spinner shows while the
        /// new page loads.
        /// </summary>
        private void Pager_EventBeforeRequestPaginationData(object sender, RoutedEventArgs e)
        {
            //empty the current history list
            ShowLoading();
        }

        /// <summary>
        /// Dismisses all available updates after an optional confirmation, then reloads the current
        /// page.
        /// </summary>
        private void btnIgnoreAll_Click(object sender, RoutedEventArgs e)
        {
            bool _bProceed = false;
            // Confirmation appears only while the IsShowPopupWhenIgnoreAll setting is true.
            if (Properties.Settings.Default.IsShowPopupWhenIgnoreAll)
            {
                string _strCaption = ResourceLoader.LoadString("Confirmation");
                string _strMessage = ResourceLoader.LoadString("Confirm_IgnoreUpdate");
                Window owner = Window.GetWindow(this);

                // Each callback writes and saves the setting, so the dialog's checkbox choice
                // carries over to later sessions.
                if (CustomizedMessagebox.Show(delegate()
                {
                    Properties.Settings.Default.IsShowPopupWhenIgnoreAll = false;
                    Properties.Settings.Default.Save();
                }, delegate()
                {
                    Properties.Settings.Default.IsShowPopupWhenIgnoreAll = true;
                    Properties.Settings.Default.Save();
                }, owner, _strMessage, _strCaption, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    _bProceed = true;
                }
            }
            else
            {
                _bProceed = true;
            }

            if (_bProceed)
            {
                //ignore all;
                if (null != this.EventIgnoreUpdates4All)
                {
                    // The args carry no item, because the action applies to all entries.
                    this.EventIgnoreUpdates4All(this, new RoutedEventDownloadLogLVExtArgs());
                }

                //download again to refreash the data, call the event handler to respond.
                this.ShowLoading();
                if (null != this.EventRequestDataObject)
                {
                    // Start is not reset here, so the page that was showing is requested again.
                    RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
                    //Please make sure that the action parameter is read for fetching data purpose.
                    newArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                    this.EventRequestDataObject(sender, newArgs);
                }
            }
        }



        //The callback of the view model.
        public void SetIgnoreAllButton(int availableUpdateCount)
        {
            // Shows the "ignore all" panel only when at least one update is available.
            if (availableUpdateCount > 0)
            {
                panelIgnoreAll.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                panelIgnoreAll.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Replaces the history panel with the error panel and message; btnRetryHistory_Click
        /// switches back.
        /// </summary>
        public void SetErrorState(string errorMessage)
        {
            panelHistory.Visibility = System.Windows.Visibility.Collapsed;
            panelHistoryError.Visibility = System.Windows.Visibility.Visible;
            this.textBlockErrorMsgAllHistory.Text = errorMessage;
        }

        /// <summary>
        /// Leaves the error state and requests the first page again with the stored sort.
        /// </summary>
        private void btnRetryHistory_Click(object sender, RoutedEventArgs e)
        {
            panelHistory.Visibility = System.Windows.Visibility.Visible;
            panelHistoryError.Visibility = System.Windows.Visibility.Collapsed;
            this.ShowLoading();
            if (null != this.EventRequestDataObject)
            {
                RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
                //Please make sure that the action parameter is read for fetching data purpose.
                newArgs.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                newArgs.AttachedPageInfo.Start = 0;

                this.EventRequestDataObject(sender, newArgs);
            }
        }
        /// <summary>
        /// Sends the host's product name and internal version to the troubleshooting tool, or empty
        /// strings when no host control is set.
        /// </summary>
        private void btnCheckCon_Click(object sender, RoutedEventArgs e)
        {
            string productCode = string.Empty;
            string productVersion = string.Empty;
            if (this._ParentControl != null)
            {
                productCode = this._ParentControl.ProductName;
                productVersion = this._ParentControl.ProductInternalVersion;
            }
            Commons.LaunchTroubleshootingTool(productCode, productVersion);
        }
        /// <summary>
        /// Raised when the user chose to remove every invalid download; it carries the shared
        /// request so the host can refresh with the current sort.
        /// </summary>
        public event RoutedEventHandlerRequestHistoryData EventRemoveInvalidDonwloads;

        /// <summary>
        /// No local refresh follows; showing the result is left to the event's subscribers.
        /// </summary>
        private void RemoveInvalidDownloads()
        {
            if (null != this.EventRemoveInvalidDonwloads)
            {
                RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
                this.EventRemoveInvalidDonwloads(this, newArgs);
            }
        }

        /// <summary>
        /// Asked before a submenu action that needs a purchase; a false result cancels the action.
        /// </summary>
        public event RoutedEventHandlerCheckPurchase EventCheckPurchase;

        /// <summary>
        /// Returns true (proceed) when no purchase handler exists, when the sender has no "Action"
        /// entry, or when that action does not require a purchase check.
        /// </summary>
        private bool CheckPurchase(object sender)
        {
            if (this.EventCheckPurchase != null)
            {
                bool needCheckPurchase = false;
                string commandParameterKey = "Action";
                LogItemEntity logItem = null;
                DocumentSetInfo docInfo = null;
                if (sender is Button)
                {
                    var btn = sender as Button;
                    if (btn != null && btn.Tag != null && btn.Tag is LogItemEntity)
                    {
                        logItem = btn.Tag as LogItemEntity;
                    }
                    var para = btn.CommandParameter as Dictionary<string, object>;
                    if (para != null && para.ContainsKey(commandParameterKey))
                    {
                        needCheckPurchase = (para[commandParameterKey] as LauncherAction).MustCheckPurchase;
                    }
                }
                else if (sender is MenuItem)
                {
                    var mnItem = sender as MenuItem;
                    if (mnItem != null && mnItem.Tag != null && mnItem.Tag is LogItemEntity)
                    {
                        logItem = mnItem.Tag as LogItemEntity;
                    }
                    var para = mnItem.CommandParameter as Dictionary<string, object>;
                    if (para != null && para.ContainsKey(commandParameterKey))
                    {
                        needCheckPurchase = (para[commandParameterKey] as LauncherAction).MustCheckPurchase;
                    }
                }
                // Most actions skip the check at this point without building document info.
                if (!needCheckPurchase)
                {
                    return true;
                }
                // With no row entity on the sender, the handler receives null document info.
                if (logItem != null)
                {
                    docInfo = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(logItem.OriginalLogItem);
                }
                bool modifiedDocItem = false;
                // The modified-item flag set by the handler is not read here.
                return this.EventCheckPurchase(docInfo, out modifiedDocItem);
            }
            return true;
        }

        /// <summary>
        /// Raised by Reset after the headers change; subscribers can resize status columns.
        /// </summary>
        public event RoutedEventHandler StatusClomunsSizeChanged;
        public event RoutedEventHandlerDownloadLBExt EventViewInNewTab;

        /// <summary>
        /// Set while a context submenu is open; window_PreviewMouseWheel then swallows wheel input
        /// for the whole window.
        /// </summary>
        bool _IsSubmenuOpen = false;
        private void itemMainMenu_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            _IsSubmenuOpen = true;
            Window win = Window.GetWindow(this);
            // Removing before adding keeps exactly one subscription no matter how often submenus
            // open and close.
            win.PreviewMouseWheel -= window_PreviewMouseWheel;
            win.PreviewMouseWheel += window_PreviewMouseWheel;
        }

        private void itemMainMenu_SubmenuClosed(object sender, RoutedEventArgs e)
        {
            _IsSubmenuOpen = false;
            Window win = Window.GetWindow(this);
            win.PreviewMouseWheel -= window_PreviewMouseWheel;
            win.PreviewMouseWheel += window_PreviewMouseWheel;
        }

        /// <summary>
        /// While a submenu is open, wheel input is marked handled at the window so the list
        /// underneath does not scroll.
        /// </summary>
        private void window_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            e.Handled = _IsSubmenuOpen;
        }

        /// <summary>
        /// Hands unhandled wheel input from the list to its parent, so the surrounding view scrolls
        /// instead of the list.
        /// </summary>
        private void lv1_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                // A new MouseWheelEvent is raised instead of reusing the preview args, which are
                // already marked handled.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = UIElement.MouseWheelEvent;
                eventArg.Source = sender;
                // Uses the list's logical parent as the target for the re-raised event.
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);


            }
        }

        /// <summary>
        /// Tells a details view that its records come from the download history.
        /// </summary>
        public BelneLia.Exchange.Launcher.DetailSource WhereDetailSourceFrom
        {
            get
            { 
                return DetailSource.FromDownload;
            }
        }

        /// <summary>
        /// Set by PreviewUpdates_Click and cleared by btnViewDetails_Click before the details view
        /// opens.
        /// </summary>
        private bool _IsUpdatePreview = false;
        public bool IsUpdatePreview
        {
            get 
            {
                return _IsUpdatePreview;
            }
        }

        /// <summary>
        /// Set when navigation runs past the current page; SetPaginationAndSorting acts on them and
        /// clears them once the new page arrives.
        /// </summary>
        private bool _requestNextPageRecord = false;
        private bool _requestPreviousPageRecord = false;

        /// <summary>
        /// True while the selected row is not the last record overall: (page index − 1) × page size
        /// + 1-based row; e.g. page 2, size 15, row index 3 gives 19, true when the total exceeds
        /// 19.
        /// </summary>
        public bool HasNextRecord()
        {
            int currentIndex = lv1.SelectedIndex + 1;
            RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
            return (newArgs.AttachedPageInfo.CurrentPageIndex - 1) * newArgs.AttachedPageInfo.PageOffset + currentIndex < newArgs.AttachedPageInfo.TotalRecordCount;
        }

        /// <summary>
        /// True unless the selected row is the very first record overall, i.e. the same position
        /// formula gives more than 1.
        /// </summary>
        public  bool HasPreviousRecord()
        {
            int currentIndex = lv1.SelectedIndex + 1;
            RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
            return (newArgs.AttachedPageInfo.CurrentPageIndex - 1) * newArgs.AttachedPageInfo.PageOffset + currentIndex > 1;
        }

        /// <summary>
        /// Wraps the current entity's log item in a new DocumentSetInfoUIx each call, or returns
        /// null when nothing is selected.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {
            if (this._CurrentSelectLogEntity != null)
            {
                var uiItem = new DocumentSetInfoUIx();
                uiItem.FromDownloadLogItem = this._CurrentSelectLogEntity.OriginalLogItem;
                return uiItem;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Moves the details view to the next row, fetching the next page when the current page is
        /// used up.
        /// </summary>
        public  void RequestNextRecord()
        {
            int ddlCnt = lv1.Items.Count;
            int currentIndex = lv1.SelectedIndex + 1;

            RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
            // E.g. with 15 rows and index 13 selected, index 14 is selected; at index 14 the pager
            // is asked for the next page instead.
            if (this.lv1.SelectedIndex + 1 < ddlCnt)
            {
                this.lv1.SelectedIndex += 1;
                var currentInfo = new DocumentSetInfoUIx();
                this._CurrentSelectLogEntity = (lv1.SelectedItem as LogItemEntity);
                currentInfo.FromDownloadLogItem = this._CurrentSelectLogEntity.OriginalLogItem;
                if (null != this.OnRecordComingEvent)
                {
                    var args = new RecordComingExtArgs();
                    args.CurrentFileInfo = currentInfo as DocumentSetInfo;
                    args.DetailsControl = this as IViewDetails;
                    this.OnRecordComingEvent(this, args);
                }

                var scroll = Commons.GetScrollViewer(this.lv1);
                if (this.lv1.SelectedIndex <= ddlCnt - 1 && this.lv1.SelectedIndex >= 0)
                {
                    // Containers of rows off screen may not exist, so a missing container is
                    // skipped instead of scrolled to.
                    var listItem = this.lv1.ItemContainerGenerator.ContainerFromIndex(this.lv1.SelectedIndex);
                    if (listItem != null)
                    {
                        var lvItem = (ListViewItem)listItem;
                        lvItem.BringIntoView();
                    }
                }
            }
            else
            {
                // Flag is raised only when the pager can actually move forward; otherwise
                // navigation simply stops at the last row.
                this._requestNextPageRecord = false;
                if (this.Pager.IsNextEnabled)
                {
                    this._requestNextPageRecord = true;
                    this.Pager.DoNextPage();
                }
            }
        }

        /// <summary>
        /// Mirror of RequestNextRecord: moves up one row or asks the pager for the previous page
        /// when the first row is selected.
        /// </summary>
        public void RequestPreviousRecord()
        {
            int ddlCnt = lv1.Items.Count;
            int currentIndex = lv1.SelectedIndex + 1;

            RequestHistoryDataLVExtArgs newArgs = GetNewHistoryDataEventArg();
            if (this.lv1.SelectedIndex > 0)
            {
                this.lv1.SelectedIndex -= 1;
                var currentInfo = new DocumentSetInfoUIx();
                this._CurrentSelectLogEntity = (lv1.SelectedItem as LogItemEntity);
                currentInfo.FromDownloadLogItem = this._CurrentSelectLogEntity.OriginalLogItem;
                if (null != this.OnRecordComingEvent)
                {
                    var args = new RecordComingExtArgs();
                    args.CurrentFileInfo = currentInfo as DocumentSetInfo;
                    args.DetailsControl = this as IViewDetails;
                    this.OnRecordComingEvent(this, args);
                }

                var scroll = Commons.GetScrollViewer(this.lv1);
                if (this.lv1.SelectedIndex <= ddlCnt - 1 && this.lv1.SelectedIndex >= 0)
                {
                    var listItem = this.lv1.ItemContainerGenerator.ContainerFromIndex(this.lv1.SelectedIndex);
                    if (listItem != null)
                    {
                        var lvItem = (ListViewItem)listItem;
                        lvItem.BringIntoView();
                    }
                }
            }
            else
            {
                // Set only if the pager can go back, so SetPaginationAndSorting selects the last
                // row of the page that arrives.
                this._requestPreviousPageRecord = false;
                if (this.Pager.IsPreviousEnabled)
                {
                    this._requestPreviousPageRecord = true;
                    this.Pager.DoPreviousPage();
                }
            }
        }

        /// <summary>
        /// True only for update previews, read by the details view through IsNeedSearching.
        /// </summary>
        bool _NeedSearching = false;
        public bool IsNeedSearching
        {
            get
            {
                return _NeedSearching;
            }
        }

        /// <summary>
        /// Raised whenever navigation lands on a new row, with the record and this control as
        /// IViewDetails.
        /// </summary>
        public event RecordComingHandler OnRecordComingEvent;

        /// <summary>
        /// Lets a details view report that its record's files are invalid; the user is prompted and
        /// the entry or all invalid entries are removed accordingly.
        /// </summary>
        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {
            // Expects a DocumentSetInfoUIx; any other DocumentSetInfo type throws on this cast.
            DocumentSetInfoUIx docSetInfoUIx = (DocumentSetInfoUIx)currentInfo;
            if (docSetInfoUIx != null && docSetInfoUIx.FromDownloadLogItem != null)
            {
                LogItemEntity logItemEntity = new LogItemEntity(docSetInfoUIx.FromDownloadLogItem);
                ValidateDownloadResult valid = this.CheckDownloadValid(logItemEntity, true);
                if (valid == ValidateDownloadResult.InvalidToRemove)
                {
                    // A throwaway button stands in as sender for the removal event, tagged with
                    // the entity as a clicked button would be.
                    Button sender = new Button();
                    sender.Tag = logItemEntity;
                    this.RemoveFromList_Click(logItemEntity, sender);
                    return;
                }
                if (valid == ValidateDownloadResult.InvalidToRemoveAll)
                {
                    this.RemoveInvalidDownloads();
                }
            }
        }

        /// <summary>
        /// Silent check for a details view: true only when the record came from a log item and its
        /// download is still valid.
        /// </summary>
        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            DocumentSetInfoUIx docSetInfoUIx = (DocumentSetInfoUIx)currentInfo;
            if (docSetInfoUIx != null && docSetInfoUIx.FromDownloadLogItem != null)
            {
                LogItemEntity logItemEntity = new LogItemEntity(docSetInfoUIx.FromDownloadLogItem);
                // Prompting is off, so no dialog appears and an invalid download simply yields
                // false.
                ValidateDownloadResult valid = this.CheckDownloadValid(logItemEntity, false);
                return valid == ValidateDownloadResult.Valid;
            }
            return false;
        }

        /// <summary>
        /// Clears both the list selection and the stored entity so the next details request starts
        /// without a selection.
        /// </summary>
        public void OnDetailsViewClosed()
        {
            lv1.SelectedIndex = -1;
            lv1.SelectedItem = null;
            this._CurrentSelectLogEntity = null;
        }

    }
}
