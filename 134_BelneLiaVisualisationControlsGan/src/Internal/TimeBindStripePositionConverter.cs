/*
 * Computes a stripe's left edge for the Canvas.Left multibinding built in TimeBindGridHelper. The
 * values arrive as canvas width, overall range and position converter, and the parameter is the
 * stripe's own range. If the array is not exactly three long or any value is unset, the result is
 * 0.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class TimeBindStripePositionConverter : IMultiValueConverter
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

                // When a position converter is present it decides alone and the canvas width is
                // ignored.
                if (dtp != null)
                {
                    return dtp.DateTimeToPosition(dtrBlock.Start);
                }
                else
                {
                    // Without a converter, the start's fraction of the overall range is scaled by
                    // the width: a start 25% into the range on an 800-wide canvas gives 200. If
                    // both converter and range are null, the result falls through to 0.
                    if (dtr != null)
                        return dtr.GetPositionInFraction(dtrBlock.Start) * x;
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
