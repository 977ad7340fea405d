/*
 * Abstract value control that turns its current value into display text and picks a text
 * alignment. Text is read-only and is recomputed when the value, the display-unit double or
 * NumberFormat changes. Each time, the value kind decides how the text is formatted.
 * ResolvedTextAlignment uses an explicit TextAlignment when one is set, and otherwise aligns
 * numbers right and everything else left.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    public abstract class AdsTextControl : AdsValueControl
    {
        private const double MinimumDoubleValue = 1e-12;
        private const double MaximumDoubleValue = 1e+35;

        /// <summary>
        /// Registered read-only through its key, so only this class can set Text; subclasses are
        /// told of changes through OnTextChanged.
        /// </summary>
        static readonly DependencyPropertyKey TextPropertyKey = DependencyProperty.RegisterReadOnly("Text", typeof(string), typeof(AdsTextControl), new FrameworkPropertyMetadata(OnTextPropertyChanged));
        public static readonly DependencyProperty TextProperty = TextPropertyKey.DependencyProperty;
        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            private set { this.SetValue(TextPropertyKey, value); }
        }
        protected virtual void OnTextChanged(string oldValue, string newValue) { }
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsTextControl).OnTextChanged((string)e.OldValue, (string)e.NewValue);
        }

        /// <summary>
        /// The default "g6" gives six significant digits; for example, 1234567.0 is shown as
        /// "1.23457E+06".
        /// </summary>
        public static readonly DependencyProperty NumberFormatProperty = DependencyProperty.Register("NumberFormat", typeof(string), typeof(AdsTextControl), new FrameworkPropertyMetadata("g6", OnNumberFormatPropertyChanged));
        public string NumberFormat
        {
            get { return (string)this.GetValue(NumberFormatProperty); }
            set { this.SetValue(NumberFormatProperty, value); }
        }
        private static void OnNumberFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsTextControl).RefreshText();
        }

        /// <summary>
        /// Nullable: null means the alignment is chosen automatically from the value kind in
        /// RefreshResolvedTextAlignment.
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment?), typeof(AdsTextControl), new FrameworkPropertyMetadata(OnTextAlignmentPropertyChanged));
        public TextAlignment? TextAlignment
        {
            get { return (TextAlignment?)this.GetValue(TextAlignmentProperty); }
            set { this.SetValue(TextAlignmentProperty, value); }
        }
        private static void OnTextAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsTextControl).RefreshResolvedTextAlignment();
        }

        /// <summary>
        /// Until the first refresh, this holds the enum default, Left.
        /// </summary>
        static readonly DependencyPropertyKey ResolvedTextAlignmentPropertyKey = DependencyProperty.RegisterReadOnly("ResolvedTextAlignment", typeof(TextAlignment), typeof(AdsTextControl), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ResolvedTextAlignmentProperty = ResolvedTextAlignmentPropertyKey.DependencyProperty;
        public TextAlignment ResolvedTextAlignment
        {
            get { return (TextAlignment)this.GetValue(ResolvedTextAlignmentProperty); }
            private set { this.SetValue(ResolvedTextAlignmentPropertyKey, value); }
        }

        protected AdsTextControl()
        {
        }

        /// <summary>
        /// The alignment is refreshed as well, because a new value can switch between numeric and
        /// non-numeric kinds.
        /// </summary>
        protected override void OnValueChanged(object oldValue, object newValue)
        {
            this.RefreshText();
            this.RefreshResolvedTextAlignment();

            base.OnValueChanged(oldValue, newValue);
        }

        /// <summary>
        /// Only the text is refreshed here; the alignment depends on TextAlignment and the value
        /// kind, not on the converted number.
        /// </summary>
        protected override void OnDoubleValueAtDisplayUnitChanged(double? oldValue, double? newValue)
        {
            this.RefreshText();

            base.OnDoubleValueAtDisplayUnitChanged(oldValue, newValue);
        }

        protected void RefreshText()
        {
            this.Text = this.ResolveFinalTextToDisplay();
        }

        /// <summary>
        /// Checks the value kinds in a fixed order: boolean, double, integer, string, and then any
        /// other object via ToString. Doubles are formatted in display units, not as the raw value.
        /// Numbers are formatted with NumberFormat and the current culture, since no format
        /// provider is passed. A missing double or integer gives null text.
        /// </summary>
        protected virtual string ResolveFinalTextToDisplay()
        {
            if (this.IsBooleanValue)
            {
                return this.BooleanValue.ToString();
            }
            else if (this.IsDoubleValue)
            {
                double? v = this.GetDoubleValueToDisplay();
                return v.HasValue ? v.Value.ToString(this.NumberFormat) : default(string);
            }
            else if (this.IsIntegerValue)
            {
                return this.IntegerValue.HasValue ? this.IntegerValue.Value.ToString(this.NumberFormat) : default(string);
            }
            else if (this.IsStringValue)
            {
                return this.StringValue;
            }
            else
            {
                return this.Value?.ToString();
            }
        }

        protected double? GetDoubleValueToDisplay()
        {
            return this.DoubleValueAtDisplayUnit;
        }

        /// <summary>
        /// An explicit TextAlignment always wins. Otherwise doubles and integers align right and
        /// all other kinds, including strings and booleans, align left.
        /// </summary>
        private void RefreshResolvedTextAlignment()
        {
            if (this.TextAlignment.HasValue)
            {
                this.ResolvedTextAlignment = this.TextAlignment.Value;
            }
            else if (this.IsDoubleValue || this.IsIntegerValue)
            {
                this.ResolvedTextAlignment = System.Windows.TextAlignment.Right;
            }
            else
            {
                this.ResolvedTextAlignment = System.Windows.TextAlignment.Left;
            }
        }
    }
}
