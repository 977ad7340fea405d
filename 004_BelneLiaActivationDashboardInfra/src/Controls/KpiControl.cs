using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    /// <summary>
    /// Shows one key performance indicator of a dashboard item; a click on it raises TeaserClicked.
    /// </summary>
    public class KpiControl : ContentControl
    {
        public static readonly RoutedEvent TeaserClickedEvent =
            EventManager.RegisterRoutedEvent("TeaserClicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(KpiControl));

        public event RoutedEventHandler TeaserClicked
        {
            add { AddHandler(TeaserClickedEvent, value); }
            remove { RemoveHandler(TeaserClickedEvent, value); }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            RaiseEvent(new RoutedEventArgs(TeaserClickedEvent, this));
        }
    }
}
