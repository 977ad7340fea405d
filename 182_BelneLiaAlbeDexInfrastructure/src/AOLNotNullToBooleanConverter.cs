/*
 * WPF value converter that reports whether a binding has produced a real value: it returns false
 * for null or DependencyProperty.UnsetValue and true for anything else. Any exception is shown in
 * a message box before the fallback of true is returned.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Reflection;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLNotNullToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // WPF can pass UnsetValue instead of null when no value is available, so both
                // count as absent.
                if (value == null || value == DependencyProperty.UnsetValue)
                {
                    return false;
                }
                else
                {
                    // Any other object counts as present, even false, 0 or an empty string.
                    return true;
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
            return true;
        }

        /// <summary>
        /// The method returns null, so nothing flows back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string exceptionMessage = "";
            object[] returnValue = null;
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
