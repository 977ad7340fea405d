/*
 * WPF value converter that returns false when the value's text equals the parameter's text, and
 * true otherwise. A binding can use it to switch something off for one particular value. Errors
 * are shown in a message box before true is returned.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Reflection;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLIsNotStringValueToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // The comparison is ordinal and case-sensitive on ToString. An int 5 against the
                // parameter "5" gives "5" == "5" and so returns false, while "abc" against "ABC"
                // stays true. A null value or null parameter never counts as a match.
                if (value != null && parameter != null && value.ToString() == parameter.ToString())
                {
                    return false;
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
