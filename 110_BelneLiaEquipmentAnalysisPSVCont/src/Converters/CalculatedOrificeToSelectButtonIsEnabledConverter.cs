using System;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    /// <summary>
    /// An orifice can be selected only once a required orifice area has been calculated (a number above zero).
    /// </summary>
    [ValueConversion(typeof(double), typeof(bool))]
    public class CalculatedOrificeToSelectButtonIsEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is double area && !double.IsNaN(area) && area > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
