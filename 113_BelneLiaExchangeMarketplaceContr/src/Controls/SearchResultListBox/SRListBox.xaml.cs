/*
 * Shows one page of search results in a list with a pager, and turns clicks on each result into
 * the control's public events: view details, download, view in a new tab and attachment viewing. A
 * host passes each page in through SetSearchResult. When the host asks for the next or previous
 * record past the page edge, a flag is set and the pager fetches the adjacent page; the next
 * SetSearchResult call then selects that page's first or last item. Paging requests go back to the
 * host through DoSearch with the stored query builder. Left and right buttons scroll a horizontal
 * ScrollViewer. A background worker tells a short click from a hold, a DispatcherTimer does the
 * scrolling, and ScrollChanged stops the timer at 173-unit boundaries.
 */
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using Screens;
    using WCFSearchProxyService.Solr.Query;
    using WCFSearchProxyService.Solr.Query.Parameters;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Media;
    using System.Windows.Input;
    using Launcher;
    using BelneLia.Exchange.Downloader;
    using BelneLia.Exchange.Resource;
    using BelneLia.Exchange.MarketplaceControlWpf.Properties;
    using BelneLia.Exchange.DynamicCore.Model;

    using Downloader;
    using DynamicCore;
    using System.Windows.Data;
    using System.Windows.Threading;
    using System.Diagnostics;

    /// <summary>
    /// Direction for dispatcherTimer_Tick. Only Left and Right are ever assigned in this control,
    /// from the name of the pressed button.
    /// </summary>
    public enum Direct
    {
        Up, Down, Left, Right
    }
    public partial class SRListBox : UserControl, IViewDetails
    {
        /// <summary>
        /// Caption bound by item templates. LoadUIText fills it from the resource strings.
        /// </summary>
        public static readonly DependencyProperty ViewInNewTabTextProperty =
         DependencyProperty.RegisterAttached("ViewInNewTabText", typeof(string), typeof(SRListBox), new FrameworkPropertyMetadata(""));

        public static readonly DependencyProperty DownloadTextProperty =
            DependencyProperty.RegisterAttached("DownloadText", typeof (string), typeof (SRListBox),
                new FrameworkPropertyMetadata(""));

        #region Defines

        /// <summary>
        /// Direction of the running timer scroll, set in
        /// BackgroundWorkerMousePressed_RunWorkerCompleted.
        /// </summary>
        private Direct _direct;
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// Horizontal offset when the timer scroll started. scrollViewer_ScrollChanged measures the
        /// distance travelled against it.
        /// </summary>
        private double _horizontalOffset;
        /// <summary>
        /// Offsets modulo 173, taken at scroll start. They decide where a short click's scroll
        /// stops, so that the left or right edge lands on a multiple of 173.
        /// </summary>
        private double _rightRemainder;
        private double _leftRemainder;

        /// <summary>
        /// Time of the last press on a scroll button. The worker polls it, and the release compares
        /// against it to tell a click (under 0.5 s) from a hold.
        /// </summary>
        DateTime _mousePressed;
        TimeSpan _mousePressedTimeSpan;
        /// <summary>
        /// True while a scroll button is held. While true, scrollViewer_ScrollChanged never stops
        /// the timer.
        /// </summary>
        bool _mouseLeftIsPressed;

        /// <summary>
        /// Ticks every 5 ms while scrolling; the interval is set in UpdateScrollSpeed.
        /// </summary>
        private readonly DispatcherTimer _dispatcherTimer = new DispatcherTimer();
        /// <summary>
        /// Waits out the first 0.5 s of a press on a scroll button. Cancellation is enabled so that
        /// a quick release can end the wait.
        /// </summary>
        private readonly BackgroundWorker _backgroundWorker = new BackgroundWorker { WorkerSupportsCancellation = true };

        /// <summary>
        /// Host passed to Commons.DoSearchElearning for online-learning actions.
        /// </summary>
        IMainControl _ParentControl;


        PageInfo _PageInfo;

        /// <summary>
        /// Record that details are shown for. GetCurrentRecord returns it, and the navigation
        /// methods update it.
        /// </summary>
        private DocumentSetInfoUIx _CurrentSelectFileInfo;

        /// <summary>
        /// Number of groups in the current view. At or below 1, navigation counts across pages;
        /// above 1, it stays within one Category run.
        /// </summary>
        private int groupCount;

        /// <summary>
        /// Set just before the pager is asked for an adjacent page. SetSearchResult reads it and
        /// clears it.
        /// </summary>
        private bool _requestNextPageRecord;

        private bool _requestPreviousPageRecord;

        /// <summary>
        /// Private backing delegates. The public events below only add and remove handlers on them,
        /// and each raise site checks for null first.
        /// </summary>
        private event DoSearchHandler _DoSearch;

        private event RoutedEventHandlerDownloadLBExt _EventDownloadFile;

        private event RoutedEventHandlerDownloadKBAttachements _EventDownloadKBFile;

        private event RoutedEventHandlerViewDetails _EventViewDetails;

        private event RoutedEventHandlerDownloadLogLVExt _EventViewLicenseofExtensionObject;
        
        private event RoutedEventHandlerDownloadLBExt _EventViewInNewTab;

        private event RoutedEventHandlerAttachDocItemExt _EventViewAttachDocument;

        private event RoutedEventHandlerAttachDocItemExt _EventViewKBAttachDocument;

        private event RecordComingHandler _OnRecordComingEvent;

        #endregion

        #region Properties
        /// <summary>
        /// Write-only: used only by the online-learning branch of btnDownload_Click.
        /// </summary>
        public IMainControl ParentUIControl
        {
            set
            {
                _ParentControl = value;
            }
        }

        public string Title
        {
            get
            {
                // Throws if the label content is null.
                return lblTitle.Content.ToString();                
            }
            set
            {
                lblTitle.Content = value;
            }
        }

        public string ViewInNewTabText
        {
            get { return (string)GetValue(ViewInNewTabTextProperty); }
            set { SetValue(ViewInNewTabTextProperty, value); }
        }

        public string DownloadText
        {
            get { return (string)GetValue(DownloadTextProperty); }
            set { SetValue(DownloadTextProperty, value); }
        }

        /// <summary>
        /// Created on first read with 15 rows per page, start 0 and no records. SetSearchResult
        /// replaces it with the pager's PageInfo.
        /// </summary>
        public PageInfo PageInfoSearchResult
        {
            get
            {
                if (_PageInfo == null)
                {
                    _PageInfo = new PageInfo();
                    _PageInfo.PageOffset = 15;
                    _PageInfo.Start = 0;
                    _PageInfo.TotalRecordCount = 0;
                }
                return _PageInfo;
            }
        }

        /// <summary>
        /// Query of the shown results. Paging and category filters change it in place before it is
        /// sent back through DoSearch.
        /// </summary>
        public WCFSearchProxyService.Solr.Query.QueryBuilder QB { get; set; }

        SRListBoxModel _Model = null;

        public SRListBoxModel Model
        {
            get { return _Model; }
        }

        private static bool? _isInDesignMode;

        /// <summary>
        /// Worked out once and cached. The default value of the designer's IsInDesignMode property
        /// is used, and a process named devenv also counts as design mode.
        /// </summary>
        public static bool IsInDesignMode
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                {
                    _isInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(DesignerProperties.IsInDesignModeProperty, typeof(FrameworkElement)).Metadata.DefaultValue;
                    if (!_isInDesignMode.Value && Process.GetCurrentProcess().ProcessName.StartsWith("devenv", StringComparison.Ordinal))
                        _isInDesignMode = true;
                }
                return _isInDesignMode.Value;
            }
        }

        public DetailSource WhereDetailSourceFrom
        {
            // The three IViewDetails properties below return constant values.
            get { return DetailSource.SearchResult; }
        }

        public bool IsUpdatePreview
        {
            get { return false; }
        }

        public bool IsNeedSearching
        {
            get { return false; }
        }
        #endregion

        #region Customer Event
        public event DoSearchHandler DoSearch
        {
            add { _DoSearch += value; }
            remove { _DoSearch -= value; }
        }

        public event RoutedEventHandlerDownloadLBExt EventDownloadFile
        {
            add { _EventDownloadFile += value; }
            remove { _EventDownloadFile -= value; }
        }

        public event RoutedEventHandlerDownloadKBAttachements EventDownloadKBFile
        {
            add { _EventDownloadKBFile += value; }
            remove { _EventDownloadKBFile -= value; }
        }

        /// <summary>
        /// 当在ListBox控件上的 viewDetails 按钮被点击后触发
        /// </summary>
        public event RoutedEventHandlerViewDetails EventViewDetails
        {
            add { _EventViewDetails += value; }
            remove { _EventViewDetails -= value; }
        }

        public event RoutedEventHandlerDownloadLogLVExt EventViewLicenseofExtensionObject
        {
            add { _EventViewLicenseofExtensionObject += value; }
            remove { _EventViewLicenseofExtensionObject -= value; }
        }
                
        public event RoutedEventHandlerDownloadLBExt EventViewInNewTab
        {
            add { _EventViewInNewTab += value; }
            remove { _EventViewInNewTab -= value; }
        }

        public event RoutedEventHandlerAttachDocItemExt EventViewAttachDocument
        {
            add { _EventViewAttachDocument += value; }
            remove { _EventViewAttachDocument -= value; }
        }

        public event RoutedEventHandlerAttachDocItemExt EventViewKBAttachDocument
        {
            add { _EventViewKBAttachDocument += value; }
            remove { _EventViewKBAttachDocument -= value; }
        }

        public event RecordComingHandler OnRecordComingEvent
        {
            add { _OnRecordComingEvent += value; }
            remove { _OnRecordComingEvent -= value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The pager's request handler and the scroll worker are wired here, before any results are
        /// set.
        /// </summary>
        public SRListBox()
        {
            InitializeComponent();

            Pager.EventRequestPanigationData += Pager_EventRequestPanigationData;
            BackgroundInitialize();
            LoadUIText(false);
        }

        /// <summary>
        /// Binds an initial result list without a pager, page info or query builder. Paging needs
        /// SetSearchResult to set QB first.
        /// </summary>
        public SRListBox(List<DocumentSetInfoUIx> inputtedFiles) : this()
        {
            _Model = new SRListBoxModel(inputtedFiles);
            DataContext = _Model;
        }
        #endregion

        #region Init UI Text
        /// <summary>
        /// The includeSubControl parameter is not read.
        /// </summary>
        public void LoadUIText(bool includeSubControl = true)
        {
            SetValue(ViewInNewTabTextProperty, ResourceLoader.LoadString("ViewInNewTab"));
            SetValue(DownloadTextProperty, ResourceLoader.LoadString("ViewInNewTab"));
        }
        #endregion

        #region Method
        /// <summary>
        /// Replaces the model and DataContext, updates the pager, and keeps qb and pi for the
        /// paging and filter handlers. If a next or previous record was requested across a page
        /// edge, the first or last item is selected and OnRecordComingEvent is raised with it. An
        /// empty list shows the no-results message in the title label.
        /// </summary>
        public void SetSearchResult(List<DocumentSetInfoUIx> inputtedFiles, PageInfo pi, WCFSearchProxyService.Solr.Query.QueryBuilder qb, Dictionary<string, Dictionary<string, int>> fieldFacets = null, bool IsGroup = false)
        {
            //获取当前的Model
            _Model = new SRListBoxModel(inputtedFiles, fieldFacets);
            DataContext = _Model;

            Pager.SetPagination(pi);
            QB = qb;

            _PageInfo = pi;

            // Set by RequestNextRecord when it asked the pager for the next page. With these
            // results bound, index 0 is that page's first record.
            if (_requestNextPageRecord)
            {
                list.SelectedIndex = 0;

                _CurrentSelectFileInfo = list.SelectedItem as DocumentSetInfoUIx;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argss = new RecordComingExtArgs();
                    argss.CurrentFileInfo = _CurrentSelectFileInfo;
                    argss.DetailsControl = this;
                    _OnRecordComingEvent(this, argss);
                }

                _requestNextPageRecord = false;
            }

            // Counterpart for RequestPreviousRecord: the last item of the newly loaded page is
            // selected.
            if (_requestPreviousPageRecord)
            {
                list.SelectedIndex = list.Items.Count - 1;

                _CurrentSelectFileInfo = list.SelectedItem as DocumentSetInfoUIx;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argss = new RecordComingExtArgs();
                    argss.CurrentFileInfo = _CurrentSelectFileInfo;
                    argss.DetailsControl = this;
                    _OnRecordComingEvent(this, argss);
                }

                _requestPreviousPageRecord = false;
            }

            if (inputtedFiles.Count < 1)
            {
                Pager.Visibility = Visibility.Collapsed;
                lblTitle.Visibility = Visibility.Visible;
                lblTitle.Content = ResourceLoader.LoadString("Message_NoSearchResult");
            }
            else
            {
                Pager.Visibility = Visibility.Visible;
                lblTitle.Visibility = Visibility.Collapsed;
            }

            // Groups the new view by Category and records the group count.
            ICollectionView view = CollectionViewSource.GetDefaultView(list.ItemsSource);
            if (view != null)
            {
                view.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
                groupCount = view.Groups.Count;
            }

            list.GroupStyle.Clear();
            groupCount = 1;
            if (groupCount == 1)
            {
                list.ItemsPanel = FindResource("stackpanle_template") as ItemsPanelTemplate;
                Pager.Visibility = Visibility.Visible;
            }
            else
            {
                list.GroupStyle.Add(FindResource("list_GroupStyle") as GroupStyle);
                list.ItemsPanel = FindResource("stackPanel_Template") as ItemsPanelTemplate;
                Pager.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Binds an empty model and hides both the pager and the title label, so no no-results
        /// message is shown.
        /// </summary>
        public void SetNullSearchResult()
        {
            _Model = new SRListBoxModel(new List<DocumentSetInfoUIx>(), null);
            DataContext = _Model;

            Pager.Visibility = Visibility.Collapsed;
            lblTitle.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Tells the details viewer whether a record follows the selected one.
        /// </summary>
        public bool HasNextRecord()
        {
            int position = list.SelectedIndex + 1;

            if (groupCount <= 1)
            {
                // Counts across pages. For example, on page 2 with 15 per page and index 4
                // selected: (2-1)*15+5 = 20, so with 20 records in total there is no next record.
                return (Pager.CurrentPageInfo.CurrentPageIndex - 1) * Pager.CurrentPageInfo.PageOffset + position < Pager.CurrentPageInfo.TotalRecordCount;
            }

            // In grouped mode, the next item counts only if it is in the same Category. The items
            // are cast to DocumentSetInfo.
            if (position < list.Items.Count)
            {
                DocumentSetInfo current = list.Items[list.SelectedIndex] as DocumentSetInfo;
                DocumentSetInfo next = list.Items[list.SelectedIndex + 1] as DocumentSetInfo;
                return current.Category == next.Category;
            }

            return false;
        }

        public bool HasPreviousRecord()
        {
            int position = list.SelectedIndex + 1;

            if (groupCount <= 1)
            {
                // On page 1 with index 0 selected, 0*15+1 = 1, which is not above 1, so there is
                // no previous record. Any later position returns true.
                return (Pager.CurrentPageInfo.CurrentPageIndex - 1) * Pager.CurrentPageInfo.PageOffset + position > 1;
            }

            if (position > 1)
            {
                DocumentSetInfo current = list.Items[list.SelectedIndex] as DocumentSetInfo;
                DocumentSetInfo previous = list.Items[list.SelectedIndex - 1] as DocumentSetInfo;
                return current.Category == previous.Category;
            }

            return false;
        }

        public DocumentSetInfo GetCurrentRecord()
        {
            return _CurrentSelectFileInfo;
        }

        /// <summary>
        /// Moves the selection one item forward and raises OnRecordComingEvent. At the end of the
        /// page, it asks the pager for the next page, and SetSearchResult completes the move.
        /// </summary>
        public void RequestNextRecord()
        {
            int count = list.Items.Count;

            if (list.SelectedIndex + 1 < count)
            {
                list.SelectedIndex += 1;

                _CurrentSelectFileInfo = list.SelectedItem as DocumentSetInfoUIx;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argss = new RecordComingExtArgs();
                    argss.CurrentFileInfo = _CurrentSelectFileInfo;
                    argss.DetailsControl = this;
                    _OnRecordComingEvent(this, argss);
                }

                var selectedElement = (ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(list.SelectedIndex);
                // An item with no generated container (virtualized out of view) is scrolled to by
                // the list itself.
                if (selectedElement == null)
                {
                    list.ScrollIntoView(list.SelectedItem);
                    return;
                }
                var parentScrollViewer = Commons.GetParent<ScrollViewer>(selectedElement, "scrollViewer");

                // In grouped mode, the last item of a Category scrolls its row to the right end
                // instead of only bringing the item into view.
                if (groupCount > 1)
                {
                    if (HasNextRecord())
                        selectedElement.BringIntoView();
                    else
                        parentScrollViewer.ScrollToRightEnd();
                }
                else
                {
                    selectedElement.BringIntoView();
                }
            }
            else
            {
                // The flag is cleared first, so it stays set only when the pager really moves.
                // Then SetSearchResult selects the first item.
                _requestNextPageRecord = false;

                if (Pager.IsNextEnabled)
                {
                    _requestNextPageRecord = true;
                    Pager.DoNextPage();
                }
            }
        }

        /// <summary>
        /// Mirror of RequestNextRecord: it steps back one item, or at index 0 asks for the previous
        /// page.
        /// </summary>
        public void RequestPreviousRecord()
        {
            if (list.SelectedIndex > 0)
            {
                list.SelectedIndex -= 1;

                _CurrentSelectFileInfo = list.SelectedItem as DocumentSetInfoUIx;

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argss = new RecordComingExtArgs();
                    argss.CurrentFileInfo = _CurrentSelectFileInfo;
                    argss.DetailsControl = this;
                    _OnRecordComingEvent(this, argss);
                }

                var selectedElement = (ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(list.SelectedIndex);
                if (selectedElement == null)
                {
                    list.ScrollIntoView(list.SelectedItem);
                    return;
                }
                var parentScrollViewer = Commons.GetParent<ScrollViewer>(selectedElement, "scrollViewer");

                if (groupCount > 1)
                {
                    if (HasPreviousRecord())
                        selectedElement.BringIntoView();
                    else
                        parentScrollViewer.ScrollToLeftEnd();
                }
                else
                {
                    selectedElement.BringIntoView();
                }
            }
            else
            {
                _requestPreviousPageRecord = false;

                if (Pager.IsPreviousEnabled)
                {
                    _requestPreviousPageRecord = true;
                    Pager.DoPreviousPage();
                }

                // Runs whether or not a page request was made. It looks up the outer
                // SelfScrollViewer by name and scrolls it to the end.
                SelfScrollViewer outerScrollViewer = Commons.GetParent<SelfScrollViewer>(list, "theScrollV");
                outerScrollViewer.ScrollToEnd();
            }
        }

        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {
        }

        /// <summary>
        /// Reports every download as valid.
        /// </summary>
        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            return true;
        }

        /// <summary>
        /// Clears the selection and the current record, so the next navigation starts with no item
        /// selected.
        /// </summary>
        public void OnDetailsViewClosed()
        {
            list.SelectedIndex = -1;
            list.SelectedItem = null;
            _CurrentSelectFileInfo = null;
        }

        #endregion

        #region UI event

        /// <summary>
        /// The pager asks for a page. The page index and rows are copied into QB and the query goes
        /// back to the host through DoSearch. Nothing happens if no handler is attached.
        /// </summary>
        private void Pager_EventRequestPanigationData(object sender, RequestPaginationExtArgs e)
        {
            if (_DoSearch != null)
            {
                QB.PageIndex = e.CurrentPageInfo.CurrentPageIndex;
                QB.Rows = e.CurrentPageInfo.PageOffset;
                _DoSearch(QB);
            }
        }

        /// <summary>
        /// A result's download button has three routes. A Parameter launch action goes to
        /// CommonViewers.NoLaunchAction_Click. A URL action raises the KB download event. Online
        /// learning goes to Commons.DoSearchElearning. Anything else raises the download event. For
        /// the URL and other routes, a SelectAttachmentFile purpose then raises the matching
        /// attachment event.
        /// </summary>
        private void btnDownload_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                Button btn = sender as Button;
                if (btn.Tag is DocumentSetInfoUIx)
                {
                    var fileInfo = btn.Tag as DocumentSetInfoUIx;

                    ActionItem _ActionData = fileInfo.LaunchAction;
                    // The action item is placed in Tag only for the shared handler's call, and the
                    // result is put back afterwards, so later clicks find it there again.
                    if (_ActionData.Behavior == ActionItem.ActionBehavior.Parameter)
                    {                        
                        btn.Tag = _ActionData;
                        Screens.CommonViewers.NoLaunchAction_Click(sender, e);
                        btn.Tag = fileInfo;
                        return;             
                    }
                    
                    if (_ActionData.ViewInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.URLAction)
                    {
                        {
                            RoutedEventDownloadKBAttachmentsArgs args = new RoutedEventDownloadKBAttachmentsArgs();
                            args.DetailsControl = this;
                            args.CurrentFileInfo = fileInfo;
                            args.Attachment = Screens.CommonViewers.CopyFileItemToDocumentItem(_ActionData,
                                _ActionData.ViewInNewTabPara.SelectedFileItem, fileInfo);
                            if (_EventDownloadKBFile != null)
                            {
                                _EventDownloadKBFile(sender, args);
                            }

                            // Runs after the download handlers. It passes on
                            // args.AttachedDocumentItem as it stands after those handlers have
                            // run.
                            if (_ActionData.ViewInNewTabPara.ViewPurpose == ViewPurpose.SelectAttachmentFile)
                            {
                                RoutedEventAttachDocItemExtArgs args_0 = new RoutedEventAttachDocItemExtArgs();
                                args_0.Attachment = args.AttachedDocumentItem;
                                args_0.DetailsControl = this;

                                if (_EventViewKBAttachDocument != null)
                                {
                                    _EventViewKBAttachDocument(sender, args_0);
                                }
                            }
                        }         
                    }
                    else if (_ActionData.ViewInNewTabPara.ViewPurpose == ViewPurpose.ViewOnlineLearning)
                    {
                        Commons.DoSearchElearning(_ParentControl, _ActionData);
                    }
                    else
                    {
                        RoutedEventDownloadLBExtArgs args = new RoutedEventDownloadLBExtArgs();
                        args.DetailsControl = this;
                        args.CurrentFileInfo = fileInfo;
                        args.AttachedDocumentItem = Screens.CommonViewers.CopyFileItemToDocumentItem(_ActionData,
                            _ActionData.ViewInNewTabPara.SelectedFileItem, fileInfo);
                        if (_EventDownloadFile != null)
                        {
                            _EventDownloadFile(sender, args);
                        }

                        // Same follow-up for the non-URL route, using the attachment item that was
                        // built above.
                        if (_ActionData.ViewInNewTabPara.ViewPurpose == ViewPurpose.SelectAttachmentFile)
                        {
                            RoutedEventAttachDocItemExtArgs args_0 = new RoutedEventAttachDocItemExtArgs();
                            args_0.Attachment = args.AttachedDocumentItem;
                            args_0.DetailsControl = this;

                            if (_EventViewAttachDocument != null)
                            {
                                _EventViewAttachDocument(sender, args_0);
                            }
                        }                        
                    }
                }
            }

            // Marked handled on every path, including when the sender or Tag is not of the
            // expected type.
            e.Handled = true;
        }

        /// <summary>
        /// A click on a list row reuses the view-details path. A temporary Button carries the row's
        /// DataContext in its Tag.
        /// </summary>
        protected void ListBoxItem_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Button btn = new Button();
            btn.Tag = (sender as ListBoxItem).DataContext as DocumentSetInfo;
            btnViewDetails_Click(btn, new RoutedEventArgs());
        }

        /// <summary>
        /// ListBox控件中 ViewDetails Column中超链接按钮或者菜单项被点击后激发，激发自定义事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewDetails_Click(object sender, RoutedEventArgs e)
        {
            // Stays null if the sender is neither a Button nor a MenuItem, or its Tag is not a
            // DocumentSetInfoUIx. It is still sent with the event.
            DocumentSetInfoUIx fileInfo = null;

            if (sender is Button)
            {
                Button btn = sender as Button;
                fileInfo = btn.Tag as DocumentSetInfoUIx;
            }

            if (sender is MenuItem)
            {
                MenuItem menu = sender as MenuItem;
                fileInfo = menu.Tag as DocumentSetInfoUIx;
            }

            RoutedEventViewDetailsArgs args = new RoutedEventViewDetailsArgs();
            args.CurrentFileInfo = fileInfo;

            // QB is copied onto the event only when it is set.
            if (QB != null)
            {
                args.QB = QB;
            }

            args.DetailedOwner = this;                

            // Selection and the current record are set before the event is raised, so handlers can
            // call HasNextRecord or GetCurrentRecord.
            list.SelectedItem = fileInfo;
            _CurrentSelectFileInfo = fileInfo;


            if (_EventViewDetails != null)
            {
                _EventViewDetails(sender, args);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Acts only in grouped mode. It stops any timer scroll, then scrolls the row to the left
        /// end at the first item of a Category and to the right end at the last.
        /// </summary>
        private void list_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (groupCount > 1)
            {
                if (_dispatcherTimer.IsEnabled)
                    _dispatcherTimer.Stop();
                if (list.SelectedIndex > -1)
                {
                    var selectedElement = (ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(list.SelectedIndex);
                    var parentScrollViewer = Commons.GetParent<ScrollViewer>(selectedElement, "scrollViewer");

                    if (this.HasNextRecord() && !this.HasPreviousRecord())
                    {
                        parentScrollViewer.ScrollToLeftEnd();
                    }
                    else if (!this.HasNextRecord() && this.HasPreviousRecord())
                    {
                        parentScrollViewer.ScrollToRightEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Raises EventViewInNewTab for the row in the button's Tag. Nothing is built when no
        /// handler is attached.
        /// </summary>
        private void btnViewNewTab_Click(object sender, RoutedEventArgs e)
        {
            if (_EventViewInNewTab != null)
            {
                DocumentSetInfoUIx fileInfo = (sender as Button).Tag as DocumentSetInfoUIx;

                RoutedEventDownloadLBExtArgs args = new RoutedEventDownloadLBExtArgs();
                args.CurrentFileInfo = fileInfo;
                args.DetailsControl = this;
                args.AttachedDocumentItem = Screens.CommonViewers.CopyFileItemToDocumentItem(
                    fileInfo.LaunchAction, null, fileInfo);
                // An EmailTo launch behavior on the content type marks the request as Auto; every
                // other behavior marks it as User.
                args.ViewSource = fileInfo.ContentTypeDynamicSet.LaunchAction.Behavior == ActionItem.ActionBehavior.EmailTo ? Invoker.Auto : Invoker.User;
                    

                _EventViewInNewTab(sender, args);
            }

            e.Handled = true;
        }
        #endregion

        #region Wheel

        /// <summary>
        /// Forwards only left-button presses to the view-details path.
        /// </summary>
        private void img_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                btnViewDetails_Click(sender, e);
            }
        }

        /// <summary>
        /// Re-raises the wheel event on this control, so that a parent sees the wheel input.
        /// </summary>
        private void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            /// The following is for support wheel down and wheel up.
            this.RaiseEvent(e);
        }

        private void SRListbox_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Skipped in the designer. Otherwise the list's ScrollViewer is found and scro_MouseWheel
        /// is attached.
        /// </summary>
        private void list_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsInDesignMode)
                return;

            Commons.GetScrollViewer(list, scro_MouseWheel);
        }
        #endregion

        #region Super Category Mouse Left Button Down Event
        /// <summary>
        /// A category header was clicked. The header Tag is added to the current query as a quoted
        /// filter on the source-content-type field, labelled with the header's text block, and the
        /// search restarts at page 1.
        /// </summary>
        private void superCategoryHeader_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string values = (sender as FrameworkElement).Tag.ToString();
            Border bd = (sender is Border) ? sender as Border : Commons.GetParent<Border>(sender as FrameworkElement, "Bd");
            var str = Commons.FindChild<TextBlock>(bd, "superCategoryTextBlock");
            // Wraps the value in double quotes, so that "Books" is matched as one phrase.
            string strValue = @"""" + values + @"""";
            if (_DoSearch != null)
            {
                // Works on the object held in QB, so the added filter stays on the query used for
                // later paging.
                QueryBuilder qbNew = this.QB;
                Query q = new Query(SearchEngineFields.GetField(SolrFields.SOLR_SOURCECONTENTTYPE), strValue) { DisplayValue = str.Text, FieldDisplay = ResourceLoader.LoadString("Term_SourceContentType") };
                qbNew.AddFilter(q);
                qbNew.PageIndex = 1;
                _DoSearch(qbNew);
            }
        }
        #endregion

        #region Horizontal Scrolling
        /// <summary>
        /// Marks the button as held and starts the press timing. The release handler below clears
        /// the mark.
        /// </summary>
        private void Button_PreviewMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            _mouseLeftIsPressed = true;
            HorizontalScrollExecution(sender);
        }

        private void Button_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _mouseLeftIsPressed = false;
            HorizontalScorllCancel();
        }

        /// <summary>
        /// Starts the 0.5 s wait on the worker unless one is already running. The press time is
        /// updated in either case, so a running wait now lasts until 0.5 s after this press.
        /// </summary>
        void HorizontalScrollExecution(object sender)
        {
            _mousePressed = DateTime.Now;
            if (_backgroundWorker.IsBusy) return;
            UpdateScrollSpeed();
            _backgroundWorker.RunWorkerAsync(sender);
        }

        /// <summary>
        /// A release under 0.5 s counts as a click and cancels the wait. The timer still starts in
        /// the completed handler, and scrollViewer_ScrollChanged stops it at the next boundary. A
        /// longer hold leaves _mousePressedTimeSpan at 0.5 s or more, so the scroll stops at the
        /// next ScrollChanged.
        /// </summary>
        void HorizontalScorllCancel()
        {
            _mousePressedTimeSpan = DateTime.Now - _mousePressed;
            if (_mousePressedTimeSpan.TotalSeconds < 0.5)
            {
                _backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Wires the worker once, from the constructor.
        /// </summary>
        void BackgroundInitialize()
        {
            _backgroundWorker.DoWork += (send, o) =>
            {
                // The button is stored in Result before the wait. Returning early on cancellation
                // does not set e.Cancel, so the completed handler can still read Result.
                o.Result = (Button)o.Argument;
                // Busy-waits on the worker thread, without sleeping, until 0.5 s after the latest
                // press or until cancelled.
                while ((DateTime.Now - _mousePressed).TotalSeconds < 0.5)
                {
                    if (_backgroundWorker.CancellationPending)
                    {
                        return;
                    }
                }
            };
            // Runs after the wait ends, whether by timeout or by cancellation.
            _backgroundWorker.RunWorkerCompleted += BackgroundWorkerMousePressed_RunWorkerCompleted;
            UpdateScrollSpeed();
        }

        void UpdateScrollSpeed()
        {
            // Removing the handler before adding it keeps exactly one Tick subscription, however
            // often this is called.
            _dispatcherTimer.Tick -= dispatcherTimer_Tick;
            _dispatcherTimer.Tick += (new EventHandler(dispatcherTimer_Tick));
            _dispatcherTimer.Interval = TimeSpan.FromMilliseconds(5);
        }

        /// <summary>
        /// Sets up a timer scroll on the ScrollViewer that shares a Grid with the pressed button. A
        /// button named leftButton scrolls left; any other name scrolls right. The start offset and
        /// the 173 remainders are recorded, and the timer is restarted.
        /// </summary>
        void BackgroundWorkerMousePressed_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var gd = VisualTreeHelper.GetParent(e.Result as Button) as Grid;
            foreach (var sv in gd.Children.OfType<ScrollViewer>())
            {
                _scrollViewer = sv;
                _direct = (e.Result as Button).Name == "leftButton" ? Direct.Left : Direct.Right;
                if (_dispatcherTimer != null && _dispatcherTimer.IsEnabled)
                {
                    _dispatcherTimer.Stop();
                }

                _horizontalOffset = _scrollViewer.HorizontalOffset;
                // Example: offset 400 with a viewport of 500 gives (400+500) % 173 = 35, and a
                // left remainder of 400 % 173 = 54.
                _rightRemainder = (_scrollViewer.HorizontalOffset + _scrollViewer.ViewportWidth) % 173;
                _leftRemainder = _scrollViewer.HorizontalOffset % 173;

                _dispatcherTimer.Start();
            }
        }

        /// <summary>
        /// Each 5 ms tick moves the stored ScrollViewer by twice the HorizontalScrollingSpeed
        /// setting in _direct. The resulting ScrollChanged events are where stopping is decided.
        /// </summary>
        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            double step = 0;
            step = Settings.Default.HorizontalScrollingSpeed * 2;

            switch (_direct)
            {
                case Direct.Up:
                    _scrollViewer.ScrollToVerticalOffset(_scrollViewer.VerticalOffset + step);
                    break;
                case Direct.Down:
                    _scrollViewer.ScrollToVerticalOffset(_scrollViewer.VerticalOffset - step);
                    break;
                case Direct.Left:
                    _scrollViewer.ScrollToHorizontalOffset(_scrollViewer.HorizontalOffset - step);
                    break;
                case Direct.Right:
                    _scrollViewer.ScrollToHorizontalOffset(_scrollViewer.HorizontalOffset + step);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the arrow buttons near the ends of the scroll range, and stops the timer
        /// scroll once the button is released.
        /// </summary>
        void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Updates opacity only within 173 of either end. The left button is hidden at offset 0
            // and the right one at ScrollableWidth.
            if ((sender as ScrollViewer).HorizontalOffset < 173 || (sender as ScrollViewer).HorizontalOffset > (sender as ScrollViewer).ScrollableWidth - 173)
            {
                var gd = VisualTreeHelper.GetParent(sender as ScrollViewer) as Grid;
                foreach (var bt in gd.Children.OfType<Button>())
                {
                    if (bt.Name == "leftButton")
                    {
                        bt.Opacity = (sender as ScrollViewer).HorizontalOffset > 0 ? 1 : 0.0;
                    }
                    if (bt.Name == "rightButton")
                    {
                        bt.Opacity = (sender as ScrollViewer).HorizontalOffset < (sender as ScrollViewer).ScrollableWidth ? 1 : 0.0;
                    }
                }
            }

            if (_dispatcherTimer != null && !_mouseLeftIsPressed)
            {
                // After a click, the scroll stops where the row is aligned. After a hold, the else
                // branch stops it at once on release.
                if (_mousePressedTimeSpan.TotalSeconds < 0.5)
                {
                    // Right
                    if ((sender as ScrollViewer).HorizontalOffset - _horizontalOffset > 0)
                    {
                        // Right: with remainder 35, the scroll stops after 173-35 = 138, putting
                        // the right edge at 1038 = 6*173. A remainder of 169 or more stops after
                        // 346 minus the remainder instead, so the scroll never stops after only a
                        // few units. In both cases it also stops at the end of the range.
                        if (_rightRemainder < 169)
                        {
                            if ((sender as ScrollViewer).HorizontalOffset - _horizontalOffset >= 173 - _rightRemainder || (sender as ScrollViewer).HorizontalOffset >= (sender as ScrollViewer).ScrollableWidth)
                                _dispatcherTimer.Stop();
                        }
                        else if ((sender as ScrollViewer).HorizontalOffset - _horizontalOffset >= 346 - _rightRemainder || (sender as ScrollViewer).HorizontalOffset >= (sender as ScrollViewer).ScrollableWidth)
                            _dispatcherTimer.Stop();
                    }
                    // Left
                    else if (_leftRemainder < 5)
                    {
                        // Left, with the offset already within 5 of a multiple: moves 173 plus the
                        // remainder. For example, from 348 with remainder 2 it stops after 175, at
                        // 173.
                        if (Math.Abs((sender as ScrollViewer).HorizontalOffset - _horizontalOffset) >= 173 + _leftRemainder || (sender as ScrollViewer).HorizontalOffset <= 0)
                            _dispatcherTimer.Stop();
                    }
                    else
                    {
                        // Left, otherwise: moves back by the remainder. From 400 with remainder
                        // 54, it stops at 346. It also stops at offset 0.
                        if (Math.Abs((sender as ScrollViewer).HorizontalOffset - _horizontalOffset) >= _leftRemainder || (sender as ScrollViewer).HorizontalOffset <= 0)
                            _dispatcherTimer.Stop();
                    }
                }
                else
                {
                    _dispatcherTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Adds a bold, trimmed text block in column 0 showing the display value of the Cost item
        /// from the grid's Tag list, if there is one.
        /// </summary>
        private void grid_Loaded(object sender, RoutedEventArgs e)
        {
            Grid gridContainer = sender as Grid;

            var groupedPropertyItems = gridContainer.Tag as List<PropertyItem>;

            var cost = groupedPropertyItems.Where(x => x.FieldName == "Cost").FirstOrDefault();

            if (cost != null)
            {
                TextBlock txtCost = new TextBlock()
                {
                    Text = cost.DisplayValue,
                    MaxWidth = 100,
                    FontWeight = FontWeights.Bold,
                    Padding = new Thickness(0, 0, 4, 4),
                    TextTrimming = TextTrimming.CharacterEllipsis,
                    VerticalAlignment = VerticalAlignment.Center
                };

                Grid.SetColumn(txtCost, 0);
                gridContainer.Children.Add(txtCost);
            }
        }

        /// <summary>
        /// Builds the action button for a result row. NONE and Bundle launch behaviors get a
        /// view-in-new-tab button; all others get a download button. Both use the
        /// ItemButtonDownload style and the action's tooltip.
        /// </summary>
        private void actionGrid_Loaded(object sender, RoutedEventArgs e)
        {
            Grid gridContainer = sender as Grid;
            // Clearing first means a repeated Loaded event replaces the button and does not add a
            // second one.
            gridContainer.Children.Clear();

            if (gridContainer.Tag is DocumentSetInfoUIx)
            {
                DocumentSetInfoUIx fileInfo = gridContainer.Tag as DocumentSetInfoUIx;
                ActionItem _ActionData = fileInfo.LaunchAction;

                ColumnDefinition firstColumn = new ColumnDefinition();
                

                if (fileInfo.ContentTypeDynamicSet.LaunchAction.Behavior == ActionItem.ActionBehavior.NONE || fileInfo.ContentTypeDynamicSet.LaunchAction.Behavior == ActionItem.ActionBehavior.Bundle)
                {
                    Button btnViewNewTab = new Button();
                    
                    btnViewNewTab.Tag = fileInfo;
                    btnViewNewTab.Click -= btnViewNewTab_Click;
                    btnViewNewTab.Click += btnViewNewTab_Click;
                    btnViewNewTab.Style = FindResource("ItemButtonDownload") as Style;  
                    btnViewNewTab.ToolTip = _ActionData.ToolTip;
                    btnViewNewTab.CommandParameter = _ActionData;                               
                    Grid.SetColumn(btnViewNewTab, 0);
                    gridContainer.Children.Add(btnViewNewTab);
                }
                else
                {
                    Button btnDownload = new Button();
                    btnDownload.Tag = fileInfo;
                    btnDownload.Click -= btnDownload_Click;
                    btnDownload.Click += btnDownload_Click;
                    btnDownload.Style = FindResource("ItemButtonDownload") as Style;
                    btnDownload.ToolTip = _ActionData.ToolTip;
                    btnDownload.CommandParameter = _ActionData;
                    Grid.SetColumn(btnDownload, 0);
                    gridContainer.Children.Add(btnDownload);
                }
            }
        }
        #endregion
    }
}
