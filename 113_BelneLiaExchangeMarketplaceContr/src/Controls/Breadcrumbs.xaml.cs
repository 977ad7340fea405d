/*
 * Shows the current search as a row of clickable breadcrumbs and turns clicks into new searches.
 * The static BuildBreadcrumbs clears the row and, from one QueryBuilder, adds a Home item, a
 * purpose-group item, one item per shown filter and a document title item. Each goes through
 * AddItem, which gives the item its query and an optional removal query and stores the full query
 * in gridHost.Tag. Filters on the fields in NoneDisplayFilters get no breadcrumb of their own but
 * are carried into item queries and kept by Clear All. After each arrange of gridHost, the entries
 * of items that did not fit are moved into the dropdown of the last visible item. Clear All either
 * raises DoSearch with only the hidden filters or, when any filter has a purpose, asks the product
 * interface to reset its search context.
 */
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Resource;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Query.Parameters;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for Breadcrumbs.xaml
    /// </summary>
    public partial class Breadcrumbs : UserControl
    {

        /// <summary>
        /// Backing delegate for DoSearch; btnClearAll_Click does nothing unless it has a
        /// subscriber.
        /// </summary>
        private DoSearchHandler _DoSearch;
        /// <summary>
        /// do search
        /// </summary>
        public event DoSearchHandler DoSearch { add { this._DoSearch += value; } remove { this._DoSearch -= value; } }
        /// <summary>
        /// Write-only; btnClearAll_Click dereferences it whenever a filter of the query has a
        /// purpose, so it must be set before Clear All is used in that case.
        /// </summary>
        private BelneLia.Exchange.Launcher.IProductCommunication _ProductInterface;
        public BelneLia.Exchange.Launcher.IProductCommunication ProductInterface
        {
            set
            {
                this._ProductInterface = value;
            }
        }

        /// <summary>
        /// Static, so one mapping is shared by every Breadcrumbs instance and the setter replaces
        /// it for all of them.
        /// </summary>
        private static Dictionary<string, string> _FieldDisplayMapping = new Dictionary<string, string>();

        public static Dictionary<string, string> FieldDisplayMapping
        {
            get { return Breadcrumbs._FieldDisplayMapping; }
            set { Breadcrumbs._FieldDisplayMapping = value; }
        }

        /// <summary>
        /// Field names whose filters are hidden from the row: the names for MillID, VendorID and
        /// FormularID, each stored as both key and value.
        /// </summary>
        private Dictionary<string, string> NoneDisplayFilters = new Dictionary<string, string>();

        /// <summary>
        /// Emptied and filled by each BuildBreadcrumbs with one filter per hidden field. Entries are
        /// only added, never replaced, so a field keeps the first filter recorded for it.
        /// </summary>
        private Dictionary<string, Query> _IgnoredToDisplayFilters = new Dictionary<string, Query>();

        public Breadcrumbs()
        {
            // Filled before InitializeComponent; Dictionary.Add throws on a repeated key, so the
            // three fields must map to distinct names.
            NoneDisplayFilters.Add(SearchEngineFields.GetField(SolrFields.MillID), SearchEngineFields.GetField(SolrFields.MillID));
            NoneDisplayFilters.Add(SearchEngineFields.GetField(SolrFields.VendorID), SearchEngineFields.GetField(SolrFields.VendorID));
            NoneDisplayFilters.Add(SearchEngineFields.GetField(SolrFields.FormularID), SearchEngineFields.GetField(SolrFields.FormularID));

            InitializeComponent();
            // Clear All starts hidden until AddItem adds the first breadcrumb.
            btnClearAll.Visibility = System.Windows.Visibility.Collapsed;
            // Every arrange pass of the host panel reruns the overflow check, so resizing moves
            // breadcrumbs in and out of the dropdown.
            this.gridHost.AfterArrangedEvent += new EventHandler(gridHost_AfterArrangedEvent);
            this.LoadUIText(false);
        }

        public void LoadUIText(bool includeSubControl = true)
        {
            btnClearAll.ToolTip = ResourceLoader.LoadString(ResourceKeys.Tooltip_ClearAllFilters);
        }

        void gridHost_AfterArrangedEvent(object sender, EventArgs e)
        {
            CheckWhetherPanelIsFull();
        }

        public void ClearItems()
        {
            this.gridHost.Children.Clear();
            btnClearAll.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// disable them when searching
        /// </summary>
        /// <param name="value"></param>
        public void SetStateOnSearching(bool value)
        {
            // true enables and false disables the panel, each child and Clear All;
            // BuildBreadcrumbs passes true right after clearing.
            this.gridHost.IsEnabled = value;
            foreach (UIElement item in this.gridHost.Children)
            {
                item.IsEnabled = value;

            }
            btnClearAll.IsEnabled = value;
        }

        public void SetStateOnClearingItems()
        {
            // Only collapses the items; they stay in gridHost.Children until ClearItems or the
            // next BuildBreadcrumbs.
            foreach (UIElement item in this.gridHost.Children)
            {
                if (item is BreadcrumbsItem)
                    item.Visibility = Visibility.Collapsed;
            }
            btnClearAll.Visibility = Visibility.Collapsed;
        }


        void OnItemClick(object sender, RoutedEventArgs e)
        {
            // A click only collapses the clicked BreadcrumbsItem without removing it, so this
            // count is the number of breadcrumbs built; Clear All is hidden only when the row
            // holds a single item, such as Home alone.
            if (this.gridHost.Children.Count == 1)
            {
                btnClearAll.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        public void AddItem(string displayText, RoutedEventHandler methodToRun, QueryBuilder originalQB)
        {
            // OnItemClick runs first in the combined delegate, then methodToRun; a null
            // methodToRun leaves OnItemClick alone, so the item always has a handler.
            RoutedEventHandler t = OnItemClick;
            t += methodToRun;
            // The item is not read-only, its item query is originalQB itself and it has no removal
            // query; BuildBreadcrumbs uses this overload for the purpose-group item.
            BreadcrumbsItem item = new BreadcrumbsItem(false, displayText, originalQB, null, t);
            item.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            this.gridHost.Children.Add(item);
            // Each added item overwrites Tag with its full query, and btnClearAll_Click reads it
            // from there.
            this.gridHost.Tag = originalQB;

            if (this.gridHost.Children.Count > 0)
            {
                btnClearAll.Visibility = System.Windows.Visibility.Visible;
                btnClearAll.IsEnabled = true;
            }
        }


        /// <summary>
        /// Item query is the hidden scope filters plus the last filter of qbCurrentQuery. The
        /// removal query is originalQB without every filter whose text equals that last one. A null
        /// or filterless qbCurrentQuery is used as it is, with a copy of originalQB for removal.
        /// </summary>
        public void AddItem(string displayText, RoutedEventHandler methodToRun, QueryBuilder qbCurrentQuery, QueryBuilder originalQB, bool enableToRun = true)
        {
            bool isReadonly = !enableToRun;
            QueryBuilder qbRemove = qbCurrentQuery;
            // Cloned so that removing filters below leaves originalQB untouched; the filtered
            // branch needs a non-null originalQB.
            QueryBuilder qbRemoveOrg = originalQB == null ? null : originalQB.Clone() as QueryBuilder;
            // Example: qbCurrentQuery filters [H, B, C] with H on a hidden field give item query
            // [H, C]; with originalQB [H, B, C] the removal query is [H, B].
            if (qbCurrentQuery != null && qbCurrentQuery.Filters.Length > 0)
            {
                QueryBuilder qbTempDes = qbCurrentQuery.Clone() as QueryBuilder;
                qbTempDes.ClearFilters();

                Dictionary<string, Query> qbFilters = new Dictionary<string, Query>();
                foreach(Query query in qbCurrentQuery.Filters)
                {
                    // Keeps only the first filter per hidden field, so a later one on the same
                    // field is dropped.
                    if(NoneDisplayFilters.ContainsKey(query.Field) && !qbFilters.ContainsKey(query.Field))
                    {
                        qbFilters.Add(query.Field, query);
                    }
                }

                // The last filter stands for this breadcrumb; it is not added again if its field
                // is a hidden one already kept.
                Query lastAddQuery = qbCurrentQuery.Filters[qbCurrentQuery.Filters.Length - 1];
                if (!qbFilters.ContainsKey(lastAddQuery.Field))
                {
                    qbFilters.Add(lastAddQuery.Field, lastAddQuery);
                }
                foreach (Query query in qbFilters.Values)
                {
                    qbTempDes.AddFilter(query);
                }
                qbFilters.Clear();

                qbRemove = qbTempDes;

                qbRemoveOrg.ClearFilters();
                foreach (Query q in originalQB.Filters)
                {
                    // Compared by text, so every filter equal to the last one is removed, not just
                    // one copy.
                    if (q.ToString() != lastAddQuery.ToString())
                    {
                        qbRemoveOrg.AddFilter(q);
                    }
                }
            }

            RoutedEventHandler t = OnItemClick;
            t += methodToRun;

            // enableToRun false makes the item read-only, as BuildBreadcrumbs does for the
            // document title item.
            BreadcrumbsItem item = new BreadcrumbsItem(isReadonly, displayText, qbRemove, qbRemoveOrg, t);
            item.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            this.gridHost.Children.Add(item);
            this.gridHost.Tag = originalQB;

            if (this.gridHost.Children.Count > 0)
            {
                btnClearAll.Visibility = System.Windows.Visibility.Visible;
                btnClearAll.IsEnabled = true;
            }
        }

        /// <summary>
        /// gridHost reports after arranging which children did not fit. Every dropdown is emptied
        /// first, so an item that was the last visible one before no longer lists the overflow.
        /// </summary>
        private void CheckWhetherPanelIsFull()
        {
            int nomCont = this.gridHost.NoneVisiableItems.Count;
            if (nomCont > 0 && this.gridHost.LastVisiableItem != null)
            {
                // Casts each child, so the panel must hold only BreadcrumbsItem controls, which is
                // all AddItem adds.
                foreach (BreadcrumbsItem bItem in this.gridHost.Children)
                {
                    bItem.RemoveInvisiableItems();
                }

                UIElement lastItem = this.gridHost.LastVisiableItem;
                if (lastItem != null && lastItem is BreadcrumbsItem) 
                {
                    ( lastItem as BreadcrumbsItem).ShowNoneVisiableItems(this.gridHost.NoneVisiableItems);
                }
            }
        }

        private void btnClearAll_Click(object sender, RoutedEventArgs e)
        {
            // Needs a DoSearch subscriber and a QueryBuilder in Tag, which the last AddItem set;
            // otherwise the click does nothing.
            if (this._DoSearch != null && gridHost.Tag != null && gridHost.Tag is QueryBuilder)
            {
                SetStateOnClearingItems();
                QueryBuilder qb = gridHost.Tag as QueryBuilder;
                QueryBuilder qbRemove = qb.Clone() as QueryBuilder;
                qbRemove.ClearFilters();

                bool hasPurpose = false;

                // Keeps the hidden filters, the first one per field, and drops all others, noting
                // along the way whether any filter carries a purpose.
                Dictionary<string, Query> qbFilters = new Dictionary<string, Query>();
                foreach (Query query in qb.Filters)
                {
                    if (NoneDisplayFilters.ContainsKey(query.Field) && !qbFilters.ContainsKey(query.Field))
                    {
                        qbFilters.Add(query.Field, query);
                    }

                    if(!string.IsNullOrEmpty(query.Purpose))
                    {
                        hasPurpose = true;
                    }
                }

                foreach(Query query in qbFilters.Values)
                {
                    qbRemove.AddFilter(query);
                }
                
                // A purpose on any filter, hidden ones included, replaces the search with a
                // context reset. A fresh StartContext is sent with the interface's current
                // SearchStartingContext, and DoSearch is not raised.
                if (hasPurpose)
                {
                    Launcher.StartContext searchStartingCont = new Launcher.StartContext();
                    _ProductInterface.NotifySearchContextChanged(searchStartingCont, _ProductInterface.SearchStartingContext);
                }
                else
                {
                    _DoSearch(qbRemove);
                }

                // Disabled after the request so a second click cannot repeat it; the next AddItem
                // enables it again.
                btnClearAll.IsEnabled = false;
            }
        }


        /// <summary>
        /// Builds the row in this order: Home when OnHomeNavigateClick is given, the purpose group,
        /// one item per shown filter, then the spFile title. With qb null, only Home and the title
        /// can appear, and the title then runs OnHomeNavigateClick or no extra handler.
        /// </summary>
        public static void BuildBreadcrumbs(Breadcrumbs breadcrumbs, QueryBuilder qb, DocumentSetInfo spFile, RoutedEventHandler OnHomeNavigateClick, RoutedEventHandler OnBreadcrumbsSearchClick)
        {
            RoutedEventHandler searchClickMethod = null;
            breadcrumbs.ClearItems();
            breadcrumbs._IgnoredToDisplayFilters.Clear();
            breadcrumbs.SetStateOnSearching(true);
            if (OnHomeNavigateClick != null)
            {
                searchClickMethod = OnHomeNavigateClick;
                // Home has no item query; its removal query is a copy of qb, or null when qb is
                // null.
                breadcrumbs.AddItem("Home", searchClickMethod, null, qb, true);
            }

            if (qb != null)
            {
                Dictionary<string, Query> qbFilters = new Dictionary<string, Query>();

                // Scans from the last filter back. Each hidden field keeps its last filter in
                // qb.Filters, and other filters with identical text collapse into one entry.
                for (int i = (qb.Filters.Length - 1); i >= 0; i--)
                {
                    Query f = qb.Filters[i];
                    if (breadcrumbs.NoneDisplayFilters.ContainsKey(f.Field))
                    {
                        if(!breadcrumbs._IgnoredToDisplayFilters.ContainsKey(f.Field))
                        {
                            breadcrumbs._IgnoredToDisplayFilters.Add(f.Field, f);
                        }
                    }
                    else
                    {
                        string val = f.ToString();
                        if (!qbFilters.ContainsKey(val))
                        {
                            qbFilters.Add(val, f);
                        }  
                    }
                }
                    
                if (qbFilters.Count > 0)
                { 
                    // Base query: qb's settings with only the hidden filters; it is cloned again
                    // for each item below.
                    QueryBuilder currentQuery = qb.Clone() as QueryBuilder;
                    currentQuery.ClearFilters();
                    //add ignored filters back;
                    foreach (string key in breadcrumbs._IgnoredToDisplayFilters.Keys)
                    {
                        currentQuery.AddFilter(breadcrumbs._IgnoredToDisplayFilters[key]);
                    }

                    searchClickMethod = OnBreadcrumbsSearchClick;
                    List<Query> purposeGroupQuerys = new List<Query>();
                    List<Query> noneGroupQuerys = new List<Query>();
                    foreach (KeyValuePair<string, Query> kvp in qbFilters)
                    { 
                        if(string.IsNullOrEmpty (kvp.Value.Purpose))
                        {
                            noneGroupQuerys.Add(kvp.Value);
                        }
                        else
                        {
                            purposeGroupQuerys.Add(kvp.Value);
                        }
                    }

                    if (purposeGroupQuerys.Count > 0)
                    {
                        // The first purpose filter alone names the group item, using Purpose when
                        // PurposeDisplayName is empty. Clicking the item runs the Clear All logic
                        // through OnRemovePurposeGroupClick.
                        string displayText = string.IsNullOrEmpty(purposeGroupQuerys[0].PurposeDisplayName) ? purposeGroupQuerys[0].Purpose : purposeGroupQuerys[0].PurposeDisplayName;
                        string displayTextItem = ResourceLoader.LoadString(ResourceKeys.Business_Purpose) + ": " + displayText;
                        breadcrumbs.AddItem(displayTextItem, breadcrumbs.OnRemovePurposeGroupClick, qb);
                    }

                    if (noneGroupQuerys.Count > 0)
                    {
                        Query[] existingDisabledQuerys = noneGroupQuerys.ToArray();
                        int index = 0;
                        //query add to current
                        List<Query> hasAddedQuerysToCurrent = new List<Query>();
                        // Walks noneGroupQuerys from its end. Each pass adds one more filter to
                        // hasAddedQuerysToCurrent, so curQb holds the hidden filters, every
                        // purpose filter and all filters visited so far, with the current one
                        // last. AddItem then keeps only the hidden filters and that last one as
                        // the item query.
                        for (int i = (existingDisabledQuerys.Length - 1); i >= 0; i--)
                        {
                            Query eQuery = existingDisabledQuerys[i];
                            index++;
                            QueryBuilder curQb = currentQuery.Clone() as QueryBuilder;
                            curQb.ClearFilters();

                            // The label is the field's display name or raw field, then ": " and
                            // the value; BreadcrumbsItem shows only the part after the colon.
                            string sFieldItem = string.IsNullOrEmpty(eQuery.FieldDisplay) ? eQuery.Field : eQuery.FieldDisplay;
                            string displayTextItem = sFieldItem + ": " + eQuery.DisplayValue;

                            //add query filter with previous  added filter
                            hasAddedQuerysToCurrent.Add(eQuery);

                            foreach (string key in breadcrumbs._IgnoredToDisplayFilters.Keys)
                            {
                                curQb.AddFilter(breadcrumbs._IgnoredToDisplayFilters[key]);
                            }
                            if(purposeGroupQuerys.Count > 0)
                            {
                                foreach (Query tmQu in purposeGroupQuerys)
                                {
                                    curQb.AddFilter(tmQu);
                                }
                            }
                            foreach (Query tmQu in hasAddedQuerysToCurrent)
                            {
                                curQb.AddFilter(tmQu);
                            }

                            if (index == existingDisabledQuerys.Length)
                            {
                                breadcrumbs.AddItem(displayTextItem, searchClickMethod, curQb, qb, true);
                            }
                            else
                            {
                                breadcrumbs.AddItem(displayTextItem, searchClickMethod, curQb, qb, true);
                            }
                        }

                        hasAddedQuerysToCurrent.Clear();
                    }


                    
                    purposeGroupQuerys.Clear();
                    noneGroupQuerys.Clear();

                    qbFilters.Clear();
                } 
                else
                {
                    // No shown filters: when a document is open, one item labelled with the search
                    // text uses qb for both its queries.
                    searchClickMethod = OnBreadcrumbsSearchClick;
                    if(spFile != null)
                    {
                        breadcrumbs.AddItem(qb.DisplayedSearchText, searchClickMethod, qb, qb, true);
                    }
                }

            
            }

            
            // The title item is read-only, has no item query and reuses whichever handler was
            // chosen last.
            if(spFile != null)
            {
                breadcrumbs.AddItem(spFile.Title, searchClickMethod, null, qb, false);
            }
        }

        /// <summary>
        /// Removing the purpose group does the same as Clear All.
        /// </summary>
        private void OnRemovePurposeGroupClick(object sender, RoutedEventArgs e)
        {
            btnClearAll_Click(sender, e);
        }
    }
}
