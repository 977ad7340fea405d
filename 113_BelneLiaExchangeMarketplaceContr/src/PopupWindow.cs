using System.Windows;
using BelneLia.Exchange.Downloader;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// The window a download dialog runs in; it keeps how the download ended.
    /// </summary>
    public class PopupWindow : Window
    {
        /// <summary>Where the download was asked for.</summary>
        public enum DownloadFrom { SearchResult, GetUpdate }

        public DownloadFrom RequestFrom { get; set; }
        public DocumentSetInfoUIx DocSetInfo { get; set; }
        public DownloadResult DownloadResult { get; set; }
        /// <summary>Until true, closing the window asks whether to cancel the download.</summary>
        public bool IsDownloadFinished { get; set; }
        /// <summary>Whether the user asked to open the set once downloaded.</summary>
        public bool IsOpenDownload { get; set; }
    }
}
