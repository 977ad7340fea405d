using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Lays its children out in one row; children that do not fit are hidden and listed in
    /// NoneVisiableItems, and AfterArrangedEvent is raised after each arrange.
    /// </summary>
    public class CustomizeWrapPanel : Panel
    {
        public event EventHandler AfterArrangedEvent;

        /// <summary>The last child that fits, or null when none does.</summary>
        public UIElement LastVisiableItem { get; private set; }

        public List<UIElement> NoneVisiableItems { get; private set; }

        public CustomizeWrapPanel()
        {
            NoneVisiableItems = new List<UIElement>();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            double width = 0, height = 0;
            foreach (UIElement child in InternalChildren)
            {
                child.Measure(new Size(double.PositiveInfinity, availableSize.Height));
                width += child.DesiredSize.Width;
                height = Math.Max(height, child.DesiredSize.Height);
            }
            return new Size(double.IsPositiveInfinity(availableSize.Width) ? width : Math.Min(width, availableSize.Width), height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            LastVisiableItem = null;
            NoneVisiableItems = new List<UIElement>();
            double x = 0;
            foreach (UIElement child in InternalChildren)
            {
                double w = child.DesiredSize.Width;
                if (NoneVisiableItems.Count == 0 && x + w <= finalSize.Width)
                {
                    child.Arrange(new Rect(x, 0, w, finalSize.Height));
                    x += w;
                    LastVisiableItem = child;
                }
                else
                {
                    child.Arrange(new Rect(0, 0, 0, 0));
                    NoneVisiableItems.Add(child);
                }
            }
            if (AfterArrangedEvent != null)
                AfterArrangedEvent(this, EventArgs.Empty);
            return finalSize;
        }
    }
}
