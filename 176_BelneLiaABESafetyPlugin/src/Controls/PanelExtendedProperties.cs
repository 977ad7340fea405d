/*
 * Defines a ChildMargin attached property that copies one Thickness onto the Margin of each direct
 * visual child of a panel that is a FrameworkElement. Each change is applied at once and again on
 * later Loaded events, so children that exist only after loading still receive it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.ABE.SafetyPlugin.Controls
{
    public static class PanelExtendedProperties
    {
        public static readonly DependencyProperty ChildMarginProperty =
            DependencyProperty.RegisterAttached(
            "ChildMargin", typeof(Thickness?), typeof(PanelExtendedProperties),
            new PropertyMetadata(null, ChildMargin_PropertyChanged));

        public static void ChildMargin_PropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var p = (Panel)o;
            p.Loaded += (oo, ee) => ApplyChildProperty(p, (Thickness?)e.NewValue, FrameworkElement.MarginProperty);

            ApplyChildProperty(p, (Thickness?)e.NewValue, FrameworkElement.MarginProperty);
        }

        public static void ApplyChildProperty<T>(Panel panel, T? value, DependencyProperty propertyToSet) where T : struct
        {
            // Null becomes UnsetValue, which clears each child's local Margin. A value of 4 gives
            // every child a Margin of 4 on all sides.
            object settingValue = value.HasValue ? value.Value : DependencyProperty.UnsetValue;
            int childCount = VisualTreeHelper.GetChildrenCount(panel);
            for (int i = 0; i < childCount; i++)
            {
                // Children that are not FrameworkElements, such as plain Visuals, are skipped.
                var fe = VisualTreeHelper.GetChild(panel, i) as FrameworkElement;
                if (fe != null)
                    fe.SetValue(propertyToSet, settingValue);
            }
        }

        public static Thickness? GetChildMargin(Panel o)
        {
            return (Thickness?)o.GetValue(ChildMarginProperty);
        }

        public static void SetChildMargin(Panel o, Thickness? value)
        {
            o.SetValue(ChildMarginProperty, value);
        }
    }
}
