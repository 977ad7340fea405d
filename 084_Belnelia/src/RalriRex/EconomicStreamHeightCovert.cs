/*
 * Caps a height as a third of an available size. If the first value exceeds a third of the second,
 * that third is returned as a string; otherwise, or when the second binding is unset, the result
 * is "auto".
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace RalriRex
{
    internal class EconomicStreamHeightCovert : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[1] == DependencyProperty.UnsetValue)
            {
                return "auto";
            }

            // For example, values 500 and 900 give 900/3 = 300; since 500 > 300 the result is
            // "300".
            if ((double)values[0] > (double)values[1] / 3)
            {
                return ((double)values[1] / 3).ToString();
            }

            return "auto";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
