/*
 * A WPF templated control that shows a calendar whose days and navigation come from a Calendar
 * object held in the Items dependency property. The constructor merges the assembly's generic
 * theme, installs a new Calendar for the current date, subscribes to its SelectedChanged and
 * CurrentChanged events and binds five navigation commands. The command handlers forward to
 * Calendar methods, and the Today handler also walks the visual tree to focus the radio button for
 * today's date. When the Calendar reports a change, its day is combined with the time of
 * CurrentDay and written back to CurrentDay, and selection changes bubble out as the
 * SelectedChanged routed event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Belnelia.Enterprise.CommonDialogs;

namespace Belnelia.Enterprise.CommonDialogs
{
    public class CalendarControl : Control
    {
        #region Dependency Properties
        /// <summary>
        /// The default Calendar is built once, when the type is initialised, and as a default value
        /// it would be shared by every instance; the constructor replaces it with a Calendar of
        /// each control's own.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items",
            typeof(Calendar), typeof(CalendarControl),
            new UIPropertyMetadata(new Calendar(DateTime.Now)));

        public static readonly DependencyProperty ChangeableProperty = DependencyProperty.Register("Changeable",
            typeof(Boolean), typeof(CalendarControl),
            new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty ShowHeaderProperty = DependencyProperty.Register("ShowHeader",
            typeof(Boolean), typeof(CalendarControl),
            new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty ShowWeekTitleProperty = DependencyProperty.Register("ShowWeekTitle",
            typeof(Boolean), typeof(CalendarControl),
            new FrameworkPropertyMetadata(true));

        /// <summary>
        /// With null metadata the default is default(DateTime), so CurrentDay starts at midnight of
        /// DateTime.MinValue, and day changes produce midnight times until CurrentDay is given a
        /// time.
        /// </summary>
        public static readonly DependencyProperty CurrentDayProperty = DependencyProperty.Register("CurrentDay",
            typeof(DateTime), typeof(CalendarControl),
            null);

        /// <summary>
        /// The default is captured once, at type initialisation, and the CLR wrapper below has only
        /// a getter, so through the wrapper this stays the date on which the type was first used.
        /// </summary>
        public static readonly DependencyProperty DateTodayProperty = DependencyProperty.Register("DateToday",
            typeof(DateTime), typeof(CalendarControl),
            new FrameworkPropertyMetadata(DateTime.Now.Date));
        #endregion

        #region Routed Events
        public static readonly RoutedEvent SelectedChangedEvent = EventManager.RegisterRoutedEvent(
          "SelectedChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CalendarControl));
        #endregion

        static CalendarControl()
        {
            // Makes the theme style keyed by the CalendarControl type apply to this control.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarControl), new FrameworkPropertyMetadata(typeof(CalendarControl)));
        }

        public CalendarControl()
        {
            // If any step throws, every later step is skipped without a trace; a failed theme
            // load, for example, leaves the control with the shared default Calendar, no event
            // subscriptions and no command bindings.
            try
            {
                ResourceDictionary rd = new ResourceDictionary();
                string strName = this.GetType().Assembly.FullName;
                // Loads themes/generic.xaml from the assembly of the runtime type, so a subclass
                // defined elsewhere looks in its own assembly.
                rd.Source = new Uri("pack://application:,,,/" + strName + ";component/themes/generic.xaml");
                Resources.MergedDictionaries.Add(rd);

                // Items must be set before the subscriptions below, because the Items getter reads
                // this property. The handlers are attached only to this Calendar, and one assigned
                // later through the Items setter is not subscribed.
                SetValue(ItemsProperty, new Calendar(DateTime.Now));

                Items.SelectedChanged += new EventHandler(Items_SelectedChanged);
                Items.CurrentChanged += new EventHandler(Items_CurrentChanged);

                RegisterCommandBindings();
            }
            catch { }
        }

        /// <summary>
        /// The bindings sit on this control, so commands raised by elements inside its template
        /// reach these handlers with the control as sender.
        /// </summary>
        private void RegisterCommandBindings()
        {
            CommandBindings.Add(new CommandBinding(PreviousYear, OnPreviousYear));
            CommandBindings.Add(new CommandBinding(PreviousMonth, OnPreviousMonth));
            CommandBindings.Add(new CommandBinding(NextYear, OnNextYear));
            CommandBindings.Add(new CommandBinding(NextMonth, OnNextMonth));
            CommandBindings.Add(new CommandBinding(Today, OnToday));
        }

        #region Properties
        public Calendar Items
        {
            get
            {
                return (Calendar)GetValue(ItemsProperty);
            }
            set
            {
                SetValue(ItemsProperty, value);
            }
        }

        public Boolean Changeable
        {
            get
            {
                return (Boolean)GetValue(ChangeableProperty);
            }
            set
            {
                SetValue(ChangeableProperty, value);
            }
        }

        public Boolean ShowHeader
        {
            get
            {
                return (Boolean)GetValue(ShowHeaderProperty);
            }
            set
            {
                SetValue(ShowHeaderProperty, value);
            }
        }

        public Boolean ShowWeekTitle
        {
            get
            {
                return (Boolean)GetValue(ShowWeekTitleProperty);
            }
            set
            {
                SetValue(ShowWeekTitleProperty, value);
            }
        }

        public DateTime CurrentDay
        {
            get { return (DateTime)GetValue(CurrentDayProperty); }
            // The dependency property is written first, then the date is passed to the Calendar
            // through the DateTime overload of SetValue below, not DependencyObject.SetValue.
            // Bindings and XAML write the property directly and skip this setter, so they do not
            // move the Calendar.
            set
            {
                SetValue(CurrentDayProperty, value);
                this.SetValue(value);
            }
        }

        public DateTime DateToday
        {
            get { return (DateTime)GetValue(DateTodayProperty); }
        }
        #endregion

        #region Events
        public event RoutedEventHandler SelectedChanged
        {
            add { this.AddHandler(CalendarControl.SelectedChangedEvent, value); }
            remove { this.RemoveHandler(CalendarControl.SelectedChangedEvent, value); }
        }
        private void RaiseSelectedChangedEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(CalendarControl.SelectedChangedEvent, this);
            RaiseEvent(newEventArgs);
        }
        #endregion

        #region Commands
        private static RoutedUICommand mPreviousYear = new RoutedUICommand("PreviousYear", "PreviousYear", typeof(CalendarControl));
        public static RoutedUICommand PreviousYear
        {
            get
            {
                return mPreviousYear;
            }
        }
        /// <summary>
        /// The sender is the element that owns the binding; any other sender makes the command do
        /// nothing.
        /// </summary>
        private void OnPreviousYear(object sender, ExecutedRoutedEventArgs e)
        {
            CalendarControl control = sender as CalendarControl;
            if (control == null)
                return;
            control.Items.PreviousYear();
        }

        private static RoutedUICommand mNextYear = new RoutedUICommand("NextYear", "NextYear", typeof(CalendarControl));
        public static RoutedUICommand NextYear
        {
            get
            {
                return mNextYear;
            }
        }
        private void OnNextYear(object sender, ExecutedRoutedEventArgs e)
        {
            CalendarControl control = sender as CalendarControl;
            if (control == null)
                return;
            control.Items.NextYear();
        }

        private static RoutedUICommand mPreviousMonth = new RoutedUICommand("PreviousMonth", "PreviousMonth", typeof(CalendarControl));
        public static RoutedUICommand PreviousMonth
        {
            get
            {
                return mPreviousMonth;
            }
        }
        public void OnPreviousMonth(object sender, ExecutedRoutedEventArgs e)
        {
            CalendarControl control = sender as CalendarControl;
            if (control == null)
                return;
            control.Items.PreviousMonth();
        }

        private static RoutedUICommand mNextMonth = new RoutedUICommand("NextMonth", "NextMonth", typeof(CalendarControl));
        public static RoutedUICommand NextMonth
        {
            get
            {
                return mNextMonth;
            }
        }
        public void OnNextMonth(object sender, ExecutedRoutedEventArgs e)
        {
            CalendarControl control = sender as CalendarControl;
            if (control == null)
                return;
            control.Items.NextMonth();
        }

        private static RoutedUICommand mToday = new RoutedUICommand("Today", "Today", typeof(CalendarControl));
        public static RoutedUICommand Today
        {
            get
            {
                return mToday;
            }
        }
        /// <summary>
        /// Moves the Calendar to today and then tries to focus the matching day. SelectedChanged is
        /// raised whether or not a matching button was found.
        /// </summary>
        private void OnToday(object sender, ExecutedRoutedEventArgs e)
        {
            CalendarControl control = sender as CalendarControl;
            if (control == null)
                return;

            control.Items.Today();

            // Uses the current clock date rather than DateToday, which may be older.
            DateTime dToday = DateTime.Now.Date;
            System.Collections.Generic.List<RadioButton> rbList = new System.Collections.Generic.List<RadioButton>();
            control.FindRadioButton(control, rbList);
            foreach (RadioButton rb in rbList)
            {
                CalendarDay day = rb.DataContext as CalendarDay;
                if (day != null)
                    if (day.Value.Date == dToday.Date)
                    {
                        // Only the first match in visual tree order gets focus.
                        rb.Focus();
                        break;
                    }
            }

            RaiseSelectedChangedEvent();

        }

        /// <summary>
        /// Depth-first search that appends to rbList in visual tree order. The type test is exact,
        /// so a subclass of RadioButton is not collected and is searched into instead, while the
        /// children of a collected RadioButton are not searched.
        /// </summary>
        private void FindRadioButton(DependencyObject parent, System.Collections.Generic.List<RadioButton> rbList)
        {
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = child as RadioButton;
                    if (rb != null)
                        rbList.Add(rb);
                }
                else
                    FindRadioButton(child, rbList);
            }
        }
        #endregion

        /// <summary>
        /// Overloads DependencyObject.SetValue by signature only; it hands the date to the
        /// Calendar.
        /// </summary>
        public void SetValue(DateTime date)
        {
            Items.SetValue(date);
        }

        /// <summary>
        /// Keeps the reported day and the hours, minutes and seconds of CurrentDay and drops
        /// milliseconds: day 15 of month M with CurrentDay at 14:30:05 gives day 15 of month M at
        /// 14:30:05.
        /// </summary>
        private void Items_SelectedChanged(object sender, EventArgs e)
        {
            // Nothing happens while the Calendar has no current day or has the Empty day.
            if (Items.Current == null || Items.Current == CalendarDay.Empty) { return; }
            DateTime current = new DateTime(Items.Current.Value.Year, Items.Current.Value.Month, Items.Current.Value.Day, CurrentDay.Hour, CurrentDay.Minute, CurrentDay.Second);
            // Writes the property directly rather than through the CurrentDay setter, so the date
            // is not pushed back into the Calendar.
            SetValue(CurrentDayProperty, current);
            RaiseSelectedChangedEvent();
        }

        /// <summary>
        /// Same update as Items_SelectedChanged but raises no SelectedChanged, so listeners are not
        /// told when only the current day moves.
        /// </summary>
        private void Items_CurrentChanged(object sender, EventArgs e)
        {
            if (Items.Current == null || Items.Current == CalendarDay.Empty) { return; }
            DateTime current = new DateTime(Items.Current.Value.Year, Items.Current.Value.Month, Items.Current.Value.Day, CurrentDay.Hour, CurrentDay.Minute, CurrentDay.Second);
            SetValue(CurrentDayProperty, current);
        }
    }
}
