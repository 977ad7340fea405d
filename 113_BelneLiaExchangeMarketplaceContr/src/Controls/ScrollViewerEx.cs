using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// The scroll viewer of the details page; popup dialogs let its scroll bar be dragged like a ScrollViewer's.
    /// </summary>
    public class ScrollViewerEx : ScrollViewer
    {
    }
}
