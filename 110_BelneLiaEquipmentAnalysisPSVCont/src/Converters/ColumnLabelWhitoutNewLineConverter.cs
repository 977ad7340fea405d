using System;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    /// <summary>
    /// Tooltip of a column: the column label (the parameter) on one line, followed by the display unit (the
    /// value) in brackets, as the column headers show it.
    /// </summary>
    public class ColumnLabelWhitoutNewLineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string label = Convert(parameter).Replace("\r\n", " ").Replace("\n", " ");
            return label + " [" + Convert(value) + "]";
        }

        private static string Convert(object o)
        {
            return o == null ? string.Empty : o.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
