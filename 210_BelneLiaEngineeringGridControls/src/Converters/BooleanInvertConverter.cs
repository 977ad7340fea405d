using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.Engineering.GridControls.Converters
{
    /// <summary>
    /// Turns true into false and false into true, both ways; a value that is not a boolean passes unchanged.
    /// </summary>
    public class BooleanInvertConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b ? (object)!b : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }
    }
}
