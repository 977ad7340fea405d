/*
 * Flips a bound boolean for WPF bindings, in one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.GalvaLia.ServiceManager
{
    public class BoolInverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed true gives false; false, null or any value that is not a bool gives
            // true.
            if (value is bool && (bool)value)
                return false;
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
