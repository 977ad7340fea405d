/*
 * Computes a stripe's width for the Width multibinding built in TimeBindGridHelper. It reads the
 * same three values and parameter as the position converter, and returns 0 when the array is not
 * three long or any value is unset.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class TimeBindStripeWidthConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null && values.Length == 3 && values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue && values[2] != DependencyProperty.UnsetValue)
            {
                var x = (double)values[0];
                var dtr = (DateTimeRange)values[1];
                var dtp = (IDateTimePosition)values[2];

                var dtrBlock = (DateTimeRange)parameter;

                if (dtp != null)
                {
                    var xStart = dtp.DateTimeToPosition(dtrBlock.Start);
                    var xEnd = dtp.DateTimeToPosition(dtrBlock.End);
                    // Abs keeps the width non-negative even if the converter maps a later time to
                    // a smaller position.
                    return Math.Abs(xEnd - xStart);
                }
                else
                {
                    // Without a converter, the width is the stripe's share of the overall duration
                    // times the canvas width: a 6-hour stripe in a 24-hour range on an 800-wide
                    // canvas gives 200. If both converter and range are null, the result is 0.
                    if (dtr != null)
                        return (dtrBlock.Milliseconds / dtr.Milliseconds * x);
                }
            }

            return 0d;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion IMultiValueConverter Members
    }
}
