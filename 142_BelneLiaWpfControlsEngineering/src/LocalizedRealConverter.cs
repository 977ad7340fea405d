/*
 * Turns a string holding an invariant-culture number, optionally followed by a space and units,
 * into current-culture text with up to twelve significant digits. Non-strings, blank text and text
 * that does not parse come back unchanged, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    public class LocalizedRealConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // The exact-type test lets null and every non-string value fall through to the final
            // return.
            if ((value != null) && (value.GetType() == typeof(String)))
            {
                String valueAsString = value.ToString().Trim();
                // Whitespace-only text is empty after Trim, so the original untrimmed value is
                // returned.
                if (!String.IsNullOrEmpty(valueAsString))
                {
                    // The text is split at the first space; units keeps that leading space, so
                    // "1234.5 mm" under a comma-decimal culture gives "1234,5 mm".
                    int index = valueAsString.IndexOf(' ');
                    if (index > 0)
                    {
                        String num = valueAsString.Substring(0, index);
                        String units = valueAsString.Substring(index);
                        double doubleValue;
                        if (double.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue))
                            num = doubleValue.ToString("g12", CultureInfo.CurrentCulture);
                        return num + units;
                    }
                    else
                    {
                        double doubleValue;
                        // With no space the whole trimmed text is parsed; if it fails, the trimmed
                        // text is returned, not the original value.
                        if (double.TryParse(valueAsString, NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue))
                            valueAsString = doubleValue.ToString("g12", CultureInfo.CurrentCulture);
                        return valueAsString;
                    }
                }
            }
            return value;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
