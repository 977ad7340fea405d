/*
 * Keeps the drawing settings for one data series: a line pen, a symbol pen, the symbol style and
 * scale, and a free tag. The line and symbol properties are mostly thin wrappers that read or
 * write the two pens, and each pen is created on first access. The owning series is held only
 * through a weak reference. Changing the symbol style or scale marks the series' visual elements
 * as changed, so the symbols are rebuilt.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
    using System.Windows.Media;
    public class DataSeriesStyle : IDataSeriesStyle
    {
        /// <summary>
        /// Weak, so this style does not keep its series alive; once the series is collected,
        /// _dataSeries returns null.
        /// </summary>
        private System.WeakReference _dataSeriesWR;
        private DataSeries _dataSeries
        {
            get
            {
                if (_dataSeriesWR == null)
                {
                    return null;
                }
                // The `as` cast gives null if the target has been collected or is not a
                // DataSeries.
                return _dataSeriesWR.Target as DataSeries;
            }
        }
        private PlotPen _linePen;
        private SymbolStyle _symbolStyle = SymbolStyle.Diamond;
        private double _symbolScale = 1.0;
        private PlotPen _symbolPen;
        private object _tag;

        /// <summary>
        /// Hidden so that instances are only made through the internal constructor, which ties them
        /// to a series.
        /// </summary>
        private DataSeriesStyle()
        {
        }
        internal DataSeriesStyle(DataSeries dataSeries)
        {
            _dataSeriesWR = new System.WeakReference(dataSeries);
        }

        public LineStyle LineStyle
        {
            get
            {
                // Reading or writing this creates the line pen with its defaults if it does not
                // exist yet.
                return LinePen.StrokeLineStyle;
            }
            set
            {
                LinePen.StrokeLineStyle = value;
            }
        }
        public SymbolStyle SymbolStyle
        {
            get
            {
                return _symbolStyle;
            }
            set
            {
                if (_symbolStyle != value)
                {
                    _symbolStyle = value;
                    // Fill is shown for Dot, or for any style whose bits include Filled, since
                    // masking with Filled leaves exactly that bit when it is set.
                    SymbolPen.IsFillVisible = _symbolStyle == SymbolStyle.Dot
                        || (_symbolStyle & SymbolStyle.Filled) == SymbolStyle.Filled;
                    // Only a real change reaches here, so setting the same style again does not
                    // flag the series.
                    _dataSeries.VisualElementsChanged = true;
                }
            }
        }
        public double LineWidth
        {
            get
            {
                return LinePen.StrokeThickness;
            }
            set
            {
                LinePen.StrokeThickness = value;
                // The symbol outline is kept at least 1 wide: a LineWidth of 0.5 gives a 0.5 line
                // but a symbol stroke of 1, while 2 gives 2 for both.
                SymbolPen.StrokeThickness = System.Math.Max(1, value);
            }
        }
        public System.Windows.Media.Color LineColour
        {
            get
            {
                return LinePen.StrokeColour;
            }
            set
            {
                LinePen.StrokeColour = value;
            }
        }
        public System.Windows.Media.Color SymbolColour
        {
            get
            {
                return SymbolPen.StrokeColour;
            }
            set
            {
                SymbolPen.StrokeColour = value;
                // A new solid brush of the same colour is made, so filled symbols match their
                // outline; it only shows when IsFillVisible is set.
                SymbolPen.Fill = new SolidColorBrush(value);
            }
        }
        public Brush FillBrush
        {
            get
            {
                return LinePen.Fill;
            }
            set
            {
                LinePen.Fill = value;
            }
        }
        public double SymbolScale
        {
            get
            {
                return _symbolScale;
            }
            set
            {
                if (_symbolScale != value)
                {
                    _symbolScale = value;
                    _dataSeries.VisualElementsChanged = true;
                }
            }
        }
        public PlotPen LinePen
        {
            get
            {
                if (_linePen == null)
                {
                    // Default is a solid black pen 1.5 wide, the same as the symbol pen.
                    _linePen = PlotSupport.MakePen(Colors.Black, LineStyle.Solid, 1.5);
                    // Only the line pen clears NonVisibleFill; the symbol pen keeps what MakePen
                    // gave it.
                    _linePen.NonVisibleFill = null;
                }
                return _linePen;
            }
        }
        public PlotPen SymbolPen
        {
            get
            {
                if (_symbolPen == null)
                {
                    _symbolPen = PlotSupport.MakePen(Colors.Black, LineStyle.Solid, 1.5);
                    // Uses the same rule as the SymbolStyle setter, so a pen created after the
                    // style was set still matches it.
                    _symbolPen.IsFillVisible = _symbolStyle == SymbolStyle.Dot
                        || (_symbolStyle & SymbolStyle.Filled) == SymbolStyle.Filled;
                }
                return _symbolPen;
            }
        }
        public object Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        /// <summary>
        /// The clone shares the same owning series and gets new pens through the setters, but it
        /// holds the same FillBrush object and does not copy Tag. Its symbol pen width comes from
        /// LineWidth, not from this style's symbol pen.
        /// </summary>
        internal DataSeriesStyle Clone()
        {
            return new DataSeriesStyle(_dataSeries)
            {
                FillBrush = FillBrush,
                LineColour = LineColour,
                LineStyle = LineStyle,
                LineWidth = LineWidth,
                SymbolColour = SymbolColour,
                SymbolScale = SymbolScale,
                SymbolStyle = SymbolStyle
            };
        }
    }
}
