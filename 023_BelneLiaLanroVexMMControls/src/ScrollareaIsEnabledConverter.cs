using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Whether a scroll area takes input, from its data's IsEnabled flag (first value); the item count (second value) only makes the binding update when items come and go.
    /// </summary>
    public class ScrollareaIsEnabledConverter : IMultiValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly ScrollareaIsEnabledConverter Converter = new ScrollareaIsEnabledConverter();

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values == null || values.Length == 0 || !(values[0] is bool) || (bool)values[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
