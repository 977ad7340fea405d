using System.Windows;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.Adornered
{
    /// <summary>
    /// The element being dragged in the pop-up and the mouse position where the drag began.
    /// </summary>
    public class MovedElement
    {
        public IInputElement InputElement { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public bool IsDragging { get; set; }
    }
}
