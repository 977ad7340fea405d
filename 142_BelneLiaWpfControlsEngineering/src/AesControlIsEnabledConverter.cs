using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Values: variable IsEnabled, variable IsReadOnly, whether IsEnabled follows IsReadOnly. A control is enabled when
    /// its variable is (an unknown state counts as enabled) and, if it follows IsReadOnly, the variable is not read-only.
    /// </summary>
    public class AesControlIsEnabledConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 3) { return true; }
            bool isEnabled = !(values[0] is bool) || (bool)values[0];
            bool isReadOnly = values[1] is bool && (bool)values[1];
            bool followsReadOnly = values[2] is bool && (bool)values[2];
            return isEnabled && !(followsReadOnly && isReadOnly);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
