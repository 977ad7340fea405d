// Stand-in for SmartIconContainer.SmartIconContainer (flowsheet icon canvas): holds icons
// placed on a canvas and scales them so they all fit the space it is given.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SmartIconContainer
{
    public class SmartIconContainer : Canvas
    {
        /// <summary>Gets the icons shown on the canvas.</summary>
        public IEnumerable<IconCtrl.IconCtrl> Icons
        {
            get { return Children.OfType<IconCtrl.IconCtrl>(); }
        }

        /// <summary>Centres the icons and scales them to fit the container's size.</summary>
        public void ZoomToFit()
        {
            Rect bounds = Rect.Empty;
            foreach (UIElement child in Children)
            {
                double left = GetLeft(child), top = GetTop(child);
                bounds.Union(new Rect(double.IsNaN(left) ? 0 : left, double.IsNaN(top) ? 0 : top, child.RenderSize.Width, child.RenderSize.Height));
            }
            if (bounds.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0 || ActualWidth <= 0 || ActualHeight <= 0)
                return;
            double scale = System.Math.Min(ActualWidth / bounds.Width, ActualHeight / bounds.Height);
            var transform = new TransformGroup();
            transform.Children.Add(new TranslateTransform(-bounds.X, -bounds.Y));
            transform.Children.Add(new ScaleTransform(scale, scale));
            transform.Children.Add(new TranslateTransform((ActualWidth - bounds.Width * scale) / 2, (ActualHeight - bounds.Height * scale) / 2));
            RenderTransform = transform;
        }
    }
}
