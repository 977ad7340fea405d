using System;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Defines a converter that normalizes text such that the only allowable line break is '\n'
    /// </summary>
    public class NormalizeTextForLineCharsConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Normalizes the text newline character
        /// /// Fix control defects always returning newline as "\r"
        /// http://stackoverflow.com/questions/396745/wpf-textbox-newlines-lost?answertab=votes#tab-top        
        /// </summary>
        /// <param name="text">The text that needs normalization</param>
        /// <returns>Normalized text</returns>
        private static string NormalizeTextForNewLineChars(string text)
        {
            // Null and empty text are returned unchanged.
            if (String.IsNullOrEmpty(text) == false)
            {
                // "\r\n" is replaced first so the pair becomes one '\n'; a lone '\r' is replaced
                // after. "a\r\nb\rc" becomes "a\nb\nc".
                text = text.Replace("\r\n", "\n").Replace('\r', '\n');
            }
            return text;
        }

        /// <summary>
        /// Performs the conversion
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">Parameters (ignored)</param>
        /// <param name="culture">Culture</param>
        /// <returns>The converted string, if the input was a string.  Otherwise
        /// returns the input.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Non-string values, including null, pass through unchanged in both directions.
            string inval = value as string;
            if (inval != null)
            {
                inval = NormalizeTextForNewLineChars(inval);
                return inval;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Performs the conversion back from two-way binding
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">Parameters (ignored)</param>
        /// <param name="culture">Culture</param>
        /// <returns>The converted string, if the input was a string.  Otherwise
        /// returns the input.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack normalizes the same way, so text written back to the source also holds
            // only '\n' breaks.
            string inval = value as string;
            if (inval != null)
            {
                inval = NormalizeTextForNewLineChars(inval);
                return inval;
            }
            else
            {
                return value;
            }
        }
    }
}
