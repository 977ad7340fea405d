/*
 * WPF value converter that shows an element only when the bound value matches a group key listed
 * in the comma-separated parameter. It uses the same reflection lookup as
 * AOLCommaSplittedStringListToBoolConverter but yields Visible or Collapsed. After a reported
 * exception it collapses the element.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using System.Reflection;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLIsStringValueToVisibleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // Collapsed is used rather than Hidden, so the element also gives up its layout
                // space when there is nothing to match.
                if (value == null || parameter == null)
                {
                    return Visibility.Collapsed;
                }

                var groupKeys = parameter.ToString().Split(',');
                if (groupKeys == null)
                {
                    return Visibility.Collapsed;
                }

                // A single exact AllDataGroup entry shows the element for any non-null value.
                if (groupKeys.Length == 1 && string.Equals(groupKeys[0], "AllDataGroup"))
                {
                    return Visibility.Visible;
                }

                foreach (var key in groupKeys)
                {
                    // Keys are trimmed, so "A, B" tries the fields A and B. For an unknown name,
                    // GetField returns null and the GetValue call throws into the catch.
                    var groupKey = typeof(AOLwnNavigationGroupKeys).GetField(key.Trim()).GetValue(null);
                    // The value is matched against the field's value as text, ignoring case.
                    if (groupKey != null && string.Equals(value.ToString(), groupKey.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        return Visibility.Visible;
                    }
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// There is no back conversion; the method returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string exceptionMessage = "";
            object returnValue = null;
            try
            {
                returnValue = null;
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
            return returnValue;
        }
    }
}
