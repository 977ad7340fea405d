/*
 * Keeps one month as a grid of six CalendarWeek rows of CalendarDay cells, padded with leading and
 * trailing cells from the neighbouring months, and tracks the shown year, the shown month and a
 * selected cell. Every change of year, month, day or date, including the navigation methods, ends
 * in BuildCalendar. BuildCalendar validates the target, clears the collection and refills it with
 * new cells. The Current setter instead picks a cell already in the grid without rebuilding.
 * Changes are announced through PropertyChanged, through CurrentChanged from rebuilds and through
 * SelectedChanged from Current.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Linq;

namespace Belnelia.Enterprise.CommonDialogs
{
	/// <summary>
	/// Calendar class, manages the days and display properties
	/// </summary>
    public class Calendar : ObservableCollection<CalendarWeek>, INotifyPropertyChanged
    {
        #region Construction

        public Calendar() : this(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day) { }
        public Calendar(DateTime date) : this(date.Year, date.Month, date.Day) { }
        public Calendar(int year, int month) : this(year, month, 1) { }
        /// <summary>
        /// Shown year and month; written only at the end of a successful BuildCalendar, so they
        /// stay 0 if the constructor's build is rejected.
        /// </summary>
        private int mYear;
        private int mMonth;
        /// <summary>
        /// Selected cell; starts as CalendarDay.Empty and is replaced on each rebuild by the cell
        /// whose day number matches the requested day.
        /// </summary>
        private CalendarDay mCurrent = CalendarDay.Empty;
        public Calendar(int year, int month, int day)
        {
            BuildCalendar(year, month, day);
        }

        #endregion

        #region Properties

        public event EventHandler SelectedChanged;

        public event EventHandler CurrentChanged;

        /// <summary>
        /// Calendar Year
        /// </summary>
        public int Year
        {
            get { return mYear; }
            set
            {
                // Keeps the selected day number, which BuildCalendar clamps if the new month is
                // shorter. A rejected year raises no change notice here.
                if (BuildCalendar(value, mMonth, (mCurrent != null ? mCurrent.Day : 1)))
                {
                    OnPropertyChanged(new PropertyChangedEventArgs("Year"));
                }
            }
        }

        /// <summary>
        /// Calendar Month
        /// </summary>
        public int Month
        {
            get { return mMonth; }
            set
            {
                // A month below 1 or above the months in the year makes BuildCalendar return
                // false, and nothing changes.
                if (BuildCalendar(mYear, value, (mCurrent != null ? mCurrent.Day : 1)))
                {
                    OnPropertyChanged(new PropertyChangedEventArgs("Month"));
                }
            }
        }

        /// <summary>
        /// Calendar Day
        /// </summary>
        public int Day
        {
            get { return mCurrent.Day; }

            set
            {
                // A day outside the month does not fail: BuildCalendar replaces it with the
                // selected day number clamped to the month, so the notice is still raised.
                if (BuildCalendar(mYear, mMonth, value))
                {
                    OnPropertyChanged(new PropertyChangedEventArgs("Day"));
                }
            }
        }

        /// <summary>
        /// Setting selects an existing cell by date without rebuilding. Year and Month stay as
        /// shown even when the matching cell is a leading or trailing day of a neighbouring month,
        /// and dates not in the grid are ignored silently.
        /// </summary>
        public CalendarDay Current
        {
            get { return mCurrent; }
            set
            {
                // Null, the Empty marker, the same object, or a cell with the same date are
                // no-ops, so no events fire.
                if (value == null || value == CalendarDay.Empty || value == mCurrent || value.Value.Date == mCurrent.Value.Date) { return; }
                bool flag = false;
                foreach (CalendarWeek week in this)
                {
                    foreach (CalendarDay day in week)
                    {
                        if (!day.IsEmpty && day.Value.Date == value.Value.Date)
                        {
                            mCurrent = day;
                            flag = true;
                            OnPropertyChanged(new PropertyChangedEventArgs("Day"));
                            OnPropertyChanged(new PropertyChangedEventArgs("Current"));
                            OnSelectedChanged(new EventArgs());
                            // break only leaves the inner loop; the flag ends the outer loop as
                            // well.
                            break;
                        }
                    }

                    if (flag) { return; }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the current value for this calendar
        /// </summary>
        /// <param name="date">A DateTime value to select</param>
        public void SetValue(DateTime date)
        {
            // The result is discarded, so a date outside the culture's supported range leaves the
            // calendar unchanged without notice.
            BuildCalendar(date);
        }

        /// <summary>
        /// Continue the calendar to the next year
        /// </summary>
        public void NextYear()
        {
            // When the selected cell lies in the shown month, DateTime.AddYears moves it and
            // clamps the day, e.g. day 29 of month 2 in a leap year becomes day 28. Otherwise the
            // step starts from the shown month and keeps only the day number.
            if (mCurrent.Year == mYear && mCurrent.Month == mMonth)
            {
                BuildCalendar(mCurrent.Value.AddYears(1));
                return;
            }

            int year = mYear + 1;
            int month = mMonth;
            // Without a real selection, today's day number is used, then clamped to the target
            // month.
            int day = (mCurrent == null || mCurrent == CalendarDay.Empty ? DateTime.Now.Day : mCurrent.Value.Day);

            DateTime max = CultureInfo.CurrentCulture.Calendar.MaxSupportedDateTime.Date;
            if (year > max.Year) { return; }

            int daysInMonth = 0;
            int monthsInYear = CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(year);
            // Clamps the month to the months of the (Gregorian) year.
            if (month > monthsInYear) { month = monthsInYear; }

            daysInMonth = CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(year, month);
            // E.g. day 31 with a 30-day target month becomes 30.
            if (day > daysInMonth) { day = daysInMonth; }
            
            BuildCalendar(year, month, day);
        }

        /// <summary>
        /// Continue the calendar to the previous year
        /// </summary>
        public void PreviousYear()
        {
            if (mCurrent.Year == mYear && mCurrent.Month == mMonth)
            {
                BuildCalendar(mCurrent.Value.AddYears(-1));
                return;
            }

            int year = mYear - 1;
            int month = mMonth;
            int day = (mCurrent == null || mCurrent == CalendarDay.Empty ? DateTime.Now.Day : mCurrent.Value.Day);

            DateTime min = CultureInfo.CurrentCulture.Calendar.MinSupportedDateTime.Date;
            if (year < min.Year) { return; }

            int daysInMonth = 0;
            int monthsInYear = CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(year);
            if (month > monthsInYear) { month = monthsInYear; }

            daysInMonth = CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(year, month);
            if (day > daysInMonth) { day = daysInMonth; }

            BuildCalendar(year, month, day);
        }

        /// <summary>
        /// Continue the calendar to the next month
        /// </summary>
        public void NextMonth()
        {
            if (mCurrent.Year == mYear && mCurrent.Month == mMonth)
            {
                // AddMonths clamps too: day 31 moved into a 30-day month becomes day 30.
                BuildCalendar(mCurrent.Value.AddMonths(1));
                return;
            }

            int year = mYear;
            int month = mMonth + 1;
            int day = (mCurrent == null || mCurrent == CalendarDay.Empty ? DateTime.Now.Day : mCurrent.Value.Day);

            int monthsInYear = CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(year);
            // Past the last month, wraps to month 1 of the next year, unless that year exceeds the
            // current culture's supported maximum, in which case nothing happens.
            if (month > monthsInYear)
            {
                year++;
                DateTime max = CultureInfo.CurrentCulture.Calendar.MaxSupportedDateTime.Date;

                if (year > max.Year) { return; }
                month = 1;
            }

            int daysInMonth = CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(year, month);
            if (day > daysInMonth) { day = daysInMonth; }

            BuildCalendar(year, month, day);
        }

        /// <summary>
        /// Continue the calendar to the previous month
        /// </summary>
        public void PreviousMonth()
        {
            if (mCurrent.Year == mYear && mCurrent.Month == mMonth)
            {
                BuildCalendar(mCurrent.Value.AddMonths(-1));
                return;
            }

            int year = mYear;
            int month = mMonth - 1;
            int day = (mCurrent == null || mCurrent == CalendarDay.Empty ? DateTime.Now.Day : mCurrent.Value.Day);

            DateTime min = CultureInfo.CurrentCulture.Calendar.MinSupportedDateTime.Date;

            // Before month 1, wraps to the last month of the previous year, as reported by the
            // Gregorian calendar, which the year and month numbers belong to.
            if (month < 1)
            {
                year--;
                if (year < min.Year) { return; }
                month = CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(year);
            }


            int daysInMonth = CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(year, month);
            if (day > daysInMonth) { day = daysInMonth; }

            BuildCalendar(year, month, day);
        }
        /// <summary>
        /// Sets the selected day to today
        /// </summary>
        public void Today()
        {
            BuildCalendar(DateTime.Now.Date);
        }

        /// <summary>
        /// Overloaded method; builds the calendar based on the provided DateTime 
        /// </summary>
        /// <param name="date">A DateTime value</param>
        /// <returns>True if the calendar was built</returns>
        private bool BuildCalendar(DateTime date)
        {
            return BuildCalendar(date.Year, date.Month, date.Day);
        }

        /// <summary>
        /// Overloaded method; builds the calendar based on the specific inputs of year, month, and day
        /// </summary>
        /// <param name="year">The selected year</param>
        /// <param name="month">The selected month</param>
        /// <param name="day">The selected day</param>
        /// <returns>True if the calendar was built</returns>
        private bool BuildCalendar(int year, int month, int day)
        {
            // The range check uses the current culture's calendar, while month and day counts come
            // from the invariant (Gregorian) calendar, matching the numbers that DateTime takes.
            DateTime minimum = CultureInfo.CurrentCulture.Calendar.MinSupportedDateTime.Date;
            DateTime maximum = CultureInfo.CurrentCulture.Calendar.MaxSupportedDateTime.Date;

            int monthsInYear = CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(year);

            // A rejected year or month returns false before Clear, so the shown grid and the
            // selection are kept.
            if (year < minimum.Year || year > maximum.Year) { return false; }
            if (month < 1 || month > monthsInYear) { return false; }

            DateTime firstDayInMonth = new DateTime(year, month, 1);
            int firstDayOfWeek = (int)firstDayInMonth.DayOfWeek;
            int daysInMonth = CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(year, month);
            // An out-of-range day falls back to the selected day number clamped into
            // 1..daysInMonth. E.g. requesting 31 in a 30-day month while day 31 is selected yields
            // 30.
            if (day < 1 || day > daysInMonth) { day = Math.Max(1, Math.Min(mCurrent != null ? mCurrent.Day : 1, daysInMonth)); }

            this.Clear();

            int currentDayIndex = 0;
            int currentWeekIndex = 0;
            CalendarWeek week = new CalendarWeek();
            CalendarDay currDay = CalendarDay.Empty;

            // A month starting on Sunday (DayOfWeek 0) gets a full leading row of the previous
            // month's last 7 days, so the month itself begins in the second row.
            if (firstDayOfWeek == 0)
            {
                for (int i = 7; i > 0; i--)
                {
                    currDay = new CalendarDay(firstDayInMonth.AddDays(-i));
                    currDay.Owner = this;
                    currDay.IsPreviousMonth = true;
                    week.Add(currDay);
                    currentDayIndex++;
                }
            }

            // Otherwise there is one leading cell for each weekday before the first; e.g. a Friday
            // start (DayOfWeek 5) gives 5 leading cells.
            if (firstDayOfWeek > 0)
            {
                for (int i = firstDayOfWeek; i > 0; i--)
                {
                    currDay = new CalendarDay(firstDayInMonth.AddDays(-i));
                    currDay.Owner = this;
                    currDay.IsPreviousMonth = true;
                    week.Add(currDay);
                    currentDayIndex++;
                }
            }

            CalendarDay currentDay = null;
            for (int i = 1; i <= daysInMonth; i++)
            {
                // A row is added only when the next day needs a new one, so the last, possibly
                // partial, row is still pending after the loop.
                if (currentDayIndex >= 7)
                {
                    currentDayIndex = 0;
                    currentWeekIndex++;
                    Add(week);
                    week = new CalendarWeek();
                }

                currentDayIndex++;
                currDay = new CalendarDay(new DateTime(year, month, i));
                currDay.Owner = this;
                week.Add(currDay);

                // Remembers the cell for the requested day, which becomes the new selection below.
                if (i == day)
                {
                    currentDay = currDay;
                }
            }

            // Pads with next-month cells until six rows exist: the pending row is completed first,
            // then whole rows follow. E.g. a Friday start with 31 days gives 5 leading, 31 month
            // and 6 trailing cells, 42 in all.
            for (int i = currentWeekIndex; i < 6; i++)
            {
                // Trailing days count on from the last cell added.
                firstDayInMonth = currDay.Value.Date;

                if (currentDayIndex >= 0 && currentDayIndex <= 7)
                {
                    if (currentDayIndex == 0) { week = new CalendarWeek(); }
                    for (int j = currentDayIndex; j < 7; j++)
                    {
                        currDay = new CalendarDay(firstDayInMonth.AddDays(j - currentDayIndex + 1));
                        currDay.IsNextMonth = true;
                        currDay.Owner = this;
                        week.Add(currDay);
                    }
                    if (currentDayIndex <= 7)
                    {
                        this.Add(week);
                    }
                    
                    // After the first pass the index is 0, so each later pass builds a whole new
                    // row.
                    currentDayIndex = 0;
                }
            }

            // CurrentChanged fires when the new selection differs from the previous one under the
            // != comparison; the cells are new objects on every rebuild.
            if (mCurrent == null || mCurrent != currentDay)
            {
                mCurrent = currentDay;
                OnCurrentChanged(new EventArgs());
            }

            // Set only after the grid is filled. Day, Month and Year are then all announced even
            // if unchanged, and the property setters announce their own name a second time.
            mYear = year;
            mMonth = month;
        
            OnPropertyChanged(new PropertyChangedEventArgs("Day"));
            OnPropertyChanged(new PropertyChangedEventArgs("Month"));
            OnPropertyChanged(new PropertyChangedEventArgs("Year"));
    
            return true;
        }

        /// <summary>
        /// Called when the selected day changes
        /// </summary>
        protected internal virtual void OnSelectedChanged(EventArgs e)
        {
            // Raised only from the Current setter, when it moves the selection within the grid.
            if (SelectedChanged != null) { SelectedChanged(this, e); }
        }

        /// <summary>
        /// Called when the current day changes
        /// </summary>
        protected internal virtual void OnCurrentChanged(EventArgs e)
        {
            // Raised only from BuildCalendar, when the selected cell is replaced.
            if (CurrentChanged != null) { CurrentChanged(this, e); }
        }

        #endregion
    }
}
