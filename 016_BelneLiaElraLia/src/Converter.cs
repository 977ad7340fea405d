/*
 * Two WPF binding converters that map a bool to a display value: OpacityConverter gives full
 * opacity 1 for true and 0.6 for false, and VisibilityConverter gives Visible or Hidden. Both
 * Convert methods cast the bound value to bool, so the value must be a boxed bool; null or any
 * other type throws on the cast.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.ElraLia
{
    public class OpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool booleanValue = (bool)value;
            if (booleanValue == true)
            {
                return 1;
            }
            else
            {
                return 0.6;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns true only when the value unboxes to the int 1; any other int gives false.
            if ((int)value == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool booleanVisibility = (bool)value;
            if (booleanVisibility == true)
            {
                return Visibility.Visible;
            }
            else
            {
                // Hidden keeps the element's layout space, unlike Collapsed, so neighbouring
                // elements do not move when the flag turns false.
                return Visibility.Hidden;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((Visibility)value == Visibility.Visible)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
