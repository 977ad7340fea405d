using System.Windows;

using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.MarketplaceControlWpf;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultTreeGrid
{
    public class RoutedEventDownloadArgs : RoutedEventArgs
    {
        /// <summary>
        /// The search result the user asked to download.
        /// </summary>
        public DocumentSetInfoUIx CurrentFileInfo { get; set; }
        public bool Handled { get; set; }
    }
}
