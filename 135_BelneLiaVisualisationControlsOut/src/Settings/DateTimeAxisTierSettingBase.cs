using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Styling;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    /// <summary>
    /// One tier of a <see cref="DateTimeAxis"/>: the unit it counts in (day, month, ...), how many
    /// units one segment spans (Step), how a range splits into segments and how they are labelled.
    /// </summary>
    public abstract class DateTimeAxisTierSettingBase : INotifyPropertyChanged
    {
        private int _step = 1;
        private DateTimeAxisTextFormatter[] _availableFormatters;

        /// <summary>
        /// Orders tiers from the coarsest (century, 0) to the finest (second, 120).
        /// </summary>
        public abstract int TierOrder { get; }

        /// <summary>
        /// The nominal length of one unit.
        /// </summary>
        public abstract TimeSpan UnitsInterval { get; }

        /// <summary>
        /// False when the segments leave gaps (working days skip weekends).
        /// </summary>
        public virtual bool IsContinuous { get { return true; } }

        /// <summary>
        /// True when the automatic layout may group several units into one segment.
        /// </summary>
        public virtual bool AllowRecommendInSteps { get { return false; } }

        /// <summary>
        /// The number of units one segment spans; at least 1.
        /// </summary>
        public int Step
        {
            get { return _step; }
            set
            {
                if (value < 1) throw new ArgumentOutOfRangeException("value", "Step must be at least 1.");
                if (_step != value)
                {
                    int old = _step;
                    _step = value;
                    OnPropertyChanged();
                    var handler = StepChanged;
                    if (handler != null) handler(this, new ValueChangedEventArgs<int>(old, value));
                }
            }
        }

        public event EventHandler<ValueChangedEventArgs<int>> StepChanged;

        /// <summary>
        /// The axis that shows this tier; set when the axis lays its tiers out. Held weakly, so a
        /// setting kept elsewhere does not keep the axis alive.
        /// </summary>
        public DateTimeAxis DateTimeAxis
        {
            get { return _dateTimeAxis == null ? null : (DateTimeAxis)_dateTimeAxis.Target; }
            internal set { _dateTimeAxis = value == null ? null : new WeakReference(value); }
        }

        private WeakReference _dateTimeAxis;

        /// <summary>
        /// The segments this tier was last laid out in on its axis; null before.
        /// </summary>
        public IEnumerable<DateTimeRange> Ranges { get; internal set; }

        /// <summary>
        /// A copy with the same step, not attached to any axis and without handlers.
        /// </summary>
        public DateTimeAxisTierSettingBase Clone()
        {
            var clone = (DateTimeAxisTierSettingBase)MemberwiseClone();
            clone.StepChanged = null;
            clone.PropertyChanged = null;
            clone._dateTimeAxis = null;
            clone.Ranges = null;
            return clone;
        }

        /// <summary>
        /// The tier's own label formats, longest first, followed by the common date formats.
        /// </summary>
        public IEnumerable<DateTimeAxisTextFormatter> AvailableFormatters
        {
            get
            {
                if (_availableFormatters == null)
                {
                    _availableFormatters = CreateAvailableFormatters().Concat(StandardTextFormatters.CreateDateFormatters()).ToArray();
                }
                return _availableFormatters;
            }
        }

        /// <summary>
        /// The tier's own label formats, longest first. By default years for units of a year or
        /// more, else month names.
        /// </summary>
        protected virtual DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            if (UnitsInterval >= new TimeSpan(365, 0, 0, 0))
            {
                return new[] { new DateTimeAxisTextFormatter(x => x.ToString("yyyy")) };
            }
            return new[]
            {
                new DateTimeAxisTextFormatter(x => x.ToString("MMMM yyyy")),
                new DateTimeAxisTextFormatter(x => x.ToString("MMMM")),
                new DateTimeAxisTextFormatter(x => x.ToString("MMM")),
                new DateTimeAxisTextFormatter(x => x.ToString("MMM").Substring(0, 1)),
            };
        }

        /// <summary>
        /// The formats a segment label is tried in, longest first; the first that fits is shown.
        /// By default the tier's own formats, without the common date formats.
        /// </summary>
        protected internal virtual IEnumerable<DateTimeAxisTextFormatter> RecommendTextFormattersToDisplay()
        {
            return AvailableFormatters.Where(x => !Equals(x.Tag, StandardTextFormatters.DateTag));
        }

        /// <summary>
        /// Splits a range into this tier's segments; the first starts at or before the range start
        /// and the last ends at or after the range end.
        /// </summary>
        public virtual IEnumerable<DateTimeRange> ParseDateTimeRange(DateTimeRange range)
        {
            return DateTimeAxisSettingHelper.ParseDateTimeRange(range, Step, GetPreviousDateTime, GetNextDateTime, false);
        }

        /// <summary>
        /// The start of the segment that holds the given time.
        /// </summary>
        public abstract DateTime GetPreviousDateTime(DateTime dateTime);

        /// <summary>
        /// The start of the segment after the one starting at the given time.
        /// </summary>
        public abstract DateTime GetNextDateTime(DateTime dateTime);

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// One way of writing a segment's start time as its label.
    /// </summary>
    public class DateTimeAxisTextFormatter
    {
        private readonly Func<DateTime, string> _format;

        public DateTimeAxisTextFormatter(Func<DateTime, string> format)
        {
            if (format == null) throw new ArgumentNullException("format");
            _format = format;
        }

        /// <summary>
        /// Groups formatters, e.g. "Day" or "Date".
        /// </summary>
        public object Tag { get; set; }

        public string Format(DateTime dateTime)
        {
            return _format(dateTime);
        }
    }
}

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Styling
{
    using System;

    /// <summary>
    /// The date formats every tier offers besides its own, tagged "Date"; the day tier shows them
    /// when it is the axis' top tier.
    /// </summary>
    public static class StandardTextFormatters
    {
        public const string DateTag = "Date";

        public static DateTimeAxisTextFormatter[] CreateDateFormatters()
        {
            return new[]
            {
                new DateTimeAxisTextFormatter(x => x.ToString("dddd, MMMM d, yyyy")) { Tag = DateTag },
                new DateTimeAxisTextFormatter(x => x.ToString("ddd, MMM d, yyyy")) { Tag = DateTag },
                new DateTimeAxisTextFormatter(x => x.ToString("MMM d")) { Tag = DateTag },
                new DateTimeAxisTextFormatter(x => x.Day.ToString(System.Globalization.CultureInfo.InvariantCulture)) { Tag = DateTag },
            };
        }
    }

    /// <summary>
    /// The default look of a DateTimeAxis: its Axis of tiers inside a border.
    /// </summary>
    public static class DateTimeAxisTemplate
    {
        public static System.Windows.Controls.ControlTemplate Create()
        {
            var border = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Border));
            border.SetValue(System.Windows.Controls.Border.BackgroundProperty, new System.Windows.TemplateBindingExtension(System.Windows.Controls.Control.BackgroundProperty));
            border.SetValue(System.Windows.Controls.Border.BorderBrushProperty, new System.Windows.TemplateBindingExtension(System.Windows.Controls.Control.BorderBrushProperty));
            border.SetValue(System.Windows.Controls.Border.BorderThicknessProperty, new System.Windows.TemplateBindingExtension(System.Windows.Controls.Control.BorderThicknessProperty));
            var presenter = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.ContentPresenter));
            presenter.SetBinding(System.Windows.Controls.ContentPresenter.ContentProperty,
                new System.Windows.Data.Binding("Axis") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.AppendChild(presenter);
            return new System.Windows.Controls.ControlTemplate(typeof(DateTimeAxis)) { VisualTree = border };
        }
    }
}
