using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Converters
{
    /// <summary>
    /// Gives the Canvas.Top that centres an element of the bound height (ActualHeight) on the
    /// position passed as parameter.
    /// </summary>
    public class TopPositionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double height = value is double ? (double)value : 0;
            double top = parameter == null ? 0 : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
            return top - height / 2;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
