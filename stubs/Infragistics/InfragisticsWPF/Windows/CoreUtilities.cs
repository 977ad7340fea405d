// Stand-in for Infragistics.CoreUtilities.ConvertDataValue: converts a value to a target type,
// formatting to text with the given format and provider.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics
{
    public static class CoreUtilities
    {
        public static object ConvertDataValue(object value, Type targetType, IFormatProvider formatProvider, string format)
        {
            if (value == null || value is DBNull || targetType == null || targetType.IsInstanceOfType(value))
            {
                return value;
            }
            if (targetType == typeof(string))
            {
                IFormattable formattable = value as IFormattable;
                return formattable != null ? formattable.ToString(format, formatProvider) : value.ToString();
            }
            try
            {
                Type type = Nullable.GetUnderlyingType(targetType) ?? targetType;
                TypeConverter converter = TypeDescriptor.GetConverter(type);
                if (value is string && converter.CanConvertFrom(typeof(string)))
                {
                    return converter.ConvertFrom(null, formatProvider as CultureInfo ?? CultureInfo.CurrentCulture, value);
                }
                return Convert.ChangeType(value, type, formatProvider);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
