/*
 * Lets a search result be narrowed through a stack of facet navigators. SetFacet rebuilds the
 * navigators from an ordered facet list, keeping only those for the family-code, family-name and
 * keyword fields. It then fills each navigator with counts, header text and the current query, and
 * shows or hides it. Expanded or collapsed state is kept per field across rebuilds, and search
 * requests from any navigator are relayed through this panel's DoSearch event.
 */
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using WCFSearchProxyService.Solr.Query;


namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// FacetsHostPanel.xaml 的交互逻辑
    /// </summary>
    public partial class FacetsHostPanel : UserControl
    {
        /// <summary>
        /// The button handed to the most recent SetFacet call. It stays null until that call, so
        /// ClearUpAllNavigators and SetNullFacet test it before hiding it.
        /// </summary>
        Button btnColla = null;
        public FacetsHostPanel()
        {
            InitializeComponent();
            textBlockNoFilter.Visibility = Visibility.Hidden;
            LoadUIText(false);
            // The navigator declared in XAML gets its field from the dynamic search-engine mapping
            // for the keyword field.
            facetNavigator3.Field = DynamicUpdateHelper.DynamicInstance.GetSearchEngineField(SolrFields.Keyword);
        }
        /// <summary>
        /// Loads the localized texts, adding a colon after the "NarrowBy" label.
        /// </summary>
        public void LoadUIText(bool includeSubControl = true)
        {
            textBlockNoFilter.Text = ResourceLoader.LoadString("Message_NoMoreFilters");
            textNarrowBy.Text = ResourceLoader.LoadString("NarrowBy") + ":" ;
        }

        /// <summary>
        /// Returns a new list holding only the FacetNavigator children, in panel order, and skips
        /// every other element in the panel.
        /// </summary>
        private List<FacetNavigator> GetNavigators()
        {
            List<FacetNavigator> fns = new List<FacetNavigator>();
            foreach (UIElement child in panelFacetNavigators.Children)
            {
                if (child is FacetNavigator)
                {
                    fns.Add(child as FacetNavigator);
                }
            }
            return fns;
        }
        /// <summary>
        /// Empties and hides every navigator but leaves them in the panel. The next SetFacet call
        /// removes them or fills them again.
        /// </summary>
        public void ClearUpAllNavigators()
        {
            foreach (FacetNavigator fn in GetNavigators())
            {
                fn.ClearAll();
                fn.Visibility = Visibility.Hidden;
            }
            if (this.btnColla != null)
            {
                this.btnColla.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// The dictionaries, currentQB and btn are dereferenced without checks and must be
        /// non-null. ProductInterface is also read whenever a family-name or keyword navigator ends
        /// up visible. Each facetOrderList entry has the form "field#flag".
        /// </summary>
        public void SetFacet(Dictionary<string, Dictionary<string, int>> fieldFacets, Dictionary<string, Dictionary<string, int>> dateFacets, 
            Dictionary<string, string> dicFacetHeader, Dictionary<string, string> dicContentDisplay, 
            Dictionary<string, string> dicContentDescription, int totalRecordCount, QueryBuilder currentQB, string[] facetOrderList, IProductCommunication ProductInterface, Button btn)
        {
            btnColla = btn;

            // Matching children are gathered first and removed afterwards, because removing from
            // Children inside the foreach would break the enumeration.
            List<UIElement> removeFacetNavigatorList = new List<UIElement>();
            foreach (UIElement child in this.panelFacetNavigators.Children)
            {
                if (child is FacetNavigator)
                {
                    FacetNavigator fn = child as FacetNavigator;
                    if (fn.Field != SearchEngineFields.GetField(SolrFields.FamilyCode) && fn.Field != SearchEngineFields.GetField(SolrFields.FamilyName)&& fn.Field!= SearchEngineFields.GetField(SolrFields.Keyword))
                    {
                        removeFacetNavigatorList.Add(child);
                    }
                }
            }

            foreach (UIElement _child in removeFacetNavigatorList)
            {
                this.panelFacetNavigators.Children.Remove(_child);
            }

            removeFacetNavigatorList.Clear();

            List<FacetNavigator> dontShowFacet = new List<FacetNavigator>();
            if (facetOrderList != null && facetOrderList.Length > 0)
            {
                // Navigators from the order list are created only when search text is shown or the
                // query has more than two filters. Otherwise only the kept navigators remain.
                if (!string.IsNullOrEmpty(currentQB.DisplayedSearchText) || currentQB.Filters.Length > 2)
                {
                    foreach (string value in facetOrderList)
                    {
                        // For example, "Color#0" gives field "Color" and flag "0". Entries need
                        // both parts, because array1[1] is read unconditionally.
                        string[] array1 = value.Split(new char[1] { '#' },StringSplitOptions.RemoveEmptyEntries);
                        string field = array1[0];
                        string IsDefaultExpanded = array1[1];

                        // A navigator is created only for a field that has facet counts, so listed
                        // fields missing from the results get no navigator.
                        if (fieldFacets.ContainsKey(field))
                        {
                            FacetNavigator fn = new FacetNavigator();
                            fn.Field = field;
                            fn.HorizontalAlignment = HorizontalAlignment.Stretch;
                            fn.Margin = new Thickness(0, 5, 0, 0);
                            fn.VerticalAlignment = VerticalAlignment.Top;
                            fn.MaxRecordCountToShow = 10;
                            this.panelFacetNavigators.Children.Add(fn);

                            // A flag of "0" only marks the navigator as a candidate for hiding.
                            // Whether it is actually hidden is decided after every navigator has
                            // been filled.
                            if (IsDefaultExpanded == "0")
                            {
                                dontShowFacet.Add(fn);
                            }

                        }

                    }
                }

            }
            // A static property, so one description dictionary is shared by all navigators.
            FacetNavigator.ValuesDescriptionDic = dicContentDescription;

            bool hasNavigatorShow = false;
            bool isPurposeDefineLevel = false;
            foreach (FacetNavigator fn in GetNavigators())
            {
                // Removing each handler before adding it prevents duplicate handlers on kept
                // navigators, which survive repeated SetFacet calls.
                fn.DoSearch -= facetNavigator_DoSearch;
                fn.DoSearch += facetNavigator_DoSearch;
                fn.ExpandedChanged -= fn_ExpendedChanged;
                fn.ExpandedChanged += fn_ExpendedChanged;
                fn.CurrentQueryBuilder = currentQB;

                if (dicFacetHeader.ContainsKey(fn.Field))
                {
                    fn.FieldDisplayName = dicFacetHeader[fn.Field];
                }
                fn.ValuesDisplay = dicContentDisplay;
                fn.TotalRecordCount = totalRecordCount;

                // Date navigators read from dateFacets and all others from fieldFacets. A missing
                // key yields an empty dictionary, which hides the navigator below.
                if (fn.IsDate)
                {
                    if (dateFacets.Count > 0 && dateFacets.ContainsKey(fn.Field))
                    {
                        fn.Values = dateFacets[fn.Field];
                    }
                    else
                    {
                        fn.Values = new Dictionary<string, int>();
                    }
                }
                else
                {
                    if (fieldFacets.Count > 0 && fieldFacets.ContainsKey(fn.Field))
                    {
                        fn.Values = fieldFacets[fn.Field];
                    }
                    else
                    {
                        fn.Values = new Dictionary<string, int>();
                    }
                }
                if (fn.Values != null && fn.Values.Count > 0)
                {

                    // A navigator with values is shown only if it also reports itself valid for
                    // display.
                    if (fn.IsValidFacetToDisplay)
                    {
                        // The comparison ignores case. A visible family-name or keyword navigator
                        // enables the purpose rule applied after the loop.
                        if (fn.Field.ToLower() == SearchEngineFields.GetField(SolrFields.FamilyName).ToLower() || fn.Field.ToLower() == SearchEngineFields.GetField(SolrFields.Keyword).ToLower())
                        {
                            isPurposeDefineLevel = true;
                        }

                        fn.Visibility = Visibility.Visible;
                        hasNavigatorShow = true;
                        fn.FitHeight();
                        // The first time a field is seen, it is recorded as expanded. A stored
                        // false value collapses the rebuilt navigator, so the user's choice
                        // carries over to the next search.
                        if (_ExpandCloseStateList.ContainsKey(fn.Field))
                        {
                            bool savedExpandState = _ExpandCloseStateList[fn.Field];
                            //as default when the first time to load, it is expanded in the UI. If user is change to collapse, then it will send
                            //that value to this dictionary, it will load again, it should also be collapse.
                            if (!savedExpandState)
                            {
                                fn.Closed();
                            }
                        }
                        else
                        {
                            _ExpandCloseStateList.Add(fn.Field, true);
                        }

                    }
                    else
                    {
                        fn.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    fn.Visibility = Visibility.Hidden;
                }

               
            }

            // Navigators flagged "0" are hidden only when a family-name or keyword navigator is
            // visible and the product has no starting purpose code name. For example, with a
            // purpose code name set, they stay visible.
            if (isPurposeDefineLevel)
            {
                if (ProductInterface.SearchStartingContext == null || string.IsNullOrEmpty(ProductInterface.SearchStartingContext.PurposeCodeName))
                {
                    foreach (FacetNavigator item in dontShowFacet)
                    {
                        item.Visibility = Visibility.Hidden;
                    }
                }
            }

            dontShowFacet.Clear();

            // The collapse button and the "no more filters" message are mutually exclusive:
            // exactly one of them is shown after every rebuild.
            if (hasNavigatorShow)
            {
                btn.Visibility = Visibility.Visible;
                textBlockNoFilter.Visibility = Visibility.Hidden;
            }
            else
            {
                btn.Visibility = Visibility.Hidden;
                textBlockNoFilter.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Hides the message and the collapse button but leaves the navigators as they are.
        /// </summary>
        public void SetNullFacet()
        {
            textBlockNoFilter.Visibility = Visibility.Hidden;
            if (this.btnColla != null)
            {
                this.btnColla.Visibility = Visibility.Hidden;
            }
        }


        /// <summary>
        /// Keyed by field name and never cleared. It is written both by SetFacet, which records
        /// true on first sight, and by fn_ExpendedChanged.
        /// </summary>
        private Dictionary<string, bool> _ExpandCloseStateList = new Dictionary<string, bool>();
        /// <summary>
        /// Records the sender's new state, then recomputes whether the collapse button is enabled.
        /// It relies on btnColla having been set by SetFacet.
        /// </summary>
        void fn_ExpendedChanged(object sender, EventArgs e)
        {
            FacetNavigator fn = sender as FacetNavigator;
            if (_ExpandCloseStateList.ContainsKey(fn.Field))
            {
                _ExpandCloseStateList[fn.Field] = fn.IsExpanded;
            }
            else
            {
                _ExpandCloseStateList.Add(fn.Field, fn.IsExpanded);
            }


            // Only visible navigators count. For example, if one visible navigator is collapsed
            // and a hidden one is expanded, the button is disabled.
            bool isAnyOneExpand = false;
            foreach (FacetNavigator _fn in GetNavigators())
            {
                if (_fn.Visibility == Visibility.Visible && _fn.IsExpanded)
                {
                    isAnyOneExpand = true;
                    break;
                }
            }

            this.btnColla.IsEnabled = isAnyOneExpand;
        }

        /// <summary>
        /// Explicit accessors wrap the private event, which is raised only from
        /// facetNavigator_DoSearch.
        /// </summary>
        private event DoSearchHandler _DoSearch;
        public event DoSearchHandler DoSearch
        {
            add
            {
                this._DoSearch += value;
            }
            remove
            {
                this._DoSearch -= value;
            }
        }
        /// <summary>
        /// Relays a navigator's query to this panel's subscribers. The null check makes the call do
        /// nothing when there are none.
        /// </summary>
        void facetNavigator_DoSearch(QueryBuilder qb)
        {
            if (this._DoSearch != null)
            {
                this._DoSearch(qb);
            }
        }


        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            CollapseAll();
        }


        /// <summary>
        /// Calls Closed on every expanded navigator, hidden ones included.
        /// </summary>
        public void CollapseAll()
        {
            foreach (FacetNavigator fn in GetNavigators())
            {
                if (fn.IsExpanded)
                {
                    fn.Closed();
                }
            }
        }
    }
}
