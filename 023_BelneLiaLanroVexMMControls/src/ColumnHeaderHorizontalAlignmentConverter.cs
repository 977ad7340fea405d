using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Places a column header's text as its TextAlignment says: Left, Right and Center alike, Justify across the header.
    /// </summary>
    public class ColumnHeaderHorizontalAlignmentConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly ColumnHeaderHorizontalAlignmentConverter Converter = new ColumnHeaderHorizontalAlignmentConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is TextAlignment))
                return HorizontalAlignment.Left;
            switch ((TextAlignment)value)
            {
                case TextAlignment.Right: return HorizontalAlignment.Right;
                case TextAlignment.Center: return HorizontalAlignment.Center;
                case TextAlignment.Justify: return HorizontalAlignment.Stretch;
                default: return HorizontalAlignment.Left;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
