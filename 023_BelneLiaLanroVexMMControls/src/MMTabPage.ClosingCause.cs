using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The accessibility of the tab holding the page, which pages inherit from <see cref="MMTabItem"/>, and why the page
    /// is being closed (set by whoever closes it; <see cref="FormClosingCause.NotClosing"/> otherwise).
    /// </summary>
    public partial class MMTabPage
    {
        public static readonly DependencyProperty IsOuterTabItemAccessibleProperty =
            MMTabItem.IsOuterTabItemAccessibleProperty.AddOwner(typeof(MMTabPage));

        public FormClosingCause ClosingCause { get; set; }
    }
}
