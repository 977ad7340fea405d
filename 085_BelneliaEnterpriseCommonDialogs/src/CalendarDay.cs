/*
 * Represents one date cell of a month grid owned by a Calendar, exposing its date parts, whether
 * it is today, its week row and whether it is the owner's current day. A static constructor
 * registers a Select routed command for every FrameworkElement. Executing it finds the day from
 * the command parameter or the sender's DataContext and makes that day current. Owner and the
 * month flags are set only inside the assembly, and a day without an owner can never become
 * current.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ComponentModel;
using System.Windows.Input;


namespace Belnelia.Enterprise.CommonDialogs
{
    public class CalendarDay : INotifyPropertyChanged
    {
        #region Data Members
        /// <summary>
        /// Sentinel built by the private constructor; IsEmpty compares by reference, so a
        /// separately constructed day holding 1/1/1 is not empty.
        /// </summary>
        public static readonly CalendarDay Empty;
        private Calendar mOwner;
        private bool mIsPreviousMonth;
        private bool mIsNextMonth;
        private DateTime mValue = new DateTime(1, 1, 1);
        #endregion

        #region Constructors
        private CalendarDay()
        {

        }

        public CalendarDay(DateTime oneDay)
        {
            mValue = oneDay;
        }
        #endregion

        #region Public Properties
        public DateTime Value
        {
            get { return mValue; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs once before first use, so the Select binding exists before any element in the UI
        /// can raise it.
        /// </summary>
        static CalendarDay()
        {
            Empty = new CalendarDay();
            mSelect = new RoutedUICommand("Select", "Select", typeof(CalendarDay));
            CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(CalendarDay.Select, OnSelect, OnCanSelect));
        }

        static RoutedUICommand mSelect;
        public static RoutedUICommand Select
        {
            get { return mSelect; }
        }

        private static void OnSelect(object sender, ExecutedRoutedEventArgs e)
        {
            Console.WriteLine("====");
            DayFor(sender, e.Parameter).IsCurrent = true;
        }

        private static void OnCanSelect(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DayFor(sender, e.Parameter) != null;
        }

        /// <summary>
        /// The command parameter takes precedence over the DataContext. When neither is a
        /// CalendarDay, this returns null and OnCanSelect disables the command.
        /// </summary>
        private static CalendarDay DayFor(object sender, object parameter)
        {
            return parameter as CalendarDay ?? ((sender as FrameworkElement)?.DataContext as CalendarDay);
        }
        #endregion

        #region Public Properties
        public int DayOfWeek
        {
            // Empty reports -1 here and 0 for the date parts, so bindings can tell a blank cell
            // from a real date.
            get { return IsEmpty ? -1 : (int)mValue.DayOfWeek; }
        }
        public int Year
        {
            get { return IsEmpty ? 0 : (int)mValue.Year; }
        }
        public int Month
        {
            get { return IsEmpty ? 0 : (int)mValue.Month; }
        }
        public int Day
        {
            get { return IsEmpty ? 0 : (int)mValue.Day; }
        }
        public bool IsEmpty
        {
            get { return this == CalendarDay.Empty; }
        }
        public bool IsToday
        {
            get { return mValue.Date == (DateTime.Now).Date; }
        }
        public int WeekOfMonth
        {
            get
            {
                // Counts rows with Sunday as the first column. For a month starting Wednesday (3),
                // day 4 gives ceil(7/7)=1 and day 5 gives ceil(8/7)=2.
                DateTime xx = new DateTime(mValue.Year, mValue.Month, 1);
                int xxX = (int)xx.DayOfWeek;
                return (int)Math.Ceiling((float)((mValue.Day + xxX) / 7f));
            }
        }
        public bool IsCurrent
        {
            get { return mOwner != null && mOwner.Current == this; }
            set
            {
                // Only setting true on an owned, non-current day has an effect; false is ignored,
                // so a day loses current status only when another day takes it.
                if (mOwner == null)
                    return;
                if (mOwner.Current == this)
                    return;

                if (value == false)
                    return;
                // The previous day is kept so it can also raise IsCurrent once the owner points at
                // this day.
                CalendarDay xx = mOwner.Current;
                mOwner.Current = this;
                this.OnPropertyChanged("IsCurrent");
                if (xx != null)
                    xx.OnPropertyChanged("IsCurrent");
            }
        }

        public Calendar Owner
        {
            get => mOwner; internal set => mOwner = value;
        }

        public bool IsPreviousMonth
        {
            get { return mIsPreviousMonth; }
            internal set { mIsPreviousMonth = value; }
        }

        public bool IsNextMonth
        {
            get { return mIsNextMonth; }
            internal set { mIsNextMonth = value; }
        }
        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventArgs xx = new PropertyChangedEventArgs(propertyName);
            OnPropertyChanged(xx);
        }
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        #endregion
    }
}
