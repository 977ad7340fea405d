using System;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class DataSeriesStyle : IDataSeriesStyle
	{
		private DataSeriesStyle() { }

		internal DataSeriesStyle(DataSeries dataSeries)
		{
			_dataSeries = dataSeries;
		}


		/// <summary>
		/// Defines the line style for a data series on a plot
		/// </summary>
		public LineStyle LineStyle
		{
			get
			{
				return LinePen.StrokeLineStyle;
			}
			set
			{
				LinePen.StrokeLineStyle = value;
			}
		}

		/// <summary>
		/// Defines the symbol style for a data series on a plot
		/// </summary>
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
					// The fill is visible only while the Filled flag is set, so changing the style
					// keeps the symbol fill in step.
					SymbolPen.IsFillVisible = ((_symbolStyle & SymbolStyle.Filled) == SymbolStyle.Filled);
					// Shape or scale changes mark the owning series so its visual elements get
					// rebuilt; colour and width changes go straight to the pens.
					_dataSeries.VisualElementsChanged = true;
				}
			}
		}

		/// <summary>
		/// Defines the line width for a data series on a plot
		/// </summary>
		public double LineWidth
		{
			get
			{
				return LinePen.StrokeThickness;
			}
			set
			{
				LinePen.StrokeThickness = value;
				// Symbol outlines never go below 1.0, so a thin line, say 0.5, still draws symbols
				// with a width of 1.0.
				SymbolPen.StrokeThickness = Math.Max(1.0, value);
			}
		}

		/// <summary>
		/// Defines the line colour for a data series on a plot
		/// </summary>
		public Color LineColour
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

		/// <summary>
		/// Defines the symbol colour for a data series on a plot
		/// </summary>
		public Color SymbolColour
		{
			get
			{
				return SymbolPen.StrokeColour;
			}
			set
			{
				SymbolPen.StrokeColour = value;
				// The symbol fill always follows the symbol colour; a fill set on SymbolPen
				// directly is replaced here.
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

		/// <summary>
		/// Defines the symbol scale for a data series on a plot
		/// </summary>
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
				// Pens are made on first use with black, solid, 1.5 defaults, so reading any
				// property creates them.
				if (_linePen == null)
				{
					_linePen = PlotSupport.MakePen(Colors.Black, LineStyle.Solid, 1.5);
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
					_symbolPen.IsFillVisible = ((_symbolStyle & SymbolStyle.Filled) == SymbolStyle.Filled);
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

		internal DataSeriesStyle Clone()
		{
			// The clone shares the same series, so its changes flag that series; Tag is not
			// copied.
			return new DataSeriesStyle(_dataSeries) { FillBrush = FillBrush, LineColour = LineColour, LineStyle = LineStyle, LineWidth = LineWidth, SymbolColour = SymbolColour, SymbolScale = SymbolScale, SymbolStyle = SymbolStyle };
		}

		private DataSeries _dataSeries;
		private PlotPen _linePen;
		private PlotPen _symbolPen;
		private object _tag;
		private SymbolStyle _symbolStyle = SymbolStyle.Diamond;
		private double _symbolScale = 1.0;
	}
}
