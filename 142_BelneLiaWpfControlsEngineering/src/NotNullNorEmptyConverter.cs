/*
 * Gives a bool for whether a bound value is present: false for null, DBNull, the unset marker or
 * an empty string, and true otherwise.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    public class NotNullNorEmptyConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value == DBNull.Value || value == DependencyProperty.UnsetValue)
            {
                return false;
            }
            else
            {
                // Only empty strings are false; whitespace such as " " counts as present, and any
                // non-string object reaches the final true.
                string str = value as string;
                if (null != str)
                {
                    return !String.IsNullOrEmpty(str);
                }
            }

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
