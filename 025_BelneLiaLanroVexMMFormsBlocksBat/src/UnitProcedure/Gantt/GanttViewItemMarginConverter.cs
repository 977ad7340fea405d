/*
 * Converters lay out a Gantt bar inside one cell and label its ends. The margin and width
 * converters both intersect the item's TimeRange with a TimeRange built from the time span per
 * cell, then scale the intersection by the cell width. The bar's left offset and its width
 * therefore come from the same overlap, and no overlap gives a zero margin and a zero width. The
 * tooltip converter formats the start time or the end time with a localized label chosen by the
 * converter parameter.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.Unity;
using System.Windows.Data;
using BelneLia.LanroVex.Localization;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt
{
    public class GanttViewItemMarginConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            // Values in order: item time range, time span per cell, cell width and shift strength.
            if (values != null && values.Length == 4) {
                var parentCellTimeRange = values[0] as TimeRange?;
                if (parentCellTimeRange.HasValue && values[1] is TimeSpan && values[2] is double && values[3] is double) {
                    var timeSpanPerCell = (TimeSpan)values[1];
                    var cellWidth = (double)values[2];
                    var shiftStrength = (double)values[3];
                    var intersectResult = parentCellTimeRange.Value.IntersectWith(new TimeRange(timeSpanPerCell));
                    if (intersectResult.HasValue) {
                        // Caps the offset at cellWidth - shiftStrength so a bar that starts near
                        // the cell's end stays visible. At width 100 and shift 8, a ratio of 0.95
                        // gives 95, which is capped to 92.
                        return new Thickness(Math.Min(
                            intersectResult.Value.StartTime.DividedBy(timeSpanPerCell) * cellWidth,
                            cellWidth - shiftStrength),
                            0.0, 0.0, 0.0);
                    }
                }
            }

            return new Thickness();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new System.NotImplementedException();
        }
    }

    public class GanttViewItemWidthConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if (values != null && values.Length == 3) {
                var parentCellTimeRange = values[0] as TimeRange?;
                if (parentCellTimeRange.HasValue && values[1] is TimeSpan && values[2] is double) {
                    var timeSpanPerCell = (TimeSpan)values[1];
                    var cellWidth = (double)values[2];
                    var intersectResult = parentCellTimeRange.Value.IntersectWith(new TimeRange(timeSpanPerCell));
                    if (intersectResult.HasValue) {
                        var actualStartTimeSpanInCell = intersectResult.Value.StartTime.DividedBy(timeSpanPerCell) * cellWidth;
                        var actualDurationTimeSpanInCell = intersectResult.Value.Duration.DividedBy(timeSpanPerCell) * cellWidth;
                        // If the bar would run past the cell edge, its width is cut to the space
                        // that remains. A start of 70 and a duration of 40 at width 100 reach 110,
                        // so the width becomes 30.
                        if (actualStartTimeSpanInCell + actualDurationTimeSpanInCell > cellWidth) {
                            return cellWidth - actualStartTimeSpanInCell;
                        } else {
                            return intersectResult.Value.Duration.DividedBy(timeSpanPerCell) * cellWidth;
                        }
                    }
                }
            }

            // Returns a double zero when the inputs don't match or the ranges don't overlap.
            return 0d;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new System.NotImplementedException();
        }
    }

    public class GanttViewItemTooltipConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if (values != null && values.Length == 2) {
                var timeRange = values[0] as TimeRange?;
                var timeUnitInfo = values[1] as TimeUnitInfo?;
                if (timeRange.HasValue && timeUnitInfo.HasValue) {
                    // The comparison ignores case. Any other parameter, null included, falls
                    // through to the end time.
                    if (string.Equals((string)parameter, "Left", StringComparison.InvariantCultureIgnoreCase)) {
                        return string.Format("{0} {1}",
                            BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Tooltip_StartTime,
                            timeRange.Value.StartTime.ToDisplayText(timeUnitInfo.Value, true, "g6"));
                    } else {
                        return string.Format("{0} {1}",
                            BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Tooltip_EndTime,
                            timeRange.Value.EndTime.ToDisplayText(timeUnitInfo.Value, true, "g6"));
                    }
                }
            }

            // A missing time range or time unit info gives UnsetValue, so the binding falls back.
            return DependencyProperty.UnsetValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new System.NotImplementedException();
        }
    }
}
