using System;
using System.ComponentModel;
using System.Globalization;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Converts XAML text to a nullable value: empty text or "{x:Null}"-like "null" gives null, other text the value of T.
    /// </summary>
    public class NullableConverter<T> : TypeConverter where T : struct
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            if (text.Trim().Length == 0 || string.Equals(text.Trim(), "null", StringComparison.OrdinalIgnoreCase))
                return null;
            return (T?)TypeDescriptor.GetConverter(typeof(T)).ConvertFrom(context, culture, text.Trim());
        }
    }
}
