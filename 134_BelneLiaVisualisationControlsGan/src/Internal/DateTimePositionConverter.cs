/*
 * Converts between dates and horizontal pixel positions on a GanttControl's date-time axis. To get
 * a position it multiplies the axis's fractional position for a date by the axis's actual width,
 * and it divides by that width to go back. Each call reads the control's axis again, so results
 * follow the current layout width.
 */
using System;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class DateTimePositionConverter : IDateTimePosition
    {
        private readonly GanttControl _ganttControl;

        public DateTimePositionConverter(GanttControl ganttControl)
        {
            if (ganttControl == null)
            {
                throw new ArgumentNullException("ganttControl");
            }

            _ganttControl = ganttControl;
        }

        double IDateTimePosition.DateTimeToPosition(DateTime dateTime)
        {
            return _ganttControl.DateTimeAxis.GetFractionPositionForDateTime(dateTime) * _ganttControl.DateTimeAxis.ActualWidth;
        }

        DateTime IDateTimePosition.PositionToDateTime(double position)
        {
            double actualWidth = _ganttControl.DateTimeAxis.ActualWidth;
            // A zero, negative, NaN or infinite width cannot give a usable fraction, so the
            // reverse mapping returns default(DateTime). For example, width 200 and position 50
            // ask the axis for fraction 0.25.
            return !double.IsNaN(actualWidth) && !double.IsInfinity(actualWidth) && actualWidth > 0
                ? _ganttControl.DateTimeAxis.GetDateTimeAtFractionPosition(position / actualWidth)
                : default(DateTime);
        }
    }
}
