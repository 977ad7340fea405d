/*
 * Holds one category's results and the settings SRCategoryListBox needs. These are
 * auto-properties, so their setters raise no change notification.
 */
using BelneLia.Exchange.Downloader;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    public class SRCategoryListBoxViewModel : ViewModelBase
    {
        public ObservableCollection<DocumentSetInfoUIx> SearchResults { get; set; }
        public string DisplayName { get; set; }
        public string AllLinkDisplayName { get; set; }
        /// <summary>
        /// Name, SearchField, SearchFilters and FilterDisplayNames become the DoSearch arguments of
        /// the "all items" button.
        /// </summary>
        public string Name { get; set; }
        public string SearchField { get; set; }
        public string SearchFilters { get; set; }
        public int TotalRecordCount { get; set; }
        public Dictionary<string, string> FilterDisplayNames { get; set; }
    }
}
