/*
 * Provides a WPF search-and-pick control: the user filters by category and content-type check
 * boxes, picks a sort order, runs a search, pages through results and selects one item. Then a
 * dialog window closes with a true or false result. The parameterized constructor fills the filter
 * grids and sort combo from the product's start context. Search clicks, the Enter key, the loaded
 * event and pager requests all hand a QueryBuilder to one BackgroundWorker. It runs the query off
 * the UI thread and returns a string-keyed dictionary, which the completion handler unpacks into
 * the data context, pager and error text. The check-box handlers edit the shared start context's
 * filter lists in place, so each later search picks up the current filters.
 */
namespace BelneLia.Exchange.MarketplaceControlWpf.Management
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;

    using BelneLia.Exchange.Launcher;
    using BelneLia.Exchange.MarketplaceControlWpf.Controls;
    using BelneLia.Exchange.DynamicCore;
    using BelneLia.Exchange.Downloader;
    using BelneLia.Exchange.Resource;
    using Button = System.Windows.Controls.Button;
    using CheckBox = System.Windows.Controls.CheckBox;
    using ComboBox = System.Windows.Controls.ComboBox;
    using MouseEventArgs = System.Windows.Input.MouseEventArgs;
    using RadioButton = System.Windows.Controls.RadioButton;
    using UserControl = System.Windows.Controls.UserControl;
    using WCFSearchProxyService.Solr.Query;
    using SortOrder = WCFSearchProxyService.Solr.SortOrder;

    public partial class ContentItemSelectionCtl : UserControl
    {
        /// <summary>
        /// These two constants are compared, ignoring case, with a check box's CommandParameter to
        /// decide which filter list of the start context that box edits.
        /// </summary>
        private const string _STRSUPERCATEGORIES = "supercategories";
        private const string _STRCONTENTTYPES = "Contenttypes";
        /// <summary>
        /// Set only by RadioButton_Checked, so it stays null until the user checks a result's radio
        /// button.
        /// </summary>
        private DocumentSetInfoUIx _SelectedDocumentSetInfoUIx;

        public DocumentSetInfoUIx SelectedDocumentSetInfoUIx
        {
            get { return _SelectedDocumentSetInfoUIx; }
        }

        /// <summary>
        /// Shared start context: this control writes the keyword and the filter lists into it, and
        /// each new search builds its query from it. It is null when only the parameterless
        /// constructor ran.
        /// </summary>
        private StartContext _CurrentContext = null;
        private IParameter _Param = null;

        /// <summary>
        /// A single worker serves every search and page request; any request made while it is busy
        /// is dropped rather than queued.
        /// </summary>
        private BackgroundWorker backgroundWorkerSearch;
        /// <summary>
        /// Query of the last completed search, reused by the pager with a new page index and row
        /// count; null until a search has completed.
        /// </summary>
        private QueryBuilder _PreviousQueryBuilder;

        /// <summary>
        /// Creates the worker and wires its handlers but leaves _Param and _CurrentContext null.
        /// The search and loaded handlers read both, so hosts are expected to use the constructor
        /// that takes an IParameter.
        /// </summary>
        public ContentItemSelectionCtl()
        {
            InitializeComponent();

            // Create BackgroundWorker, dowork for search, completed to update results
            this.backgroundWorkerSearch = new BackgroundWorker();
            this.backgroundWorkerSearch.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorkerSearch.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the worker and its handlers exist
        /// before any search can start.
        /// </summary>
        public ContentItemSelectionCtl(IParameter para) : this()
        {
            _Param = para;
            _CurrentContext = para.ProductInfo.SearchStartingContext;

            // Tag names from EnumsHelper.AllCategories keys
            ObservableCollection<CTData> supercategoriesColl = new ObservableCollection<CTData>();
            // Builds one CTData row per category key and pre-checks a row when the start context's
            // category filter already holds the same enum value. For example, a filter list
            // holding the value parsed from key "A" starts row "A" checked.
            foreach (string key in EnumsHelper.AllCategories.Keys)
            {
                CTData value = new CTData();
                value.Name = key;
                value.IsSelected = false;
                Categiries cat = EnumsHelper.GetCategoryFromString(key);
                value.CurrentType = cat;
                // With no context or an empty filter list the inner scan is skipped and every row
                // starts unchecked.
                if ((_CurrentContext != null) && (_CurrentContext.CategoriesFilters.Count > 0))
                {
                    foreach (Categiries item in _CurrentContext.CategoriesFilters)
                    {
                        if (item == cat) { value.IsSelected = true; break; }
                    }
                }

                supercategoriesColl.Add(value);
            }
            this.dataGridSuperCategories.ItemsSource = supercategoriesColl;

            // Tag names from contentypes keys
            ObservableCollection<CTData> contenttypesColl = new ObservableCollection<CTData>();
            // Same pattern as the categories: one row per content-type key, pre-checked when the
            // context already filters by that content type.
            foreach (string key in EnumsHelper.AllContenttypes.Keys)
            {
                CTData value = new CTData();
                value.Name = key;
                value.IsSelected = false;
                Contenttypes cont = EnumsHelper.GetContenttypeFromString(key);
                value.CurrentType = cont;
                if ((_CurrentContext != null) && (_CurrentContext.ContenttypesFilters.Count > 0))
                {
                    foreach (Contenttypes item in _CurrentContext.ContenttypesFilters)
                    {
                        if (item == cont) { value.IsSelected = true; break; }
                    }
                }

                contenttypesColl.Add(value);
            }
            this.dataGridContenttype.ItemsSource = contenttypesColl;
            
            // Keeps the combo's current index but clamps it to 0..2, because exactly three sort
            // options are added below; an unset index of -1 falls back to 0, the relevance option.
            int currentSortSelectedItem = this.comboBoxSort.SelectedIndex;
            if (currentSortSelectedItem < 0 || currentSortSelectedItem > 2) { currentSortSelectedItem = 0;}
            List<SortDropdownItem> sortItemColl = new List<SortDropdownItem>();
            {
                // This first instance is replaced at once; each option below gets its own new
                // object.
                SortDropdownItem item = new SortDropdownItem();

                item = new SortDropdownItem();
                item.SearchEngineFieldName = SearchEngineFields.GetField(SolrFields.Relevance);
                item.ItemDisplayName = ResourceLoader.LoadString("Relevance");
                // All three options sort descending; SearchButton_Click maps the text "desc" to
                // SortOrder.DESC.
                item.SearchEngineOrder = "desc"; 
                sortItemColl.Add(item);

                item = new SortDropdownItem();
                item.SearchEngineFieldName = SearchEngineFields.GetField(SolrFields.Popularity);
                item.ItemDisplayName = ResourceLoader.LoadString("Popularity");
                item.SearchEngineOrder = "desc"; 
                sortItemColl.Add(item);

                item = new SortDropdownItem();
                item.SearchEngineFieldName = SearchEngineFields.GetField(SolrFields.UploadDate);
                item.ItemDisplayName = ResourceLoader.LoadString("UploadDate");
                item.SearchEngineOrder = "desc"; 
                sortItemColl.Add(item);


                // The selection handler is detached while ItemsSource and SelectedIndex are set,
                // so the initial selection does not raise it, and is attached again afterwards.
                comboBoxSort.SelectionChanged -= this.comboBoxSort_SelectionChanged;
                this.comboBoxSort.ItemsSource = sortItemColl;
                this.comboBoxSort.DisplayMemberPath = "ItemDisplayName";
                this.comboBoxSort.SelectedIndex = currentSortSelectedItem;
                this.comboBoxSort.SelectionChanged += this.comboBoxSort_SelectionChanged;
            }

            this.tbSortBy.Text = ResourceLoader.LoadString("SortBy");
            textBoxKeyword.Focus();

            // Set selected tab page, when current product set Search Context the contenttypes filter, it need change seleted tabitem.
            if (_CurrentContext.ContenttypesFilters.Count > 0)
            {
                // Opens the second tab when the start context already filters by content type,
                // otherwise the first tab.
                this.tabControl2.SelectedIndex = 1;
            }
            else
            {
                this.tabControl2.SelectedIndex = 0;
            }

            // Page requests from the pager are answered by re-running the previous query with the
            // requested page.
            this.mainPager.EventRequestPanigationData += new RoutedEventHandlerRequestPaginationData(this.Pager_EventRequestPanigationData);
        }

        /// <summary>
        /// Ignored until a search has completed. Otherwise it hides the results, shows the load
        /// animation, disables Search and Select, copies the pager's page index and page size into
        /// the saved query and starts the worker. If the worker is busy, the request is dropped and
        /// the UI stays in its loading state until the running search completes.
        /// </summary>
        private void Pager_EventRequestPanigationData(object sender, RequestPaginationExtArgs e)
        {
            if (_PreviousQueryBuilder != null)
            {
                ResultsTree.Visibility = Visibility.Collapsed;
                loadAnimation1.Visibility = Visibility.Visible;
                textblockError.Visibility = Visibility.Collapsed;
                SearchButton.IsEnabled = false;
                buttonSelect.IsEnabled = false;
                this._PreviousQueryBuilder.PageIndex = e.CurrentPageInfo.CurrentPageIndex;
                this._PreviousQueryBuilder.Rows = e.CurrentPageInfo.PageOffset;

                if (!backgroundWorkerSearch.IsBusy)
                {
                    backgroundWorkerSearch.RunWorkerAsync(this._PreviousQueryBuilder);
                }
            }
        }

        /// <summary>
        /// Only marks the click handled so it does not bubble further; it takes no other action.
        /// </summary>
        private void btnDownload_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
        }
         
        /// <summary>
        /// Reads the result item from the Tag of whichever element raised the event. It then finds
        /// that item's list container, its ContentPresenter and the template's actionGrid, and
        /// checks the radio button there, so RadioButton_Checked records the selection. If the
        /// presenter cannot be found, it returns without selecting.
        /// </summary>
        private void btnViewDetails_Click(object sender, RoutedEventArgs e)
        {
            DocumentSetInfoUIx item = null;
            if (sender is Button)
            {
                item = (sender as Button).Tag as DocumentSetInfoUIx;
            }

            if (sender is Image)
            {
                item = (sender as Image).Tag as DocumentSetInfoUIx;
            }

            if (sender is Border)
            {
                item = (sender as Border).Tag as DocumentSetInfoUIx;
            }

            if (sender is System.Windows.Controls.MenuItem)
            {
                item = (sender as System.Windows.Controls.MenuItem).Tag as DocumentSetInfoUIx;
            }

            // ContainerFromItem returns null when no container exists for the item, for example
            // when the item was not resolved from the sender.
            ListBoxItem lvi = (ListBoxItem)ResultsTree.ItemContainerGenerator.ContainerFromItem(item);

            ContentPresenter presenter = Commons.FindChild<ContentPresenter>(lvi);
            if (presenter == null)
            {
                return;
            }

            DataTemplate dataTemplate = presenter.ContentTemplate;

            // The first child of actionGrid is the radio button that actionGrid_Loaded adds.
            Grid grid = (Grid)dataTemplate.FindName("actionGrid", presenter);
            if ((grid != null) && grid.Children.Count > 0 && (grid.Children[0] is RadioButton))
            {
                (grid.Children[0] as RadioButton).IsChecked = true;
            }

            e.Handled = true;
        }

        private void btnViewNewTab_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only a left-button press selects the item, by reusing the view-details handler; other
        /// buttons are ignored.
        /// </summary>
        private void img_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                btnViewDetails_Click(sender, e);
            }
        }

        /// <summary>
        /// Re-raises the wheel event from the control itself; theCtl_Loaded attaches this handler
        /// to the results list's scroll viewer.
        /// </summary>
        private void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            this.RaiseEvent(e);
        }

        private void ResultsTree_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void grid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the row's action area each time the grid loads: it clears the children and adds
        /// one radio button carrying the row's item. Every button shares the group name, so
        /// checking one row unchecks all others and only one item is selected at a time. A grid
        /// whose Tag is not a DocumentSetInfoUIx stays empty.
        /// </summary>
        private void actionGrid_Loaded(object sender, RoutedEventArgs e)
        {
            Grid grd = sender as Grid;
            grd.Children.Clear();
            if (grd.Tag is DocumentSetInfoUIx)
            {
                DocumentSetInfoUIx curDocumentSetInfo = grd.Tag as DocumentSetInfoUIx;

                RadioButton shCoursesRb = new RadioButton();
                shCoursesRb.GroupName = "selectoneitem";
                shCoursesRb.ToolTip = "Select";
                shCoursesRb.CommandParameter = curDocumentSetInfo;
                shCoursesRb.Name = "radioSelect";
                shCoursesRb.Checked += new RoutedEventHandler(RadioButton_Checked);
                Grid.SetColumn(shCoursesRb, 0);
                grd.Children.Add(shCoursesRb);
            }
        }

        /// <summary>
        /// Stores the checked row's item as the selection, enables the Select button and shows the
        /// item in the property grid.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton senderButton = sender as RadioButton;
            DocumentSetInfoUIx dsi = senderButton.CommandParameter as DocumentSetInfoUIx;
            _SelectedDocumentSetInfoUIx = dsi;
            buttonSelect.IsEnabled = true;

            PropertyGrid1.SelectedObject = dsi;
        }

        private void img_MouseEnter(object sender, MouseEventArgs e)
        {
            SetDateTempateStyle(sender,true);
            e.Handled = true;
        }

        private void img_MouseLeave(object sender, MouseEventArgs e)
        {
            SetDateTempateStyle(sender, false);
            e.Handled = true;
        }

        /// <summary>
        /// Resolves the hovered item from the sender's Tag by exact type match, so subclasses of
        /// these element types are not resolved. It first resets the row container to white
        /// background and border and then, on enter only, applies the hover colours; on leave the
        /// row simply stays white.
        /// </summary>
        private void SetDateTempateStyle(object sender,bool IsEnter)
        {
            DocumentSetInfoUIx item = null;
            if (sender != null)
            {
                if (sender.GetType() == typeof(Image))
                {
                    item = (sender as Image).Tag as DocumentSetInfoUIx;
                }
                if (sender.GetType() == typeof(Border))
                {
                    item = (sender as Border).Tag as DocumentSetInfoUIx;
                }
                if (sender.GetType() == typeof(Grid))
                {
                    item = (sender as Grid).Tag as DocumentSetInfoUIx;
                }
                if (sender.GetType() == typeof(Button))
                {
                    item = (sender as Button).Tag as DocumentSetInfoUIx;
                }

                // Get current container
                ListBoxItem lvi = (ListBoxItem)ResultsTree.ItemContainerGenerator.ContainerFromItem(item);
                if (lvi != null)
                {
                    lvi.Background = (Brush)new SolidColorBrush(Colors.White);
                    lvi.BorderBrush = (Brush)new SolidColorBrush(Colors.White);
                    if (IsEnter)
                    {
                        lvi.Background = (Brush)new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFDFF7FF"));
                        lvi.BorderBrush = (Brush)new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF3BAFDA"));
                    }
                }
            }
        }

        /// <summary>
        /// CommandParameter names the filter list and Tag holds the enum value to add. The Contains
        /// check keeps each value at most once, and nothing happens without a start context.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox ckBox = sender as CheckBox;
            if ((ckBox != null) && (this._CurrentContext != null))
            {
                if (ckBox.CommandParameter.ToString().ToLower() == _STRCONTENTTYPES.ToLower()) // define in EnumsHelper.AllContenttypes's key
                {
                    Contenttypes cont = (Contenttypes)ckBox.Tag;
                    if (!this._CurrentContext.ContenttypesFilters.Contains(cont))
                    {
                        this._CurrentContext.ContenttypesFilters.Add(cont);
                    }
                }
                else if (ckBox.CommandParameter.ToString().ToLower() == _STRSUPERCATEGORIES.ToLower()) // define in EnumsHelper.AllCategories's key
                {
                    Categiries cat = (Categiries)ckBox.Tag;
                    if (!this._CurrentContext.CategoriesFilters.Contains(cat))
                    {
                        this._CurrentContext.CategoriesFilters.Add(cat);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of CheckBox_Checked: removes the box's enum value from the named filter list only
        /// if it is present.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox ckBox = sender as CheckBox;
            if ((ckBox != null) && (this._CurrentContext != null))
            {
                if (ckBox.CommandParameter.ToString().ToLower() == _STRCONTENTTYPES.ToLower()) // define in EnumsHelper.AllContenttypes's key
                {
                    Contenttypes cont = (Contenttypes)ckBox.Tag;
                    if (this._CurrentContext.ContenttypesFilters.Contains(cont))
                    {
                        this._CurrentContext.ContenttypesFilters.Remove(cont);
                    }
                }
                else if (ckBox.CommandParameter.ToString().ToLower() == _STRSUPERCATEGORIES.ToLower()) // define in EnumsHelper.AllCategories's key
                {
                    Categiries cat = (Categiries)ckBox.Tag;
                    if (this._CurrentContext.CategoriesFilters.Contains(cat))
                    {
                        this._CurrentContext.CategoriesFilters.Remove(cat);
                    }
                }
            }
        }

        /// <summary>
        /// Restyles the combo template's part named "Arrow": a fixed fill colour and a 10 by 10
        /// downward-pointing triangle through (0,0), (5,10) and (10,0).
        /// </summary>
        private void comboBoxSort_Loaded(object sender, RoutedEventArgs e)
        {
            Path arrow = Commons.FindChild<Path>(comboBoxSort, "Arrow");
            if (arrow != null)
            {
                Color baseLine = (Color)ColorConverter.ConvertFromString("#FFBBBDBF");
                arrow.Fill = (Brush)new SolidColorBrush(baseLine);
                arrow.Data = Geometry.Parse("M 0 0 L 5 10 L 10 0 Z");
            }
        }

        /// <summary>
        /// Intentionally empty: a new sort choice takes effect only when the next search is
        /// started.
        /// </summary>
        private void comboBoxSort_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Stores the trimmed keyword in the shared context, builds a query from the context and
        /// product info, and applies the sort chosen in the combo. It then switches the UI to its
        /// loading state and starts the worker, unless a search is already running.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            this._CurrentContext.SearchKeywords = this.textBoxKeyword.Text.TrimStart().TrimEnd();
            QueryBuilder qBuilder = SearchControlHelper.GetFeaturedDownloadQueryBuilder(0, 10, this._CurrentContext, this._Param.ProductInfo.UICulture, _Param.ProductInfo.ProductInternalVersion, _Param.ProductInfo.ProductName);

            SortDropdownItem sortItem = (SortDropdownItem)this.comboBoxSort.SelectedItem;
            SortOrder sortOrder = SortOrder.ASC;
            // Any order text other than "desc", in any letter case, leaves the sort ascending.
            if (sortItem.SearchEngineOrder.ToLower() == "desc")
            {
                sortOrder = SortOrder.DESC;
            }

            WCFSearchProxyService.Solr.Query.Parameters.Sort sortParam = new WCFSearchProxyService.Solr.Query.Parameters.Sort(sortItem.SearchEngineFieldName, sortOrder);
            // Existing sorts are cleared first, so the query sorts only by the combo's field.
            qBuilder.ClearSorts();
            qBuilder.AddSort(sortParam);


            ResultsTree.Visibility = Visibility.Collapsed;
            loadAnimation1.Visibility = Visibility.Visible;
            textblockError.Visibility = Visibility.Collapsed;
            SearchButton.IsEnabled = false;
            buttonSelect.IsEnabled = false;

            if (!backgroundWorkerSearch.IsBusy)
            {
                backgroundWorkerSearch.RunWorkerAsync(qBuilder);
            }
        }

        /// <summary>
        /// Swaps the search button's image part to the hover image, loaded from this assembly's
        /// Resources folder through a pack URI. The bitmap is frozen after assignment.
        /// </summary>
        private void SearchButton_MouseEnter(object sender, MouseEventArgs e)
        {
            Image searchImg = Commons.FindChild<Image>(this.SearchButton, "PART_Image");
            if (searchImg != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                Uri relativeUri = new Uri("pack://application:,,,/" + assemblyName + ";component/Resources/Search_Hover.png", UriKind.RelativeOrAbsolute);

                BitmapImage bitmap = new BitmapImage(relativeUri);
                searchImg.Source = bitmap;
                if (bitmap.CanFreeze) bitmap.Freeze();
            }
        }

        /// <summary>
        /// Restores the normal search image when the pointer leaves, the same way the hover image
        /// was set.
        /// </summary>
        private void SearchButton_MouseLeave(object sender, MouseEventArgs e)
        {
            Image searchImg = Commons.FindChild<Image>(this.SearchButton, "PART_Image");
            if (searchImg != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                Uri relativeUri = new Uri("pack://application:,,,/" + assemblyName + ";component/Resources/Search.png", UriKind.RelativeOrAbsolute);

                BitmapImage bitmap = new BitmapImage(relativeUri);
                searchImg.Source = bitmap;
                if (bitmap.CanFreeze) bitmap.Freeze();
            }
        }

        private void textBoxKeyword_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Key.Enter and Key.Return are the same enum value, so either test matches; the key
            // runs the same path as the Search button.
            if (e.Key == System.Windows.Input.Key.Enter || e.Key == Key.Return)
            {
                SearchButton_Click(sender, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Runs on a worker thread and always reports through a dictionary. A non-QueryBuilder
        /// argument yields only a "NullSearch" entry. Success yields the facets, result list,
        /// query, page info and top-six lists. A thrown exception yields "Error" and "qb" entries.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string error = String.Empty;
            var results = new Dictionary<string, object>();

            if (!(e.Argument is QueryBuilder))
            {
                results.Add("NullSearch", error);
                e.Result = results;
                return;
            }

            QueryBuilder queryBuilder = e.Argument as QueryBuilder;
            // Groups are requested on every query, including pager re-runs of the saved query.
            queryBuilder.IsIncludedGroups = true;
            try
            {
                var resultQuerBuilders = SearchControlHelper.GetSearchResults(queryBuilder, _Param.ProductInfo.ProductName, _Param.ProductInfo.ProductInternalVersion);
                var sr = resultQuerBuilders[SearchControlHelper.SOLRRESPONES_KEY] as WCFSearchProxyService.Solr.Results.SolrResponse;

                // Back button doesn't work when UI is set to Chinese
                // Cause: Search result for chinese is less then other language, total-count sometimes return 0 wrongly with chinese.
                //        in this case, send a search again with right page index.
                if ((sr.Start > sr.TotalResults) && sr.TotalResults > 0)
                {
                    // Recomputes the page index as the number of pages and searches once more. For
                    // example, 25 results with 10 rows gives 25 % 10 = 5, so 25 / 10 + 1 = 3; 20
                    // results gives exactly 2.
                    int rightPageIndex = sr.TotalResults % queryBuilder.Rows == 0 ? sr.TotalResults / queryBuilder.Rows : (sr.TotalResults / queryBuilder.Rows) + 1;
                    queryBuilder.PageIndex = rightPageIndex;
                    resultQuerBuilders.Clear();
                    resultQuerBuilders = SearchControlHelper.GetSearchResults(queryBuilder, _Param.ProductInfo.ProductName, _Param.ProductInfo.ProductInternalVersion);
                    sr = resultQuerBuilders[SearchControlHelper.SOLRRESPONES_KEY] as WCFSearchProxyService.Solr.Results.SolrResponse;
                }

                // Produces the item list that RunWorkerCompleted reads back under SEARCHRESULT_KEY
                // as a List<DocumentSetInfoUIx>.
                var resultData = SearchControlHelper.HandleSearchResults(sr, 
                                                                            _Param.ProductInfo.ProductName,
                                                                            _Param.ProductInfo.ProductInternalVersion,
                                                                            queryBuilder.Highlight.Highlighted);

                results.Add(SearchControlHelper.FIELDFACET_KEY, SearchControlHelper.HandleFieldFacets(sr));
                results.Add(SearchControlHelper.DATEFACET_KEY, SearchControlHelper.HandleDateFacets(sr));
                results.Add(SearchControlHelper.FACETHEADER_KEY, sr.FacetHeader);
                results.Add(SearchControlHelper.CONTENTTYPEDISPLAY_KEY, sr.ContentTypeDisplayName);
                results.Add(SearchControlHelper.SEARCHRESULT_KEY, resultData);
                // The query itself is returned so the completion handler can save it for the
                // pager.
                results.Add(SearchControlHelper.QUERY_KEY, queryBuilder);

                results.Add(SearchControlHelper.FACET_ORDERLIST_KEY, sr.FacetsOrderList);
                results.Add(SearchControlHelper.FACETITEMDESCRIPTION_KEY, sr.FacetItemDescriptionList);

                // Handle:Top 6 Courses.
                var top6Data = SearchControlHelper.HandleTop6Courses(sr, _Param.ProductInfo.ProductName, _Param.ProductInfo.ProductInternalVersion);
                results.Add(SearchControlHelper.TOP6COURSES_KEY, top6Data);

                var t6Features = SearchControlHelper.HandleTop6Features(sr, _Param.ProductInfo.ProductName, _Param.ProductInfo.ProductInternalVersion);
                results.Add(SearchControlHelper.TOP6FEATURES_KEY, t6Features);

                // Start, PageRows and TotalRecordCount come from the response; PageOffset is the
                // requested page size, which the pager sends back and
                // Pager_EventRequestPanigationData copies into Rows.
                PageInfo userPageInfo = new PageInfo();
                userPageInfo.Start = sr.Start;
                userPageInfo.PageRows = sr.Rows;
                userPageInfo.PageOffset = queryBuilder.Rows;
                userPageInfo.TotalRecordCount = sr.TotalResults;
                results.Add(SearchControlHelper.PAGEINFO_KEY, userPageInfo);

                e.Result = results;
            }

            catch (Exception ex)
            {
                // Only the message is kept; the completion handler shows it in the error text.
                error = ex.Message;
            }

            finally
            {
                // The finally block also runs after success, but it adds entries only when a
                // message was captured, replacing e.Result with the error dictionary.
                if (!String.IsNullOrEmpty(error))
                {
                    results.Add("Error", error);
                    results.Add("qb", queryBuilder);
                    e.Result = results;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. It re-enables Search first, then checks for "Error" and
        /// "NullSearch", which show a message and return before the results list is made visible
        /// again. Otherwise it binds the new results and page info.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SearchButton.IsEnabled = true;
            if (e.Result is Dictionary<string, object>)
            {
                Dictionary<string, object> data = e.Result as Dictionary<string, object>;

                if (data.ContainsKey("Error"))
                {
                    textblockError.Visibility = Visibility.Visible;
                    textblockError.Text = "Search return with error:" + data["Error"].ToString();
                    return;
                }

                if (data.ContainsKey("NullSearch"))
                {
                    textblockError.Visibility = Visibility.Visible;
                    textblockError.Text = "No results found.";
                    return;
                }
                textblockError.Visibility = Visibility.Collapsed;
                ResultsTree.Visibility = Visibility.Visible;
                loadAnimation1.Visibility = Visibility.Collapsed;

                QueryBuilder qBuilder = data[SearchControlHelper.QUERY_KEY] as QueryBuilder;
                // Saved so later pager requests re-run this query with a different page.
                _PreviousQueryBuilder = qBuilder;
                var searchResults = data[SearchControlHelper.SEARCHRESULT_KEY] as List<DocumentSetInfoUIx>;
                var searchResultsTreeGridModel = new Controls.SearchResultTreeGrid.SRTreeGridModel(searchResults);

                PageInfo userPageInfo = data[SearchControlHelper.PAGEINFO_KEY] as PageInfo;

                // Replacing the DataContext rebinds the results list to a fresh tree-grid model
                // built from this page's items.
                this.DataContext = searchResultsTreeGridModel;
                this.mainPager.SetPagination(userPageInfo);

                // An empty page hides the pager and shows the no-results text while the list stays
                // visible and empty.
                if (searchResults.Count < 1)
                {
                    mainPager.Visibility = Visibility.Collapsed;
                    textblockError.Visibility = Visibility.Visible;
                    textblockError.Text = "No results found.";
                }
                else
                {
                    mainPager.Visibility = Visibility.Visible;
                }
                this.summaryText.Text = "Search results:";
            }
        }

        /// <summary>
        /// Starts the first search as soon as the control has loaded, then hooks the results list's
        /// scroll viewer to the wheel handler.
        /// </summary>
        private void theCtl_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsLoaded)
            {
                SearchButton_Click(this.SearchButton, new RoutedEventArgs());
            }
            Commons.GetScrollViewer(ResultsTree, this.scro_MouseWheel);
        }

        /// <summary>
        /// Closes the hosting window with a false dialog result, but only when the window's Tag
        /// matches the fixed identifier, compared ignoring case; otherwise it does nothing.
        /// </summary>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window.GetWindow(this));
            if ((win != null) && (win.Tag.ToString().ToLower() == "2C0ED2CA-B2C2-4571-A507-5430E04203AD".ToLower()))
            {
                win.DialogResult = false;
                win.Close();
            }
        }

        /// <summary>
        /// Same check as Cancel but with a true dialog result; the chosen item remains readable
        /// through SelectedDocumentSetInfoUIx.
        /// </summary>
        private void buttonSelect_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window.GetWindow(this));
            if ((win != null) && (win.Tag.ToString().ToLower() == "2C0ED2CA-B2C2-4571-A507-5430E04203AD".ToLower()))
            {
                win.DialogResult = true;
                win.Close();
            }
        }
    }
}
