/*
 * Converts a RangeType value to its enum name for display, and parses a name back into a
 * RangeType.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using BelneLia.PME.ExcelAddin.Model;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class RangeTypeToStringConverter : IValueConverter
	{
		#region IValueConverter implementation
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing value or target type yields UnsetValue, so the binding uses its fallback
            // instead of an empty string.
            if (targetType == null || value == null)
            {
                return DependencyProperty.UnsetValue;
            }

            if (targetType != typeof(string))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_STRING));
            }

            // A value that is not a RangeType makes the cast throw, and that failure also returns
            // UnsetValue.
            try
            {
                RangeType type = (RangeType)value;
                return type.ToString();
            }
            catch
            {
                return DependencyProperty.UnsetValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == null || value == null)
            {
                return DependencyProperty.UnsetValue;
            }

            if (targetType != typeof(RangeType))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_RANGE));
            }

            try
            {
                // Enum.Parse matches member names case-sensitively and also accepts numeric
                // strings. Any text it rejects ends in UnsetValue.
                String strValue = value.ToString();
                return (RangeType)Enum.Parse(typeof(RangeType), strValue);
            }
            catch
            {
                return DependencyProperty.UnsetValue;
            }
        }
		#endregion
	}
}
