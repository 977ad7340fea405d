using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// Appearance of a <see cref="DataSeries"/>
    /// </summary>
    public class DataSeriesStyle : IDataSeriesStyle
    {
        /// <summary>
        /// Every property setter writes to this series, so it must be non-null before any setter
        /// runs.
        /// </summary>
        private DataSeries _dataSeries;

        private LineStyle _lineStyle = LineStyle.Solid;
        private SymbolStyle _symbolStyle = SymbolStyle.Diamond;

        private double _lineWidth = 1.5;

        private System.Windows.Media.Color _lineColour = System.Windows.Media.Colors.Black;
        private System.Windows.Media.Color _symbolColour = System.Windows.Media.Colors.Black;

        private System.Windows.Media.Brush _fillBrush = System.Windows.Media.Brushes.Transparent;

        private double _symbolScale = 1;

        private Pen _linePen;
        private Pen _symbolPen;

        private object _tag;

        private DataSeriesStyle()
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="DataSeriesStyle"/> class.
        /// </summary>
        /// <param name="dataSeries">The <see cref="DataSeries"/> containing this instance.</param>
        internal DataSeriesStyle(DataSeries dataSeries)
        {
            // The internal constructor ties the style to its owning series; the style is not meant
            // to exist without one.
            _dataSeries = dataSeries;
        }

        /// <summary>
        /// Type of line to draw between data points (note that this is distinct from whether to draw symbols)
        /// </summary>
        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            set
            {
                // The setters only flag the series for redraw when the value actually changes, so
                // assigning the current value costs nothing.
                if (_lineStyle != value)
                {
                    _lineStyle = value;

                    // Setting this flag is how the owning series learns it must rebuild its
                    // visuals; without it the change would not show until some other change forced
                    // a redraw.
                    _dataSeries.VisualElementsChanged = true;

                    // Reset the Pen if we change this property
                    _linePen = null;
                }
            }
        }

        /// <summary>
        /// The symbol to draw at each data point
        /// </summary>
        public SymbolStyle SymbolStyle
        {
            get { return _symbolStyle; }
            set
            {
                if (_symbolStyle != value)
                {
                    _symbolStyle = value;

                    _dataSeries.VisualElementsChanged = true;

                    // Reset the Pen if we change this property
                    _symbolPen = null;
                }
            }
        }

        /// <summary>
        /// Width of the line to draw
        /// </summary>
        public double LineWidth
        {
            get { return _lineWidth; }
            set
            {
                if (_lineWidth != value)
                {
                    _lineWidth = value;

                    _dataSeries.VisualElementsChanged = true;

                    // Reset the Pen if we change this property
                    _linePen = null;
                }
            }
        }

        /// <summary>
        /// Colour of the line to draw
        /// </summary>
        public System.Windows.Media.Color LineColour
        {
            get { return _lineColour; }
            set
            {
                if (_lineColour != value)
                {
                    _lineColour = value;
                    _dataSeries.VisualElementsChanged = true;

                    // Reset the Pen if we change this property
                    _linePen = null;
                }
            }
        }

        /// <summary>
        /// Colour of the symbols (outlines) drawn at each data point
        /// </summary>
        public System.Windows.Media.Color SymbolColour
        {
            get { return _symbolColour; }
            set
            {
                if (_symbolColour != value)
                {
                    _symbolColour = value;

                    _dataSeries.VisualElementsChanged = true;

                    // Reset the Pen if we change this property
                    _symbolPen = null;
                }
            }
        }

        /// <summary>
        /// Brush used to fill the area of the data series.
        /// </summary>
        public System.Windows.Media.Brush FillBrush
        {
            get { return _fillBrush; }
            set
            {
                // Brushes are compared by reference, so assigning a different brush object with
                // the same colour still triggers a redraw. No pen is reset because neither pen
                // uses the fill.
                if (_fillBrush != value)
                {
                    _fillBrush = value;
                    _dataSeries.VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Scale factor to apply to the symbol when drawing it
        /// </summary>
        public double SymbolScale
        {
            get { return _symbolScale; }
            set
            {
                if (_symbolScale != value)
                {
                    _symbolScale = value;

                    _dataSeries.VisualElementsChanged = true;

                    // Reset the Pen if we change this property
                    _symbolPen = null;
                }
            }
        }

        /// <summary>
        /// <see cref="Pen"/> object used to draw lines on this <see cref="DataSeries"/>.
        /// </summary>
        public Pen LinePen
        {
            // The pen is built lazily and cached. Setters that affect it set the field back to
            // null, which is the only way a new pen gets built.
            get
            {
                // Check whether we have created a Pen yet
                if (_linePen == null)
                {
                    // Create a new Pen
                    _linePen = PlotSupport.MakePen(_lineColour, _lineStyle, _lineWidth);

                    // Freeze the Pen so that it is read-only
                    _linePen.Freeze();
                }

                // Return the Pen
                return _linePen;
            }
        }

        /// <summary>
        /// <see cref="Pen"/> object used to draw symbols on this <see cref="DataSeries"/>.
        /// </summary>
        public Pen SymbolPen
        {
            get
            {
                // Check whether we have created a Pen yet
                if (_symbolPen == null)
                {
                    // Create a new Pen
                    _symbolPen = PlotSupport.MakePen(_symbolColour, LineStyle.Solid, Math.Max(1, _lineWidth));

                    // Freeze the Pen so that it is read-only
                    _symbolPen.Freeze();
                }

                // Return the Pen
                return _symbolPen;
            }
        }

        /// <summary>
        /// Free slot for caller data; this class never reads it.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Copies only the appearance values. The cached pens are left null so the copy builds its
        /// own on first use, and Tag is not copied. The copy reports changes to the same DataSeries
        /// as this instance.
        /// </summary>
        internal DataSeriesStyle Clone()
        {
            DataSeriesStyle clone = new DataSeriesStyle(_dataSeries);

            clone._fillBrush = _fillBrush;
            clone._lineColour = _lineColour;
            clone._lineStyle = _lineStyle;
            clone._lineWidth = _lineWidth;
            clone._symbolColour = _symbolColour;
            clone._symbolScale = _symbolScale;
            clone._symbolStyle = _symbolStyle;

            return clone;
        }
    }
}
