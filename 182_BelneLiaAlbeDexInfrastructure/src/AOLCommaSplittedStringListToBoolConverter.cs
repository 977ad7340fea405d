/*
 * WPF value converter that yields true when the bound value matches one of the group keys named in
 * the comma-separated converter parameter. Each key is read by reflection as a static field of
 * AOLwnNavigationGroupKeys. Any exception is shown in a message box with the routine name, and
 * false is then returned.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Reflection;

namespace BelneLia.AlbeDex.Infrastructure
{

    public class AOLCommaSplittedStringListToBoolConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // A null or unset value or parameter leaves nothing to match, so the result is
                // false.
                if (value == null || value == DependencyProperty.UnsetValue || parameter == null || parameter == DependencyProperty.UnsetValue)
                {
                    return false;
                }

                var groupKeys = parameter.ToString().Split(',');
                if (groupKeys == null)
                {
                    return false;
                }

                // A lone AllDataGroup entry accepts any value that got past the null check. It is
                // matched exactly, case-sensitive and untrimmed.
                if (groupKeys.Length == 1 && string.Equals(groupKeys[0], "AllDataGroup"))
                {
                    return true;
                }

                foreach (var key in groupKeys)
                {
                    // Each key is trimmed and looked up as a public static field, so a parameter
                    // of "A, B" tries the names A and B in turn. For a name with no such field,
                    // GetField returns null, so GetValue throws and control lands in the catch.
                    var groupKey = typeof(AOLwnNavigationGroupKeys).GetField(key.Trim()).GetValue(null);
                    // The value and the field are compared by their text, ignoring case.
                    if (groupKey != null && string.Equals(value.ToString(), groupKey.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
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
            return false;
        }

        /// <summary>
        /// Nothing is converted back; the method returns null.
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
