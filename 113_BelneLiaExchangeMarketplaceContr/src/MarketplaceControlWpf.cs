using System.Windows;
using System.Windows.Controls;
using BelneLia.Exchange.Downloader;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// The marketplace's main control (content of SelfScrollViewer): search results with their header and the details layer.
    /// </summary>
    public partial class MarketplaceControlWpf : UserControl
    {
        /// <summary>Set by dialogs that close with OK: the next request may search.</summary>
        public static bool CanSearch { get; set; }

        /// <summary>Vertical position of the hosting viewer's scroll bar (bound one way).</summary>
        public static readonly DependencyProperty BoundScrollViewerProperty =
            DependencyProperty.Register("BoundScrollViewer", typeof(double), typeof(MarketplaceControlWpf), new PropertyMetadata(0.0));

        public MarketplaceControlHeader HeaderControl { get; set; }
        public IEventAggregator Eventaggregator { get; set; }

        public event OnSearchCompletedEventHandler EventHandlerSearchCompeted;
        public event ShowAdornEventHandler EventHandlerOnShowAdroner;

        /// <summary>Raised when a search finished.</summary>
        protected void OnSearchCompleted(EventSearchCompletedExtArgs e)
        {
            EventHandlerSearchCompeted?.Invoke(this, e);
        }

        /// <summary>The UI to show over the results (null content hides the layer).</summary>
        public void ShowLayer(EventShowAdornArgs arg)
        {
            EventHandlerOnShowAdroner?.Invoke(this, arg);
        }

        public void OnBoundScrollViewerScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            SetValue(BoundScrollViewerProperty, e.VerticalOffset);
        }

        public void On_F1KeyDown(string tipicID)
        {
            Commons.ShowCHMHelpById(Eventaggregator, tipicID);
        }
    }
}
