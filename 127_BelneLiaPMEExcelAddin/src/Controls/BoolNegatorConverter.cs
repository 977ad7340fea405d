using System;
using System.Windows.Data;

using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls {
    /// <summary>
    /// Converter class to negate a boolean value i.e., true becomes false
    /// and vice-versa
    /// </summary>
    public class BoolNegatorConverter : IValueConverter
    {
        /// <summary>
        /// Convert method of IValueConverter interface
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type of the object</param>
        /// <param name="parameter">object parameter</param>
        /// <param name="culture">culture to use</param>
        /// <returns>returns the inverted value (true to false and vice-versa) if the object type is boolean</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A nullable bool target is accepted so the converter can bind to properties such as
            // CheckBox.IsChecked; any other target type is rejected with a localized message.
            if(targetType != typeof(Boolean) && targetType != typeof(Nullable<Boolean>))
            {
                string errMessage = BelneLia.PME.ExcelAddin.AddinResources.GetLocalizedString(
                        BelneLia.PME.ExcelAddin.AddinResources.IDS_ERR_TARGET_NOT_BOOLEAN);
                throw new InvalidOperationException(errMessage);
            }
            // The value must be a boxed bool. A null or non-bool value throws here even when the
            // target type is accepted.
            return !((Boolean)value);
        }
       /// <summary>
       /// ConvertBack method of IValueConverter interface
       /// </summary>
       /// <param name="value">value</param>
       /// <param name="targetType">target type of object</param>
       /// <param name="parameter">object parameter</param>
       /// <param name="culture">culture to use</param>
       /// <returns>returns the inverted value</returns>
        public object ConvertBack(object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture)
        {
            // Negation is its own inverse, so the same code serves both directions, including the
            // same target-type check.
            return Convert(value, targetType, parameter, culture);
        }
    }
}
