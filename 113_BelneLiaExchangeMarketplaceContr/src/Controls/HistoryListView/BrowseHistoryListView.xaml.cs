/*
 * Shows browse-history log items in a paged, sortable WPF list, and implements IViewDetails so a
 * details view can step from record to record. The control never loads data itself. Each reload
 * path (page change, header sort, remove, clear all, retry, new download) first calls ShowLoading
 * and then raises EventRequestDataObject with one cached RequestHistoryDataLVExtArgs, whose
 * Action, sort map and page start are changed in place. Results come back through the
 * DownloadedItems setter, which rebuilds the view model, and through SetPaginationAndSorting.
 * Record navigation moves the selection within the page; at a page edge it sets a pending flag and
 * asks the pager for a new page, and SetPaginationAndSorting finishes the move.
 */
using BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using BelneLia.Exchange.MarketplaceControlWpf;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using DownloadLogService;
using System.Windows.Controls.Primitives;
using System.Resources;
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public partial class BrowseHistoryListView : UserControl,  IViewDetails
    {
        /// <summary>
        /// Read only by btnCheckCon_Click, to pass product name and version to the troubleshooting
        /// tool; it is set through ParentUIControl.
        /// </summary>
        IMainControl _ParentControl = null;  //The current Window

        #region variable 
        /// <summary>
        /// The entity the details view is showing. ExecuteEvent, OnMouseLeftButtonDown and record
        /// navigation set it, GetCurrentRecord reads it, and OnDetailsViewClosed clears it.
        /// </summary>
        private LogItemEntity _CurrentSelectLogEntity = null;

        /// <summary>
        /// Replaced as a whole by Reset each time DownloadedItems is assigned; it is null until
        /// then.
        /// </summary>
        private HistoryListViewViewModel _MyHistoriesViewModel = null;
        /// <summary>
        /// Cache behind RequestParameter, filled on the first call to GetNewHistoryDataEventArg and
        /// then reused for every request.
        /// </summary>
        private RequestHistoryDataLVExtArgs _RequestData = null;
        /// <summary>
        /// Pending flag. RequestNextRecord sets it before asking the pager for the next page, and
        /// SetPaginationAndSorting selects the first row of the new page and then clears it.
        /// </summary>
        private bool _requestNextPageRecord = false;
        /// <summary>
        /// Counterpart of _requestNextPageRecord for backward navigation; SetPaginationAndSorting
        /// selects the last row of the new page when it is set.
        /// </summary>
        private bool _requestPreviousPageRecord = false;
        /// <summary>
        /// Attached property that holds an ICommand on any DependencyObject; GetSortCommand and
        /// SetSortCommand are its static accessors.
        /// </summary>
        public static readonly DependencyProperty SortCommandProperty =
            DependencyProperty.RegisterAttached("SortCommand", typeof(ICommand), typeof(BrowseHistoryListView));

        #endregion

        #region proerty
        /// <summary>
        /// Write-only, so the parent can hand itself to the control without exposing it back.
        /// </summary>
        public IMainControl ParentUIControl
        {
            set
            {
                _ParentControl = value;
            }
        }

        private RequestHistoryDataLVExtArgs RequestParameter
        {
            get { return _RequestData; }
            set { _RequestData = value; }
        }

        private PageInfo _PageInfoBrowseLog = null;
        /// <summary>
        /// Created lazily with 15 rows per page, start 0 and no records, so it is never null for
        /// callers.
        /// </summary>
        public PageInfo PageInfoBrowseLog
        {
            get
            {
                if (_PageInfoBrowseLog == null)
                {
                    _PageInfoBrowseLog = new PageInfo();
                    _PageInfoBrowseLog.PageOffset = 15;
                    _PageInfoBrowseLog.Start = 0;
                    _PageInfoBrowseLog.TotalRecordCount = 0;
                }
                return _PageInfoBrowseLog;
            }
        }
        #endregion

        #region routed event
        //All events which is for Browser History

        // Request history data object events
        private event RoutedEventHandlerRequestHistoryData _EventRequestDataObject;
        /// <summary>
        /// Explicit accessors over a private backing event, so this class can null-check the
        /// delegate and invoke it directly. The handler receives the cached request args, with
        /// Action set to Read, Delete or ClearAll.
        /// </summary>
        public event RoutedEventHandlerRequestHistoryData EventRequestDataObject
        {
            add
            {
                this._EventRequestDataObject += value;
            }
            remove
            {
                this._EventRequestDataObject -= value;
            }
        }


        // Remove item from Log list of Download extension events 
        private event RoutedEventHandlerDownloadLogLVExt _EventRemoveFromLogList4ExtensionObject;
        /// <summary>
        /// Raised through ExecuteEvent when a row's remove action is used; the handler must set
        /// Handled for the list to reload.
        /// </summary>
        public event RoutedEventHandlerDownloadLogLVExt EventRemoveFromLogList4ExtensionObject
        {
            add
            {
                this._EventRemoveFromLogList4ExtensionObject += value;
            }
            remove
            {
                this._EventRemoveFromLogList4ExtensionObject -= value;
            }
        }


        // View details events
        private event RoutedEventHandlerDownloadLogLVExt _EventViewDetails;
        /// <summary>
        /// Raised through ExecuteEvent when a row is clicked or its view-details menu item is
        /// chosen.
        /// </summary>
        public event RoutedEventHandlerDownloadLogLVExt EventViewDetails
        {
            add
            {
                this._EventViewDetails += value;
            }
            remove
            {
                this._EventViewDetails -= value;
            }
        }

        #endregion

        DownloadLogService.DownloadLogItem[] _DownloadedItems = null;
        /// <summary>
        /// Assigning a new array is the only way results enter the list: the setter rebuilds the
        /// view model and the visible panels through Reset.
        /// </summary>
        public DownloadLogService.DownloadLogItem[] DownloadedItems
        {
            get
            {
                return _DownloadedItems;
            }
            set
            {
                _DownloadedItems = value;
                Reset(_DownloadedItems);
            }
        }

        public HistoryListViewViewModel CurrentViewModel
        {
            get { return _MyHistoriesViewModel; }
        }
        /// <summary>
        /// True between SubmenuOpened and SubmenuClosed of the row menu; window_PreviewMouseWheel
        /// reads it.
        /// </summary>
        private bool _IsSubmenuOpen = false;

        /// <summary>
        /// Using PagingControl and ListView
        /// </summary>
        public BrowseHistoryListView()
        {
            // Subscribes to the pager before any request can be made: its before-request event
            // shows the loading state, and its request event turns a page change into a Read
            // request.
            InitializeComponent();
            Pager.EventBeforeRequestPaginationData += new RoutedEventHandler(Pager_EventBeforeRequestPaginationData);
            Pager.EventRequestPanigationData += new RoutedEventHandlerRequestPaginationData(Pager_EventRequestPanigationData);
            Pager.FromWhere = PageFromWhere.BrowserHistory;
            lv1.Loaded += new RoutedEventHandler(lv1_Loaded);
            // Starts with the list panel shown and both the clear-all and error panels hidden,
            // until data or an error arrives.
            panelClearHistory.Visibility = Visibility.Collapsed;
            panelHistory.Visibility = Visibility.Visible;
            panelHistoryError.Visibility = Visibility.Collapsed;

            LoadUIText(false);
        }

        private void MenuItemExecuteCommand(object sender, RoutedEventArgs e)
        {
            // The MenuItem itself is forwarded as sender, so ExecuteEvent can take the row entity
            // from its Tag. Only the two listed command actions do anything.
            MenuItem item = (MenuItem)sender;
            MenuItemEntity selectedEntity = (MenuItemEntity)item.DataContext;

            switch (selectedEntity.CommandMethod)
            {
                case MenuItemEntity.CommandAction.RemoveFromList_Click:
                    RemoveFromList_Click(sender, e);
                    break;
                case MenuItemEntity.CommandAction.ViewDetails_Click:
                    btnViewDetails_Click(sender, e);
                    break;
            }
        }

        #region basic function

        void lv1_Loaded(object sender, RoutedEventArgs e)
        {
            // Hands the list and scro_MouseWheel to Commons.GetScrollViewer only once the list is
            // actually loaded.
            if (lv1.IsLoaded == true)
            {
                Commons.GetScrollViewer(lv1, new MouseWheelEventHandler(scro_MouseWheel));
            }
        }

        /// <summary>
        /// Loads every visible string from the resource loader, so it can be called again to
        /// reapply text after a language change.
        /// </summary>
        public void LoadUIText(bool includeSubControl = true)
        {
            btnClearAll.ToolTip = BelneLia.Exchange.Resource.ResourceLoader.LoadString("Tooltip_ClearAllBrowseHistory");
            tbBrowseHistory.Text = Resource.ResourceLoader.LoadString("BrowseHistory");

            btnRetryAllHistory.Content = BelneLia.Exchange.Resource.ResourceLoader.LoadString("Button_ReloadBrowseHistory");
            this.textInfo.Text = Resource.ResourceLoader.LoadString("Message_NothingBrowsed");
            btnCheckCon.Content = Resource.ResourceLoader.LoadString("CheckConnection");
        }

        /// <summary>
        /// Puts the control in its busy state: it clears the current rows, disables the list and
        /// pager so clicks are ignored, and hides the info and clear-all panels. ShowData reverses
        /// this.
        /// </summary>
        public void ShowLoading()
        {
            gridAnimation.Visibility = Visibility.Visible;
            if (_MyHistoriesViewModel != null)
            {
                _MyHistoriesViewModel.DownloadLogs.Clear();
            }

            lv1.IsEnabled = false;
            panelPagination.IsEnabled = false;
            panelInfo.Visibility = Visibility.Collapsed;
            panelClearHistory.Visibility = Visibility.Collapsed;
            this.loadAnimation1.ToolTip = Resource.ResourceLoader.LoadString("Loading") + "...";
        }

        /// <summary>
        /// Chooses between the list and the empty message from DownloadedItems: a null or empty
        /// array shows the "nothing browsed" text. Pager visibility is only ever collapsed here;
        /// SetPaginationAndSorting decides when it is shown.
        /// </summary>
        void ShowData()
        {
            gridAnimation.Visibility = Visibility.Collapsed;
            if (DownloadedItems != null && DownloadedItems.Length > 0)
            {
                lv1.IsEnabled = true;
                panelPagination.IsEnabled = true;
                lv1.Visibility = Visibility.Visible;
                panelInfo.Visibility = Visibility.Collapsed;
                panelClearHistory.Visibility = Visibility.Visible;
            }
            else
            {
                lv1.Visibility = Visibility.Collapsed;
                panelPagination.Visibility = Visibility.Collapsed;
                panelInfo.Visibility = Visibility.Visible;
                panelClearHistory.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Always returns the same cached instance after the first call, so an Action, MajorSortBy
        /// or page Start set by one request carries over into the next unless it is overwritten.
        /// The first call sorts by BrowsedTime descending and also stores the args on lv1.Tag. The
        /// fresh object built on the first line is discarded once a cache exists.
        /// </summary>
        public RequestHistoryDataLVExtArgs GetNewHistoryDataEventArg()
        {
            RequestHistoryDataLVExtArgs eventArg = new RequestHistoryDataLVExtArgs();
            if (RequestParameter != null)
            {
                eventArg = RequestParameter;
            }
            else
            {
                Dictionary<string, string> sortBy = new Dictionary<string, string>();
                sortBy.Add("BrowsedTime", "desc");
                eventArg.MajorSortBy = sortBy;

                lv1.Tag = eventArg;
                RequestParameter = eventArg;
            }

            // Ensures AttachedPageInfo is never null for callers, which write its Start directly.
            if (eventArg.AttachedPageInfo == null)
            {
                eventArg.AttachedPageInfo = new PageInfo();
                eventArg.AttachedPageInfo.PageOffset = 15;
                eventArg.AttachedPageInfo.Start = 0;
            }

            return eventArg;
        }

        /// <summary>
        /// Applies a page result: it stores the page info on the cached request and re-runs the
        /// view model's sort command with the current sort map. It then shows the pager only when
        /// there is more than one page; for example, 20 records with an offset of 15 show the
        /// pager, while 15 records hide it.
        /// </summary>
        public void SetPaginationAndSorting(PageInfo pi)
        {
            RequestHistoryDataLVExtArgs request = GetNewHistoryDataEventArg();
            request.AttachedPageInfo = pi;

            Command<Dictionary<string, string>> tmp = CurrentViewModel.SortCommand;
            tmp.Execute(request.MajorSortBy);

            if (pi.TotalRecordCount > pi.PageOffset)
            {
                panelPagination.Visibility = Visibility.Visible;
            }
            else
            {
                panelPagination.Visibility = Visibility.Collapsed;
            }

            // The pager takes the same PageInfo object that is now attached to the cached request.
            Pager.SetPagination(pi); // when the mouse enter this control, may be send the event again

            // Finishes a RequestNextRecord that crossed a page boundary: it selects the first row
            // of the new page and tells the details view about it.
            if (_requestNextPageRecord)
            {
                // change the record
                lv1.SelectedIndex = 0;
                DocumentSetInfoUIx d = new DocumentSetInfoUIx();
                _CurrentSelectLogEntity = lv1.SelectedItem as LogItemEntity;
                d.FromDownloadLogItem = _CurrentSelectLogEntity.OriginalLogItem;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs rce = new RecordComingExtArgs();
                    rce.CurrentFileInfo = d;
                    rce.DetailsControl = this;
                    _OnRecordComingEvent(this, rce);
                }

                _requestNextPageRecord = false;
            }
            // Finishes a RequestPreviousRecord that crossed a page boundary by selecting the last
            // row of the new page.
            if (_requestPreviousPageRecord)
            {
                // change the record
                lv1.SelectedIndex = lv1.Items.Count - 1;
                DocumentSetInfoUIx d = new DocumentSetInfoUIx();
                _CurrentSelectLogEntity = lv1.SelectedItem as LogItemEntity;
                d.FromDownloadLogItem = _CurrentSelectLogEntity.OriginalLogItem;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs rce = new RecordComingExtArgs();
                    rce.CurrentFileInfo = d;
                    rce.DetailsControl = this;
                    _OnRecordComingEvent(this, rce);
                }
                _requestPreviousPageRecord = false;
            }
        }

        /// <summary>
        /// Rebuilds the view model around the new array and makes it the DataContext, so every
        /// binding refreshes. It then replaces each column header with its localized entry, clears
        /// the selection and updates the panels.
        /// </summary>
        private void Reset(DownloadLogService.DownloadLogItem[] list)
        {
            _MyHistoriesViewModel = new HistoryListViewViewModel(list, null, null, null, HistoryListViewViewModel.WhichHisory.BrowseHistory);
            this.DataContext = _MyHistoriesViewModel;

            // Set the column header which is localized
            foreach (var column in listVGrid.Columns)
            {
                // There are three ways to find the lookup key: a column bound through
                // DisplayMemberBinding uses its binding path, a header that is already a
                // ColumnHeaderViewModel uses its PropertyName, and any other header uses its text,
                // but only if that key exists.
                if (column.DisplayMemberBinding != null && _MyHistoriesViewModel.ColumnHeaders != null)
                {
                    var path = ((column.DisplayMemberBinding as Binding)).Path.Path;
                    column.Header = _MyHistoriesViewModel.ColumnHeaders[path];
                }
                else if (column.Header is ColumnHeaderViewModel)
                {
                    string pName = (column.Header as ColumnHeaderViewModel).PropertyName;
                    column.Header = _MyHistoriesViewModel.ColumnHeaders[pName];
                }
                else
                {
                    string ColumnName = column.Header.ToString();
                    if (_MyHistoriesViewModel.ColumnHeaders != null && _MyHistoriesViewModel.ColumnHeaders.ContainsKey(ColumnName))
                    {
                        column.Header = _MyHistoriesViewModel.ColumnHeaders[ColumnName];
                    }
                }
            }
            // IsLoaded is set to false while the selection is cleared, then set back to true.
            CurrentViewModel.IsLoaded = false;
            lv1.SelectedItem = null;
            lv1.SelectedIndex = -1;

            if (CurrentViewModel != null)
            {
                CurrentViewModel.IsLoaded = true;
            }
            ShowData();
        }

        #region attached property
        public static ICommand GetSortCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(SortCommandProperty);
        }

        public static void SetSortCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(SortCommandProperty, value);
        }
        #endregion

        #region event from other UC

        /// <summary>
        /// Reloads the first page after a download. The cached args keep the current sort, so the
        /// new item appears according to that order.
        /// </summary>
        public void NotifyNewDownload(DownloadLogService.DownloadLogItem newItem)
        {
            ShowLoading();
            if (this._EventRequestDataObject != null)
            {
                RequestHistoryDataLVExtArgs eventArg = GetNewHistoryDataEventArg();
                eventArg.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                if (eventArg.AttachedPageInfo == null)
                {
                    eventArg.AttachedPageInfo = new PageInfo();
                }
                eventArg.AttachedPageInfo.Start = 0;
                this._EventRequestDataObject(this, eventArg);
            }
        }
        #endregion
        #endregion


        #region operations
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Re-raises the wheel args from the list's inner scroller on this control, so the event
        /// continues from here.
        /// </summary>
        void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Depth-first search of the visual tree that returns the first descendant of the requested
        /// type. Each child is tested before its own subtree is searched, and null is returned when
        /// none matches.
        /// </summary>
        private childItem FindVisualChild<childItem>(DependencyObject obj)
where childItem : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is childItem)
                {
                    return (childItem)child;
                }
                else
                {
                    childItem childOfChild = FindVisualChild<childItem>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }

            return null;
        }
        #endregion

        #region logitem - remove item from log list
        /// <summary>
        /// The list reloads only if a remove handler exists, the row had an entity with a positive
        /// ID, and the handler set Handled. The original log item is then sent with a Delete
        /// action.
        /// </summary>
        private void RemoveFromList_Click(object sender, RoutedEventArgs e)
        {
            RoutedEventDownloadLogLVExtArgs eventArg = this.ExecuteEvent(this._EventRemoveFromLogList4ExtensionObject, sender, e);

            if (eventArg != null && eventArg.CurrentLogItem != null && eventArg.CurrentLogItem.ID > 0 && eventArg.Handled == true)
            {
                ShowLoading();
                if (this._EventRequestDataObject != null)
                {
                    RequestHistoryDataLVExtArgs eventArgForUpdate = GetNewHistoryDataEventArg();
                    eventArgForUpdate.DeletedLogItem = eventArg.CurrentLogItem.OriginalLogItem;
                    eventArgForUpdate.Action = RequestHistoryDataLVExtArgs.ActionOther.Delete;
                    this._EventRequestDataObject(sender, eventArgForUpdate);
                }
            }
        }

        /// <summary>
        /// Builds the event args from the clicked Button or MenuItem, whose Tag carries the row
        /// entity. It selects that entity in the list before invoking the handler synchronously, so
        /// the caller can read Handled from the returned args. It returns null when no handler is
        /// attached, and in that case the selection is left alone.
        /// </summary>
        private RoutedEventDownloadLogLVExtArgs ExecuteEvent(RoutedEventHandlerDownloadLogLVExt handler, object sender, RoutedEventArgs e)
        {
            RoutedEventDownloadLogLVExtArgs eventArg = null;
            if (handler != null)
            {
                eventArg = new RoutedEventDownloadLogLVExtArgs();
                eventArg.DetailedOwner = this;

                if (sender is Button)
                {
                    Button btn = sender as Button;
                    if (btn.Tag != null && btn.Tag is LogItemEntity)
                    {
                        eventArg.CurrentLogItem = btn.Tag as LogItemEntity;
                    }
                }

                if (sender is MenuItem)
                {
                    MenuItem menu = sender as MenuItem;
                    if (menu.Tag != null && menu.Tag is LogItemEntity)
                    {
                        eventArg.CurrentLogItem = menu.Tag as LogItemEntity;
                    }
                }

                eventArg.IsFromLogHistory = true;
                _CurrentSelectLogEntity = eventArg.CurrentLogItem;
                lv1.SelectedItem = _CurrentSelectLogEntity;

                handler(sender, eventArg);
            }
            return eventArg;
        }
        /// <summary>
        /// A left-click release on a row is treated the same as a view-details request.
        /// </summary>
        protected void ListViewItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RoutedEventArgs ea = new RoutedEventArgs();
            OnMouseLeftButtonDown(sender, ea);
        }

        /// <summary>
        /// Finds the entity in this order: the Tag of a Button, the content of a ListViewItem, and
        /// otherwise the current selection. For senders that are not buttons, a temporary Button
        /// carries the entity in its Tag, because ExecuteEvent only reads entities from Button or
        /// MenuItem tags.
        /// </summary>
        protected void OnMouseLeftButtonDown(Object sender, RoutedEventArgs e)
        {
            LogItemEntity entity = null;
            Button btn = new Button();
            if (sender is Button)
            {
                btn = sender as Button;
                entity = btn.Tag as LogItemEntity;
            }
            else
            {
                if (sender is System.Windows.Controls.ListViewItem)
                {
                    entity = (sender as System.Windows.Controls.ListViewItem).Content as LogItemEntity;
                }
                else
                {
                    entity = lv1.SelectedItem as LogItemEntity;
                }

                btn.Tag = entity;
            }

            _CurrentSelectLogEntity = entity;
            lv1.SelectedItem = _CurrentSelectLogEntity;
            btnViewDetails_Click(btn, e);
        }
        #endregion

        #region logitem - view details
        // view the log item details
        private void btnViewDetails_Click(object sender, RoutedEventArgs e)
        {
            // The returned args are ignored; view details needs no follow-up reload.
            this.ExecuteEvent(this._EventViewDetails, sender, e);
        }
        #endregion

        private void ListView_Click(object sender, RoutedEventArgs e)
        {
            // Clicks are ignored while the list is disabled during loading, which prevents a
            // second request before the first one returns.
            if (lv1.IsEnabled == false)
            {
                return;
            }
            // Only clicks on a real column header whose Header is a ColumnHeaderViewModel start a
            // sort; clicks that come from a ToggleButton, or on the empty filler header, are
            // skipped.
            if (!(e.OriginalSource is ToggleButton) && e.OriginalSource is GridViewColumnHeader)
            {
                GridViewColumnHeader header = e.OriginalSource as GridViewColumnHeader;
                if (header.Column == null)
                {
                    //ignore empty column 
                    return;
                }

                Command<Dictionary<string, string>> command = CurrentViewModel.SortCommand;
                if (header.Column.Header != null && header.Column.Header is ColumnHeaderViewModel)
                {
                    ColumnHeaderViewModel h = header.Column.Header as ColumnHeaderViewModel;

                    ShowLoading();
                    if (this._EventRequestDataObject != null)
                    {
                        RequestHistoryDataLVExtArgs eventArg = GetNewHistoryDataEventArg();
                        // A sort always restarts at the first page with a Read action, keeping the
                        // current page size.
                        eventArg.AttachedPageInfo.PageOffset = eventArg.AttachedPageInfo.PageOffset;
                        eventArg.AttachedPageInfo.PageRows = eventArg.AttachedPageInfo.PageRows;
                        eventArg.AttachedPageInfo.Start = 0;
                        eventArg.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;

                        Dictionary<string, string> srotBy = new Dictionary<string, string>();
                        string sortDirection = "desc"; // when cannot get from the header, use local varible
                        // Flips the header's current direction: "asc" becomes desc, and anything
                        // else, including desc, becomes asc.
                        if (h.SortDirection.ToLower() == "asc")
                        {
                            sortDirection = "desc";
                        }
                        else
                        {
                            sortDirection = "asc";
                        }
                        string majorSortBy = string.Empty;
                        // Maps header keys to sort fields. ContentType sorts by SourceContentType,
                        // with BrowsedTime DESC as a tie-breaker; Title sorts by DocSetTitle; any
                        // other key sorts by BrowsedTime. For example, Title with SortDirection
                        // "asc" produces {DocSetTitle: DESC}.
                        if (h.SortBy == "ContentType")
                        {
                            majorSortBy = "SourceContentType";
                            srotBy.Add(majorSortBy, sortDirection.ToUpper());
                            srotBy.Add("BrowsedTime", "DESC");
                        }
                        else if (h.SortBy == "Title")
                        {
                            majorSortBy = "DocSetTitle";
                            srotBy.Add(majorSortBy, sortDirection.ToUpper());
                        }
                        else
                        {
                            // With no current direction on the header, the fallback time sort goes
                            // descending.
                            if (string.IsNullOrEmpty(h.SortDirection))
                            {
                                sortDirection = "desc";
                            }
                            majorSortBy = "BrowsedTime";
                            srotBy.Add(majorSortBy, sortDirection.ToUpper());
                        }

                        // The new map replaces the sort on the cached args, so later page changes
                        // keep this order.
                        eventArg.MajorSortBy = srotBy;
                        this._EventRequestDataObject(sender, eventArg);
                    }
                }
            }
        }

        #region pagination control
        /// <summary>
        /// Copies only the pager's new Start into the cached args; the sort and page size stay as
        /// they were.
        /// </summary>
        private void Pager_EventRequestPanigationData(object sender, RequestPaginationExtArgs e)
        {
            if (this._EventRequestDataObject != null)
            {
                RequestHistoryDataLVExtArgs eventArg = GetNewHistoryDataEventArg();
                if (eventArg != null)
                {
                    eventArg.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                    eventArg.AttachedPageInfo.Start = e.CurrentPageInfo.Start;
                    this._EventRequestDataObject(sender, eventArg);
                }
            }
        }

        /// <summary>
        /// Raised by the pager before its data request, so the list is blocked before the request
        /// goes out.
        /// </summary>
        void Pager_EventBeforeRequestPaginationData(object sender, RoutedEventArgs e)
        {
            ShowLoading();
        }
        #endregion

        private void btnClearAll_Click(object sender, RoutedEventArgs e)
        {
            // show the pop up window
            bool isOk = false;
            // The confirmation is shown only while the setting allows it. The two callbacks store
            // the user's choice, either never asking again or restoring the default, and save the
            // settings immediately. Only an OK answer clears the history.
            if (Properties.Settings.Default.IsShowPopupWhenClearBrowseHistory == true)
            {
                string caption = Resource.ResourceLoader.LoadString("Confirmation");
                string message = Resource.ResourceLoader.LoadString("Confirm_DeleteBrowseHistory2");
                if (CustomizedMessagebox.Show(
                        () => // Never
                        {
                            Properties.Settings.Default.IsShowPopupWhenClearBrowseHistory = false;
                            Properties.Settings.Default.Save();
                        },
                        () => // Set to default
                        {
                            Properties.Settings.Default.IsShowPopupWhenClearBrowseHistory = true;
                            Properties.Settings.Default.Save();
                        }, Window.GetWindow(this), message, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    isOk = true;
                }
            }
            else
            {
                isOk = true;
            }

            if (isOk)
            {
                ShowLoading();
                if (this._EventRequestDataObject != null)
                {
                    RequestHistoryDataLVExtArgs eventArg = GetNewHistoryDataEventArg();
                    eventArg.Action = RequestHistoryDataLVExtArgs.ActionOther.ClearAll;
                    this._EventRequestDataObject(sender, eventArg);
                }
            }
        }

        #region history load failed handler
        /// <summary>
        /// Swaps the list panel for the error panel and shows the given message;
        /// btnRetryHistory_Click swaps them back.
        /// </summary>
        public void SetErrorState(string errorMessage)
        {
            this.panelHistory.Visibility = System.Windows.Visibility.Collapsed;
            this.panelHistoryError.Visibility = System.Windows.Visibility.Visible;
            this.textBlockErrorMsgAllHistory.Text = errorMessage;
        }
        /// <summary>
        /// Restores the list panel and asks again for the first page, keeping the cached sort.
        /// </summary>
        private void btnRetryHistory_Click(object sender, RoutedEventArgs e)
        {
            this.panelHistory.Visibility = System.Windows.Visibility.Visible;
            this.panelHistoryError.Visibility = System.Windows.Visibility.Collapsed;

            ShowLoading();
            if (this._EventRequestDataObject != null)
            {
                RequestHistoryDataLVExtArgs eventArg = GetNewHistoryDataEventArg();
                eventArg.Action = RequestHistoryDataLVExtArgs.ActionOther.Read;
                eventArg.AttachedPageInfo.Start = 0;
                this._EventRequestDataObject(sender, eventArg);
            }
        }

        /// <summary>
        /// If no parent control was set, empty product name and version strings are passed.
        /// </summary>
        private void btnCheckCon_Click(object sender, RoutedEventArgs e)
        {
            string productName = string.Empty;
            string productVersion = string.Empty;

            if (_ParentControl != null)
            {
                productName = _ParentControl.ProductName;
                productVersion = _ParentControl.ProductInternalVersion;
            }

            Commons.LaunchTroubleshootingTool(productName, productVersion);
        }

        #endregion
        #region MenuItem
        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription on the window,
        /// however many times the submenu opens.
        /// </summary>
        void itemMainMenu_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            _IsSubmenuOpen = true;
            Window parentWindow = Window.GetWindow(this);
            parentWindow.PreviewMouseWheel -= new MouseWheelEventHandler(window_PreviewMouseWheel);
            parentWindow.PreviewMouseWheel += new MouseWheelEventHandler(window_PreviewMouseWheel);
        }

        /// <summary>
        /// The handler stays attached after the submenu closes; since _IsSubmenuOpen is now false,
        /// it lets wheel events pass.
        /// </summary>
        void itemMainMenu_SubmenuClosed(object sender, RoutedEventArgs e)
        {
            _IsSubmenuOpen = false;
            Window parentWindow = Window.GetWindow(this);
            parentWindow.PreviewMouseWheel -= new MouseWheelEventHandler(window_PreviewMouseWheel);
            parentWindow.PreviewMouseWheel += new MouseWheelEventHandler(window_PreviewMouseWheel);
        }

        /// <summary>
        /// While the submenu is open, marks every wheel preview in the window as handled, which
        /// stops the content behind the menu from scrolling.
        /// </summary>
        void window_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            e.Handled = _IsSubmenuOpen;
        }
        #endregion
        /// <summary>
        /// Takes the wheel event away from the list and raises a new MouseWheel event on the list's
        /// parent, so an enclosing container scrolls instead of the list's own scroller. The
        /// Handled check stops the same event from being forwarded twice.
        /// </summary>
        private void lv1_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = UIElement.MouseWheelEvent;
                eventArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
    }

    #region implemnt IViewDetails interface for navigate
    public partial class BrowseHistoryListView
    {
        /// <summary>
        /// Fixed value; it tells the details view that its records come from browse history.
        /// </summary>
        public DetailSource WhereDetailSourceFrom
        {
            get
            {
                return DetailSource.BrowserHistory;
            }
        }
        /// <summary>
        /// Always false; this source never asks the details view to update a preview.
        /// </summary>
        public bool IsUpdatePreview
        {
            get { return false; }
        }

        #region pagination
        /// <summary>
        /// Checks whether another record exists past the current one. It turns the selection into a
        /// position across all pages: (page index - 1) × page size + selected index + 1. For
        /// example, page 2, size 15 and index 3 give 15 + 4 = 19, which is true when there are 40
        /// records.
        /// </summary>
        public bool HasNextRecord()
        {
            int selittemIndex = lv1.SelectedIndex + 1;
            RequestHistoryDataLVExtArgs req = this.GetNewHistoryDataEventArg();

            if (((req.AttachedPageInfo.CurrentPageIndex - 1) * req.AttachedPageInfo.PageOffset + selittemIndex) < req.AttachedPageInfo.TotalRecordCount) //current item index < total record on this page
            {
                return true;
            }
            else
            {
                return false; // no record 
            }
        }

        /// <summary>
        /// Uses the same overall position as HasNextRecord and is true once it passes 1. On page 1
        /// with index 0 the position is 0 + 1 = 1, so the result is false.
        /// </summary>
        public bool HasPreviousRecord()
        {
            // current last item index >0
            int selittemIndex = lv1.SelectedIndex + 1;
            RequestHistoryDataLVExtArgs req = this.GetNewHistoryDataEventArg();

            if (((req.AttachedPageInfo.CurrentPageIndex - 1) * req.AttachedPageInfo.PageOffset + selittemIndex) > 1) //current item index>0
            {
                return true;
            }
            else
            {
                return false; // no record
            }
        }

        /// <summary>
        /// Wraps the selected entity's original log item for the details view, and returns null
        /// when nothing is selected.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {
            if (_CurrentSelectLogEntity != null)
            {
                return new DocumentSetInfoUIx() { FromDownloadLogItem = _CurrentSelectLogEntity.OriginalLogItem };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Steps to the next record. Within the page it moves the selection down, raises
        /// OnRecordComingEvent and scrolls the row into view. On the last row it clears the pending
        /// flag, then sets it again only if the pager can move forward, so SetPaginationAndSorting
        /// completes the step once the new page arrives.
        /// </summary>
        public void RequestNextRecord()
        {
            //items count = total records
            //selectedindex + 1 = current count

            int itemCount = lv1.Items.Count;
            int selectedIndex = lv1.SelectedIndex;

            RequestHistoryDataLVExtArgs req = GetNewHistoryDataEventArg();
            // change the record
            if ((selectedIndex + 1) < itemCount)
            {
                lv1.SelectedIndex = lv1.SelectedIndex + 1;

                DocumentSetInfoUIx d = new DocumentSetInfoUIx();
                _CurrentSelectLogEntity = lv1.SelectedItem as LogItemEntity;
                d.FromDownloadLogItem = _CurrentSelectLogEntity.OriginalLogItem;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs rce = new RecordComingExtArgs();
                    rce.CurrentFileInfo = d;
                    rce.DetailsControl = this;
                    _OnRecordComingEvent(this, rce);
                }

                Commons.GetScrollViewer(lv1);

                // The container can be null when that row has not been generated yet, so the
                // scroll is then skipped.
                ListViewItem lvi = (ListViewItem)lv1.ItemContainerGenerator.ContainerFromIndex(lv1.SelectedIndex);
                if (lvi != null)
                {
                    lvi.BringIntoView();
                }
            }
            else
            {
                // change to next page
                _requestNextPageRecord = false;
                if (Pager.IsNextEnabled == true)
                {
                    _requestNextPageRecord = true;
                    Pager.DoNextPage();
                }
            }
        }

        /// <summary>
        /// Mirror of RequestNextRecord. It moves the selection up within the page, or at the first
        /// row requests the previous page, if the pager allows it, with the pending flag set.
        /// </summary>
        public void RequestPreviousRecord()
        {
            int itemCount = lv1.Items.Count;
            int selectedIndex = lv1.SelectedIndex;

            RequestHistoryDataLVExtArgs req = GetNewHistoryDataEventArg();
            // change the record
            if (selectedIndex > 0)
            {
                lv1.SelectedIndex = lv1.SelectedIndex - 1;

                DocumentSetInfoUIx d = new DocumentSetInfoUIx();
                _CurrentSelectLogEntity = lv1.SelectedItem as LogItemEntity;
                d.FromDownloadLogItem = _CurrentSelectLogEntity.OriginalLogItem;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs rce = new RecordComingExtArgs();
                    rce.CurrentFileInfo = d;
                    rce.DetailsControl = this;
                    _OnRecordComingEvent(this, rce);
                }

                Commons.GetScrollViewer(lv1);

                ListViewItem lvi = (ListViewItem)lv1.ItemContainerGenerator.ContainerFromIndex(lv1.SelectedIndex);
                if (lvi != null)
                {
                    lvi.BringIntoView();
                }
            }
            else
            {
                _requestPreviousPageRecord = false;
                if (Pager.IsPreviousEnabled == true)
                {
                    _requestPreviousPageRecord = true;
                    Pager.DoPreviousPage();
                }
            }
        }
        #endregion

        #region routed event
        /// <summary>
        /// Raised whenever navigation or a page change picks a new record, with this control as the
        /// DetailsControl, so the details view can show it.
        /// </summary>
        private event RecordComingHandler _OnRecordComingEvent;
        public event RecordComingHandler OnRecordComingEvent
        {
            add
            {
                this._OnRecordComingEvent += value;
            }
            remove
            {
                this._OnRecordComingEvent -= value;
            }
        }
        #endregion

        /// <summary>
        /// Always false; this source does not require a search.
        /// </summary>
        public bool IsNeedSearching
        {
            get
            {
                return false;
            }
        }

        #region notification method
        /// <summary>
        /// Does nothing, and CheckCurrentDownloadValid below always returns true, so this source
        /// never rejects a record.
        /// </summary>
        public void NotifyInvalidDownload(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo)
        {
        }
        public bool CheckCurrentDownloadValid(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo)
        {
            return true;
        }
        /// <summary>
        /// Clears both the list selection and the cached entity, so GetCurrentRecord returns null
        /// until a new row is chosen.
        /// </summary>
        public void OnDetailsViewClosed()
        {
            lv1.SelectedIndex = -1;
            lv1.SelectedItem = null;
            _CurrentSelectLogEntity = null;
        }
        #endregion
    }
    #endregion
}
