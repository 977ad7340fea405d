/*
 * Adds an attached boolean property. When it is turned on for a framework element, a left mouse
 * press on that element creates a UIPropertyItem from the element's EDRControlViewModel data
 * context. The wiring happens in the property-changed callback, and only when the configuration's
 * IsQE setting is nonzero at that moment.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    public class SendUIPropertyHelper:DependencyObject
    {
        /// <summary>
        /// The default is false, so turning the property on for the first time counts as a change
        /// and runs the callback.
        /// </summary>
        public static readonly DependencyProperty SendUIPropertyProperty =
            DependencyProperty.RegisterAttached("SendUIProperty", typeof(bool), typeof(SendUIPropertyHelper),
                                                 new PropertyMetadata(false, OnSendUIPropertyChanged));

        public static void SetSendUIProperty(DependencyObject element, bool value)
        {
            element.SetValue(SendUIPropertyProperty, value);
        }

        public static bool GetSendUIProperty(DependencyObject element)
        {
            return (bool)element.GetValue(SendUIPropertyProperty);
        }

        /// <summary>
        /// Wire UIElement.PreviewMouseLeftButtonDown event
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private static void OnSendUIPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // EDR send UI property feature is only available on QE, since default is IsQE == 0
            if (ConfigHelper.GetConfigHeper().SettingsSection.Settings.IsQE == 0)
            {
                // The setting is read only when the value changes, so elements set while it was 0
                // stay unwired.
                return;
            }

            FrameworkElement element = obj as FrameworkElement;
            bool oldValue = args.OldValue != null ? (bool)args.OldValue : false;
            bool newValue = args.NewValue != null ? (bool)args.NewValue : false;
            // Only a change from false to true subscribes, and only a change from true to false
            // unsubscribes. Removal with a new delegate works because delegates to the same static
            // method compare equal.
            if (!oldValue && newValue)
            {
                element.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Control_PreviewMouseLeftButtonDown);
            }
            if (oldValue && !newValue)
            {
                element.PreviewMouseLeftButtonDown -= new MouseButtonEventHandler(Control_PreviewMouseLeftButtonDown);
            }
        }

        /// <summary>
        /// The preview event tunnels, so this runs before the control's own handling. e.Handled is
        /// left unchanged, so the click still reaches the control. Elements whose data context is
        /// not an EDRControlViewModel are ignored.
        /// </summary>
        private static void Control_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if ((sender as FrameworkElement).DataContext != null)
            {
                EDRControlViewModel vm = (sender as FrameworkElement).DataContext as EDRControlViewModel;
                if (vm != null)
                {
                    UIPropertyItem.Create(vm);
                }
            }
        }
    }
}
