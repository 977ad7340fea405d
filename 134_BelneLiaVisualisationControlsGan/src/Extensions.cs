/*
 * Extension methods that map a mouse event on a Gantt chart to the event, line or time under the
 * pointer, and convert between time spans and pixel widths through an IDateTimePosition converter.
 * The event lookup walks up the visual tree from the event's original source. The line lookup
 * finds the enclosing line panel, then matches one of its Border children, whose Tag holds the
 * line. The time lookup converts the pointer's X position on the parent GanttControl's date-time
 * axis.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Gantt.Internal;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt
{
    public static class Extensions
    {
        public static GanttEvent GetMouseGanttEvent(this MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs == null)
                throw new ArgumentNullException("mouseEventArgs");

            return GanttControlHelper.GetAncestor<GanttEvent>(mouseEventArgs.OriginalSource as DependencyObject);
        }

        public static GanttLine GetMouseGanttLine(this MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs == null)
                throw new ArgumentNullException("mouseEventArgs");

            DependencyObject originalSource = mouseEventArgs.OriginalSource as DependencyObject;

            if (originalSource != null)
            {
                GanttLinePanelBase linePanel = GanttControlHelper.GetAncestor<GanttLinePanelBase>(originalSource);
                
                if (linePanel != null)
                {
                    // With no mouse capture and a source inside a row, the row is found by
                    // visual-tree ancestry. Otherwise (something holds capture, or the source is
                    // the panel itself) the source alone does not identify the row, so the row is
                    // matched by the pointer's vertical position instead.
                    if (Mouse.Captured == null && originalSource != linePanel)
                    {
                        // Each child is cast to Border, so the panel must hold only Borders whose
                        // Tag is a GanttLine.
                        foreach (Border border in linePanel.Children)
                        {
                            if (border.IsAncestorOf(originalSource))
                            {
                                return border.Tag as GanttLine;
                            }
                        }
                    }
                    else
                    {
                        Point position = mouseEventArgs.GetPosition(linePanel);

                        foreach (Border border in linePanel.Children)
                        {
                            if (border.Visibility == Visibility.Visible)
                            {
                                Point topLeft = border.TranslatePoint(new Point(0, 0), linePanel);
                                // A row with top 40 and ActualHeight 20 matches Y from 40 to 60
                                // inclusive. At Y = 60 it also touches the next row, and the
                                // earlier child wins.
                                if (position.Y >= topLeft.Y && position.Y <= topLeft.Y + border.ActualHeight)
                                {
                                    return border.Tag as GanttLine;
                                }
                            }
                        }
                    }
                }
            }
            
            return null;
        }


        public static DateTime GetMouseDateTime(this MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs == null)
                throw new ArgumentNullException("mouseEventArgs");

            DependencyObject originalSource = mouseEventArgs.OriginalSource as DependencyObject;

            GanttControl ganttControl = GanttControl.GetParentGanttControl(originalSource);
            if (ganttControl != null)
            {
                Point mouseXAxisPoint = mouseEventArgs.GetPosition(ganttControl.DateTimeAxis);
                return ganttControl.DateTimePositionConverter.PositionToDateTime(mouseXAxisPoint.X);
            }

            // Outside a GanttControl the result is default(DateTime), which is DateTime.MinValue.
            return new DateTime();
        }

        public static double DurationToWidth(this BelneLia.Visualisation.Controls.Support.IDateTimePosition positionConverter, TimeSpan duration)
        {
            if (positionConverter == null)
                throw new ArgumentNullException("positionConverter");

            // The width is the difference between two converted positions, anchored at the current
            // time. At 10 px per hour, 90 minutes gives 15.
            DateTime testTime = DateTime.Now;

            double testTimeXPosition = positionConverter.DateTimeToPosition(testTime);
            double testTimeXPositionPlusDuration = positionConverter.DateTimeToPosition(testTime.Add(duration));

            return testTimeXPositionPlusDuration - testTimeXPosition;
        }

        public static TimeSpan WidthToDuration(this BelneLia.Visualisation.Controls.Support.IDateTimePosition  positionConverter, double width)
        {
            if (positionConverter == null)
                throw new ArgumentNullException("positionConverter");

            // This is the reverse of DurationToWidth, measured from position 0. At 10 px per hour,
            // a width of 15 gives 1.5 hours, and a negative width gives a negative span.
            DateTime startTime = positionConverter.PositionToDateTime(0);
            DateTime endTime = positionConverter.PositionToDateTime(width);

            return endTime - startTime;
        }
    }
}
