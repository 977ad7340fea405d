using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A panel that fills the space of its tab page: each child is given the whole available size.
    /// </summary>
    public class AutoFitPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            Size desired = new Size();
            foreach (UIElement child in InternalChildren)
            {
                child.Measure(availableSize);
                desired.Width = Math.Max(desired.Width, child.DesiredSize.Width);
                desired.Height = Math.Max(desired.Height, child.DesiredSize.Height);
            }
            return desired;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in InternalChildren)
            {
                child.Arrange(new Rect(finalSize));
            }
            return finalSize;
        }
    }
}
