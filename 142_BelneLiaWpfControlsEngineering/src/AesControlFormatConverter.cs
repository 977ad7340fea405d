using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Values: the variable's value type, its dimension, the control's mask. Real values (by type or by a Double or
    /// Percentage mask) are shown with twelve significant digits; other values get no format.
    /// </summary>
    public class AesControlFormatConverter : IMultiValueConverter
    {
        public const string DefaultFormat = "g12";

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length == 0) { return null; }
            object mask = values.Length > 2 ? values[2] : null;
            if (mask is AesMaskOption option && option != AesMaskOption.None)
            {
                return option == AesMaskOption.Double || option == AesMaskOption.Percentage ? DefaultFormat : null;
            }
            return IsReal(values[0]) ? DefaultFormat : null;
        }

        private static bool IsReal(object valueType)
        {
            var type = valueType as Type;
            if (type != null)
            {
                type = Nullable.GetUnderlyingType(type) ?? type;
                return type == typeof(double) || type == typeof(float) || type == typeof(decimal);
            }
            var name = valueType as string;
            return name != null && (name.IndexOf("double", StringComparison.OrdinalIgnoreCase) >= 0
                || name.IndexOf("real", StringComparison.OrdinalIgnoreCase) >= 0
                || name.IndexOf("single", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
