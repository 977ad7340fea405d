using System.Windows.Input;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column browsed in the equation oriented variable browser.
    /// </summary>
    public class MMScrollAreaEOBrowseField : MMScrollAreaValueField
    {
        /// <summary>The command of the cells' browse button.</summary>
        public ICommand BrowseCommand { get; set; }

        public Visibility BrowseVisibility { get; set; } = Visibility.Visible;
    }
}
