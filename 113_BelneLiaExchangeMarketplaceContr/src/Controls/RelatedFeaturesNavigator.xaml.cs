/*
 * A WPF control that shows a short, ordered list of related items built from search results and
 * lets a details viewer step through them. SetSearchResults turns DocumentSetInfoUIx results into
 * ActionItems, sorts them by Order and shows at most MAX_COUNT of them unless the full list is
 * requested. GetAllItems repeats the context search on a worker thread and sends the result back
 * through SetSearchResults on the UI thread. Clicking an item raises EventViewDetails, while
 * RequestNextRecord and RequestPreviousRecord move the list selection and raise
 * OnRecordComingEvent. _CurrentSelectFileInfo and _requestNextPageRecord carry this selection
 * state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;

using BelneLia.Exchange.Launcher;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Results;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Resource;


/*
Sub control for displaying Learn About details
This sub control will control it's list refreshing itself
*/

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// This is the class for the Learn about navigator
    /// </summary>
    public partial class RelatedFeaturesNavigator : UserControl, IViewDetails
    {
        /// <summary>
        /// Caps the collapsed list at five items, and is also the count above which txtMore is
        /// shown.
        /// </summary>
        const int MAX_COUNT = 5;
        /// <summary>
        /// Record handed out by GetCurrentRecord; it is set by clicks, by next/previous navigation
        /// and by the first-item selection after a full fetch, and cleared by OnDetailsViewClosed.
        /// </summary>
        DocumentSetInfo _CurrentSelectFileInfo = null;
        /// <summary>
        /// Must be set before GetAllItems runs, because GetAllContextCourseResult reads its
        /// ExecutedQueryBuilder and ProductCommunicator on the worker thread.
        /// </summary>
        public EventSearchCompletedExtArgs DataParameter { get; set; }
        /// <summary>
        /// Used only by searchButton_Click, so it must be assigned through ParentUIControl before a
        /// search button is clicked.
        /// </summary>
        IMainControl _ParentControl;
        public IMainControl ParentUIControl
        {
            set
            {
                _ParentControl = value;
            }
        }
        /// <summary>
        /// A private backing delegate with explicit add/remove lets the click handlers test it for
        /// null and invoke it directly.
        /// </summary>
        private event RoutedEventHandlerViewDetails _EventViewDetails;
        public event RoutedEventHandlerViewDetails EventViewDetails
        {
            add { _EventViewDetails = (RoutedEventHandlerViewDetails)Delegate.Combine(_EventViewDetails, value); }
            remove { _EventViewDetails = (RoutedEventHandlerViewDetails)Delegate.Remove(_EventViewDetails, value); }
        }

		/// <summary>
        /// The query which has current conditions,the property will updated 
        /// when search results are returned
        /// </summary>
        public QueryBuilder QB { get; set; }

        /// <summary>
        /// Its token is passed to each background fetch started by GetAllItems.
        /// </summary>
        CancellationTokenSource _TokenSource = new CancellationTokenSource();

        /// <summary>
        /// constructor of the product detailed list
        /// </summary>
        public RelatedFeaturesNavigator()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(LearnAboutNavigator_Loaded);
            LoadText();
        }

        private void LoadText()
        {
        }

        /// <summary>
        /// Hides the list, the info panel and both "more" controls while a fetch runs;
        /// SetUIVisibility makes the right parts visible again once results arrive.
        /// </summary>
        public void ShowLoading()
        {
            gridAnimation.Visibility = Visibility.Hidden;
            itemLearn.Visibility = Visibility.Hidden;
            panelInfo.Visibility = Visibility.Hidden;
            textInfo.Visibility = Visibility.Hidden;
            btnMore.Visibility = Visibility.Hidden;
            txtMore.Visibility = Visibility.Hidden;
        }

        #region Event
		
        void LearnAboutNavigator_Loaded(object sender, RoutedEventArgs e)
        {
        }

        //LearnAbout only contains one page.
        //so the event will trigger all following actions:
        //search again,get all items,setting detail view, minor ux
        void MoreItems_Click(object sender, RoutedEventArgs e)
        {
            GetAllItems();
            //trick:get all items only,no detail view is set again.           
        }

        /// <summary>
        /// ShowLoading runs first, on the calling UI thread. The fetch then runs on a pool thread,
        /// and the continuation is posted back to the captured synchronization context so
        /// SetSearchResults can touch controls. This method must therefore be called from the UI
        /// thread.
        /// </summary>
        private void GetAllItems()
        {
            ShowLoading();
            Task<List< DocumentSetInfoUIx>> getLA = Task<List<DocumentSetInfoUIx>>.Factory.StartNew(() =>
            {
                return GetAllContextCourseResult();

            }, _TokenSource.Token);

            getLA.ContinueWith((task) =>
            {
                // A faulted fetch is shown as the empty-results state; a cancelled task matches
                // neither branch and leaves the control hidden.
                if (task.Status == TaskStatus.Faulted)
                {
                    SetSearchResults(null, null);
                }
                else if (task.Status == TaskStatus.RanToCompletion)
                {
                    // Passing true shows every returned item instead of the first MAX_COUNT.
                    SetSearchResults(task.Result, QB, true);
                }

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        //child items are clicked.no more event is triggered latter
        private void btnFacetItem_Click(object sender, RoutedEventArgs e)
        {
            // The clicked element's Tag is expected to hold the ActionItem; the wrapped Info
            // becomes both the event payload and the current record.
            DocumentSetInfoUIx theFileInfo = null;
            ActionItem ai = null;

            if (sender != null)
            {
                if (sender is Border)
                {
                    ai = (sender as Border).Tag as ActionItem;
                }

                if (sender is Button)
                {
                    ai = (sender as Button).Tag as ActionItem;
                }

                if (sender is Grid)
                {
                    ai = (sender as Grid).Tag as ActionItem;
                }

                theFileInfo = new DocumentSetInfoUIx(ai.Info);
                RoutedEventViewDetailsArgs eventArgs = new RoutedEventViewDetailsArgs();
                eventArgs.CurrentFileInfo = theFileInfo;
                if (QB != null)
                {
                    eventArgs.QB = QB;
                }
                eventArgs.DetailedOwner = this;
                _CurrentSelectFileInfo = theFileInfo;
                itemLearn.SelectedItem = ai;
                if (_EventViewDetails != null)
                {
                    _EventViewDetails(sender, eventArgs);
                }
                // Marking the event handled stops the click from bubbling on to ancestor handlers.
                e.Handled = true;
            }
        }

        #endregion
        #region Set details
        /// <summary>
        /// set the search results and show the list
        /// </summary>
        /// <param name="listResults"></param>
        /// <param name="qb"></param>
        /// <param name="isShowAll"></param>
        public void SetSearchResults(List<DocumentSetInfoUIx> listResults, QueryBuilder qb, bool isShowAll = false)
        {
            // Clearing ItemsSource first makes an empty or failed result leave no stale items
            // behind.
            itemLearn.ItemsSource = null;
            List<DocumentSetInfo> theReturnList = new List<DocumentSetInfo>();
            if (listResults != null && listResults.Count > 0)
            {
                foreach (DocumentSetInfoUIx theItem in listResults)// the order of the results should  be observed by users
                {
                    theReturnList.Add(theItem);

                }

                // The results are copied into a base-typed list, in their returned order, because
                // the conversion helper takes DocumentSetInfo items.
                var searchR = DynamicUpdateHelper.DynamicInstance.GetCoursesOfSearchResult(theReturnList, false);
                if (searchR != null && searchR.DropDownList != null && searchR.DropDownList.Count > 0)
                {
                    try
                    {
                        // Any exception from the group fix-up is ignored, so the list is still
                        // shown without it.
                        Commons.FixGroupList(qb,searchR.DropDownList);
                    }
                    catch { }
                    List<ActionItem> showList = null;
                    if (isShowAll)
                    {
                        // OrderBy is a stable sort, so items with equal Order keep the order the
                        // search returned.
                        showList = searchR.DropDownList.OrderBy(t => t.Order).ToList();
                    }
                    else
                    {
                        // For example, with 8 converted items and isShowAll false, only the first
                        // 5 by Order are bound.
                        showList = searchR.DropDownList.OrderBy(t => t.Order).Take(MAX_COUNT).ToList();
                    }
                    itemLearn.ItemsSource = showList;
                }

                // The threshold uses the full converted count, not the number displayed: 8 items
                // give SetUIVisibility(true, true, isShowAll), which shows txtMore when isShowAll
                // is false, while 3 items show no "more" text. If the input is non-empty but
                // converts to nothing, the list is still made visible, just empty.
                if (searchR != null && searchR.DropDownList != null && searchR.DropDownList.Count > MAX_COUNT)
                {
                    SetUIVisibility(true, true, isShowAll);
                }
                else
                {
                    SetUIVisibility(true);
                }

            }
            else
            {
                SetUIVisibility(false);// means no results right now.
            }

            // Set by RequestNextRecord when the user moved past the last shown item. After the
            // full list is bound, the first item is selected and announced as the next record, and
            // then the flag is cleared so later refreshes don't select again.
            if (_requestNextPageRecord)
            {
                itemLearn.SelectedIndex = 0;
                _CurrentSelectFileInfo = ((itemLearn.SelectedItem as ActionItem).Info);
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs eventArgs = new RecordComingExtArgs();
                    eventArgs.CurrentFileInfo = _CurrentSelectFileInfo;
                    eventArgs.DetailsControl = this;
                    _OnRecordComingEvent(this, eventArgs);
                }
                _requestNextPageRecord = false;
            }
        }
        /// <summary>
        /// btnMore stays hidden in every branch. txtMore is Visible only when there is data, isMax
        /// is true and isShowAll is false; otherwise it is Hidden or Collapsed.
        /// </summary>
        private void SetUIVisibility(bool IsHaveData, bool isMax = false, bool isShowAll = false)
        {
            if (IsHaveData)
            {
                itemLearn.Visibility = Visibility.Visible;
                gridAnimation.Visibility = Visibility.Hidden;
                panelInfo.Visibility = Visibility.Hidden;
                textInfo.Visibility = Visibility.Hidden;
                if (isShowAll)
                {
                    btnMore.Visibility = Visibility.Hidden;
                    txtMore.Visibility = Visibility.Hidden;
                }
                else
                {
                    btnMore.Visibility =  Visibility.Hidden;
                    txtMore.Visibility = isMax ? Visibility.Visible : Visibility.Collapsed;
                }
            }
            else
            {
                itemLearn.Visibility = Visibility.Hidden;
                gridAnimation.Visibility = Visibility.Hidden;
                panelInfo.Visibility = Visibility.Visible;
                textInfo.Visibility = Visibility.Visible;
                btnMore.Visibility = Visibility.Hidden;
                txtMore.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        /// <summary>
        /// This will do a search agin(using the load more function of the contextsearch service).
        /// Should ensure the current context course major version and minor version are right.
        /// if any prblem,do not do a search(should be verify both old and new logic)
        /// </summary>
        private List<DocumentSetInfoUIx> GetAllContextCourseResult()
        {
            // Runs on the background task, so it must only read data and never touch UI elements;
            // the raw context features are then converted using the product name and internal
            // version.
            List<XDocItem> resultsReturned = SearchControlHelper.GetSearchContextFeatures(this.DataParameter.ExecutedQueryBuilder);

            List<DocumentSetInfoUIx> records = SearchControlHelper.HandleContextFeatures(resultsReturned, this.DataParameter.ProductCommunicator.ProductName, this.DataParameter.ProductCommunicator.ProductInternalVersion);

            return records;
        }

        private void theCtl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Re-raises the same wheel event from this control so handlers on this element and its
            // ancestors receive it.
            this.RaiseEvent(e);
        }

        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement)
            {

                // A hard cast, so the Tag must be an ActionItem; the item and the parent control
                // are handed to Commons.DoSearchElearning.
                var ar = (ActionItem)(sender as FrameworkElement).Tag;
                Commons.DoSearchElearning(_ParentControl, ar);
            }
        }

        private void list_MouseLeave(object sender, RoutedEventArgs e)
        {
            SetVisibility(sender, false);
        }

        private void list_MouseEnter(object sender, RoutedEventArgs e)
        {
            SetVisibility(sender, true);

        }
          
        /// <summary>
        /// Finds the hovered item's generated container, then its ContentPresenter. It looks up the
        /// template's "searchButton" there, so the button shows on mouse enter and collapses on
        /// mouse leave. If the container has no presenter yet, it returns without change.
        /// </summary>
        private void SetVisibility(object sender, bool isVisible)
        {
            ActionItem ai = null;
            if (sender != null)
            {
                if (sender.GetType() == typeof(ListBoxItem))
                {
                    ai = (sender as ListBoxItem).Tag as ActionItem;
                }
                var lvi = (ListBoxItem)itemLearn.ItemContainerGenerator.ContainerFromItem(ai);
                var conP = Commons.FindChild<ContentPresenter>(lvi);
                if (conP == null)
                {
                    return;
                }
                var ct = conP.ContentTemplate;
                Button myButton = (Button)ct.FindName("searchButton", conP);
                if (myButton != null)
                {
                    myButton.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Does the same work as btnFacetItem_Click, but for a mouse-up on a ListBoxItem whose Tag
        /// holds the ActionItem.
        /// </summary>
        private void list_MouseUp(object sender, MouseEventArgs e)
        {
            ActionItem ai = null;
            if (sender != null)
            {
                if (sender.GetType() == typeof(ListBoxItem))
                {
                    ai = (sender as ListBoxItem).Tag as ActionItem;
                }

                DocumentSetInfoUIx theFileInfo = new DocumentSetInfoUIx(ai.Info);
                RoutedEventViewDetailsArgs eventArgs = new RoutedEventViewDetailsArgs();
                eventArgs.CurrentFileInfo = theFileInfo;
                if (QB != null)
                {
                    eventArgs.QB = QB;
                }
                eventArgs.DetailedOwner = this;
                _CurrentSelectFileInfo = theFileInfo;
                itemLearn.SelectedItem = ai;
                if (_EventViewDetails != null)
                {
                    _EventViewDetails(sender, eventArgs);
                }
                e.Handled = true;
            }
        }

        #region IViewDetails  Members

        /// <summary>
        /// Fixed values that tell the hosting details view how to treat this source: no preview
        /// update and no extra search.
        /// </summary>
        public DetailSource WhereDetailSourceFrom
        {
            get { return DetailSource.COMMON_CLASS; }
        }

        public bool IsUpdatePreview
        {
            get { return false; }
        }

        public bool IsNeedSearching
        {
            get { return false; }
        }

        private event RecordComingHandler _OnRecordComingEvent;

        public event RecordComingHandler OnRecordComingEvent
        {
            add { _OnRecordComingEvent = (RecordComingHandler)Delegate.Combine(_OnRecordComingEvent, value); }
            remove { _OnRecordComingEvent = (RecordComingHandler)Delegate.Remove(_OnRecordComingEvent, value); }
        }

        bool _requestNextPageRecord = false;

        /// <summary>
        /// Returns false only when the last item is selected and btnMore is Collapsed. For example,
        /// with 5 items and SelectedIndex 4, curIndex is 5, which equals the count. Any other state
        /// reports that a next record exists.
        /// </summary>
        public bool HasNextRecord()
        {
            int curIndex = itemLearn.SelectedIndex + 1;
            if (curIndex == itemLearn.Items.Count && btnMore.Visibility == System.Windows.Visibility.Collapsed)
            {
                return false;
            }
            return true;
        }


        public bool HasPreviousRecord()
        {
            // Compares only against index 0, so any other SelectedIndex reports a previous record.
            return itemLearn.SelectedIndex != 0;
        }

        public DocumentSetInfo GetCurrentRecord()
        {
            return _CurrentSelectFileInfo ?? null;
        }

        /// <summary>
        /// Inside the list, it advances the selection, records and announces the new item, then
        /// scrolls it into view; for example, index 2 of 5 becomes 3. At the end of the list it
        /// fetches all items, but only when btnMore is Visible, and the first-item selection then
        /// happens in SetSearchResults.
        /// </summary>
        public void RequestNextRecord()
        {
            int count = itemLearn.Items.Count;
            int curIndex = itemLearn.SelectedIndex;

            if (itemLearn.SelectedIndex + 1 < count)
            {
                itemLearn.SelectedIndex += 1;

                _CurrentSelectFileInfo = ((itemLearn.SelectedItem as ActionItem).Info);
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs eventArgs = new RecordComingExtArgs();
                    eventArgs.CurrentFileInfo = _CurrentSelectFileInfo;
                    eventArgs.DetailsControl = this;
                    _OnRecordComingEvent(this, eventArgs);
                }

                // The container may not exist yet if the item has not been generated, so scrolling
                // is skipped when it is null.
                var selectedContainer = itemLearn.ItemContainerGenerator.ContainerFromIndex(itemLearn.SelectedIndex) as ListBoxItem;
                if (selectedContainer != null)
                    selectedContainer.BringIntoView();
            }
            else//if no one in this page
            {
                if (btnMore.Visibility == System.Windows.Visibility.Visible)
                {
                    _requestNextPageRecord = true;
                    GetAllItems();
                }
                else
                {
                    _requestNextPageRecord = false;
                }
            }

        }

        /// <summary>
        /// Mirrors the in-list branch of RequestNextRecord; at index 0 or with no selection it does
        /// nothing.
        /// </summary>
        public void RequestPreviousRecord()
        {
            int itemsCount = itemLearn.Items.Count;
            int curIndex = itemLearn.SelectedIndex;
            if (itemLearn.SelectedIndex > 0)
            {
                itemLearn.SelectedIndex -= 1;

                _CurrentSelectFileInfo = ((itemLearn.SelectedItem as ActionItem).Info);

                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs eventArgs = new RecordComingExtArgs();
                    eventArgs.CurrentFileInfo = _CurrentSelectFileInfo;
                    eventArgs.DetailsControl = this;
                    _OnRecordComingEvent(this, eventArgs);
                }

                var selectedContainer = itemLearn.ItemContainerGenerator.ContainerFromIndex(itemLearn.SelectedIndex) as ListBoxItem;
                if (selectedContainer != null)
                    selectedContainer.BringIntoView();
            }
        }

        public void NotifyInvalidDownload(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo)
        {
            return;
        }

        /// <summary>
        /// Every download is reported valid, and NotifyInvalidDownload ignores the call.
        /// </summary>
        public bool CheckCurrentDownloadValid(BelneLia.Exchange.DynamicCore.DocumentSetInfo currentInfo)
        {
            return true;
        }

        //when the container is closed, the unit test found this event is submit to
        //content control but not the dependency object.
        //so need this. if the event router is changed, remove this.
        public void OnDetailsViewClosed()
        {
            // Clearing the selection and the current record makes the next navigation or click
            // start from a fresh state.
            itemLearn.SelectedIndex = -1;
            itemLearn.SelectedItem = null;
            _CurrentSelectFileInfo = null;
        }
        #endregion
    }
}
