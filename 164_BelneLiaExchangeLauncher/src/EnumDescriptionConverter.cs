using System;
using System.ComponentModel;
using System.Globalization;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// Shows an enum value as the text of its Description attribute, else its name.
    /// </summary>
    public class EnumDescriptionConverter : EnumConverter
    {
        public EnumDescriptionConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                var field = value.GetType().GetField(value.ToString());
                var attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                return attr != null ? attr.Description : value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
