namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// A text block that reports the centre line of its text (CentreY) for aligning operands, and
    /// the height of its text down to the baseline (VerticalExtent).
    /// </summary>
    public class EqnTextBlock : TextBlock
    {
        private static readonly DependencyPropertyKey VerticalExtentPropertyKey =
            DependencyProperty.RegisterReadOnly("VerticalExtent", typeof(double), typeof(EqnTextBlock), new PropertyMetadata(0d));

        public static readonly DependencyProperty VerticalExtentProperty = VerticalExtentPropertyKey.DependencyProperty;

        /// <summary>
        /// Distance from the top of the block to the baseline of its text.
        /// </summary>
        public double VerticalExtent
        {
            get { return (double)GetValue(VerticalExtentProperty); }
            private set { SetValue(VerticalExtentPropertyKey, value); }
        }

        /// <summary>
        /// A tight block is one line of exactly the font size, without the font's line gap; used
        /// for large operators that are scaled to the height of their operand.
        /// </summary>
        public bool HasTightMargins
        {
            get { return LineStackingStrategy == LineStackingStrategy.BlockLineHeight; }
            set
            {
                LineStackingStrategy = value ? LineStackingStrategy.BlockLineHeight : LineStackingStrategy.MaxHeight;
                LineHeight = value ? FontSize : double.NaN;
            }
        }

        public double CentreY
        {
            get { return (double)this.GetValue(EquationRendererSupport.CentreYProperty); }
            set { this.SetValue(EquationRendererSupport.CentreYProperty, value); }
        }

        /// <summary>
        /// The centre line of the text: half the height of a lower-case letter above the baseline.
        /// </summary>
        public double CalculateCentreY()
        {
            var typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
            return Baseline() - typeface.XHeight * FontSize / 2.0;
        }

        private double Baseline()
        {
            if (HasTightMargins)
            {
                return FontSize * FontFamily.Baseline / FontFamily.LineSpacing;
            }
            return FontSize * FontFamily.Baseline;
        }

        /// <summary>
        /// The centre and baseline follow the font.
        /// </summary>
        static EqnTextBlock()
        {
            FontSizeProperty.OverrideMetadata(typeof(EqnTextBlock), new FrameworkPropertyMetadata(OnFontChanged));
            FontFamilyProperty.OverrideMetadata(typeof(EqnTextBlock), new FrameworkPropertyMetadata(OnFontChanged));
            FontStyleProperty.OverrideMetadata(typeof(EqnTextBlock), new FrameworkPropertyMetadata(OnFontChanged));
        }

        public EqnTextBlock()
        {
            UpdateCentre();
        }

        private static void OnFontChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((EqnTextBlock)d).UpdateCentre();
        }

        private void UpdateCentre()
        {
            if (HasTightMargins)
            {
                LineHeight = FontSize;
            }
            VerticalExtent = Baseline();
            CentreY = CalculateCentreY();
        }
    }

    /// <summary>
    /// Text marked up by a token: '.' puts a dot over it (a time derivative), '¯' a bar and '¬' an
    /// arrow (a vector).
    /// </summary>
    public class DecoratedTextBlock : UserControl
    {
        private readonly char _token;
        private readonly EqnTextBlock _text = new EqnTextBlock();

        public DecoratedTextBlock(char token)
        {
            _token = token;
            _text.SetBinding(TextBlock.FontSizeProperty, new Binding("FontSize") { Source = this });
            this.SetBinding(EquationRendererSupport.CentreYProperty, new Binding("CentreY") { Source = _text, Converter = new PaddingOffsetConverter(this) });
            Content = _text;
        }

        public string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        public double CentreY
        {
            get { return (double)this.GetValue(EquationRendererSupport.CentreYProperty); }
            set { this.SetValue(EquationRendererSupport.CentreYProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == FontSizeProperty)
            {
                // Room above the text for the mark.
                Padding = new Thickness(0, FontSize * 0.25, 0, 0);
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            Brush brush = Foreground ?? Brushes.Black;
            var pen = new Pen(brush, Math.Max(1.0, FontSize / 16.0));
            double y = FontSize * 0.15;
            double width = ActualWidth;
            switch (_token)
            {
                case '.':
                    drawingContext.DrawEllipse(brush, null, new Point(width / 2.0, y), FontSize / 16.0 + 0.5, FontSize / 16.0 + 0.5);
                    break;
                case '¯':
                    drawingContext.DrawLine(pen, new Point(0, y), new Point(width, y));
                    break;
                case '¬':
                    double head = FontSize * 0.1;
                    drawingContext.DrawLine(pen, new Point(0, y), new Point(width, y));
                    drawingContext.DrawLine(pen, new Point(width - head, y - head), new Point(width, y));
                    drawingContext.DrawLine(pen, new Point(width - head, y + head), new Point(width, y));
                    break;
            }
        }

        /// <summary>The text's centre, moved down by the room left above it.</summary>
        private class PaddingOffsetConverter : IValueConverter
        {
            private readonly DecoratedTextBlock _owner;

            public PaddingOffsetConverter(DecoratedTextBlock owner)
            {
                _owner = owner;
            }

            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return (value is double ? (double)value : 0d) + _owner.Padding.Top;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
