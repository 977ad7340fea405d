using System;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    /// <summary>
    /// Values: the calculated rupture disk diameter and the selected index of the sizing method. A disk size can
    /// be selected once a diameter has been calculated (a number above zero) with a sizing method chosen.
    /// </summary>
    public class CalculatedRDDiameterToSelectButtonIsEnabledConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return values.Length > 1 && values[0] is double diameter && !double.IsNaN(diameter) && diameter > 0
                && values[1] is int index && index >= 0;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
