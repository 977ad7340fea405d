using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Puts the in-context guidance button in the template's own Auto column (1) when it stays in an isolated column, else over the content (column 0).
    /// </summary>
    public class InContextGuidanceButtonGridColumnConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly InContextGuidanceButtonGridColumnConverter Converter = new InContextGuidanceButtonGridColumnConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? 1 : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
