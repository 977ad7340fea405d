/*
 * Multi-value converter that shows the incomplete-input resource text when the second bound value
 * is true, and otherwise passes the first value through unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.ActivationDashboard.EconomicAnalysis
{
    public class StatuesConvert : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[1] is cast directly, so it must be a bool.
            if ((bool)values[1])
            {
                return Properties.Resources.InputInComplete;
            }
            return values[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
