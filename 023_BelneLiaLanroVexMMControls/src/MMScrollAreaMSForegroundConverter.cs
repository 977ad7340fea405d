using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Converter used for determining the foreground color of the MMControl TextBlock
    /// </summary>
	public class MMScrollAreaMSForegroundConverter : IMultiValueConverter
    {
        #region Fields
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly MMScrollAreaMSForegroundConverter Default = new MMScrollAreaMSForegroundConverter();
        #endregion

        #region Conversion Functions
        /// <summary>
        /// Converts the list of values to the brush used for the text block's foreground
        /// </summary>
        /// <param name="values">The read only flag, the error flag, the overridden flag and the variable type code</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expected values are read-only, error, overridden and type code, in that order.
            // Anything else, including an unset value, falls through to black.
            if (values != null && values != DependencyProperty.UnsetValue && values.Length == 4)
            {
                // An editable Owned variable is blue whatever its error flag.
                if (values[0] is bool && values[3] is CxvVariableTypeCode)
                {
                    bool isReadOnly = (bool)values[0];
                    CxvVariableTypeCode typeCode = (CxvVariableTypeCode)values[3];
                    if (!isReadOnly && typeCode == CxvVariableTypeCode.Owned)
                    {
                        return Brushes.Blue;
                    }
                }
                // Error takes priority over read-only: with an error the text is black, a
                // read-only value is gray, and anything else is blue. The overridden flag is read
                // but does not change the colour.
                if (values[0] is bool && values[1] is bool && values[2] is bool)
                {
                    bool isReadOnly = (bool)values[0];
                    bool hasError = (bool)values[1];
                    bool isOverriden = (bool)values[2];

                    if (hasError) { return Brushes.Black; }
                    else if (isReadOnly) { return Brushes.Gray; }
                    return Brushes.Blue;
                }
            }
            return Brushes.Black;
        }

        /// <summary>
        /// Converting back is not supported
        /// </summary>
        /// <param name="value">The output value</param>
        /// <param name="targetTypes">The methods return type</param>
        /// <param name="parameter">Not Used</param>
        /// <param name="culture">Not Used</param>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
