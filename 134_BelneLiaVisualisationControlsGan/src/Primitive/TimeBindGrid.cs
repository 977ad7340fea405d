/*
 * Lays out a templated control whose named Grid part is rebuilt whenever its time inputs change. A
 * rebuild runs when the template is applied and when the calendar or the overall range is
 * reassigned. It also runs when the current calendar raises DateTimeRangeChanged, or when the
 * current range reports a Start or End change. Each rebuild passes the control to
 * TimeBindGridHelper.RebuildTree. Handlers are moved from the old value to the new one, so only
 * the current calendar and range can trigger rebuilds.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Gantt.Internal;
using BelneLia.Visualisation.Controls.Support;


namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// A template must supply a Grid named PART_GRID, which OnApplyTemplate looks up by this name.
    /// </summary>
    [TemplatePart(Name = PART_GRID, Type = typeof(Grid))]
    public class TimeBindGrid : Control
    {
        private const string PART_GRID = "PART_GRID";

        public static readonly DependencyProperty DateTimeRangeCalendarProperty = DependencyProperty.Register(
            "DateTimeRangeCalendar", typeof(DateTimeRangeCalendar), typeof(TimeBindGrid), new FrameworkPropertyMetadata(OnDateTimeRangeCalendarPropertyChanged));

        public static readonly DependencyProperty OverallDateTimeRangeProperty = DependencyProperty.Register(
            "OverallDateTimeRange", typeof(DateTimeRange), typeof(TimeBindGrid), new FrameworkPropertyMetadata(OnOverallDateTimeRangePropertyChanged));

        /// <summary>
        /// Registered without a change callback, so assigning a new converter does not by itself
        /// trigger a rebuild.
        /// </summary>
        public static readonly DependencyProperty DateTimePositionConverterProperty = DependencyProperty.Register(
            "DateTimePositionConverter", typeof(IDateTimePosition), typeof(TimeBindGrid));

        static TimeBindGrid()
        {
                // Makes the control pick up the default style keyed by its own type, which
                // supplies the template holding PART_GRID.
                FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                  typeof(TimeBindGrid), new FrameworkPropertyMetadata(typeof(TimeBindGrid)));
            // The control is not focusable unless a style or caller sets Focusable back to true.
            UIElement.FocusableProperty.OverrideMetadata(typeof(TimeBindGrid), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Null until a template is applied. It is also null when the template has no PART_GRID or
        /// that part is not a Grid, because of the as cast.
        /// </summary>
        internal Grid Grid { get; private set; }

        public DateTimeRangeCalendar DateTimeRangeCalendar
        {
            get { return (DateTimeRangeCalendar)GetValue(DateTimeRangeCalendarProperty); }
            set { SetValue(DateTimeRangeCalendarProperty, value); }
        }

        public DateTimeRange OverallDateTimeRange
        {
            get { return (DateTimeRange)GetValue(OverallDateTimeRangeProperty); }
            set { SetValue(OverallDateTimeRangeProperty, value); }
        }

        public IDateTimePosition DateTimePositionConverter
        {
            get { return (IDateTimePosition)GetValue(DateTimePositionConverterProperty); }
            set { SetValue(DateTimePositionConverterProperty, value); }
        }

        public TimeBindGrid()
        {
        }

        public override void OnApplyTemplate()
        {
            // Grid is assigned before RebuildTree runs, so the helper receives the control with
            // the current template's part already set.
            Grid = GetTemplateChild(PART_GRID) as Grid;

             TimeBindGridHelper.RebuildTree(this);

            base.OnApplyTemplate();
        }
            

        protected virtual void OnDateTimeRangeCalendarChanged(DateTimeRangeCalendar oldCalendar, DateTimeRangeCalendar newCalendar)
        {
            // Unsubscribing first stops a replaced calendar from still triggering rebuilds, and
            // releases this control from that calendar's event.
            if (oldCalendar != null)
                oldCalendar.DateTimeRangeChanged -= DateTimeRangeCalendar_DateTimeRangeChanged;

            if (newCalendar != null)
                newCalendar.DateTimeRangeChanged += DateTimeRangeCalendar_DateTimeRangeChanged;

            // Runs even when the new calendar is null, so clearing the property also causes a
            // rebuild.
            DoDateTimeRangeCalendarChanged();
        }

        protected virtual void OnOverallDateTimeRangeChanged(DateTimeRange oldRange, DateTimeRange newRange)
        {
            if (oldRange != null)
                oldRange.PropertyChanged -= OverallDateTimeRange_PropertyChanged;

            if (newRange != null)
                newRange.PropertyChanged += OverallDateTimeRange_PropertyChanged;

            DoOverallDateTimeRangeChanged();
        }

      
        private void DoDateTimeRangeCalendarChanged()
        {
            TimeBindGridHelper.RebuildTree(this);
        }

        private void DoOverallDateTimeRangeChanged()
        {
            TimeBindGridHelper.RebuildTree(this);
        }

        private void DateTimeRangeCalendar_DateTimeRangeChanged(object sender, EventArgs e)
        {
            DoDateTimeRangeCalendarChanged();
        }

        private void OverallDateTimeRange_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Start and End trigger a rebuild, compared without case, so "start" also
            // matches. Any other name, including null or empty, is ignored.
            if (string.Equals(e.PropertyName, "Start", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(e.PropertyName, "End", StringComparison.OrdinalIgnoreCase))
            {
                DoOverallDateTimeRangeChanged();
            }
        }

        private static void OnDateTimeRangeCalendarPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                TimeBindGrid dataGridContentPresenter = d as TimeBindGrid;
                // The old and new calendars come from the change arguments, so the instance method
                // can move its event subscription between them.
                dataGridContentPresenter.OnDateTimeRangeCalendarChanged((DateTimeRangeCalendar)e.OldValue, (DateTimeRangeCalendar)e.NewValue);
        }

        private static void OnOverallDateTimeRangePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TimeBindGrid dataGridContentPresenter = d as TimeBindGrid;
            dataGridContentPresenter.OnOverallDateTimeRangeChanged((DateTimeRange)e.OldValue, (DateTimeRange)e.NewValue);
        }
    }
}
