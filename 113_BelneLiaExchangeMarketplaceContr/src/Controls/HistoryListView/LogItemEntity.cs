/*
 * Wraps a download log record as a bindable list row. Each property reads from OriginalLogItem on
 * every access, so replacing that record updates all displayed values without rebuilding the row.
 * Info holds document-set details parsed from the record at construction. The static
 * PropertyMapping lists the columns the history list shows, and the history-type constructor
 * attaches a context menu built for that type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public class LogItemEntity
    {
        public DocumentSetInfoUIx Info;

        public DownloadLogService.DownloadLogItem OriginalLogItem { get; set; }

        private ObservableCollection<MenuItemEntity> _MenusItems;
        public ObservableCollection<MenuItemEntity> MenuItems
        {
            get { return _MenusItems; }
        }

        /// <summary>
        /// Keys are property names of this class used for sorting and binding; values are the
        /// header labels that HistoryListViewViewModel maps to resource keys.
        /// </summary>
        private static Dictionary<String, String> _dic;
        public static Dictionary<String, String> PropertyMapping { get { return LogItemEntity._dic; } }

        static LogItemEntity()
        {
            _dic = new Dictionary<string, string>();
            _dic.Add("ContentType", "Type");
            _dic.Add("Title", "Title");
            _dic.Add("LastUpdateTime", "Date");
            _dic.Add("IsCheckForUpdate", "Check Updates");
            _dic.Add("IsIndexDeleted", "Status");
        }

        [Bindable(true)]
        public Int64 ID
        {
            get { return OriginalLogItem.ID; }
        }
        [Bindable(true)]
        public String Title
        {
            get { return OriginalLogItem.DocSetTitle; }
        }
        [Bindable(true)]
        public String LastUpdateTime
        {
            // Local date only, in the culture's short form, so two items from the same day show
            // the same text.
            get
            {
                return OriginalLogItem.DownloadFinishedTime.ToLocalTime().ToShortDateString().ToString();
            }
        }
        /// <summary>
        /// Uses the stored time without local conversion, in a fixed-width year-first format, so
        /// string comparison orders rows chronologically; sorting on the date column uses this
        /// instead of DownloadTime.
        /// </summary>
        public String DownloadTimeSort
        {
            get
            {
                return OriginalLogItem.DownloadFinishedTime.ToString("yyyy-MM-dd HH:mm:ss.f");
            }
        }
        [Bindable(true)]
        public String LastUpdateTimeToBrowseHistory
        {
            get
            {
                // Prefixes the localized label, giving "label: short date short time" in local
                // time.
                var hint = ResourceLoader.LoadString("Viewed");
                return string.Format(hint + ": {0}", OriginalLogItem.DownloadFinishedTime.ToLocalTime().ToShortDateString() + " " + OriginalLogItem.DownloadFinishedTime.ToLocalTime().ToShortTimeString());
            }
        }
        [Bindable(true)]
        public String LastUpdateTimeToDownloadHistory
        {
            get
            {
                var hint = ResourceLoader.LoadString("Downloaded");
                return string.Format(hint + ": {0}", OriginalLogItem.DownloadFinishedTime.ToLocalTime().ToShortDateString() + " " + OriginalLogItem.DownloadFinishedTime.ToLocalTime().ToShortTimeString());
            }
        }
        [Bindable(true)]
        public String DownloadTime
        {
            get
            {
                return OriginalLogItem.DownloadFinishedTime.ToLocalTime().ToString();
            }
        }

        [Bindable(true)]
        public Boolean IsIndexDeleted
        {
            get { return OriginalLogItem.IsIndexDeleted; }
        }
        [Bindable(true)]
        public Boolean IsCheckForUpdate
        {
            get { return OriginalLogItem.IsCheckForUpdate; }
        }
        [Bindable(true)]
        public Boolean IsUpdateAvailable
        {
            get { return OriginalLogItem.IsUpdateAvailable; }
        }
        [Bindable(true)]
        public Boolean IsDownloadValid
        {
            get
            {
                // Resolves the download path from the GUID and validates that path, while IsValid
                // passes the GUID straight to the validator.
                var path = DownloadLocalHelper.GetDocumentSetDownloadPath(OriginalLogItem.DocSetGuid);

                var isValid = DownloadViewContainer.ValidateLocalDownload(path);

                return isValid;
            }
        }
        [Bindable(true)]
        public String ContentType
        {
            // Info must be a DocItem at runtime, otherwise the cast throws InvalidCastException.
            get { return ((DocItem)Info).Category; }
        }

        [Bindable(true)]
        public Boolean IsValid
        {
            get
            {
                var isValid = DownloadViewContainer.ValidateLocalDownload(OriginalLogItem.DocSetGuid);

                return isValid;
            }
        }

        [Bindable(true)]
        public BitmapImage Image16
        {
            get { return Info.Image16; }
        }

        /// <summary>
        /// Rows built only through this constructor keep an empty menu.
        /// </summary>
        public LogItemEntity(DownloadLogService.DownloadLogItem item)
        {
            OriginalLogItem = item;
            Info = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(item);
            _MenusItems = new ObservableCollection<MenuItemEntity>();
        }

        /// <summary>
        /// Chains to the item constructor, so OriginalLogItem and Info are set before the menu
        /// builders receive this row; a history type outside the three checked keeps the empty
        /// menu.
        /// </summary>
        internal LogItemEntity(HistoryListViewViewModel.WhichHisory theHistoryType, DownloadLogService.DownloadLogItem item, StartContext startingContext, InternalLauncher internalLauncher, ILauncher hostLauncher) : this(item)
        {
            if (theHistoryType == HistoryListViewViewModel.WhichHisory.DownloadHistory)
            {
                _MenusItems = MenuItemEntity.BuildDownloadHistoryMenuItems(this, startingContext, internalLauncher, hostLauncher);
            }
            else if (theHistoryType == HistoryListViewViewModel.WhichHisory.BrowseHistory)
            {
                _MenusItems = MenuItemEntity.BuildBrowseHistoryMenuItems(this);
            }
            else if (theHistoryType == HistoryListViewViewModel.WhichHisory.MyTest)
            {
                _MenusItems = MenuItemEntity.BuildTestHistoryMenuItems(this, startingContext, internalLauncher, hostLauncher);
            }
        }
    }
}
