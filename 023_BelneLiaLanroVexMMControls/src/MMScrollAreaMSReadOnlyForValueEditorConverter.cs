using System;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Converter used to determine read only status for aes value editor
    /// </summary>
	public class MMScrollAreaMSReadOnlyForValueEditorConverter : IMultiValueConverter
    {
        #region Fields
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly MMScrollAreaMSReadOnlyForValueEditorConverter Default = new MMScrollAreaMSReadOnlyForValueEditorConverter();
        #endregion

        #region Conversion Functions
        /// <summary>
        /// Convert the list of specific values to edit state read only
        /// </summary>
        /// <param name="values">The values to convert</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expected values are specified, read-only, overridden, value and tooltip template.
            // The result is true for read-only and false for editable.
            if (values != null && values != DependencyProperty.UnsetValue && values.Length == 5)
            {
                var tooltipTemplate = values[4];
                // Early return if tooltipTemplate is not given
                if (tooltipTemplate == DependencyProperty.UnsetValue || tooltipTemplate == null)
                {
                    return true;
                }

                if (values[0] is bool && (values[1] == null || values[1] is bool?) && (values[2] == null || values[2] is bool?))
                {
                    bool isSpecified = (bool)values[0];
                    bool? isReadOnly = (bool?)values[1];
                    bool? isOverriden = (bool?)values[2];
                    object value = values[3];

                    // A specified value that is neither read-only nor overridden is read-only. A
                    // null flag counts as false.
                    if (isSpecified && !isReadOnly.GetValueOrDefault(false) && !isOverriden.GetValueOrDefault(false))
                    {
                        return true;
                    }
                    else if (isSpecified && !isReadOnly.GetValueOrDefault(false))
                    {
                        if (value == null || value == DependencyProperty.UnsetValue)
                        {
                            return true;
                        }
                    }


                }
            }

            // This also covers input of the wrong shape, such as values[0] not being a bool, which
            // leaves the editor editable.
            return false;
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
