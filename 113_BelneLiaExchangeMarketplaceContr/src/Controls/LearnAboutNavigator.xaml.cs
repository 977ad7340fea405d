/*
 * Shows a short list of courses that match a search, and lets a details view step through them.
 * SetSearchResults turns search results into ActionItem entries through DynamicUpdateHelper, lists
 * them in itemLearn by Order, and sets which panels show. Unless asked to show all, it lists at
 * most MAX_COUNT of them. GetAllItems fetches the context courses again on a background task and
 * passes them back with every item shown. Clicking an item raises EventViewDetails, and the
 * IViewDetails members then move the selection forward or back, raising OnRecordComingEvent for
 * each new record. _CurrentSelectFileInfo holds the record being shown and is cleared when the
 * details view closes.
 */
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Results;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for LearnAboutNavigator.xaml
    /// </summary>
    public partial class LearnAboutNavigator : UserControl, IViewDetails
    {
        /// <summary>
        /// Limit on the collapsed list and threshold for the "more" text: with 8 courses, 5 are
        /// listed and txtMore is shown; with 3, all are listed and txtMore is collapsed.
        /// </summary>
        private const int MAX_COUNT = 5;

        /// <summary>
        /// Data used for QB
        /// </summary>
        public EventSearchCompletedExtArgs DataParameter
        {
            set;
            get;
        }
        /// <summary>
        /// Record the details view is currently showing. Set on click, on navigation and when a
        /// requested next page arrives; cleared by OnDetailsViewClosed.
        /// </summary>
        private DocumentSetInfo _CurrentSelectFileInfo;
        /// <summary>
        /// Passed to Commons.DoSearchElearning when an item's search button is clicked. Only
        /// settable from outside.
        /// </summary>
        private IMainControl _ParentControl;
        public IMainControl ParentUIControl
        {
            set
            {
                this._ParentControl = value;
            }
        }

        #region Events
        /// <summary>
        /// Raised with the clicked item's info so a listener can open its details; both click
        /// handlers fill the same argument fields.
        /// </summary>
        private event RoutedEventHandlerViewDetails _EventViewDetails;
        public event RoutedEventHandlerViewDetails EventViewDetails
        {
            add { _EventViewDetails += value; }
            remove { _EventViewDetails -= value; }
        }
        public QueryBuilder QB { set; get; }
        #endregion

        /// <summary>
        /// Its token is passed to the background fetch in GetAllItems, so a cancel before the task
        /// starts stops it from running.
        /// </summary>
        private System.Threading.CancellationTokenSource _TokenSource = new System.Threading.CancellationTokenSource();
        #region public methods

        public LearnAboutNavigator()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(LearnAboutNavigator_Loaded);
            this.LoadText();
        }

        private void LoadText()
        {
        }

        /// <summary>
        /// Hides all six elements so the old list, the info panel and the "more" controls are not
        /// shown while a fetch runs. SetUIVisibility shows the right ones again once results are
        /// set.
        /// </summary>
        public void ShowLoading()
        {
            gridAnimation.Visibility = System.Windows.Visibility.Hidden;
            itemLearn.Visibility = System.Windows.Visibility.Hidden;
            panelInfo.Visibility = System.Windows.Visibility.Hidden;
            textInfo.Visibility = System.Windows.Visibility.Hidden;
            btnMore.Visibility = System.Windows.Visibility.Hidden;
            txtMore.Visibility = System.Windows.Visibility.Hidden;
        }

        void LearnAboutNavigator_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        private void MoreItems_Click(object sender, RoutedEventArgs e)
        {
            this.GetAllItems();
        }

        /// <summary>
        /// Fetches on a thread-pool task, then continues on the UI context captured here, because
        /// SetSearchResults touches WPF controls. It must therefore be called from the UI thread.
        /// </summary>
        private void GetAllItems()
        {
            this.ShowLoading();
            System.Threading.Tasks.Task<List<DocumentSetInfoUIx>> getCourseResultTask = System.Threading.Tasks.Task<List<DocumentSetInfoUIx>>.Factory.StartNew(() =>
            {
                return this.GetAllContextCourseResult();
            }, _TokenSource.Token);

            getCourseResultTask.ContinueWith((task) =>
            {
                // A failed fetch, for example with DataParameter unset, is passed on as no
                // results, so the info panel is shown instead of the list.
                if (task.Status == System.Threading.Tasks.TaskStatus.Faulted)
                {
                    this.SetSearchResults(null, null);
                    return;
                }
                // The full list is shown with the control's own QB. A canceled task matches
                // neither branch and leaves the control in its loading state.
                if (task.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
                {
                    this.SetSearchResults(task.Result, this.QB, true);
                }
            }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Handles clicks on an item's Border, Button or Grid, whichever raised it, reading the
        /// ActionItem from its Tag. It selects the item, records it as current and raises
        /// EventViewDetails, then marks the event handled so it does not bubble further.
        /// </summary>
        private void btnFacetItem_Click(object sender, RoutedEventArgs e)
        {
            DocumentSetInfoUIx fileInfo = null;
            ActionItem tmpaction = null;
            if (sender != null)
            {
                if (sender is Border)
                {
                    tmpaction = (sender as Border).Tag as ActionItem;
                }
                if (sender is Button)
                {
                    tmpaction = (sender as Button).Tag as ActionItem;
                }
                if (sender is Grid)
                {
                    tmpaction = (sender as Grid).Tag as ActionItem;
                }
                // A copy of the item's info is wrapped for the view; the same object is both
                // stored as current and sent in the event.
                fileInfo = new DocumentSetInfoUIx(tmpaction.Info);

                var args = new RoutedEventViewDetailsArgs();
                args.CurrentFileInfo = fileInfo;
                if (this.QB != null)
                {
                    args.QB = this.QB;
                }
                args.DetailedOwner = this;

                this._CurrentSelectFileInfo = fileInfo;
                this.itemLearn.SelectedItem = tmpaction;

                if (_EventViewDetails != null)
                {
                    _EventViewDetails(sender, args);
                }


                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the list from search results. The source is cleared first so an empty or failed
        /// result never leaves old items bound. When a next record was requested past the end of
        /// the list, the first new item is selected and announced.
        /// </summary>
        public void SetSearchResults(System.Collections.Generic.List<DocumentSetInfoUIx> listResults, QueryBuilder qb, bool isShowAll = false)
        {
            itemLearn.ItemsSource = null;
            List<DocumentSetInfo> temp = new List<DocumentSetInfo>();
            if (listResults != null && listResults.Count > 0)
            {
                foreach (DocumentSetInfoUIx info in listResults)
                {
                    temp.Add(info);
                }
                // DynamicUpdateHelper turns the document sets into the ActionItem entries held in
                // DropDownList.
                var result = DynamicUpdateHelper.DynamicInstance.GetCoursesOfSearchResult(temp, true);

                if (result.DropDownList != null && result.DropDownList.Count > 0)
                {
                    try
                    {
                        // Any exception from regrouping is swallowed, so the list is still ordered
                        // and shown with the entries as they are.
                        Commons.FixGroupList(qb, result.DropDownList);
                    }
                    catch { }
                    List<ActionItem> showitems = null;
                    if (isShowAll)
                    {
                        showitems = result.DropDownList.OrderBy((t) => { return t.Order; }).ToList();
                    }
                    else
                    {
                        showitems = result.DropDownList.OrderBy((t) => { return t.Order; }).Take(MAX_COUNT).ToList();
                    }
                    itemLearn.ItemsSource = showitems;
                }

                // Compares the full DropDownList count, not the shown count, so txtMore stays
                // visible while the list is cut to MAX_COUNT. If results arrive but DropDownList
                // is empty, the list is still made visible, with no items.
                if (result != null && result.DropDownList != null && result.DropDownList.Count > MAX_COUNT)
                {
                    this.SetUIVisibility(true, true, isShowAll);
                }
                else
                {
                    this.SetUIVisibility(true);
                }
            }
            else
            {
                this.SetUIVisibility(false);
            }

            // Set by RequestNextRecord when the selection was at the end and more items had to be
            // fetched. It is reset here, so only one result set answers the request.
            if (_requestNextPageRecord)
            {
                this.itemLearn.SelectedIndex = 0;
                this._CurrentSelectFileInfo = (itemLearn.SelectedItem as ActionItem).Info;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs e = new RecordComingExtArgs();
                    e.CurrentFileInfo = this._CurrentSelectFileInfo;
                    e.DetailsControl = this;
                    _OnRecordComingEvent(this, e);
                }
                _requestNextPageRecord = false;
            }
        }

        /// <summary>
        /// Shows either the list or the info panel and text, never both, and always hides
        /// gridAnimation and btnMore. txtMore is visible only for a cut list (isMax true, isShowAll
        /// false); it is collapsed for a short list and hidden when all items are shown or there is
        /// no data.
        /// </summary>
        private void SetUIVisibility(bool IsHaveData, bool isMax = false, bool isShowAll = false)
        {
            if (IsHaveData)
            {
                itemLearn.Visibility = Visibility.Visible;
                gridAnimation.Visibility = System.Windows.Visibility.Hidden;
                panelInfo.Visibility = System.Windows.Visibility.Hidden;
                textInfo.Visibility = System.Windows.Visibility.Hidden;
                if (isShowAll)
                {
                    btnMore.Visibility = System.Windows.Visibility.Hidden;
                    txtMore.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    btnMore.Visibility = System.Windows.Visibility.Hidden;
                    txtMore.Visibility = isMax ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                itemLearn.Visibility = System.Windows.Visibility.Hidden;
                gridAnimation.Visibility = System.Windows.Visibility.Hidden;
                panelInfo.Visibility = Visibility.Visible;
                textInfo.Visibility = Visibility.Visible;
                btnMore.Visibility = System.Windows.Visibility.Hidden;
                txtMore.Visibility = System.Windows.Visibility.Hidden;
            }
        }


        /// <summary>
        /// Runs on the background task. It searches with the executed query builder and converts
        /// the hits for the current product's name and internal version.
        /// </summary>
        private List<DocumentSetInfoUIx> GetAllContextCourseResult()
        {
            List<XDocItem> xdocFiles = SearchControlHelper.GetSearchContextCourses(this.DataParameter.ExecutedQueryBuilder);
            List<DocumentSetInfoUIx> items = SearchControlHelper.HandleContextCourses(xdocFiles, this.DataParameter.ProductCommunicator.ProductName, this.DataParameter.ProductCommunicator.ProductInternalVersion);

            return items;
        }

        private void theCtl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Raises the same wheel event again from this control, so handlers on this element see
        /// wheel input from the inner scroll area.
        /// </summary>
        private void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// The sender's Tag must hold an ActionItem; the direct cast throws on any other value.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement)
            {
                ActionItem tempAction = (ActionItem)((FrameworkElement)sender).Tag;
                Commons.DoSearchElearning(this._ParentControl, tempAction);
            }
        }



        #endregion

        #region Mouse Operation
        private void list_MouseLeave(object sender, RoutedEventArgs e)
        {
            this.SetVisibility(sender, false);
        }

        private void list_MouseEnter(object sender, RoutedEventArgs e)
        {
            this.SetVisibility(sender, true);
        }
        /// <summary>
        /// Shows the item's "searchButton" only while the mouse is over its row. The button is
        /// found through the row's container and its ContentPresenter's template. If the row has no
        /// generated container or presenter, the method returns without change.
        /// </summary>
        private void SetVisibility(object sender, bool isVisible)
        {
            ActionItem tmpaction = null;
            if (sender != null)
            {
                if (sender.GetType() == typeof(ListBoxItem))
                {
                    tmpaction = (sender as ListBoxItem).Tag as ActionItem;
                }
                ListBoxItem item = (ListBoxItem)(itemLearn.ItemContainerGenerator.ContainerFromItem(tmpaction));
                ContentPresenter myContentPresenter = Commons.FindChild<ContentPresenter>(item);
                if (myContentPresenter == null)
                {
                    return;
                }
                DataTemplate myDataTemplate = myContentPresenter.ContentTemplate;
                Button myButton = (Button)myDataTemplate.FindName("searchButton", myContentPresenter);
                if (myButton != null)
                {
                    myButton.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Does the same as btnFacetItem_Click for a whole ListBoxItem row: selects it, stores it
        /// as current and raises EventViewDetails with a new wrapper of its info.
        /// </summary>
        private void list_MouseUp(object sender, MouseEventArgs e)
        {
            ActionItem tmpaction = null;
            if (sender != null)
            {
                if (sender.GetType() == typeof(ListBoxItem))
                {
                    tmpaction = (sender as ListBoxItem).Tag as ActionItem;
                }
                DocumentSetInfoUIx fileInfo = new DocumentSetInfoUIx(tmpaction.Info);

                var args = new RoutedEventViewDetailsArgs();
                args.CurrentFileInfo = fileInfo;
                if (this.QB != null)
                {
                    args.QB = this.QB;
                }
                args.DetailedOwner = this;

                this._CurrentSelectFileInfo = fileInfo;
                this.itemLearn.SelectedItem = tmpaction;

                if (_EventViewDetails != null)
                {
                    _EventViewDetails(sender, args);
                }

                e.Handled = true;
            }

        }


        #endregion

        #region IViewDetails Members

        /// <summary>
        /// Constant answers telling the details view that this list is the source, that the preview
        /// is not updated, and that no new search is needed.
        /// </summary>
        public DetailSource WhereDetailSourceFrom
        {
            get
            {
                return DetailSource.LearnAboutNavigator;
            }
        }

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
                return false;
            }
        }

        private event RecordComingHandler _OnRecordComingEvent;
        public event RecordComingHandler OnRecordComingEvent
        {
            add { _OnRecordComingEvent += value; }
            remove { _OnRecordComingEvent -= value; }
        }

        /// <summary>
        /// Returns false only when the selection is on the last item and btnMore is Collapsed. Any
        /// other btnMore state counts as more to come, since RequestNextRecord may fetch it.
        /// </summary>
        public bool HasNextRecord()
        {
            int newIndex = itemLearn.SelectedIndex + 1;
            if (newIndex == itemLearn.Items.Count && this.btnMore.Visibility == System.Windows.Visibility.Collapsed)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only index 0 counts as the start. With no selection, index -1, this returns true.
        /// </summary>
        public bool HasPreviousRecord()
        {
            if (itemLearn.SelectedIndex == 0)
            {
                return false;
            }
            return true;
        }

        public DocumentSetInfo GetCurrentRecord()
        {
            if (_CurrentSelectFileInfo != null)
            {
                return _CurrentSelectFileInfo;
            }
            else
            {
                return null;
            }
        }

        private bool _requestNextPageRecord = false;
        /// <summary>
        /// Moves the selection forward one item and announces it; with 5 items and index 2
        /// selected, index 3 becomes current. At the last item, a visible btnMore means more can be
        /// fetched, so the flag is set and SetSearchResults selects the first fetched item once the
        /// results arrive.
        /// </summary>
        public void RequestNextRecord()
        {
            int dataCount = itemLearn.Items.Count;
            int currentIndex = itemLearn.SelectedIndex;
            if (itemLearn.SelectedIndex + 1 < dataCount)
            {
                itemLearn.SelectedIndex = itemLearn.SelectedIndex + 1;
                this._CurrentSelectFileInfo = (itemLearn.SelectedItem as ActionItem).Info;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs e = new RecordComingExtArgs();
                    e.CurrentFileInfo = this._CurrentSelectFileInfo;
                    e.DetailsControl = this;
                    _OnRecordComingEvent(this, e);
                }
                // The container is looked up after the selection changes, and BringIntoView
                // scrolls the new selection into sight. It is null when the item has not been
                // generated, for example when it is virtualized out of view.
                ListBoxItem item = (ListBoxItem)(itemLearn.ItemContainerGenerator.ContainerFromIndex(itemLearn.SelectedIndex));
                if (item != null)
                    item.BringIntoView();
            }
            else if (this.btnMore.Visibility == System.Windows.Visibility.Visible)
            {
                this._requestNextPageRecord = true;
                this.GetAllItems();
            }
            else
            {
                // Nothing more to show, so any pending request is dropped and the selection stays
                // where it is.
                this._requestNextPageRecord = false;
            }
        }

        /// <summary>
        /// Mirror of RequestNextRecord without paging. At index 0 or with no selection, nothing
        /// changes and no event is raised.
        /// </summary>
        public void RequestPreviousRecord()
        {
            int dataCount = itemLearn.Items.Count;
            int currentIndex = itemLearn.SelectedIndex;
            if (itemLearn.SelectedIndex > 0)
            {
                itemLearn.SelectedIndex = itemLearn.SelectedIndex - 1;
                this._CurrentSelectFileInfo = (itemLearn.SelectedItem as ActionItem).Info;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs e = new RecordComingExtArgs();
                    e.CurrentFileInfo = this._CurrentSelectFileInfo;
                    e.DetailsControl = this;
                    _OnRecordComingEvent(this, e);
                }
                ListBoxItem item = (ListBoxItem)(itemLearn.ItemContainerGenerator.ContainerFromIndex(itemLearn.SelectedIndex));
                if (item != null)
                    item.BringIntoView();
            }

        }

        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {
            
        }

        /// <summary>
        /// Every record is accepted as a valid download for this source, so NotifyInvalidDownload
        /// is not reached through this check.
        /// </summary>
        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            return true;
        }



        #endregion



        #region IViewDetails implement

        /// <summary>
        /// Clears both the selection and the current record, so GetCurrentRecord returns null until
        /// another item is picked.
        /// </summary>
        public void OnDetailsViewClosed()
        {
            this.itemLearn.SelectedIndex = -1;
            this.itemLearn.SelectedItem = null;
            this._CurrentSelectFileInfo = null;
        }

        #endregion
    }
}
