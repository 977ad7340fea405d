using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.Adornered
{
    /// <summary>
    /// Content control that can lay a second element (the adorner content) over its content.
    /// </summary>
    public class AdornedControl : ContentControl
    {
        private class ContentAdorner : Adorner
        {
            internal readonly FrameworkElement Child;
            internal ContentAdorner(UIElement adorned, FrameworkElement child) : base(adorned) { Child = child; AddVisualChild(child); }
            protected override int VisualChildrenCount { get { return 1; } }
            protected override Visual GetVisualChild(int index) { return Child; }
            protected override Size MeasureOverride(Size constraint) { Child.Measure(constraint); return AdornedElement.RenderSize; }
            protected override Size ArrangeOverride(Size finalSize) { Child.Arrange(new Rect(finalSize)); return finalSize; }
        }

        private ContentAdorner _Adorner;
        private FrameworkElement _AdornerContent;
        private bool _IsAdornerVisible;

        public FrameworkElement AdornerContent
        {
            get { return _AdornerContent; }
            set
            {
                bool visible = _IsAdornerVisible;
                IsAdornerVisible = false;
                _AdornerContent = value;
                IsAdornerVisible = visible;
            }
        }

        public bool IsAdornerVisible
        {
            get { return _IsAdornerVisible; }
            set
            {
                _IsAdornerVisible = value;
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
                if (layer == null) return;
                if (_Adorner != null)
                {
                    layer.Remove(_Adorner);
                    _Adorner = null;
                }
                if (value && _AdornerContent != null)
                {
                    _Adorner = new ContentAdorner(this, _AdornerContent);
                    layer.Add(_Adorner);
                }
            }
        }
    }
}
