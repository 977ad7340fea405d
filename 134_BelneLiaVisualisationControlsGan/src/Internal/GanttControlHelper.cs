/*
 * Static helpers shared by the Gantt panels. They sync one list to another, walk up the visual
 * tree to a typed ancestor, and compare doubles or dates with a tolerance. They also turn the
 * control's resolved scroll extent into left and right pixel bounds padded by a fixed margin, and
 * hold one shared highlight brush.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal static class GanttControlHelper
    {
        private const double GanttControlExtentMargin = 100.0;

        public static void CloneList<T>(IList<T> listFrom, IList<T> listTo)
        {
            if (listFrom != null && listTo != null)
            {
                // Stale items are removed first and missing ones are then appended, so items
                // already in listTo keep their places and listTo's order need not match
                // listFrom's. Either list being null makes this a no-op.
                List<T> toBeRemoved = listTo.Except(listFrom).ToList();
                foreach (T tBR in toBeRemoved)
                {
                    listTo.Remove(tBR);
                }

                List<T> toBeAdded = listFrom.Except(listTo).ToList();
                foreach (T tBA in toBeAdded)
                {
                    listTo.Add(tBA);
                }
            }
        }

        public static T GetAncestor<T>(DependencyObject d) where T : class
        {
            var current = d;
            while (true)
            {
                if (current == null)
                {
                    return default(T);
                }

                // IsInstanceOfType also matches subclasses, and the walk starts at d itself, so d
                // is returned when it already has type T.
                if (typeof(T).IsInstanceOfType(current))
                {
                    return current as T;
                }

                current = VisualTreeHelper.GetParent(current);
            }
        }

        public static bool IsRoughlyEqual(double first, double second)
        {
            // The tolerance is inclusive: values exactly 0.001 apart still count as equal.
            return Math.Abs(first - second) <= 0.001;
        }

        public static bool IsRoughlyEqual(DateTime first, DateTime second)
        {
            // The 100 constant is used here as a strict bound in milliseconds, so dates 99 ms
            // apart are equal and dates 100 ms apart are not.
            return Math.Abs((first - second).TotalMilliseconds) < GanttControlExtentMargin;
        }

        public static bool GetExtentLeftAndRight(GanttControl ganttControl, out double farLeft, out double farRight)
        {
            DateTimeRange range = ganttControl.ResolvedScrollExtent;
            if (range != null)
            {
                var left = ganttControl.DateTimePositionConverter.DateTimeToPosition(range.Start);
                var right = ganttControl.DateTimePositionConverter.DateTimeToPosition(range.End);

                // NaN positions are treated as 0 before the margin is applied; a start at 0 and an
                // end at 500 give farLeft -100 and farRight 600.
                left = double.IsNaN(left) ? 0 : left;
                right = double.IsNaN(right) ? 0 : right;

                farLeft = left - GanttControlExtentMargin;
                farRight = right + GanttControlExtentMargin;

                return true;
            }
            
            // With no resolved extent both outputs are zero and the caller is told so by the false
            // result.
            farLeft = farRight = 0;

            return false;
        }

        /// <summary>
        /// A diagonal gold gradient, created once and shared by every caller that highlights a
        /// line.
        /// </summary>
        public static readonly Brush SelectedBrush = new LinearGradientBrush
        {
            StartPoint = new Point(0, 0),
            EndPoint = new Point(1, 1),
            GradientStops =
            {
                new GradientStop(Colors.LightGoldenrodYellow, 0),
                new GradientStop(Colors.Gold, 0.5),
                new GradientStop(Colors.LightGoldenrodYellow, 1)
            }
        };
    }
}
