/*
 * Shows progress as a text prompt over a bar split into underflow, done and to-do areas. The
 * bound, format, progress, prefix and suffix setters (when the value changes) and Increment call
 * DoChanged. DoChanged runs Rebuild and then raises Changed. Rebuild normalises the bounds in
 * UpdateRange, builds the prompt from the Format flags, then sizes the areas against ActualWidth.
 * The start time behind the elapsed and estimate figures is reset when Progress is set to the
 * lower bound, and while Enabled is false Rebuild only collapses the areas.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Controls;
using System.Windows.Media;
namespace BelneLia.Visualisation.Controls.Support
{
    public partial class ProgressBoxCtrl : UserControl
    {
        [Flags]
        public enum ProgressBoxFormats { Prefix = 0X01, LowerBound = 0X02, Value = 0X04, UpperBound = 0X08, Percent = 0X10, DurationElapsed = 0X20, DurationToGo = 0X40, TimeStart = 0X80, TimeNow = 0X100, TimeEnd = 0X200, Suffix = 0X400 }
        /// <summary>
        /// Percent, durations and times are left out by default; add their flags to Format to show
        /// them.
        /// </summary>
        internal const ProgressBoxFormats _defaultFormat = ProgressBoxFormats.Prefix | ProgressBoxFormats.LowerBound | ProgressBoxFormats.Value | ProgressBoxFormats.UpperBound | ProgressBoxFormats.Suffix;
        /// <summary>
        /// User bounds in either order: UpdateRange takes the smaller as the working lower bound
        /// and the larger as the upper.
        /// </summary>
        private double _upperLimit = 1;
        private double _lowerLimit = 0;
        /// <summary>
        /// Bar extent: the bounds widened to include the current value, so an out-of-range value
        /// still gets a position.
        /// </summary>
        private double _minimum;
        private double _maximum;
        /// <summary>
        /// Start of timing for the elapsed and estimate figures; set at construction.
        /// </summary>
        private DateTime _started = DateTime.Now;
        private double _value;
        private ProgressBoxFormats _format = _defaultFormat;
        private string _suffix;
        private string _prefix;
        /// <summary>
        /// Normalised bounds from the last UpdateRange, so they lag behind Upper and Lower until
        /// the next enabled Rebuild.
        /// </summary>
        private double _actualLower;
        private double _actualUpper;
        public ProgressBoxCtrl() => InitializeComponent();
        public double Minimum => _minimum;
        public double Maximum => _maximum;
        public double Upper { get => _upperLimit; set { if (value != _upperLimit) { _upperLimit = value; DoChanged(); } } }
        public double Lower { get => _lowerLimit; set { if (value != _lowerLimit) { _lowerLimit = value; DoChanged(); } } }
        public ProgressBoxFormats Format { get => _format; set { if (_format != value) { _format = value; DoChanged(); } } }
        /// <summary>
        /// Compares against the lower bound from the last rebuild and restarts timing even when the
        /// value is unchanged, in which case nothing is redrawn.
        /// </summary>
        public double Progress { get => _value; set { if (value == _actualLower) { _started = DateTime.Now; } if (_value != value) { _value = value; DoChanged(); } } }
        /// <summary>
        /// Adds one and always redraws, without touching the start time.
        /// </summary>
        public void Increment() { _value += 1; DoChanged(); }
        public TimeSpan Duration => DateTime.Now - _started;
        public string Prefix { get => _prefix; set { if (_prefix != value) { _prefix = value; DoChanged(); } } }
        public string Suffix { get => _suffix; set { if (_suffix != value) { _suffix = value; DoChanged(); } } }
        /// <summary>
        /// Brushes live in the control's Resources under fixed keys; a getter returns null when its
        /// entry is missing or not a Brush.
        /// </summary>
        public System.Windows.Media.Brush OverflowBrush
        {
            get => Resources["OverflowColour"] as System.Windows.Media.Brush;
            set => Resources["OverflowColour"] = value;
        }
        public System.Windows.Media.Brush DisabledBrush
        {
            get => Resources["NothingColour"] as System.Windows.Media.Brush;
            set => Resources["NothingColour"] = value;
        }
        public System.Windows.Media.Brush ToDoBrush
        {
            get => Resources["ToDoColour"] as System.Windows.Media.Brush;
            set => Resources["ToDoColour"] = value;
        }
        public System.Windows.Media.Brush DoneBrush
        {
            get => Resources["DoneColour"] as System.Windows.Media.Brush;
            set => Resources["DoneColour"] = value;
        }
        public System.Windows.Media.Brush LineBrush
        {
            get => Resources["LineColour"] as System.Windows.Media.Brush;
            set => Resources["LineColour"] = value;
        }
        private void UpdateRange()
        {
            // Example: Lower 0, Upper 10, Progress 12 gives working bounds 0 and 10 and a bar
            // extent of 0 to 12.
            _minimum = Math.Min(_actualLower = Math.Min(_upperLimit, _lowerLimit), _value);
            _maximum = Math.Max(_actualUpper = Math.Max(_upperLimit, _lowerLimit), _value);
        }
        public event EventHandler Changed;
        /// <summary>
        /// Rebuild runs before Changed fires, so handlers see the new text and widths.
        /// </summary>
        private void DoChanged() { Rebuild(); Changed?.Invoke(this, new EventArgs()); }
        /// <summary>
        /// True only when every bit of the argument is set in Format.
        /// </summary>
        private bool IsFormat(ProgressBoxFormats format) => (_format & format) == format;
        private string BuildControlText()
        {
            var text = new StringBuilder();
            string valueFormat = "N0";
            // Whole values with bounds inside the Int64 range print as grouped integers; a
            // fractional value or huge bounds switch to four significant digits.
            if (_actualUpper > Int64.MaxValue || _actualLower < Int64.MinValue || Math.Truncate(_value) != _value)
            {
                valueFormat = "G4";
            }
            double range = _actualUpper - _actualLower;
            DateTime now = DateTime.Now;
            TimeSpan elapsed = now - _started;
            try
            {
                if (IsFormat(ProgressBoxFormats.Prefix) && !string.IsNullOrEmpty(_prefix))
                {
                    text.Append(_prefix);
                    text.Append(' ');
                }
                // A zero bound is left out, so the default text reads like "Copying 3/10 files"
                // rather than "0/3/10".
                if (IsFormat(ProgressBoxFormats.LowerBound) && _actualLower != 0)
                {
                    text.Append(_actualLower.ToString(valueFormat, CultureInfo.CurrentCulture));
                    text.Append('/');
                }
                if (IsFormat(ProgressBoxFormats.Value))
                {
                    text.Append(_value.ToString(valueFormat, CultureInfo.CurrentCulture));
                }
                if (IsFormat(ProgressBoxFormats.UpperBound) && _actualUpper != 0)
                {
                    text.Append('/');
                    text.Append(_actualUpper.ToString(valueFormat, CultureInfo.CurrentCulture));
                }
                if (IsFormat(ProgressBoxFormats.Percent) && range > 0)
                {
                    // Width is NaN when not set explicitly, so the test fails and no decimal
                    // shows. Example: 3 within 0..10 gives " 30%".
                    text.AppendFormat(CultureInfo.CurrentCulture, (Width > 200) ? " {0:N1}%" : " {0:N0}%", 100 * (_value - _actualLower) / range);
                }
                if (IsFormat(ProgressBoxFormats.DurationElapsed))
                {
                    text.AppendFormat(" -{0}", TimeSpan.FromSeconds((int)elapsed.TotalSeconds));
                }
                if (IsFormat(ProgressBoxFormats.DurationToGo) && _value > _actualLower)
                {
                    // Elapsed time scaled by remaining over done. Example: 60 s elapsed, 3 of
                    // 0..10 done gives 60*7/3 = 140 s, shown as " +00:02:20". The guard prevents
                    // division by zero.
                    TimeSpan estimation = TimeSpan.FromSeconds((int)(elapsed.TotalSeconds * (_actualUpper - _value) / (_value - _actualLower)));
                    text.AppendFormat(" +{0}", estimation);
                }
                if (IsFormat(ProgressBoxFormats.TimeStart))
                {
                    // Full date and time when the start fell on another day of the year, time only
                    // otherwise.
                    if (now.DayOfYear != _started.DayOfYear)
                    {
                        text.AppendFormat(CultureInfo.CurrentCulture, " {0:g}»", _started);
                    }
                    else
                    {
                        text.AppendFormat(CultureInfo.CurrentCulture, " {0:T}»", _started);
                    }
                }
                if (IsFormat(ProgressBoxFormats.TimeNow))
                {
                    // The start time already ends in "»", so the current time follows it with no
                    // space.
                    if (!IsFormat(ProgressBoxFormats.TimeStart))
                    {
                        text.Append(' ');
                    }

                    text.AppendFormat(CultureInfo.CurrentCulture, "{0:T}", now);
                }
                if (IsFormat(ProgressBoxFormats.TimeEnd) && _value > _actualLower)
                {
                    // Projected finish: start plus elapsed scaled by range over done. Example:
                    // started 10:00:00, 60 s elapsed, 3 of 0..10 done gives 200 s, so 10:03:20.
                    DateTime estimation = _started + TimeSpan.FromTicks((long)((elapsed.Ticks * range) / (_value - _actualLower)));
                    // Separators chain the times, e.g. "10:00:00»10:01:00»10:03:20". With only
                    // TimeStart, its trailing "»" serves, and an end time on its own gets " »".
                    if (IsFormat(ProgressBoxFormats.TimeNow))
                    {
                        text.Append('»');
                    }
                    else if (!IsFormat(ProgressBoxFormats.TimeStart))
                    {
                        text.Append(" »");
                    }
                    if (now.DayOfYear != estimation.DayOfYear)
                    {
                        text.AppendFormat(CultureInfo.CurrentCulture, "{0:g}", estimation);
                    }
                    else
                    {
                        text.AppendFormat(CultureInfo.CurrentCulture, "{0:T}", estimation);
                    }
                }
                if (IsFormat(ProgressBoxFormats.Suffix) && !string.IsNullOrEmpty(_suffix))
                {
                    text.Append(" ");
                    text.Append(_suffix);
                }
            }
            catch { text.Append(" ???"); }
            // A formatting exception, such as an estimate past the DateTime range, keeps the
            // partial text plus " ???". Trim drops the leading space left when earlier parts are
            // absent.
            return text.ToString().Trim();
        }
        /// <summary>
        /// Area widths are proportional to ActualWidth, so a resize redraws.
        /// </summary>
        private void SizeChanged(object sender, System.Windows.SizeChangedEventArgs e) => Rebuild();
        private bool _enabled = true;
        public bool Enabled { get => _enabled; set { if (_enabled != value) { _enabled = value; Rebuild(); } } }
        private void Rebuild()
        {
            // Disabled: the areas collapse, and neither the text nor the range is updated.
            if (!_enabled)
            {
                UnderflowArea.Visibility = DoneArea.Visibility = ToDoArea.Visibility = OverflowArea.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }
            UpdateRange();
            Prompt.Text = BuildControlText();
            double width = ActualWidth;
            double range = _maximum - _minimum;
            // When the value and both bounds are equal, the scale becomes the width, yet every
            // offset below is zero, so all areas get zero width.
            if (range == 0)
            {
                range = width;
            }
            else
            {
                // Pixels per unit. Example: width 240, bounds 0..10, Progress 12 gives extent
                // 0..12 and scale 20, so underflow 0, done 240 and to-do 0.
                range = width / range;
            }
            double lower = (_actualLower - _minimum) * range;
            double value = (_value - _minimum) * range;
            double upper = (_actualUpper - _minimum) * range;
            UnderflowArea.Width = Math.Max(0, lower);
            // These widths are held at zero when the value is outside the bounds.
            DoneArea.Width = Math.Max(0, value - lower);
            ToDoArea.Width = Math.Max(0, upper - value);
            UnderflowArea.Visibility = DoneArea.Visibility = ToDoArea.Visibility = OverflowArea.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
