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
        /// <summary>
        /// Raised as a routed event, this is the routed flag. Args built without a RoutedEvent and
        /// passed straight to a handler keep it in a field, as RoutedEventArgs refuses to set
        /// Handled without a RoutedEvent.
        /// </summary>
        public new bool Handled
        {
            get { return RoutedEvent != null ? base.Handled : _Handled; }
            set { if (RoutedEvent != null) base.Handled = value; else _Handled = value; }
        }
        private bool _Handled;
    }
}
