/*
 * Builds and maintains the striped background of a TimeBindGrid. Its Grid holds one Canvas per
 * date-time manager in DateTimeRangeCalendar, and each canvas holds one Rectangle per time range
 * that manager returns for the overall range. RebuildTree matches the existing children to the
 * data by index: it trims extras from the end, updates the ones that remain and appends new ones,
 * so repeated calls reuse elements instead of recreating them. Rectangles take their height, left
 * edge and width from bindings, so they follow later changes of canvas size, overall range or
 * position converter without another rebuild.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using BelneLia.Visualisation.Controls.Gantt.Primitive;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal static class TimeBindGridHelper
    {
        /// <summary>
        /// This is the extension entry point. A null control throws, while a control whose Grid is
        /// not yet set is skipped. When the requirements fail, the grid is emptied so it does not
        /// keep showing stripes for data that is no longer valid.
        /// </summary>
        public static void RebuildTree(this TimeBindGrid tbg)
        {
            if (tbg == null)
                throw new ArgumentNullException("tbg");

            if (tbg.Grid == null) return;

            if (IsRequirementValid(tbg))
            {
                // remove extra canvas
                for (int i = tbg.Grid.Children.Count - 1; i > tbg.DateTimeRangeCalendar.Count - 1; i--)
                {
                    // Removing from the last index downward keeps the lower indices stable while
                    // the loop runs. With 5 canvases and 3 managers, indices 4 and 3 are removed.
                    tbg.Grid.Children.RemoveAt(i);
                }

                // iterate through date time ranges and update canvases
                for (int i = 0; i < tbg.DateTimeRangeCalendar.Count; i++)
                {
                    // Index i pairs the i-th canvas with the i-th manager. Existing children are
                    // cast to Canvas, so the Grid must hold only canvases created here.
                    if (i < tbg.Grid.Children.Count)
                    {
                        UpdateCanvasContent((Canvas)tbg.Grid.Children[i], tbg.DateTimeRangeCalendar[i], tbg);
                    }
                    else
                    {
                        // The new canvas is filled with its stripes before it is appended to the
                        // Grid.
                        var canvas = new Canvas();
                        UpdateCanvasContent(canvas, tbg.DateTimeRangeCalendar[i], tbg);
                        tbg.Grid.Children.Add(canvas);
                    }
                }
            }
            else
            {
                if (tbg.Grid.Children.Count > 0)
                    tbg.Grid.Children.Clear();
            }
        }

        /// <summary>
        /// Requires a calendar that is non-null and not empty, and an overall range that is
        /// non-null, valid and not singular. If any check fails, RebuildTree clears the grid.
        /// </summary>
        static bool IsRequirementValid(TimeBindGrid tbg)
        {
            if (tbg.DateTimeRangeCalendar == null)
                return false;

            if (tbg.OverallDateTimeRange == null)
                return false;

            if (tbg.DateTimeRangeCalendar.Count == 0)
                return false;

            if (!tbg.OverallDateTimeRange.IsValid || tbg.OverallDateTimeRange.IsSingular)
                return false;

            return true;
        }

        /// <summary>
        /// Asks the manager for the ranges from the overall start to the overall end, passing true
        /// as the third argument. It then matches the canvas's rectangles to those ranges in the
        /// same way RebuildTree matches canvases to managers. A null manager entry in the calendar
        /// throws here.
        /// </summary>
        static void UpdateCanvasContent(Canvas canvas, IDateTimeManager dateTimeManager, TimeBindGrid tbg)
        {
            if (dateTimeManager == null) throw new ArgumentNullException("dateTimeManager");

            // get new calendar
            var dtrs = dateTimeManager.GetTimeRanges(
                tbg.OverallDateTimeRange.Start,
                tbg.OverallDateTimeRange.End,
                true);

            // remove extra rectangle
            for (int i = canvas.Children.Count - 1; i > dtrs.Count - 1; i--)
            {
                // Drops trailing rectangles when the manager now returns fewer ranges than the
                // canvas holds.
                canvas.Children.RemoveAt(i);
            }

            // iterate through date time ranges and update rectangles
            for (int i = 0; i < dtrs.Count; i++)
            {
                if (i < canvas.Children.Count)
                {
                    // The cast requires the canvas to hold only the rectangles added by this
                    // method.
                    UpdateRectangle((Rectangle)canvas.Children[i], dtrs[i], dateTimeManager, canvas, tbg);
                }
                else
                {
                    var r = new Rectangle();
                    UpdateRectangle(r, dtrs[i], dateTimeManager, canvas, tbg);
                    canvas.Children.Add(r);
                }
            }
        }

        /// <summary>
        /// The fill comes from the manager's Color and the top is pinned at 0; the rest of the
        /// geometry comes from bindings. SetBinding replaces any binding left from an earlier
        /// rebuild, so a reused rectangle picks up its new range.
        /// </summary>
        static void UpdateRectangle(Rectangle rectangle, DateTimeRange dateTimeRange, IDateTimeManager dateTimeManager, Canvas canvas, TimeBindGrid tbg)
        {
            rectangle.Fill = dateTimeManager.Color;
            Canvas.SetTop(rectangle, 0);

            // Height follows the canvas's ActualHeight, so each stripe spans the full height of
            // its canvas.
            rectangle.SetBinding(
                FrameworkElement.HeightProperty,
                new System.Windows.Data.Binding
                {
                    Source = canvas,
                    Path = new System.Windows.PropertyPath(FrameworkElement.ActualHeightProperty),
                    Mode = System.Windows.Data.BindingMode.OneWay
                });
            // The left edge combines canvas width, overall range and position converter, in the
            // order TimeBindStripePositionConverter reads them. The stripe's own range is passed
            // as the converter parameter.
            rectangle.SetBinding(Canvas.LeftProperty, new System.Windows.Data.MultiBinding
            {
                Bindings =
                        {
                            new System.Windows.Data.Binding
                            {
                                Source = canvas,
                                Path = new System.Windows.PropertyPath (FrameworkElement.ActualWidthProperty),
                                Mode = System.Windows.Data.BindingMode.OneWay
                            },
                            new System.Windows.Data.Binding
                            {
                                Source = tbg,
                                Path = new System.Windows.PropertyPath (TimeBindGrid.OverallDateTimeRangeProperty),
                                Mode = System.Windows.Data.BindingMode.OneWay
                            },
                            new System.Windows.Data.Binding
                            {
                                Source = tbg,
                                Path = new System.Windows.PropertyPath (TimeBindGrid.DateTimePositionConverterProperty),
                                Mode = System.Windows.Data.BindingMode.OneWay
                            }
                        },
                Converter = new TimeBindStripePositionConverter(),
                ConverterParameter = dateTimeRange,
                Mode = System.Windows.Data.BindingMode.OneWay,
            });

            // Width binds the same three sources in the same order for
            // TimeBindStripeWidthConverter, so left edge and width react to the same changes.
            rectangle.SetBinding(FrameworkElement.WidthProperty, new System.Windows.Data.MultiBinding
            {
                Bindings =
                        {
                            new System.Windows.Data.Binding
                            {
                                Source = canvas,
                                Path = new System.Windows.PropertyPath (FrameworkElement.ActualWidthProperty),
                                Mode = System.Windows.Data.BindingMode.OneWay
                            },
                            new System.Windows.Data.Binding
                            {
                                Source = tbg,
                                Path = new System.Windows.PropertyPath (TimeBindGrid.OverallDateTimeRangeProperty),
                                Mode = System.Windows.Data.BindingMode.OneWay
                            },
                            new System.Windows.Data.Binding
                            {
                                Source = tbg,
                                Path = new System.Windows.PropertyPath (TimeBindGrid.DateTimePositionConverterProperty),
                                Mode = System.Windows.Data.BindingMode.OneWay
                            }
                        },
                Converter = new TimeBindStripeWidthConverter(),
                ConverterParameter = dateTimeRange,
                Mode = System.Windows.Data.BindingMode.OneWay,
            });
        }//UpdateRectangle
    }//TimeBindGridHelper
}
