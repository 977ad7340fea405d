/*
 * Implements a WPF text box with a popup list of suggestions fetched in the background. Each text
 * change may start DoSearch, whose BackgroundWorker builds Solr filter queries from
 * PreviousQueryBuilder or from ProductName and ProductInternalVersion and calls
 * SearchControlHelper.GetTermSearchResult. The completion handler binds the returned TermItem
 * list, opens or closes the popup, and starts another search if the text changed meanwhile. The
 * isLoading flag keeps typing from starting a second search while one runs. Up and Down in the
 * text box cycle the list selection through the shared _DownCount and _UpCount counters, and
 * Enter, Tab or a click copy the chosen item into the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Resource;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Query.Parameters;
using WCFSearchProxyService.Solr.Results;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// AutoComplete TextBox
    /// </summary>
    public partial class AutoCompleteTextbox : UserControl
    {
        public AutoCompleteTextbox()
        {
            InitializeComponent();

            // The list's PreviewMouseDown, not a mouse-up event, is routed to listBox_MouseUp, so
            // pressing the button on an item already commits it.
            this.theListBox.PreviewMouseDown += new MouseButtonEventHandler(listBox_MouseUp);
            this.theListBox.KeyDown += new KeyEventHandler(listBox_KeyDown);

            if (this.filter != null)
            {
                this.theListBox.Items.Filter = FilterFunc;
            }

            this.searchBox.TextChanged += new TextChangedEventHandler(searchBox_TextChanged);
            this.searchBox.LostFocus += new RoutedEventHandler(searchBox_LostFocus);
            this.searchBox.PreviewKeyDown += new KeyEventHandler(searchBox_PreviewKeyDown);

            // Starting with IsSearching false lets the first text change start a search.
            IsSearching = false;
            this.LoadUIText(false);
        }

        /// <summary>
        /// Raised with null sender and args after a value is committed by Enter in the text box,
        /// Enter in the list or a click; Tab commits without raising it.
        /// </summary>
        public event EventHandler TypeReady;
        /// <summary>
        /// When this has any filters, their distinct queries replace the product and version
        /// filters in the search.
        /// </summary>
        public QueryBuilder PreviousQueryBuilder { get; set; }

        public string ProductName { get; set; }

        public string ProductInternalVersion { get; set; }

        /// <summary>
        /// While true, text changes start no search; inside this control it is only set in the
        /// constructor.
        /// </summary>
        public bool IsSearching { get; set; }

        /// <summary>
        /// The popup opens only while this is true.
        /// </summary>
        public bool IsShownOnUI { get; set; }

        public string Text
        {
            get
            {
                return this.searchBox.Text;
            }
            set
            {
                this.searchBox.Text = value;
            }
        }

        private Func<Object, string, bool> filter;
        /// <summary>
        /// Setting a different non-null function installs FilterFunc as the list view's filter,
        /// null removes filtering, and setting the same value does nothing.
        /// </summary>
        public Func<Object, string, bool> Filter
        {
            get
            {
                return this.filter;
            }

            set
            {
                if (this.filter != value)
                {
                    this.filter = value;
                    if (this.theListBox != null)
                    {
                        if (this.filter != null)
                        {
                            this.theListBox.Items.Filter = FilterFunc;
                        }
                        else
                        {
                            this.theListBox.Items.Filter = null;
                        }
                    }
                }

                return;
            }
        }

        /// <summary>
        /// Set only when a TermItem is committed; Enter in the text box clears it before reading
        /// the selection, so Enter with nothing highlighted leaves it null.
        /// </summary>
        public TermItem SelectedItem { get; set; }

        /// <summary>
        /// Text at the latest change, read by the worker and by FilterFunc.
        /// </summary>
        private string currentSearchText = string.Empty;
        /// <summary>
        /// Text the running search used, compared with currentSearchText when it completes.
        /// </summary>
        private string previousSearchText = string.Empty;
        /// <summary>
        /// Set just before a committed value is written to Text, so the TextChanged that write
        /// causes starts no search.
        /// </summary>
        private bool isSelectedValue = false;
        private bool isLoading = false;
        /// <summary>
        /// Set when typing starts a search and cleared by Enter, so a search finishing after Enter
        /// does not reopen the popup.
        /// </summary>
        private bool needPopup = false;
        public void LoadUIText(bool includeSubControl = true)
        {
            this.loadAnima.ToolTip = ResourceLoader.LoadString("Searching") + "...";
        }

        /// <summary>
        /// Sends focus to the inner text box rather than the control itself.
        /// </summary>
        public void Focus()
        {
            this.searchBox.Focus();
        }

        public void SelectAll()
        {
            this.searchBox.SelectAll();
        }

        private void searchBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The focused element is looked up in this control's focus scope; arrow, Enter and Tab
            // handling act on the list only when the text box holds focus.
            DependencyObject scope = FocusManager.GetFocusScope(this);
            IInputElement focusedElement = FocusManager.GetFocusedElement(scope);

            if (e.Key == Key.Escape)
            {
                this.InternalClosePopup();
                this.searchBox.Focus();
                return;
            }
            else if (e.Key == Key.Down)
            {
                if (this.theListBox != null && focusedElement == this.searchBox)
                {
                    // With three items and fresh counters, Down selects 0, then 1, then 2, leaving
                    // _DownCount at 3, so the next Down wraps to 0.
                    if (this._DownCount >= this.theListBox.Items.Count)
                        this._DownCount = 0;

                    this.theListBox.SelectedIndex = this._DownCount;
                    this._UpCount = this._DownCount - 1;

                    this._DownCount++;
                    return;
                }
            }
            else if (e.Key == Key.Up)
            {
                if (this.theListBox != null && focusedElement == this.searchBox)
                {
                    // From fresh counters _UpCount is -1, so the first Up wraps to the last item;
                    // with three items it selects 2 and sets _DownCount to 3, so a following Down
                    // wraps to 0.
                    if (this._UpCount < 0)
                        this._UpCount = this.theListBox.Items.Count - 1;

                    this.theListBox.SelectedIndex = this._UpCount;
                    this._DownCount = this._UpCount + 1;

                    this._UpCount--;
                    return;
                }
            }
            else if (e.Key == Key.Return)
            {
                // Enter always closes the popup and raises TypeReady, even with nothing
                // highlighted; marking it handled keeps the key from reaching the text box.
                InternalClosePopup();
                needPopup = false;
                SelectedItem = null;
                if (this.theListBox != null && focusedElement == this.searchBox)
                {
                    this.SetTextValueBySelection(this.theListBox.SelectedItem, false);
                }

                if (TypeReady != null)
                {
                    TypeReady(null, null);
                }

                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Tab)
            {
                // Tab commits and moves focus onward; it is not marked handled, so normal Tab
                // processing also continues.
                if (this.theListBox != null && focusedElement == this.searchBox)
                {
                    this.SetTextValueBySelection(this.theListBox.SelectedItem, true);
                }
            }
        }

        private void thePopup_Closed(object sender, EventArgs e)
        {
            //reset
            this._UpCount = -1;
            // Resetting makes the next Down start at the first item and the next Up at the last.
            this._DownCount = 0;
        }

        private void searchBox_LostFocus(object sender, RoutedEventArgs e)
        {
            DependencyObject scope = FocusManager.GetFocusScope(this);
            IInputElement focusedElement = FocusManager.GetFocusedElement(scope);
        }

        private void searchBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.currentSearchText = this.Text ?? string.Empty;

            // Empty text or an italic font closes the popup and starts no search.
            if (this.currentSearchText == string.Empty || this.FontStyle == FontStyles.Italic)
            {
                this.InternalClosePopup();
                return;
            }

            if (this.filter != null)
            {
                // Reassigning the filter makes the list view re-evaluate items against the new
                // currentSearchText.
                this.theListBox.Items.Filter = FilterFunc;
            }

            if (!string.IsNullOrEmpty(this.currentSearchText)
                && !this.isSelectedValue 
                && !this.isLoading
                && !this.IsSearching)
            {
                needPopup = true;
                DoSearch();
            } 
            // Cleared after every change, so a selection suppresses only the one change it causes.
            this.isSelectedValue = false;
        }

        private void InternalClosePopup()
        {
            if (this.thePopup != null)
            {
                this.thePopup.IsOpen = false;
            }
        }

        private void InternalOpenPopup()
        {
            if (!this.IsShownOnUI || !needPopup)
            {
                return;
            }

            // The popup matches the control's rendered width, and the selection is cleared so no
            // stale highlight remains; the arrow counters are not reset here.
            this.thePopup.Width = this.ActualWidth;
            this.thePopup.IsOpen = true;
            this.theListBox.Width = this.Width;
            this.theListBox.SelectedIndex = -1;
        }

        private void ShowLoading(bool isShow = true)
        {
            // While loading, the animation replaces the list and the popup opens if allowed;
            // hiding it swaps the list back but opens nothing.
            if (isShow)
            {
                this.loadAnima.Visibility = System.Windows.Visibility.Visible;
                this.theListBox.Visibility = System.Windows.Visibility.Collapsed;
                InternalOpenPopup();
            }
            else
            {
                this.loadAnima.Visibility = System.Windows.Visibility.Collapsed;
                this.theListBox.Visibility = System.Windows.Visibility.Visible;
            }
        }

        public void ShowPopup()
        {
            if (this.theListBox == null || this.thePopup == null)
            {
                this.InternalClosePopup();
                return;
            }

            // Opens the popup only when the list holds items, and closes it otherwise.
            if (this.theListBox.Items.Count == 0)
            {
                this.InternalClosePopup();
            }
            else
            {
                this.InternalOpenPopup();
            }
        }

        private void SetTextValueBySelection(object obj, bool moveFocus)
        {
            this.InternalClosePopup();
            // The focus change is dispatched at Background priority; with moveFocus it then moves
            // on to the next element.
            this.Dispatcher.Invoke(new Action(() =>
                {
                    this.searchBox.Focus();
                    if (moveFocus)
                    {
                        this.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }                    
                }), System.Windows.Threading.DispatcherPriority.Background);

            // A ListBoxItem supplies its string Content and a TermItem its Name, the latter also
            // stored in SelectedItem; any other object, including null, only closes the popup and
            // refocuses.
            if (obj is ListBoxItem)
            {
                ListBoxItem lbi = obj as ListBoxItem;

                this.isSelectedValue = true;
                this.Text = lbi.Content as string;
                this.theListBox.SelectedIndex = -1;
                this.searchBox.Focus();
                this.searchBox.SelectAll();
            }
            else if (obj is TermItem)
            {
                TermItem lbi = obj as TermItem;
                this.isSelectedValue = true;
                this.Text = lbi.Name;
                this.SelectedItem = lbi;
                this.theListBox.SelectedIndex = -1;
                this.searchBox.Focus();
                this.searchBox.SelectAll();
            }
        }

        bool FilterFunc(Object obj)
        {
            // Passes each list item with the latest text to the filter supplied through Filter.
            return this.filter(obj, this.currentSearchText);
        }

        private void listBox_MouseUp(object sender, MouseButtonEventArgs e)
        {
            var dep = (DependencyObject)e.OriginalSource;
            // Walks up the visual tree from the clicked element to its ListBoxItem; a press on a
            // scrollbar or padding finds none and is ignored.
            while ((dep != null) && !(dep is ListBoxItem))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }

            if (dep == null)
            {
                return;
            }


            DependencyObject itemContainer = dep;

            // Maps the container back to its data item, a TermItem when the list is bound to
            // search results.
            object tempItem = this.theListBox.ItemContainerGenerator.ItemFromContainer(itemContainer);
            if (tempItem == null)
            {
                return;
            }
            this.SetTextValueBySelection(tempItem, false);

            if (TypeReady != null)
            {
                TypeReady(null, null);
            }
            // Marking the press handled stops the list's own mouse handling of it.
            e.Handled = true;
            return;

        }

        private void listBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed while the list has focus; Escape returns to the text box with its text
            // selected.
            if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                this.SetTextValueBySelection(this.theListBox.SelectedItem, false);
                if (TypeReady != null)
                {
                    TypeReady(null, null);
                }
            }
            else if (e.Key == Key.Tab)
            {
                this.SetTextValueBySelection(this.theListBox.SelectedItem, true);
            }
            else if (e.Key == Key.Escape)
            {
                this.InternalClosePopup();
                this.searchBox.Focus();
                this.searchBox.SelectAll();
            }
        }

        private static void lbi_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering selects the item, and keyboard focus follows only if it is already inside
            // the same list.
            ListBoxItem lbi = (ListBoxItem)sender;
            lbi.IsSelected = true;

            var itemsControl = ItemsControl.ItemsControlFromItemContainer(lbi);

            FrameworkElement focusedElement = (FrameworkElement)FocusManager.GetFocusedElement(FocusManager.GetFocusScope(itemsControl));

            if (focusedElement != null
                && focusedElement.IsDescendantOf(itemsControl))
            {
                lbi.Focus();
            }
        }

        /// <summary>
        /// load search result
        /// </summary>
        private void DoSearch()
        {
            // isLoading is set before the worker starts, so text changes during the search wait
            // for the completion handler to catch up.
            ShowLoading(true);
            this.isLoading = true;
            // A new worker is made on each call.
            BackgroundWorker backgroundWorkerSearch = new BackgroundWorker();
            backgroundWorkerSearch.DoWork += new DoWorkEventHandler(backgroundWorkerSearch_DoWork);
            backgroundWorkerSearch.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerSearch_RunWorkerCompleted);
            if (!backgroundWorkerSearch.IsBusy)
            {
                backgroundWorkerSearch.RunWorkerAsync();
            }
        }

        private int _DownCount = 0;
        private int _UpCount = -1;

        private void backgroundWorkerSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<string> filters = new List<string>();
                // Records the text this search uses so completion can tell whether the user typed
                // more meanwhile.
                this.previousSearchText = currentSearchText;
                //multiple filter queries
                if (this.PreviousQueryBuilder != null && PreviousQueryBuilder.Filters.Length > 0)
                {
                    Dictionary<string, object> tempFilter = new Dictionary<string, object>();
                    // Duplicate filters are detected by their string form, so each distinct query
                    // adds one "fq=" entry.
                    foreach (Query q in this.PreviousQueryBuilder.Filters)
                    {
                        string s = q.ToString();
                        if (!tempFilter.ContainsKey(s))
                        {
                            tempFilter.Add(s, q);
                            filters.Add("fq=" + s);
                        }
                    }
                    tempFilter.Clear();
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.ProductName))
                    {
                        // The product name is quoted so it matches as a phrase.
                        Query tempQuery = new Query(SearchEngineFields.GetField(SolrFields.PRODUCT), "\"" + this.ProductName + "\"");
                        filters.Add("fq=" + tempQuery.ToString());

                        // if target version can't be found, search product & ALL version
                        // e.g. Product: "P" Version: "V1" => Query: "Product: "P" AND (Version: "P V1" OR "P ALL VERSION")"
                        if (!string.IsNullOrEmpty(this.ProductInternalVersion))
                        {
                            Query pv = new Query("", "\"" + this.ProductName + " " + this.ProductInternalVersion + "\"");
                            Query all = new Query("", "\"" + this.ProductName + " ALL VERSION\"");
                            tempQuery = new Query(SearchEngineFields.GetField(SolrFields.PRODUCTVERSION), pv, all);
                            filters.Add("fq=" + tempQuery.ToString());
                        }
                    }
                }

                // Two filters A and B give "fq=A&fq=B"; no filters give an empty string.
                string filterQuery = string.Join("&", filters.ToArray());


                List<TermItem> aList = null;

                // The term is trimmed and lowercased, and the worker thread's UI culture name is
                // passed along.
                aList = SearchControlHelper.GetTermSearchResult(this.currentSearchText.Trim().ToLower(), filterQuery, this.ProductName, this.ProductInternalVersion, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);


                e.Result = aList;
            }
            catch
            {
                // Any failure yields a null result, which the completion handler treats as no new
                // list.
                e.Result = null;
            }
        }

        private void backgroundWorkerSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after the worker ends; a disabled control closes the popup and skips the
            // follow-up search.
            this.isLoading = false;
            if (this.IsEnabled == false)
            {
                InternalClosePopup();
                return;
            }

            // A null result leaves the previous list bound and the loading view as it was; an
            // empty list closes the popup.
            if (e.Result != null && e.Result is List<TermItem>)
            {
                List<TermItem> aList = e.Result as List<TermItem>;
                theListBox.ItemsSource = aList;

                if (theListBox.Items.Count == 0)
                {
                    this.InternalClosePopup();
                }
                else
                {
                    ShowLoading(false);
                    InternalOpenPopup();
                }
            }

            // If the search ran for "ab" while the user typed "abc", another search starts for
            // "abc"; typing "AB" starts none, since the comparison ignores case.
            if (!previousSearchText.Equals(currentSearchText, StringComparison.CurrentCultureIgnoreCase)
                && this.currentSearchText != string.Empty
                && this.FontStyle != FontStyles.Italic)
            {
                ShowLoading(true);
                DoSearch();
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Copies the control's size onto the text box, list and popup once it is loaded.
            this.searchBox.Height = this.Height;
            this.searchBox.MinWidth = this.MinWidth;
            this.theListBox.Width = this.ActualWidth;
            this.searchBox.Width = this.ActualWidth;
            this.thePopup.Width = this.ActualWidth;
        }
    }
}
