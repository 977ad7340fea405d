/*
 * WPF value converter that inverts a nullable boolean for enabling: null and false give true, and
 * true gives false. Failures are reported in a message box with the routine name, and the result
 * then falls back to true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Reflection;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLIsCheckedValueToEnableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // No value yet counts as unchecked, which leaves the control enabled.
                if (value == null)
                {
                    return true;
                }
                else if ((bool)value)
                {
                    return false;
                }
                else if (!(bool)value)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // A value that is not a bool fails the cast with an InvalidCastException and ends
                // here. After the message, true is returned, so the control stays enabled.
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
        /// This converter works one way only, so ConvertBack hands back null.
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
