using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// Converter for DP "DisplayText"
    /// </summary>
    public class ValueToDisplayTextConverter : IValueConverter
    {
        /// <summary>
        /// Convert from the Value to the displayed string
        /// </summary>
        /// <param name="value">DP "Value"</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">The ValueEditor casted as a parameter</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>The computed Text</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null, empty and unparsable values all display as an empty string instead of
            // throwing.
            if (value == null)
            {
                return string.Empty;
            }

            string val = value.ToString();
            if (!string.IsNullOrEmpty(val))
            {
                // The parameter must be a ValueEditor; if it is not, valueEditor is null and the
                // Format access below throws once a value parses.
                Infragistics.Windows.Editors.ValueEditor valueEditor = parameter as Infragistics.Windows.Editors.ValueEditor;
                double doubleValue;
                // The value goes through string and back to double, so any value whose ToString
                // output parses in the current culture (an int, a numeric string) is formatted as
                // a number.
                if (double.TryParse(val, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out doubleValue))
                {
                    // The current culture is used here instead of the editor's FormatProvider, so
                    // a custom provider on the editor does not affect the display text.
                    return Infragistics.CoreUtilities.ConvertDataValue(doubleValue, targetType, System.Globalization.CultureInfo.CurrentCulture, valueEditor.Format) as string;
                }

                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Convert to the Value from the diaplyed string
        /// </summary>
        /// <param name="value">DP "Text"</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">The ValueEditor casted as a parameter</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>Throw not implement exception</returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // should never be called as thedisplay control is read only
            throw new NotImplementedException();
        }
    }
}
