using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Checks a sort menu item when the field's sort status is the one the parameter names ("Ascending", "Descending").
    /// </summary>
    public class SortStatusToBoolConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly SortStatusToBoolConverter Converter = new SortStatusToBoolConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && string.Equals(value.ToString(), parameter.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
