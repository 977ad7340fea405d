/*
 * Holds the rows and column headers of a history list and reorders the rows on request. The
 * internal constructor builds one header per LogItemEntity.PropertyMapping entry with localized
 * text, and wraps each DownloadLogItem in a LogItemEntity whose menu depends on the history type.
 * Sort, bound through SortCommand, rebuilds the row collection in the requested order via
 * reflection on LogItemEntity properties and updates each header's sort indicator. The remove,
 * insert and update methods edit the same collection and raise a DownloadLogs change so the view
 * rebinds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public class HistoryListViewViewModel : ViewModelBase
    {
        /// <summary>
        /// Chooses which menu each row gets; the constructor gives rows of any other value an empty
        /// menu.
        /// </summary>
        public enum WhichHisory
        {
            DownloadHistory,
            BrowseHistory,
            MyTest
        };

        /// <summary>
        /// Maps the header labels from LogItemEntity.PropertyMapping to resource keys; every label
        /// must be present here or the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<String, String> _HeaderTextResourceKeyMapping = new Dictionary<string, string>();

        private DownloadLogService.DownloadLogItem[] origenalLogItems;

        /// <summary>
        /// Sort replaces this collection wholesale, so bindings must re-read DownloadLogs after the
        /// change notification rather than keep the old instance.
        /// </summary>
        private ObservableCollection<LogItemEntity> _Logitems;
        public ObservableCollection<LogItemEntity> DownloadLogs
        {
            get { return _Logitems; }
        }

        private Dictionary<string, ColumnHeaderViewModel> _ColumnHeaders;
        public Dictionary<string, ColumnHeaderViewModel> ColumnHeaders
        {
            get
            {
                return _ColumnHeaders;
            }
            private set
            {
                _ColumnHeaders = value;
            }
        }

        private String _sortDirection;
        public String SortDirection
        {
            get
            {
                return _sortDirection;
            }
            private set
            {
                _sortDirection = value;
            }
        }

        private String _sortBy;
        public String SortBy
        {
            get
            {
                return _sortBy;
            }
            private set
            {
                _sortBy = value;
            }
        }
        public Command<Dictionary<String, String>> SortCommand { get; private set; }

        private bool _IsLoaded;
        public bool IsLoaded
        {
            get
            {
                return _IsLoaded;
            }
            set
            {
                _IsLoaded = value;
            }
        }

        public HistoryListViewViewModel()
        {
        }

        /// <summary>
        /// Headers are always built; rows are built only when list is non-null, otherwise
        /// DownloadLogs stays null.
        /// </summary>
        internal HistoryListViewViewModel(DownloadLogService.DownloadLogItem[] list, IProductCommunication productCommunication,
            InternalLauncher internalLauncher, ILauncher hostLauncher, WhichHisory theHistoryType)
        {
            _HeaderTextResourceKeyMapping.Add("Type", "Term_SourceContentType");
            _HeaderTextResourceKeyMapping.Add("Title", "Title");
            _HeaderTextResourceKeyMapping.Add("Date", "Date");
            _HeaderTextResourceKeyMapping.Add("Check Updates", "CheckUpdates");
            _HeaderTextResourceKeyMapping.Add("Status", "Status");

            SortCommand = new Command<Dictionary<String, String>>(Sort);

            _ColumnHeaders = new Dictionary<string, ColumnHeaderViewModel>();
            // Example: the key LastUpdateTime maps to the label Date, whose resource key is also
            // Date, and the header shows the loaded string.
            foreach (var item in LogItemEntity.PropertyMapping.Keys)
            {
                var headerKey = LogItemEntity.PropertyMapping[item];

                var resKeyStr = _HeaderTextResourceKeyMapping[headerKey];

                headerKey = resKeyStr == null ? headerKey : BelneLia.Exchange.Resource.ResourceLoader.LoadString(resKeyStr);

                var column = new ColumnHeaderViewModel(headerKey, item);

                // The date column sorts by DownloadTime and starts marked descending, matching
                // Sort's default; all other columns start with no direction.
                if (item.ToLower() == "LastUpdateTime".ToLower())
                {
                    column.SortBy = "DownloadTime";
                    column.SortDirection = "desc";
                }
                else
                {
                    column.SortBy = item;
                    column.SortDirection = String.Empty;
                }

                _ColumnHeaders.Add(item, column);
            }

            if (list == null) { return; }
            
            this.origenalLogItems = list;

            _Logitems = new ObservableCollection<LogItemEntity>();

            foreach (var item in list)
            {
                // Download and test rows get menus that use the search context and launchers;
                // browse rows get none, and productCommunication is dereferenced only for download
                // and test rows.
                if (theHistoryType == WhichHisory.DownloadHistory)
                {
                    _Logitems.Add(new LogItemEntity(theHistoryType, item, productCommunication.SearchStartingContext,
                                                                            internalLauncher, hostLauncher));
                }
                else if (theHistoryType == WhichHisory.BrowseHistory)
                {
                    _Logitems.Add(new LogItemEntity(theHistoryType, item, null, null, null));
                }
                else if (theHistoryType == WhichHisory.MyTest)
                {
                    _Logitems.Add(new LogItemEntity(theHistoryType,item, productCommunication.SearchStartingContext,
                                        internalLauncher, hostLauncher));
                }
                else
                {
                    _Logitems.Add(new LogItemEntity(item));
                }
            }
        }
        /// <summary>
        /// Only the first key's column goes into SortBy and SortDirection, but every key is applied
        /// in dictionary order, the first as the primary ordering and the rest as tie-breakers.
        /// Keys are lower-cased and looked up in RequestHistoryDataLVExtArgs.PropertyToDBMap.
        /// </summary>
        private void Sort(Dictionary<String, String> sortByObj)
        {
            // A null request means the default of newest first, and SortBy and SortDirection
            // report it.
            if (sortByObj == null)
            {
                sortByObj = new Dictionary<string, string>();
                sortByObj.Add("DownloadTime", "desc");

                SortBy = "DownloadTime";

                SortDirection = "desc";
            }
            else
            {
                var dbcolumn = sortByObj.Keys.FirstOrDefault();

                SortBy = RequestHistoryDataLVExtArgs.PropertyToDBMap[dbcolumn.ToLower()];

                SortDirection = sortByObj[dbcolumn];
            }

            var i = 0;

            IOrderedEnumerable<LogItemEntity> ordedItems = null;

            foreach (var col in sortByObj.Keys)
            {
                var dbcol = RequestHistoryDataLVExtArgs.PropertyToDBMap[col.ToLower()];

                var columnToSort =  dbcol;

                // DownloadTime is locale-formatted local text and would sort as plain text;
                // DownloadTimeSort is fixed-width with the largest unit first, so text order
                // equals time order.
                if (columnToSort == "DownloadTime")
                {
                    columnToSort = "DownloadTimeSort";
                }

                if (i == 0)
                {
                   var sortDir = sortByObj[col];

                   if (sortDir.ToLower() == "asc")
                   {
                       // The value comes from reflecting on the row's runtime type by the mapped
                       // name and is compared as object, so all values in one column must be
                       // mutually comparable.
                       ordedItems = _Logitems.OrderBy(x => { System.Reflection.PropertyInfo pInfo = x.GetType().GetProperty(columnToSort); return pInfo.GetValue(x, null); });
                   }
                   else
                   {
                       ordedItems = _Logitems.OrderByDescending(x => { System.Reflection.PropertyInfo pInfo = x.GetType().GetProperty(columnToSort); return pInfo.GetValue(x, null); });
                   }
                }
                else
                {
                    var sortDir = sortByObj[col];

                    if (sortDir.ToLower() == "asc")
                    {
                        ordedItems = ordedItems.ThenBy(x => { System.Reflection.PropertyInfo pInfo = x.GetType().GetProperty(columnToSort); return pInfo.GetValue(x, null); });
                    }
                    else
                    {
                        ordedItems = ordedItems.ThenByDescending(x => { System.Reflection.PropertyInfo pInfo = x.GetType().GetProperty(columnToSort); return pInfo.GetValue(x, null); });
                    }
                }

                i +=1;
            }

            // An empty result leaves the current collection in place; otherwise a new collection
            // replaces it, and the DownloadLogs change at the end makes the view pick it up.
            if (ordedItems != null && ordedItems.Count() > 0)
            {
                _Logitems = new ObservableCollection<LogItemEntity>(ordedItems);
            }

            foreach (var item in ColumnHeaders.Keys)
            {
                var column = item;

                // The date column is matched against SortBy under the name DownloadTime. Only the
                // matching header receives the new direction; the others are reset to empty.
                if (item.ToLower() == "LastUpdateTime".ToLower())
                {
                    column = "DownloadTime";
                }

                if (column.ToLower() == SortBy.ToLower())
                {
                    ColumnHeaders[item].SortBy = SortBy;
                    ColumnHeaders[item].SortDirection = SortDirection;
                }
                else
                {
                    ColumnHeaders[item].SortDirection = String.Empty;
                }
            }

            RaisePropertyChanged("DownloadLogs");
        }
        public void RemoveItem(LogItemEntity removedItem)
        {
            _Logitems.Remove(removedItem);
            RaisePropertyChanged("DownloadLogs");
        }
        public void RemoveAll()
        {
            _Logitems.Clear();
            RaisePropertyChanged("DownloadLogs");
        }

        public void UpdateItem(LogItemEntity updatedItem, Dictionary<String, String> sortObj)
        {
            // Matches rows by ID and swaps in the new log data, which every computed property
            // reads, then re-sorts with sortObj; a null sortObj restores newest-first.
            var items = _Logitems.Where(item => item.ID == updatedItem.ID);

            foreach (var item in items)
            {
                item.OriginalLogItem = updatedItem.OriginalLogItem;
            }

            Sort(sortObj);
        }

        public void InsertToFirst(LogItemEntity insertedItem)
        {
            // Puts the item at the top without re-sorting, whatever the current order is.
            _Logitems.Insert(0, insertedItem);
            RaisePropertyChanged("DownloadLogs");
        }

        public Boolean Existed(LogItemEntity item)
        {
            IEnumerable<LogItemEntity> items;

            // Compares by document-set GUID, not by ID, so a different log entry for the same
            // document set counts as existing.
            items = _Logitems.Where(log => item.OriginalLogItem.DocSetGuid == log.OriginalLogItem.DocSetGuid);

            if (items.Count() > 0)
            {
                return true;
            }

            return false;
        }
    }
}
