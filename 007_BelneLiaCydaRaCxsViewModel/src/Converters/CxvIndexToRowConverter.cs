/*
 * WPF value converter that turns a "#n" index string into a one-based row number and back, so "#4"
 * shows as "5" and "5" converts back to "#4".
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.CydaRa.CxsViewModel.Converters
{
    public class CxvIndexToRowConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strValue = value as string;

            // Null, text without a leading '#', or a bare "#" all show as empty text instead of
            // throwing.
            if (string.IsNullOrEmpty(strValue) || (strValue[0] != '#') || (strValue.Length < 2))
            {
                return string.Empty;
            }

            // The digits after '#' are parsed invariantly, so non-numeric text such as "#x" makes
            // Convert.ToInt32 throw FormatException.
            int intValue = System.Convert.ToInt32(
                strValue.Substring(1),
                CultureInfo.InvariantCulture);

            intValue++;
            return intValue.ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strValue = value as string;

            if (strValue == null || strValue.Length < 1)
            {
                return string.Empty;
            }

            // Null or empty input returns empty text; otherwise the number is parsed, lowered by
            // one and prefixed with '#', so "1" becomes "#0".
            int intValue = System.Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
            intValue--;
            return "#" + intValue.ToString(CultureInfo.InvariantCulture);
        }
    }
}
