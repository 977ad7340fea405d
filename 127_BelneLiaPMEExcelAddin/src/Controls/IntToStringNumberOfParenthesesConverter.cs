using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// A convert class to convert integer and string with number of parentheses. 
    /// </summary>
    public class IntToStringNumberOfParenthesesConverter : IValueConverter
    {
        /// <summary>
        /// The Convert function convert integer to number of parentheses.
        /// </summary>
        /// <param name="value"> Convert from this value. </param>
        /// <param name="targetType"> Type of value to return after convert</param>
        /// <param name="parameter"> Left or right parameter.</param>
        /// <param name="culture"></param>
        /// <returns> Number of parentheses </returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(string))
            {
                string strMessage = AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_STRING);
                throw new InvalidOperationException(strMessage);
            }
            // Zero or negative counts give UnsetValue rather than an empty string, so the target
            // shows its fallback value.
            if (((int)value <= 0))
            {
                return DependencyProperty.UnsetValue;
            }

            // The parameter is compared by its text, so both the bool true and the string "True"
            // select opening parentheses; anything else, such as "true" in lower case, gives
            // closing ones.
            if (parameter.ToString() == true.ToString())
            {
                // For example a value of 3 with a true parameter gives "(((".
                return new string('(', ((int)value));
            }

            return new string(')', (int)value);
        }
        /// <summary>
        /// The ConvertBack function convert number of parentheses into integer
        /// </summary>
        /// <param name="value"> Convert from this value. </param>
        /// <param name="targetType"> Type of value to return after convert</param>
        /// <param name="parameter"> Left or right parameter.</param>
        /// <param name="culture"></param>
        /// <returns>Number of integer</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(int))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_INTEGER));
            }

            string strValue = value.ToString().Trim();
            char chRequiredParenthesis = '(';

            // Opening parentheses are the default; only a parameter whose text equals
            // false.ToString() switches to closing ones.
            if (parameter.ToString()  == false.ToString())
            {
                chRequiredParenthesis = ')';
            }
            // The trimmed text must consist solely of the required character: ")))" with a false
            // parameter gives 3, while "(()" or a mixed string gives UnsetValue. An empty or
            // whitespace-only string compares equal to an empty string and so gives 0.
            return ((strValue != new string(chRequiredParenthesis, (strValue.ToString().Trim().Length))) ? DependencyProperty.UnsetValue : strValue.ToString().Trim().Length);            

        }
    }
}
