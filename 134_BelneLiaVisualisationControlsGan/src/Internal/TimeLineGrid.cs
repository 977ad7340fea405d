/*
 * Draws the vertical time lines over the Gantt chart: a "now" line, two lines bounding the current
 * period around now, and a pool of ordinary lines at the period boundaries inside the axis range.
 * Positions come from the parent GanttControl's DateTimePositionConverter, and the period comes
 * from its TimeLineOption; in Auto mode the boundaries come from the axis tiers. Refresh has to be
 * called again after the axis or the options change. It only acts once the canvas is loaded, and
 * the first Loaded event calls it once. Every line is a Border whose height is bound to this
 * canvas, and hidden special lines are moved just left of the canvas instead of being removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

using BelneLia.Visualisation.Controls.Gantt.Primitive;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class TimeLineGrid : Canvas
    {
        /// <summary>
        /// A negative left offset places a parked line outside the visible area, to the left of the
        /// canvas.
        /// </summary>
        private const double HiddenPlace = -10.0;
        private readonly GanttControl _parentGanttControl;
        private readonly Border _lineNow;
        private readonly Border _lineCurrentLeft;
        private readonly Border _lineCurrentRight;
        /// <summary>
        /// One Binding instance is shared by every line, so all lines span this canvas's
        /// ActualHeight.
        /// </summary>
        private readonly Binding _heightBinding;
        /// <summary>
        /// Counts Loaded events so that only the first one triggers a Refresh.
        /// </summary>
        private int _loadedTimes;

        public TimeLineGrid(GanttControl parentGanttControl)
        {
            if (parentGanttControl == null)
                throw new ArgumentNullException("parentGanttControl");

            _parentGanttControl = parentGanttControl;

            _heightBinding = new Binding
            {
                Source = this,
                Path = new PropertyPath(FrameworkElement.ActualHeightProperty),
                Mode = BindingMode.OneWay
            };

            // The now line sits on z-index 2, above the current-period lines on 1. Those sit above
            // the ordinary lines, which keep the default z-index.
            _lineNow = new Border
            {
                Background = _parentGanttControl.TimeLineStrokeNow,
                Width = _parentGanttControl.TimeLineStrokeThickness
            };
            _lineNow.SetBinding(FrameworkElement.HeightProperty, _heightBinding);
            Panel.SetZIndex(_lineNow, 2);
            Canvas.SetLeft(_lineNow, HiddenPlace);
            Children.Add(_lineNow);

            _lineCurrentLeft = new Border
            {
                Background = _parentGanttControl.TimeLineStrokeCurrent,
                Width = _parentGanttControl.TimeLineStrokeThickness
            };
            _lineCurrentLeft.SetBinding(FrameworkElement.HeightProperty, _heightBinding);
            Panel.SetZIndex(_lineCurrentLeft, 1);
            Canvas.SetLeft(_lineCurrentLeft, HiddenPlace);
            Children.Add(_lineCurrentLeft);

            _lineCurrentRight= new Border
            {
                Background = _parentGanttControl.TimeLineStrokeCurrent,
                Width = _parentGanttControl.TimeLineStrokeThickness
            };
            _lineCurrentRight.SetBinding(FrameworkElement.HeightProperty, _heightBinding);
            Panel.SetZIndex(_lineCurrentRight, 1);
            Canvas.SetLeft(_lineCurrentRight, HiddenPlace);
            Children.Add(_lineCurrentRight);

            Loaded += TimeLineGrid_Loaded;
        }

        void TimeLineGrid_Loaded(object sender, RoutedEventArgs e)
        {
            _loadedTimes++;

            // Later Loaded events, such as when the control is attached to the tree again, do not
            // refresh here.
            if (_loadedTimes == 1)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Does nothing before the canvas is loaded or while the axis has no range. Otherwise it
        /// takes the current time, either in the configured time zone or as local time. From that
        /// it finds the current period and the boundary times, places the three special lines, and
        /// resizes the pool of ordinary lines to match.
        /// </summary>
        internal void Refresh()
        {
            if (IsLoaded)
            {
                var dtrBegin = _parentGanttControl.DateTimeAxis.DateTimeRange;

                if (dtrBegin != null)
                {
                    DateTime timeNow;
                    if (_parentGanttControl.TimeLineNowTimeZone != null)
                    {
                        timeNow = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, _parentGanttControl.TimeLineNowTimeZone);
                    }
                    else
                    {
                        timeNow = DateTime.Now;
                    }

                    DateTime tLeft, tRight;

                    var dotTimes = GetDottedTimes(dtrBegin, timeNow, _parentGanttControl.TimeLineOption, out tLeft, out tRight);

                    var xLeft = _parentGanttControl.DateTimePositionConverter.DateTimeToPosition(tLeft);
                    var xRight = _parentGanttControl.DateTimePositionConverter.DateTimeToPosition(tRight);

                    // Lines are shown only when the current period is at least
                    // TimeLineMinimumInterval wide on screen. With a 10-pixel minimum and an hour
                    // spanning 8 pixels, every line is hidden and the ordinary pool is emptied.
                    bool visible = (xRight - xLeft) >= _parentGanttControl.TimeLineMinimumInterval;

                    // Each special line also needs its own time to fall inside the axis range;
                    // otherwise it is parked at HiddenPlace.
                    if (visible && dtrBegin.Contains(timeNow))
                    {
                        SetPosition(_lineNow, timeNow);
                    }
                    else
                    {
                        Canvas.SetLeft(_lineNow, HiddenPlace);
                    }

                    if (visible && dtrBegin.Contains(tLeft))
                    {
                        SetPosition(_lineCurrentLeft, tLeft);
                    }
                    else
                    {
                        Canvas.SetLeft(_lineCurrentLeft, HiddenPlace);
                    }

                    if (visible && dtrBegin.Contains(tRight))
                    {
                        SetPosition(_lineCurrentRight, tRight);
                    }
                    else
                    {
                        Canvas.SetLeft(_lineCurrentRight, HiddenPlace);
                    }

                    // Ordinary lines are created or removed until their count matches dotTimes,
                    // and line i is placed at dotTimes[i].
                    var dotLines = RetrieveLines(visible ? dotTimes.Count : 0);

                    for (int i = 0; i < dotLines.Count; i++)
                    {
                        SetPosition(dotLines[i], dotTimes[i]);
                    }
                }
            }
        }

        void SetPosition(FrameworkElement line, DateTime dt)
        {
            var x = _parentGanttControl.DateTimePositionConverter.DateTimeToPosition(dt);
            Canvas.SetLeft(line, x);
        }

        /// <summary>
        /// Collects the ordinary lines, meaning every child except the three special ones. Surplus
        /// lines are removed from the end, and new lines are appended using TimeLineStroke and the
        /// current thickness, so exactly count lines are returned. Every child is cast to Border,
        /// which holds because this class adds only Borders.
        /// </summary>
        List<FrameworkElement> RetrieveLines(int count)
        {
            var existLines = new List<FrameworkElement>();

            foreach (Border c in Children)
            {
                if (c != _lineNow && c != _lineCurrentLeft && c != _lineCurrentRight)
                {
                    existLines.Add(c);
                }
            }

            // Remove
            for (int i = existLines.Count - 1; i >= count; i--)
            {
                // The line is removed from both the canvas and the local list, so the returned
                // list stays in step with the children.
                Children.Remove(existLines[i]);
                existLines.Remove(existLines[i]);
            }

            // Create new
            for (int i = existLines.Count; i < count; i++)
            {
                var l = new Border
                {
                    Background = _parentGanttControl.TimeLineStroke,
                    Width = _parentGanttControl.TimeLineStrokeThickness
                };
                l.SetBinding(FrameworkElement.HeightProperty, _heightBinding);
                Children.Add(l);
                existLines.Add(l);
            }

            return existLines;
        }

        /// <summary>
        /// Restyles only the ordinary lines; the special lines have their own update methods below.
        /// </summary>
        public void UpdateTimeLineStroke(Brush stroke)
        {
            foreach (Border c in Children)
            {
                if (c != _lineNow && c != _lineCurrentLeft && c != _lineCurrentRight)
                {
                    c.Background = stroke;
                }
            }
        }

        public void UpdateTimeLineStrokeCurrent(Brush stroke)
        {
            _lineCurrentLeft.Background = stroke;
            _lineCurrentRight.Background = stroke;
        }

        public void UpdateTimeLineStrokeNow(Brush stroke)
        {
            _lineNow.Background = stroke;
        }

        /// <summary>
        /// The thickness is applied to every child, including the three special lines.
        /// </summary>
        public void UpdateTimeLineStrokeThickness(double thickness)
        {
            foreach (Border b in Children)
            {
                b.Width = thickness;
            }
        }

        /// <summary>
        /// Builds the boundary times drawn as ordinary lines and outputs the bounds of the period
        /// that contains now. The bounds start as MinValue and MaxValue and keep those values when
        /// no branch sets them. That happens when Auto finds no range containing now, or when the
        /// option matches no branch.
        /// </summary>
        private List<DateTime> GetDottedTimes(DateTimeRange range, DateTime now, TimeLineOption option, out DateTime leftTime, out DateTime rightTime)
        {
            var dottedTimes = new List<DateTime>();

            leftTime = DateTime.MinValue;
            rightTime = DateTime.MaxValue;

            DateTime start = range.Start;

            if (TimeLineOptionContains(option, TimeLineOption.Auto))
            {
                // Auto sorts the tiers by TierOrder and takes the second-to-last one, or the only
                // one when there is just one. With tiers ordered 0, 1 and 2, the tier with order 1
                // is used.
                var tiers = _parentGanttControl.DateTimeAxis.TierSettings.OrderBy(x => x.TierOrder).ToList();
                if (tiers.Count > 0)
                {
                    var stripe = tiers.Count == 1 ? tiers[0] : tiers[tiers.Count - 2];

                    if (stripe != null && stripe.Ranges != null)
                    {
                        foreach (DateTimeRange r in stripe.Ranges)
                        {
                            if (r.Contains(now))
                            {
                                leftTime = r.Start;
                                rightTime = r.End;
                            }

                            // Every range end becomes a boundary time, including the end of the
                            // current range.
                            dottedTimes.Add(r.End);
                        }
                    }
                }
            }
            else if (TimeLineOptionContains(option, TimeLineOption.Minutely))
            {
                // The bounds are the current minute and the next one: for now at 10:37:20 they are
                // 10:37 and 10:38.
                leftTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                rightTime = leftTime.AddMinutes(1);

                // Stepping starts at the axis start truncated to the minute and continues while
                // the step is at or before the axis end, so a boundary equal to the end is
                // included.
                for (var i = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0);
                    i <= range.End;
                    i = i.AddMinutes(1))
                {
                    // Times equal to now or to either bound are skipped, so no ordinary line lies
                    // under a special line.
                    if (i != now && i != leftTime && i != rightTime)
                    {
                        dottedTimes.Add(i);
                    }
                }
            }
            else if (TimeLineOptionContains(option, TimeLineOption.Hourly))
            {
                // Works like the minute case with whole hours: the bounds are the hour containing
                // now and the next hour.
                leftTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);
                rightTime = leftTime.AddHours(1);

                for (var i = new DateTime(start.Year, start.Month, start.Day, start.Hour, 0, 0);
                    i <= range.End;
                    i = i.AddHours(1))
                {
                    if (i != now && i != leftTime && i != rightTime)
                    {
                        dottedTimes.Add(i);
                    }
                }
            }
            else if (TimeLineOptionContains(option, TimeLineOption.Daily))
            {
                // The bounds are midnight of the current day and the following midnight, and the
                // steps are whole days.
                leftTime = new DateTime(now.Year, now.Month, now.Day);
                rightTime = leftTime.AddDays(1);

                for (var i = new DateTime(start.Year, start.Month, start.Day);
                    i <= range.End;
                    i = i.AddDays(1))
                {
                    if (i != now && i != leftTime && i != rightTime)
                    {
                        dottedTimes.Add(i);
                    }
                }
            }
            else if (TimeLineOptionContains(option, TimeLineOption.Weekly))
            {
                // Truncates to midnight and then subtracts DayOfWeek, where Sunday is 0, so weeks
                // start on Sunday. For example, a Wednesday maps back three days.
                Func<DateTime, DateTime> GetWeekDay = (dt) =>
                {
                    var clearTime = new DateTime(dt.Year, dt.Month, dt.Day);
                    return clearTime.AddDays(-((int)clearTime.DayOfWeek));
                };

                leftTime = GetWeekDay(now);
                rightTime = leftTime.AddDays(7);

                for (var i = GetWeekDay(start);
                    i <= range.End;
                    i = i.AddDays(7))
                {
                    if (i != now && i != leftTime && i != rightTime)
                    {
                        dottedTimes.Add(i);
                    }
                }
            }
            else if (TimeLineOptionContains(option, TimeLineOption.Monthly))
            {
                // The bounds are the first day of the current month and of the next month.
                // AddMonths handles months of different lengths.
                leftTime = new DateTime(now.Year, now.Month, 1);
                rightTime = leftTime.AddMonths(1);

                for (var i = new DateTime(start.Year, start.Month, 1);
                    i <= range.End;
                    i = i.AddMonths(1))
                {
                    if (i != now && i != leftTime && i != rightTime)
                    {
                        dottedTimes.Add(i);
                    }
                }
            }
            else if (TimeLineOptionContains(option, TimeLineOption.Yearly))
            {
                // The bounds are January 1 of the current year and of the next year.
                leftTime = new DateTime(now.Year, 1, 1);
                rightTime = leftTime.AddYears(1);

                for (var i = new DateTime(start.Year, 1, 1);
                    i <= range.End;
                    i = i.AddYears(1))
                {
                    if (i != now && i != leftTime && i != rightTime)
                    {
                        dottedTimes.Add(i);
                    }
                }
            }

            return dottedTimes;
        }

        /// <summary>
        /// This is a plain equality test, so any value other than exactly one of the listed options
        /// matches no branch. In that case GetDottedTimes returns an empty list with MinValue and
        /// MaxValue as the bounds.
        /// </summary>
        static bool TimeLineOptionContains(TimeLineOption option, TimeLineOption test)
        {
            return option == test;
        }
    }
}
