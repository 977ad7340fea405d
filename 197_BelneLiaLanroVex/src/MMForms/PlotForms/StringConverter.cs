/*
 * This converter moves values between a bound double and its text, using -999999 as the value for
 * empty input in both directions. In Convert, -999999 or null becomes null, so the box shows
 * nothing.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;


namespace BelneLia.LanroVex.MMForms.PlotForms {
    [ValueConversion(typeof(double), typeof(string))]
    public class StringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && (double)value != -999999d) {
                return value.ToString();
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try {

                if (string.IsNullOrEmpty((string)value)) {
                    // An empty box converts back to -999999, which Convert shows again as empty.
                    return -999999d;
                }
                else if (new string[] { "-", "-0", "-0" + NumericHelper.DecimalSymbol[0], "-" + NumericHelper.DecimalSymbol[0] }.Contains((string)value)) {
                    // A lone minus sign, or "-0" with or without a trailing separator, returns
                    // null rather than a number.
                    return null;
                }

                double result = -999999d;
                // The parse uses the current culture. Any text that cannot be parsed returns
                // -999999.
                if (double.TryParse((string)value, out result)) {
                    return result;
                }

                return -999999d;
            }
            catch (Exception) {
                return null;
            }
        }
    }
}
