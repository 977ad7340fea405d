using System.Windows.Media.Imaging;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>What an action button of a result shows: the action's picture.</summary>
    public class DetailButton
    {
        public BitmapImage BitImage { get; set; }
    }
}
