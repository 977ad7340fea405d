/*
 * Turns a bound value into display text for one-way WPF bindings. Null, or a value whose ToString
 * gives an empty string, becomes the localized not-defined text, and anything else is shown as its
 * ToString result.
 */
namespace BelneLia.PME.ExcelAddin.Controls
{
    using System;
    using System.Windows.Data;

    public class EmptyStringToNotDefinedConverter : IValueConverter
    {
        #region Methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only string targets are accepted, and any other target type throws.
            if (targetType != typeof(string))
            {
                throw new InvalidOperationException(
                    AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_BOOLEAN));
            }

            return value == null
                       ? AddinResources.GetLocalizedString(AddinResources.IDS_NOT_DEFINED)
                       : (!string.IsNullOrEmpty(value.ToString())
                              ? value.ToString()
                              : AddinResources.GetLocalizedString(AddinResources.IDS_NOT_DEFINED));
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Converting back is never supported, so a binding that uses this converter must not
            // write back to its source.
            throw new InvalidOperationException(
                AddinResources.GetLocalizedString(AddinResources.IDS_ERR_STRING_NOT_CONVERT));
        }

        #endregion
    }
}
