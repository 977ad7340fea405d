/*
 * Inverts a bool for WPF bindings in both directions. Null becomes false either way, and a
 * non-bool value makes the cast throw InvalidCastException.
 */
using System;
using System.Windows.Data;

namespace BelneLia.ABE.SafetyPlugin.Converters
{
    public class BooleanNotConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            return !(( bool )value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            return !(( bool )value);
        }
    }

}
