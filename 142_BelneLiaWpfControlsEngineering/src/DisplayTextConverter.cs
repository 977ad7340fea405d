/*
 * Reformats number text for display based on a mask option: values[0] is the text, values[1] an
 * AesMaskOption and an optional values[2] a Type. Double masks on double-typed data and Percentage
 * masks are cut to six significant digits; anything else passes through unchanged. Converting back
 * is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    public class DisplayTextConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Fewer than two values, a null or non-string text, or a missing mask option returns
            // the first value untouched.
            if (values.Length < 2 || !(values[0] is string) || !(values[1] is AesMaskOption))
            {
                return values[0];
            }
            AesMaskOption optn = (AesMaskOption)values[1];
            // With exactly three values, only typeof(double) counts; with two, the flag is true.
            // For example, typeof(int) sets it false, so Double text passes unformatted.
            bool type = values.Length == 3 ? values[2] != null && values[2] is Type && ((Type)values[2]) == typeof(double) : true;//default is double
            if ((optn == AesMaskOption.Double && type) || optn == AesMaskOption.Percentage)
            {
                if (values[0] != null)
                {
                    // Every dot becomes the helper's decimal symbol before parsing with the
                    // current culture.
                    string txt = values[0].ToString().Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
                    if (string.IsNullOrEmpty(txt))
                    {
                        return values[0];
                    }
                    if (optn == AesMaskOption.Double)
                    {
                        double val;
                        if (double.TryParse(txt, out val))
                        {
                            // "g6" keeps six significant digits: 3.14159265 gives "3.14159". Text
                            // that fails to parse falls through to the original value.
                            return txt = val.ToString("g6");
                        }
                    }
                    else
                    {
                        double val;
                        // A trailing "%" is removed before parsing and put back afterwards, so
                        // "12.3456789%" gives "12.3457%" in a culture whose decimal symbol is a
                        // dot.
                        var isPercentage = txt.EndsWith("%");
                        if (double.TryParse(isPercentage ? txt.Substring(0, txt.Length - 1) : txt, out val))
                        {
                            return txt = val.ToString("g6") + (isPercentage ? "%" : string.Empty);
                        }
                    }
                }
            }
            return values[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion        
    }
}
