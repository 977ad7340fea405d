using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Checks the record filter menu item while record filtering is on (not Disabled).
    /// </summary>
    public class RecordFilteringModeToBoolConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly RecordFilteringModeToBoolConverter Converter = new RecordFilteringModeToBoolConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is RecordFilteringMode && (RecordFilteringMode)value != RecordFilteringMode.Disabled;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
