/*
 * Multi-value converters place a Gantt chart's current-time marker. The first turns a current time
 * into a left margin inside one cell. The second takes that margin and puts the time label beside
 * the line, moving it to the line's left when it would run past the cell edge. A third converter
 * inverts a boolean.
 */
using System;
using System.Globalization;
using Microsoft.Practices.Unity;
using System.Windows.Data;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt
{
    public class CurrentTimeLineMarginConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            // Expects exactly four values in order: current time, time span per cell, cell width
            // and shift strength. Any other shape yields an empty Thickness.
            if (values != null && values.Length == 4) {
                var currentTime = values[0] as TimeSpan?;
                if (currentTime.HasValue && values[1] is TimeSpan && values[2] is double && values[3] is double) {
                    var timeSpanPerCell = (TimeSpan)values[1];
                    var cellWidth = (double)values[2];
                    var shiftStrength = (double)values[3];
                    // A non-positive width or a current time past the cell's span leaves the
                    // marker at a zero margin. A ratio of 0.25 with cellWidth 100 gives a left
                    // margin of 25.
                    if (cellWidth > 0 && currentTime <= timeSpanPerCell) {
                        var displayCurrentTime = currentTime.Value.DividedBy(timeSpanPerCell) * cellWidth;
                        // Clamps so the line stays inside the cell: a ratio of 1.0 at width 100
                        // gives 100, which is drawn at 99.
                        if (displayCurrentTime >= cellWidth - 1) {
                            displayCurrentTime = cellWidth - 1;
                        }
                        // The negative top margin lifts the line up by shiftStrength.
                        return new Thickness(displayCurrentTime, -shiftStrength, 0.0, 0.0);
                    }
                }
            }

            return new Thickness();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }

    public class CurrentTimeTextBlockMarginConverter : IMultiValueConverter {
        private const double MinGap = 4.0;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if (values != null && values.Length == 3) {
                var currentTimeLineMargin = values[0] as Thickness?;
                if (currentTimeLineMargin != null && values[1] is double && values[2] is double) {
                    var cellWidth = (double)values[1];
                    var currentTimeTextWidth = (double)values[2];
                    // With the line at 90, a text width of 20 and a cell width of 100, the sum 90
                    // + 20 + 4 = 114 exceeds 100. The text then moves to 90 - 4 - 20 = 66, left of
                    // the line.
                    if (currentTimeLineMargin.Value.Left + currentTimeTextWidth + MinGap > cellWidth) {
                        return new Thickness(currentTimeLineMargin.Value.Left - MinGap - currentTimeTextWidth, 0.0, 0.0, MinGap);
                    } else {
                        return new Thickness(currentTimeLineMargin.Value.Left + MinGap, 0.0, 0.0, MinGap);
                    }
                }
            }

            // UnsetValue lets the binding use its fallback value.
            return DependencyProperty.UnsetValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
    public class BooleanInverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-bool value, null included, maps to true in both directions.
            if (value is bool)
            {
                bool inputValue = (bool)value;
                return !inputValue;
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                bool inputValue = (bool)value;
                return !inputValue;
            }
            return true;
        }
    }
}
