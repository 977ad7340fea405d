/*
 * A base control that holds int dependency properties for the digit counts of year, month, day,
 * hour, minute and second, and for indexes of those parts and of the time of day. Each property is
 * registered with a metadata default taken from one LocaleDateTimeInfo instance, captured when the
 * class is first initialized. Each also has a CLR wrapper whose setter writes the value and raises
 * a change notification through the base class. Derived controls, such as the absolute date and
 * time control, inherit all of these properties.
 */
using System.Windows;
using BelneLia.PME.ExcelAddin.Model;
using System.Linq.Expressions;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Change notification comes from ctlPropertyChangedNotifier; each wrapper below calls its
    /// OnPropertyChanged with a lambda naming the property.
    /// </summary>
    public class ctlDateTimeBase : ctlPropertyChangedNotifier
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the
        /// registrations that read it; if moved below them, it would still be null when they run.
        /// The locale info is read only once, so later changes to the user's locale do not alter
        /// these defaults.
        /// </summary>
        private static LocaleDateTimeInfo m_LocaleDateTimeInfo = LocaleDateTimeInfo.GetCurrentInfo();

        /// <summary>
        /// The default is the locale's year digit count. This metadata default is shared by every
        /// instance, and a value set on one control does not affect the others.
        /// </summary>
        public static readonly DependencyProperty NumberOfDigitsInYearsProperty =
             DependencyProperty.Register("NumberOfDigitsInYears", typeof(int), typeof(ctlDateTimeBase),
                 new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.NumberOfDigitsInYears));

        public int NumberOfDigitsInYears
        {
            get { return (int)GetValue(NumberOfDigitsInYearsProperty); }
            set
            {
                // The value is written only when it differs, so assigning the same number raises
                // no notification. Bindings, styles and XAML set the property through SetValue
                // directly and skip this wrapper, so OnPropertyChanged here fires only for code
                // that assigns the CLR property.
                if (value != this.NumberOfDigitsInYears)
                {
                    SetValue(NumberOfDigitsInYearsProperty, value);
                    OnPropertyChanged(() => NumberOfDigitsInYears);
                }
            }
        }

        /// <summary>
        /// Month digit count, registered the same way and defaulting from the same shared locale
        /// snapshot.
        /// </summary>
        public static readonly DependencyProperty NumberOfDigitsInMonthsProperty =
            DependencyProperty.Register("NumberOfDigitsInMonths", typeof(int), typeof(ctlDateTimeBase),
                new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.NumberOfDigitsInMonths));

        public int NumberOfDigitsInMonths
        {
            get { return (int)GetValue(NumberOfDigitsInMonthsProperty); }
            set
            {
                // The same equality guard as in the year setter: an equal value neither writes nor
                // notifies.
                if (value != this.NumberOfDigitsInMonths)
                {
                    SetValue(NumberOfDigitsInMonthsProperty, value);
                    OnPropertyChanged(() => NumberOfDigitsInMonths);
                }
            }
        }

        /// <summary>
        /// Day digit count; together with the year and month counts above, these cover the date
        /// parts.
        /// </summary>
        public static readonly DependencyProperty NumberOfDigitsInDaysProperty =
        DependencyProperty.Register("NumberOfDigitsInDays", typeof(int), typeof(ctlDateTimeBase),
            new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.NumberOfDigitsInDays));

        public int NumberOfDigitsInDays
        {
            get { return (int)GetValue(NumberOfDigitsInDaysProperty); }
            set
            {
                if (value != this.NumberOfDigitsInDays)
                {
                    SetValue(NumberOfDigitsInDaysProperty, value);
                    OnPropertyChanged(() => NumberOfDigitsInDays);
                }
            }
        }

        /// <summary>
        /// Hour digit count, the first of the three time-part digit properties, each defaulting
        /// from the locale snapshot.
        /// </summary>
        public static readonly DependencyProperty NumberOfDigitsInHoursProperty =
                    DependencyProperty.Register("NumberOfDigitsInHours", typeof(int), typeof(ctlDateTimeBase),
                        new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.NumberOfDigitsInHours));

        public int NumberOfDigitsInHours
        {
            get { return (int)GetValue(NumberOfDigitsInHoursProperty); }
            set
            {
                if (value != this.NumberOfDigitsInHours)
                {
                    SetValue(NumberOfDigitsInHoursProperty, value);
                    OnPropertyChanged(() => NumberOfDigitsInHours);
                }
            }
        }

        /// <summary>
        /// Minute digit count, with the same registration and default source as the hour count.
        /// </summary>
        public static readonly DependencyProperty NumberOfDigitsInMinutesProperty =
                    DependencyProperty.Register("NumberOfDigitsInMinutes", typeof(int), typeof(ctlDateTimeBase),
                        new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.NumberOfDigitsInMinutes));

        public int NumberOfDigitsInMinutes
        {
            get { return (int)GetValue(NumberOfDigitsInMinutesProperty); }
            set
            {
                if (value != this.NumberOfDigitsInMinutes)
                {
                    SetValue(NumberOfDigitsInMinutesProperty, value);
                    OnPropertyChanged(() => NumberOfDigitsInMinutes);
                }
            }
        }

        /// <summary>
        /// Second digit count; it is the last digit property, and the index properties follow.
        /// </summary>
        public static readonly DependencyProperty NumberOfDigitsInSecondsProperty =
                                                    DependencyProperty.Register("NumberOfDigitsInSeconds", typeof(int), typeof(ctlDateTimeBase),
                        new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.NumberOfDigitsInSeconds));

        public int NumberOfDigitsInSeconds
        {
            get { return (int)GetValue(NumberOfDigitsInSecondsProperty); }
            set
            {
                if (value != this.NumberOfDigitsInSeconds)
                {
                    SetValue(NumberOfDigitsInSecondsProperty, value);
                    OnPropertyChanged(() => NumberOfDigitsInSeconds);
                }
            }
        }
        /// <summary>
        /// The index properties follow the same pattern, and their defaults are the locale info's
        /// indexes for each part. No validation callback is registered, so any int, including a
        /// negative one, is stored as given.
        /// </summary>
        public static readonly DependencyProperty YearIndexProperty =
                DependencyProperty.Register("YearIndex", typeof(int), typeof(ctlDateTimeBase),
                    new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.YearIndex));

        public int YearIndex
        {
            get { return (int)GetValue(YearIndexProperty); }
            set
            {
                // The check compares against the current effective value, which may be the locale
                // default, so assigning that default on a fresh control writes nothing.
                if (value != this.YearIndex)
                {
                    SetValue(YearIndexProperty, value);
                    OnPropertyChanged(() => YearIndex);
                }
            }
        }

        public static readonly DependencyProperty MonthIndexProperty =
         DependencyProperty.Register("MonthIndex", typeof(int), typeof(ctlDateTimeBase),
             new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.MonthIndex));

        public int MonthIndex
        {
            get { return (int)GetValue(MonthIndexProperty); }
            set
            {
                if (value != this.MonthIndex)
                {
                    SetValue(MonthIndexProperty, value);
                    OnPropertyChanged(() => MonthIndex);
                }
            }
        }

        /// <summary>
        /// Day index, following the same pattern as the year and month indexes.
        /// </summary>
        public static readonly DependencyProperty DayIndexProperty =
                DependencyProperty.Register("DayIndex", typeof(int), typeof(ctlDateTimeBase),
                    new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.DayIndex));

        public int DayIndex
        {
            get { return (int)GetValue(DayIndexProperty); }
            set
            {
                if (value != this.DayIndex)
                {
                    SetValue(DayIndexProperty, value);
                    OnPropertyChanged(() => DayIndex);
                }
            }
        }

        /// <summary>
        /// Hours index. Like every property here, it is registered on ctlDateTimeBase, so all
        /// derived controls share one registration.
        /// </summary>
        public static readonly DependencyProperty HoursIndexProperty =
                DependencyProperty.Register("HoursIndex", typeof(int), typeof(ctlDateTimeBase),
                    new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.HoursIndex));

        public int HoursIndex
        {
            get { return (int)GetValue(HoursIndexProperty); }
            set
            {
                if (value != this.HoursIndex)
                {
                    SetValue(HoursIndexProperty, value);
                    OnPropertyChanged(() => HoursIndex);
                }
            }
        }

        public static readonly DependencyProperty MinutesIndexProperty =
                DependencyProperty.Register("MinutesIndex", typeof(int), typeof(ctlDateTimeBase),
                    new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.MinutesIndex));

        public int MinutesIndex
        {
            get { return (int)GetValue(MinutesIndexProperty); }
            set
            {
                if (value != this.MinutesIndex)
                {
                    SetValue(MinutesIndexProperty, value);
                    OnPropertyChanged(() => MinutesIndex);
                }
            }
        }

        /// <summary>
        /// Seconds index, the last of the per-part indexes.
        /// </summary>
        public static readonly DependencyProperty SecondsIndexProperty =
                        DependencyProperty.Register("SecondsIndex", typeof(int), typeof(ctlDateTimeBase),
                            new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.SecondsIndex));

        public int SecondsIndex
        {
            get { return (int)GetValue(SecondsIndexProperty); }
            set
            {
                if (value != this.SecondsIndex)
                {
                    SetValue(SecondsIndexProperty, value);
                    OnPropertyChanged(() => SecondsIndex);
                }
            }
        }

        /// <summary>
        /// Time-of-day index, defaulting from the same locale snapshot as every other property in
        /// this class.
        /// </summary>
        public static readonly DependencyProperty TimeOfDayIndexProperty=
            DependencyProperty.Register("TimeOfDayIndex", typeof(int), typeof(ctlDateTimeBase),
                new FrameworkPropertyMetadata(m_LocaleDateTimeInfo.TimeOfDayIndex));
        
        public int TimeOfDayIndex
        {
            get { return (int)GetValue(TimeOfDayIndexProperty); }
            set
            {
                // As in every setter here, the notification follows SetValue, so listeners read
                // the new value.
                if (value != this.TimeOfDayIndex)
                {
                    SetValue(TimeOfDayIndexProperty, value);
                    OnPropertyChanged(() => TimeOfDayIndex);
                }
            }
        }

    }
}
