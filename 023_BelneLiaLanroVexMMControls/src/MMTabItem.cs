using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// One tab of an <see cref="MMTabStrip"/>; tells the strip when its visibility changes.
    /// </summary>
    public class MMTabItem : HeaderedContentControl
    {
        public static readonly RoutedEvent VisibilityChangedEvent =
            EventManager.RegisterRoutedEvent("VisibilityChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Visibility>), typeof(MMTabItem));

        static MMTabItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTabItem), new FrameworkPropertyMetadata(typeof(MMTabItem)));
            VisibilityProperty.OverrideMetadata(typeof(MMTabItem), new FrameworkPropertyMetadata(Visibility.Visible, OnVisibilityPropertyChanged));
        }

        private static void OnVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MMTabItem)d).RaiseEvent(new RoutedPropertyChangedEventArgs<Visibility>((Visibility)e.OldValue, (Visibility)e.NewValue, VisibilityChangedEvent));
        }
    }
}
