/*
 * Lets several radio buttons bind to one integer; each button's parameter is the number it stands
 * for.
 */
using System;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMDialogs
{
    [ValueConversion(typeof(int), typeof(bool))]
    public class RadioBoolToIntConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Checked when the value equals the parsed parameter, e.g. 2 with "2".
            return (int)value == int.Parse(parameter.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unchecking returns DoNothing, which leaves the source unchanged.
            return Equals(value, true) ? parameter : Binding.DoNothing;
        }

        #endregion
    }
}
