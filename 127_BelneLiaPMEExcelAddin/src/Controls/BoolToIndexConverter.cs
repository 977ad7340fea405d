/*
 * Lets a bool source drive an int target, such as an index: Convert turns false into 0 and true
 * into 1, and ConvertBack turns the int back into a bool.
 */
using System;
using System.Windows.Data;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class BoolToIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(int))
            {
                string errMessage = AddinResources.GetLocalizedString(
                    AddinResources.IDS_ERR_TARGET_NOT_INTEGER);
                throw new InvalidOperationException(errMessage);
            }

            // Unboxes directly, so value must be a boxed bool; true gives 1 and false gives 0.
            return (bool)value ? 1 : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(bool) && targetType != typeof(Nullable<bool>))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(
                    AddinResources.IDS_ERR_TARGET_NOT_BOOLEAN));
            }

            // Only 1 maps back to true; any other int, such as 0 or 2, gives false.
            return (int)value == 1;
        }
    }
}
