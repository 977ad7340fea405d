using System.Windows;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// A download or view of a document set asked for from a list or the details view.
    /// </summary>
    public class RoutedEventDownloadLBExtArgs : RoutedEventArgs
    {
        public DocumentSetInfoUIx CurrentFileInfo { get; set; }
        public IViewDetails DetailsControl { get; set; }
        /// <summary>The file (and its action) the request is for.</summary>
        public AttachDocumentItem AttachedDocumentItem { get; set; }
        public bool IsDownLoadAll { get; set; }
        public Invoker ViewSource { get; set; }
        /// <summary>Set by the handler when the download did not go ahead.</summary>
        public bool? IsCanceled { get; set; }
    }

    /// <summary>
    /// A download of a knowledge base item's attachment.
    /// </summary>
    public class RoutedEventDownloadKBAttachmentsArgs : RoutedEventDownloadLBExtArgs
    {
        public AttachDocumentItem Attachment { get; set; }
    }

    /// <summary>
    /// A view of one attached document.
    /// </summary>
    public class RoutedEventAttachDocItemExtArgs : RoutedEventArgs
    {
        public AttachDocumentItem Attachment { get; set; }
        public IViewDetails DetailsControl { get; set; }
    }

    /// <summary>
    /// An action on an entry of the download log list.
    /// </summary>
    public class RoutedEventDownloadLogLVExtArgs : RoutedEventArgs
    {
        public LogItemEntity CurrentLogItem { get; set; }
        public bool IsFromLogHistory { get; set; }
        /// <summary>The list the request comes from.</summary>
        public object DetailedOwner { get; set; }
        /// <summary>Manifest component the action is for.</summary>
        public string CurrentComponent { get; set; }
    }
}
