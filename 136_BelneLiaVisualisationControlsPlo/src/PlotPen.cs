/*
 * Holds the stroke and fill settings used to draw plot elements, and raises PropertyChanged both
 * for each changed setting and for the derived properties built from it (VisibleFill,
 * VisibleStroke, StrokeDashArray), so bound visuals refresh. Every constructor chains to the
 * four-argument one, which assigns through the property setters. Visibility flags pick between the
 * real brush and a substitute. A fill-only companion pen is made on demand and follows later Fill
 * changes.
 */
using System.ComponentModel;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot 
{
	public class PlotPen : INotifyPropertyChanged
	{
		/// <summary>
		/// Created on first read of FillOnlyPen; after that, only Fill changes are copied into it.
		/// </summary>
		private PlotPen     _fillOnlyPen;
		private double      _stokeThickness;

		public PlotPen() : this(Colors.Black)
		{
		}
		
		public PlotPen(Color colour) : this(colour, 1.0)
		{
		}

		public PlotPen(Color colour, double thickness) : this(colour, thickness, LineStyle.Solid)
		{
		}

		public PlotPen(Color colour, double thickness, LineStyle lineStyle) : this(colour, thickness, lineStyle, WpfSilverlightSupport.Brushes.Transparent)
		{
		}

		/// <summary>
		/// These initialisers run before any constructor body, so the setters called from the
		/// constructor compare against these defaults.
		/// </summary>
		private bool          _isStrokeVisible    = true; 
		private bool          _isFillVisible      = true;
		private Brush         _fill               = new SolidColorBrush(Colors.Transparent);
		private Brush         _nonVisibleFill     = WpfSilverlightSupport.Brushes.Transparent; 
		private SolidColorBrush _stroke              = new SolidColorBrush(Colors.Black); 
		private LineStyle     _strokeLineStyle    = LineStyle.Solid;

		/// <summary>
		/// Every shorter constructor ends here, filling in black, thickness 1.0, solid line and a
		/// transparent fill as needed.
		/// </summary>
		public PlotPen(Color colour, double thickness, LineStyle lineStyle, Brush fill)
		{
			StrokeColour    = colour;
			StrokeThickness = thickness;
			StrokeLineStyle = lineStyle;
			Fill            = fill;
		}

		public bool IsStrokeVisible
		{
			get {return _isStrokeVisible;}
			set
			{
				if (_isStrokeVisible != value)
				{
					_isStrokeVisible = value;
					RaisePropertyChanged("IsStrokeVisible");
					// VisibleStroke depends on this flag, so its listeners are told as well.
					RaisePropertyChanged("VisibleStroke");
				}
			}
		}

		public bool IsFillVisible
		{
			get {return _isFillVisible;}
			set
			{
				if (_isFillVisible != value) 
				{
					_isFillVisible = value;
					RaisePropertyChanged("IsFillVisible");
					RaisePropertyChanged("VisibleFill"); 
				}
			}
		}

		public Brush Fill
		{
			get {return _fill;}
			set 
			{
				if (_fill != value) 
				{
					_fill = value;
					RaisePropertyChanged("Fill");
					RaisePropertyChanged("VisibleFill");   

					// Keeps the companion pen's fill in step with this pen.
					if (_fillOnlyPen != null) {_fillOnlyPen.Fill = value;}
				}
			}
		}

		public Brush NonVisibleFill
		{
			get {return _nonVisibleFill;}
			set 
			{
				if (_nonVisibleFill != value)
				{
					_nonVisibleFill = value;
					RaisePropertyChanged("NonVisibleFill");
					RaisePropertyChanged("VisibleFill");
				}
			}
		}

		public Brush VisibleFill
		{
			get 
			{
				// A hidden fill yields the NonVisibleFill brush rather than null.
				if (!_isFillVisible) {return NonVisibleFill;}
				return _fill;
			}
		}

		public PlotPen FillOnlyPen
		{
			get
			{
				if (_fillOnlyPen == null) 
				{
                    // Stroke hidden, zero thickness and no line style, so only the current fill is
                    // drawn.
                    _fillOnlyPen = new PlotPen(Colors.Transparent,  0, LineStyle.None, _fill) {IsStrokeVisible = false};
				}
				return _fillOnlyPen;
			}
		}

		public Color StrokeColour
		{
			get {return _stroke.Color;}
			set 
			{
				if (StrokeColour != value) 
				{
					// The colour is changed on the existing brush, so VisibleStroke keeps
					// returning the same brush object.
					_stroke.Color = value;
					RaisePropertyChanged("StrokeColour");
				}
			}
		}

		public Brush VisibleStroke
		{
			get
			{
				// Null stroke means no outline is drawn.
				if (!_isStrokeVisible) {return null;}
				return _stroke;
			}
		}

		public double StrokeThickness
		{
			get { return _stokeThickness;}
			set
			{
				if (_stokeThickness != value)
				{
					_stokeThickness = value;
					RaisePropertyChanged("StrokeThickness");
				}
			}
		}

		public LineStyle StrokeLineStyle
		{
			get  {return _strokeLineStyle;}
			set 
			{
				if (_strokeLineStyle != value)
				{
					_strokeLineStyle = value;
					RaisePropertyChanged("StrokeLineStyle");
					RaisePropertyChanged("StrokeDashArray");
				}
			}
		}

		public DoubleCollection StrokeDashArray
		{
			get
			{
                // A new collection is built on each read. WPF dash lengths are multiples of stroke
                // thickness, so Dash (2, 1) at thickness 3 draws 6-unit dashes with 3-unit gaps.
                // Solid matches no case and leaves the collection empty, which draws a continuous
                // line.
                DoubleCollection lineStyle = new DoubleCollection();

				switch (_strokeLineStyle)
				{
					case LineStyle.Dot        : lineStyle.Add(1.0); lineStyle.Add(1.0);                                                        break;
					case LineStyle.Dash       : lineStyle.Add(2.0); lineStyle.Add(1.0);                                                        break;
					case LineStyle.DashDot    : lineStyle.Add(2.0); lineStyle.Add(1.0); lineStyle.Add(1.0); lineStyle.Add(1.0);                break;
					case LineStyle.DashDotDot : lineStyle.Add(2.0); lineStyle.Add(1.0); lineStyle.Add(1.0); lineStyle.Add(1.0); lineStyle.Add(1.0); lineStyle.Add(1.0); break;
					case LineStyle.None       : lineStyle.Add(0);                                                                              break;
				}

				return lineStyle;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		
		void RaisePropertyChanged(string propertyName)
		{
			// Copying the handler first means a subscriber removed after the null check cannot
			// cause a null call.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
