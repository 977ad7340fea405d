using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Converters
{
    /// <summary>
    /// True when the bound value equals the converter parameter (compared as text), so a group of
    /// toggles can select one value; converting back gives the parameter for a checked toggle.
    /// </summary>
    public class ValueToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && string.Equals(value.ToString(), parameter.ToString(), StringComparison.Ordinal);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool && (bool)value && parameter != null)
            {
                return targetType.IsEnum ? Enum.Parse(targetType, parameter.ToString()) : System.Convert.ChangeType(parameter, targetType, culture);
            }
            return Binding.DoNothing;
        }
    }
}
