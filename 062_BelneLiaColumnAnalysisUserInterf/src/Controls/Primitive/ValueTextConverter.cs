using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// Converter for DP "Text"
    /// </summary>
    public class ValueTextConverter : IValueConverter
    {
        /// <summary>
        /// Converts from the value of textbox to its display value
        /// </summary>
        /// <param name="value">DP "Value"</param>
        /// <param name="targetType">Type of the target</param>
        /// <param name="parameter">The ValueEditor casted as a parameter</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>The TextBox attribute computed from Value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be the Infragistics ValueEditor itself; with any other parameter
            // the cast yields null and the next line throws NullReferenceException.
            Infragistics.Windows.Editors.ValueEditor valueEditor = parameter as Infragistics.Windows.Editors.ValueEditor;
            // Formatting follows the editor's own FormatProvider and Format, not the culture
            // argument, so the text matches what the editor shows.
            return Infragistics.CoreUtilities.ConvertDataValue(value, targetType, valueEditor.FormatProvider, valueEditor.Format);
        }

        /// <summary>
        /// convert to a DP "Value"
        /// </summary>
        /// <param name="value">DP "Text"</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">The ValueEditor casted as a parameter</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>DP "Value" computed from TextBox.Text</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, empty or unparsable text all map to an empty string rather than a double, so
            // the bound Value gets a string in those cases.
            if (value == null)
            {
                return string.Empty;
            }

            double current;
            string text = value.ToString();
            if (!string.IsNullOrEmpty(text))
            {
                // NumberStyles.Any with the current culture accepts thousands separators, currency
                // symbols and exponents; for example "1,234.5" becomes 1234.5 in an en-US culture.
                if (double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out current))
                {
                    return current;
                }
                return string.Empty;
            }

            return string.Empty;
        }
    }
}
