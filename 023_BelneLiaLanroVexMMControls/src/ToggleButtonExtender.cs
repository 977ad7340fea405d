/*
 * Attached Boolean that pushes its value one way onto a ToggleButton's IsChecked whenever it
 * changes; changes made on the button do not flow back.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMControls
{
    public class ToggleButtonExtender : DependencyObject
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.RegisterAttached("IsChecked", typeof(Boolean), typeof(ToggleButtonExtender),
            new PropertyMetadata(OnIsCheckedPropertyChanged));

        public static Boolean GetIsChecked(ToggleButton target)
        {
            return (Boolean)target.GetValue(IsCheckedProperty);
        }

        public static void SetIsChecked(ToggleButton target, Boolean value)
        {
            target.SetValue(IsCheckedProperty, value);
        }

        /// <summary>
        /// The default is false, so setting false on an element that never had a value raises no
        /// change and leaves the button untouched.
        /// </summary>
        private static void OnIsCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = d as ToggleButton;
            if (button != null)
                button.IsChecked = (Boolean)e.NewValue;
        }
    }
}
