/*
 * Formats bound cell values for display and parses edited text back to doubles. Convert sends
 * numeric values to Format.FormatNumber, shows null, empty and NaN as empty text, and passes other
 * text through unchanged. ConvertBack turns commas into dots and parses in the invariant culture,
 * returning NaN for anything it cannot read.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class CellValueToTextConverter : IValueConverter
    {
        /// <summary>
        /// db value.
        /// </summary>
        private double _dbvalue;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return string.Empty;
            }

            // Parses in the current culture only to test whether the value is a number; the
            // original value, not the parsed double, is what gets formatted.
            if (double.TryParse(value.ToString(), out _dbvalue))
            {
                if (double.IsNaN(_dbvalue))
                {
                    return "";
                }
                else
                {
                    return Format.FormatNumber(value);
                }
            }
            else
            {
                return value.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Commas become dots, so "1,5" parses as 1.5 under the invariant culture below.
            string result = value.ToString().Replace(",",".");
            double parsedValue;
            if (string.IsNullOrEmpty(result))
            {
                return double.NaN;
            }
            else if (double.TryParse(result, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedValue))
            {
                return parsedValue;
            }
            else
            {
                return double.NaN;
            }
        }
    }
}
