/*
 * Provides the shared helpers behind the plot controls: a colour palette, lazily loaded resources
 * and typefaces, pen, text and symbol drawing, conversions between axis values and the plain
 * doubles used for layout, a registry of axis annotator types, and XML save and load of a whole
 * plot. Axis values go through ValueToDouble or ValueToLogDouble on the way to screen space and
 * come back through DoubleToValue or LogDoubleToValue, each reporting success through a valid flag
 * instead of throwing. WritePlotToXml walks plot, frames, layout, graph, axes, series, scooters,
 * slices and annotations into nested elements, recording each scalar's runtime type name so ToXml
 * and GetInstance can round-trip it. ReadFromXml walks the same element names and rebuilds each
 * frame's Graph before handing it to the plot. Static state is created on first use and kept for
 * the process: the resource dictionary, the two system typefaces and the pair of annotator
 * dictionaries, which are always filled together.
 */
using System;

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Xml;
using System.Xml.XPath;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Utility class for IntegratedUI Plot.
	/// </summary>
	public static class PlotSupport
	{
		// Constants

		private static Color[] _colourSet = new Color[]
		{
			Colors.Black,
			Colors.Maroon,
			Colors.Green,
			Colors.Olive,
			Colors.Navy,
			Colors.Purple,
			Colors.Teal,
			Colors.DarkGray,
			Colors.Red,
			Colors.Lime,
			Colors.Yellow,
			Colors.Blue,
			Colors.Fuchsia,
			Colors.Aqua,
			Colors.Gray,
			Colors.Yellow
		};
		public const double MinPlotSize = 100;

		// Variables

		private static ResourceDictionary _resources = null;
		/// <summary>
		/// Base half-size of a marker before symbolScale; Draw2DSymbol multiplies the two.
		/// </summary>
		private static double _symbolSize = 5;
		private static Rect _zeroRectangle = new Rect(0, 0, 0, 0);
		private static Pen _selectedBorderPen = new Pen(Brushes.DarkRed, 2);
		/// <summary>
		/// Both annotator dictionaries are keyed by AnnotatorType and created together in the
		/// RegisteredAxisAnnotators getter; the second holds each annotator's supported data type
		/// flags.
		/// </summary>
		private static Dictionary<string, Type> _registeredAxisAnnotators = null;
		private static Dictionary<string, PlotAxisDataType> _registeredAxisAnnotatorsSupportedDataTypes = null;
		/// <summary>
		/// Filled on the first read of the matching property and reused after that.
		/// </summary>
		private static Typeface _systemMessageTypeface;
		private static Typeface _systemCaptionTypeface;

		// Properties

		public static Color[] ColourSet { get { return _colourSet; } }

		/// <summary>
		/// Loaded on the first read and cached in _resources, so every later caller gets the same
		/// ResourceDictionary instance; Application.LoadComponent throws if the component named by
		/// the relative pack URI cannot be found.
		/// </summary>
		public static ResourceDictionary Resources
		{
			get
			{
				if (_resources == null)
				{
					Uri uri = new Uri("/BelneLia.IntegratedUI.Controls.Plot.1;component/PlotResources1.xaml", UriKind.Relative);
					_resources = (ResourceDictionary)Application.LoadComponent(uri);
				}
				return _resources;
			}
		}

		/// <summary>
		/// Maps each LineStyle to the shared DashStyles instance; any other value, LineStyle.None
		/// included, gives null, which MakePen assigns to the pen unchanged.
		/// </summary>
		public static DashStyle ConvertLineToDashStyle(LineStyle lineStyle)
		{
			switch (lineStyle)
			{
				case LineStyle.Solid:
					return DashStyles.Solid;
				case LineStyle.Dot:
					return DashStyles.Dot;
				case LineStyle.Dash:
					return DashStyles.Dash;
				case LineStyle.DashDot:
					return DashStyles.DashDot;
				case LineStyle.DashDotDot:
					return DashStyles.DashDotDot;
				default:
					return null;
			}
		}

		/// <summary>
		/// Inverse of ConvertLineToDashStyle: a DashStyle obtained from that method, and so from
		/// MakePen, maps back to its LineStyle, and anything that matches none of the five shared
		/// DashStyles yields LineStyle.None. dashStyle must not be null, because Equals is called
		/// on it.
		/// </summary>
		public static LineStyle ConvertDashToLineStyle(DashStyle dashStyle)
		{
			if (dashStyle.Equals(DashStyles.Solid))
				return LineStyle.Solid;
			else if (dashStyle.Equals(DashStyles.Dot))
				return LineStyle.Dot;
			else if (dashStyle.Equals(DashStyles.Dash))
				return LineStyle.Dash;
			else if (dashStyle.Equals(DashStyles.DashDot))
				return LineStyle.DashDot;
			else if (dashStyle.Equals(DashStyles.DashDotDot))
				return LineStyle.DashDotDot;
			else
				return LineStyle.None;
		}

		/// <summary>
		/// Every call builds a new SolidColorBrush; a null text becomes an empty string, so unset
		/// labels can still be measured or drawn at zero width. Text is shaped with the current
		/// culture, left to right.
		/// </summary>
		public static FormattedText MakeFormattedText(string text, Typeface typeface, double emSize, Color colour)
		{
			Brush brush = new SolidColorBrush(colour);
			if (text == null)
				text = string.Empty;
			return new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, emSize, brush);
		}

		/// <summary>
		/// Width is in device-independent units; the dash pattern comes from
		/// ConvertLineToDashStyle, so LineStyle.None leaves DashStyle null.
		/// </summary>
		public static Pen MakePen(Color colour, LineStyle style, double width)
		{
			Pen pen = new Pen(new SolidColorBrush(colour), width);
			pen.DashStyle = ConvertLineToDashStyle(style);
			return pen;
		}

		/// <summary>
		/// Draws one marker centred on pos. The shape comes from the ShapeMask bits of symbol, and
		/// the Filled bit decides whether closed shapes are filled with the pen's own brush; a
		/// shape value not listed below draws nothing.
		/// </summary>
		public static void Draw2DSymbol(DrawingContext dc, Point pos, SymbolStyle symbol, Pen pen, double symbolScale)
		{
			Brush fill = null;
			// Filled is a separate bit combined with a shape value, so one SymbolStyle carries
			// both.
			bool filled = ((symbol & SymbolStyle.Filled) == SymbolStyle.Filled);
			if (filled)
				fill = pen.Brush;
			// size is a half-width: with symbolScale 2, size is 10, so a square spans 20 units and
			// a circle has radius 10.
			double size = symbolScale * _symbolSize;
			
			switch (symbol & SymbolStyle.ShapeMask)
			{
				// Radius size in both directions, filled only when the Filled bit is set.
				case SymbolStyle.Circle:
					dc.DrawEllipse(fill, pen, pos, size, size);
					break;
				// Cross and Plus are open strokes, so the Filled bit has no effect on them.
				case SymbolStyle.Cross:
					dc.DrawLine(pen, new Point(pos.X - size, pos.Y - size), new Point(pos.X + size, pos.Y + size));
					dc.DrawLine(pen, new Point(pos.X - size, pos.Y + size), new Point(pos.X + size, pos.Y - size));
					break;
				// Closed four-point figure whose corners lie size away from pos; isClosed true
				// joins the last corner back to the top, and filled is passed as isFilled for the
				// figure.
				case SymbolStyle.Diamond:
					StreamGeometry streamGeometry = new StreamGeometry();
					streamGeometry.FillRule = FillRule.Nonzero;
					using (StreamGeometryContext ctx = streamGeometry.Open())
					{
						ctx.BeginFigure(new Point(pos.X, pos.Y - size), filled, true);
						ctx.LineTo(new Point(pos.X + size, pos.Y), true, true);
						ctx.LineTo(new Point(pos.X, pos.Y + size), true, true);
						ctx.LineTo(new Point(pos.X - size, pos.Y), true, true);
					}
					// Frozen after the context is closed, so the finished geometry can no longer
					// be changed.
					streamGeometry.Freeze();
					dc.DrawGeometry(fill, pen, streamGeometry);
					break;
				// Dot is always filled with the pen brush whatever the Filled bit says, at half
				// the circle radius: with size 10 the radius is 5.
				case SymbolStyle.Dot:
					dc.DrawEllipse(pen.Brush, pen, pos, size / 2, size / 2);
					break;
				case SymbolStyle.Plus:
					dc.DrawLine(pen, new Point(pos.X - size, pos.Y), new Point(pos.X + size, pos.Y));
					dc.DrawLine(pen, new Point(pos.X, pos.Y - size), new Point(pos.X, pos.Y + size));
					break;
				// The square spans pos ± size on both axes.
				case SymbolStyle.Square:
					dc.DrawRectangle(fill, pen, new Rect(new Point(pos.X - size, pos.Y - size), new Point(pos.X + size, pos.Y + size)));
					break;
				// Y grows downward in WPF, so TriangleDown has its apex at pos.Y + size below the
				// centre and its base above it.
				case SymbolStyle.TriangleDown:
					streamGeometry = new StreamGeometry();
					streamGeometry.FillRule = FillRule.Nonzero;
					using (StreamGeometryContext ctx = streamGeometry.Open())
					{
						ctx.BeginFigure(new Point(pos.X, pos.Y + size), filled, true);
						ctx.LineTo(new Point(pos.X + size, pos.Y - size), true, true);
						ctx.LineTo(new Point(pos.X - size, pos.Y - size), true, true);
					}
					streamGeometry.Freeze();
					dc.DrawGeometry(fill, pen, streamGeometry);
					break;
				// Mirror of TriangleDown: apex at pos.Y - size, base at pos.Y + size.
				case SymbolStyle.TriangleUp:
					streamGeometry = new StreamGeometry();
					streamGeometry.FillRule = FillRule.Nonzero;
					using (StreamGeometryContext ctx = streamGeometry.Open())
					{
						ctx.BeginFigure(new Point(pos.X, pos.Y - size), filled, true);
						ctx.LineTo(new Point(pos.X + size, pos.Y + size), true, true);
						ctx.LineTo(new Point(pos.X - size, pos.Y + size), true, true);
					}
					streamGeometry.Freeze();
					dc.DrawGeometry(fill, pen, streamGeometry);
					break;
			}
		}

		public static double ValueToDouble(IGraphAxis axis, object value, out bool valid)
		{
			try
			{
				double outValue;
				if (value is double)
					outValue = (double)value;
				else
					switch (axis.DataType)
					{
						case PlotAxisDataType.DateTime:
						case PlotAxisDataType.ElapsedTime:
							outValue = ((DateTime)value).Ticks;
							break;
						case PlotAxisDataType.TextLabel:
							// With LabelValues "Low", "Mid", "High", the value "Mid" gives 1; a
							// string not in the list gives -1, which becomes NaN below.
							outValue = axis.LabelValues.IndexOf((string)value);
							if (outValue < 0)
								outValue = double.NaN;
							break;
						default:
							outValue = Convert.ToDouble(value, CultureInfo.CurrentCulture);
							break;
					}
				// valid is false only for NaN; infinities count as valid.
				valid = !double.IsNaN(outValue);
				return outValue;
			}
			catch
			{
				valid = false;
				return double.NaN;
			}
		}

		/// <summary>
		/// Reverse of ValueToDouble for one position on the axis. Date axes turn the double back
		/// into a DateTime by ticks, text axes round to the nearest label, other axes return the
		/// double boxed. valid reflects only whether a non-null object came out, so a NaN on a
		/// numeric axis comes back as a boxed NaN with valid true.
		/// </summary>
		public static object DoubleToValue(IGraphAxis axis, double value, out bool valid)
		{
			try
			{
				object outValue = null;
				switch (axis.DataType)
				{
					case PlotAxisDataType.DateTime:
					case PlotAxisDataType.ElapsedTime:
						// The cast drops the fraction; the DateTime constructor throws for ticks
						// outside its range, and the catch turns that into null with valid false.
						outValue = new DateTime((long)value);
						break;
					case PlotAxisDataType.TextLabel:
						// Adding 0.5 before Floor rounds to the nearest index with halves going
						// up: 1.49 gives 1, 1.5 gives 2, and -0.4 gives 0.
						int index = (int)Math.Floor(value + 0.5);
						// An index outside the label list leaves outValue null, so valid becomes
						// false.
						if (index >= 0 && index < axis.LabelValues.Count)
							outValue = axis.LabelValues[index];
						break;
					default:
						outValue = value;
						break;
				}
				valid = !(outValue == null);
				return outValue;
			}
			catch
			{
				valid = false;
				return null;
			}
		}

		/// <summary>
		/// Like DoubleToValue but for a distance between two axis positions: date axes give a
		/// TimeSpan of that many ticks, text axes give an empty string, and other axes return the
		/// double.
		/// </summary>
		public static object DoubleToDeltaValue(IGraphAxis axis, double value, out bool valid)
		{
			try
			{
				object outValue = null;
				switch (axis.DataType)
				{
					case PlotAxisDataType.DateTime:
					case PlotAxisDataType.ElapsedTime:
						// Negative tick counts are accepted, so a backwards distance gives a
						// negative TimeSpan.
						outValue = new TimeSpan((long)value);
						break;
					case PlotAxisDataType.TextLabel:
						outValue = string.Empty;
						break;
					default:
						outValue = value;
						break;
				}
				valid = !(outValue == null);
				return outValue;
			}
			catch
			{
				valid = false;
				return null;
			}
		}

		/// <summary>
		/// Log10 of the linear value from ValueToDouble; for example 1000 gives 3. Zero, negative
		/// or unconvertible values cannot be placed on a log scale and return NaN with valid false.
		/// </summary>
		public static double ValueToLogDouble(IGraphAxis axis, object value, out bool valid)
		{
			try
			{
				double logValue = double.NaN;

				logValue = ValueToDouble(axis, value, out valid);
				// This guard keeps Math.Log10 away from 0, which would give negative infinity, and
				// from negative numbers, which would give NaN.
				if (!valid || double.IsNaN(logValue) || logValue <= 0)
				{
					valid = false;
					return double.NaN;
				}
				logValue = Math.Log10(logValue);
				valid = !double.IsNaN(logValue);
				return logValue;
			}
			catch
			{
				valid = false;
				return double.NaN;
			}
		}

		/// <summary>
		/// Inverse of ValueToLogDouble: ten is raised to the given exponent, so 2 becomes 100, and
		/// DoubleToValue then converts that for the axis type and sets valid.
		/// </summary>
		public static object LogDoubleToValue(IGraphAxis axis, double value, out bool valid)
		{
			try
			{
				object outValue = null;
				value = Math.Pow(10, value);
				outValue = DoubleToValue(axis, value, out valid);
				return outValue;
			}
			catch
			{
				valid = false;
				return null;
			}
		}

		/// <summary>
		/// Measures one label at the given size. Height is the FormattedText Extent rather than its
		/// line Height, and the Math.Max against the zero start keeps neither dimension below zero.
		/// Colour does not affect size, so black is used.
		/// </summary>
		public static Size GetLabelExtent(string label, Typeface typeface, double emSize)
		{
			Size extent = new Size(0, 0);
			FormattedText text = PlotSupport.MakeFormattedText(label, typeface, emSize, Colors.Black);

			extent.Height = Math.Max(extent.Height, text.Extent);
			extent.Width = Math.Max(extent.Width, text.Width);
			return extent;
		}

		/// <summary>
		/// Generates a DrawingVisual for the specified parameters.
		/// </summary>
		/// <remarks>
		/// Uses of this method do NOT set the DrawingVisual's Name property. A Name
		/// is only useful to aid in targeting VisualStates. The Name represents a
		/// transient selector, not persisted information.
		/// </remarks>
		public static DrawingVisual MakeLabelVisual(string label, Typeface typeface, double emSize, Color colour, Transform renderTransform)
		{
			// Infinite width and int.MaxValue lines mean no limit, so the ellipsis trimming set in
			// the other overload never takes effect.
			return MakeLabelVisual(label, typeface, emSize, colour, renderTransform, null, double.PositiveInfinity, int.MaxValue);
		}

		/// <summary>
		/// Generates a DrawingVisual using the specified DrawingVisual for the specified parameters.
		/// </summary>
		/// <remarks>
		/// Uses of this method do NOT set the DrawingVisual's Name property. A Name
		/// is only useful to aid in targeting VisualStates. The Name represents a
		/// transient selector, not persisted information.
		/// </remarks>
		public static DrawingVisual MakeLabelVisual(string label, Typeface typeface, double emSize, Color colour, Transform renderTransform, DrawingVisual useVisual, double maxTextWidth, int maxLineCount)
		{
			// When a visual is supplied, RenderOpen below replaces whatever it drew before, so the
			// same visual can be refreshed in place.
			if (useVisual == null)
				useVisual = new DrawingVisual();

			FormattedText text = MakeFormattedText(label, typeface, emSize, colour);
			// The text wraps at maxTextWidth, stops after maxLineCount lines, and the last shown
			// line ends in a character ellipsis where text was cut.
			text.MaxLineCount = maxLineCount;
			text.MaxTextWidth = maxTextWidth;
			text.Trimming = TextTrimming.CharacterEllipsis;

			using (DrawingContext dc = useVisual.RenderOpen())
			{
				// Drawn at the origin; placement is left to renderTransform.
				dc.DrawText(text, new Point(0, 0));
			}
			// Replaces any transform already on a reused visual; null clears it.
			useVisual.Transform = renderTransform;

			return useVisual;
		}
		
		/// <summary>
		/// Zero-sized Rect at the origin; Rect is a struct, so each read returns a copy.
		/// </summary>
		public static Rect ZeroRectangle { get { return _zeroRectangle; } }

		/// <summary>
		/// Fills both annotator dictionaries on first access with the four built-in annotators. The
		/// field is assigned before RegisterAxisAnnotator runs, so that method's own read of this
		/// property finds it set and does not re-enter this block.
		/// </summary>
		internal static Dictionary<string, Type> RegisteredAxisAnnotators
		{
			get
			{
				if (_registeredAxisAnnotators == null)
				{
					_registeredAxisAnnotators = new Dictionary<string, Type>();
					// Created alongside the type dictionary because both are keyed by the same
					// AnnotatorType strings and must be kept in step.
					_registeredAxisAnnotatorsSupportedDataTypes = new Dictionary<string, PlotAxisDataType>();
					RegisterAxisAnnotator(new LinearAxisAnnotator());
					RegisterAxisAnnotator(new LogarithmicAxisAnnotator());
					RegisterAxisAnnotator(new ProbabilityAxisAnnotator());
					RegisterAxisAnnotator(new DateTimeAxisAnnotator());
				}
				return _registeredAxisAnnotators;
			}
		}

		/// <summary>
		/// Registers an IGraphAxisAnnotator with Plot.
		/// </summary>
		/// <remarks>
		/// Users of Plot can create new axis annotators to control the behaviour
		/// of a graph axis.  The user should pass any object which implements the
		/// IGraphAxisAnnotator interface to Plot by calling this method.
		/// The user should call this method once for each different annotator
		/// during the application initialisation period (i.e. before any Graph
		/// is created).  Note that this registration only occurs for the duration
		/// of the session i.e. is not persisted to the Windows registry.
		/// </remarks>
		public static void RegisterAxisAnnotator(IGraphAxisAnnotator annotator)
		{
			// The guard is on the annotator's class, so a second instance of an already registered
			// class is ignored. A different class reusing an existing AnnotatorType key makes
			// Dictionary.Add throw.
			if (!RegisteredAxisAnnotators.ContainsValue(annotator.GetType()))
			{
				// Only the Type is stored, not the instance; ReadFromXml later makes new instances
				// with Activator.CreateInstance, which needs a public parameterless constructor.
				RegisteredAxisAnnotators.Add(annotator.AnnotatorType, annotator.GetType());
				_registeredAxisAnnotatorsSupportedDataTypes.Add(annotator.AnnotatorType, annotator.SupportedDataTypes);
			}
		}

		/// <summary>
		/// Returns the registered annotators whose supported data type flags include every flag of
		/// the axis DataType. It reads the supported-types dictionary directly, which exists only
		/// once the RegisteredAxisAnnotators getter has run; ReadFromXml reads that property first.
		/// An axis type no annotator supports gives an empty dictionary.
		/// </summary>
		internal static Dictionary<string, Type> GetValidRegisteredAxisAnnotators(IGraphAxis axis)
		{
			Dictionary<string, Type> annotators = new Dictionary<string, Type>();
			foreach (string annotatorType in _registeredAxisAnnotatorsSupportedDataTypes.Keys)
				if ((_registeredAxisAnnotatorsSupportedDataTypes[annotatorType] & axis.DataType) == axis.DataType)
					annotators.Add(annotatorType, RegisteredAxisAnnotators[annotatorType]);
			return annotators;
		}

		/// <summary>
		/// Always the same Pen instance, two units wide in dark red; it is not frozen here, so a
		/// change made through one caller is seen by every other.
		/// </summary>
		public static Pen SelectedBorderPen { get { return PlotSupport._selectedBorderPen; } }

		/// <summary>
		/// Returns a Typeface using the font family of the system message font
		/// (as used in message boxes and tooltips).
		/// </summary>
		public static Typeface SystemMessageTypeface 
		{ 
			// Created on first read from SystemFonts.MessageFontFamily with normal style, weight
			// and stretch, then reused, so a later change to the system font is not picked up.
			get
			{
				if (_systemMessageTypeface == null)
					_systemMessageTypeface = new Typeface(SystemFonts.MessageFontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
				return _systemMessageTypeface;
			} 
		}

		/// <summary>
		/// Returns a Typeface using the font family of the system caption font.
		/// </summary>
		public static Typeface SystemCaptionTypeface 
		{ 
			// Same lazy pattern as SystemMessageTypeface, using the caption font family.
			get
			{
				if (_systemCaptionTypeface == null)
					_systemCaptionTypeface = new Typeface(SystemFonts.CaptionFontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
				return _systemCaptionTypeface;
			} 
		}

		/// <summary>
		/// Writes the plot as nested elements plot, plotFrame, graphScene and graph, then axes,
		/// dataSeriesCollection and the optional scooter, slice and annotation collections, with
		/// the names ReadFromXml expects. Numbers use the invariant culture, enums and colours
		/// their ToString text, and brushes and annotations are embedded as XAML. Nothing is
		/// written if either argument is null.
		/// </summary>
		public static void WritePlotToXml(IPlot plot, XmlWriter writer)
		{
			if (plot == null || writer == null)
				return;

			writer.WriteStartElement("plot");
			// Each start element is closed in a finally block, so the writer's element stack stays
			// balanced while an exception from a getter or XamlWriter propagates out.
			try
			{
				writer.WriteAttributeString("layoutMode", plot.LayoutMode.ToString());
				// Left out when the plot has no background brush, and ReadFromXml then keeps the
				// current one.
				WriteBrushToXml("backgroundBrush", plot.BackgroundColour, writer);

				foreach (IPlotFrame frame in plot.Frames)
				{
					writer.WriteStartElement("plotFrame");
					try
					{
						// Stored as left,top,width,height with invariant formatting, so the
						// reader's comma split and invariant parse recover it in any culture.
						string frameAreaStr = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
							frame.FrameArea.Left, frame.FrameArea.Top, frame.FrameArea.Width, frame.FrameArea.Height);
						writer.WriteAttributeString("frameArea", frameAreaStr);

						IGraphLayout layout = frame.GraphLayout;
						writer.WriteStartElement("graphScene");
						try
						{
							// Only the font family name is kept; the typeface's style, weight and
							// stretch are not saved.
							writer.WriteAttributeString("titleTypeface", layout.TitleTypeface.FontFamily.Source);
							writer.WriteAttributeString("titlePointSize", layout.TitlePointSize.ToString(CultureInfo.InvariantCulture));
							// Color.ToString gives a hex text that
							// ColorConverter.ConvertFromString reads back on load.
							writer.WriteAttributeString("titleColour", layout.TitleColour.ToString());
							writer.WriteAttributeString("titlePosition", layout.TitlePosition.ToString());

							writer.WriteAttributeString("legendTypeface", layout.LegendTypeface.FontFamily.Source);
							writer.WriteAttributeString("legendPointSize", layout.LegendPointSize.ToString(CultureInfo.InvariantCulture));
							writer.WriteAttributeString("legendColour", layout.LegendColour.ToString());
							writer.WriteAttributeString("legendPosition", layout.LegendPosition.ToString());
							writer.WriteAttributeString("autoElementVisibility", layout.AutoElementVisibility.ToString());
							writer.WriteAttributeString("scrollBarVisibility", layout.ScrollBarVisibility.ToString());

							WriteBrushToXml("backgroundColour", layout.BackgroundColour, writer);

							IGraph graph = layout.Graph;
							writer.WriteStartElement("graph");
							try
							{
								writer.WriteAttributeString("title", graph.Title);
								writer.WriteAttributeString("axesStyle", graph.AxesStyle.ToString());

								IGraphAxes axes = graph.Axes;
								writer.WriteStartElement("axes");
								try
								{
									foreach (IGraphAxis axis in axes.AxisCollection)
									{
										writer.WriteStartElement("axis");
										try
										{
											// Axis ids and other enum settings are written by
											// name, and ReadFromXml passes them to Enum.Parse.
											writer.WriteAttributeString("axisId", axis.Id.ToString());
											writer.WriteAttributeString("linkedAxisId", axis.LinkedAxisId.ToString());
											writer.WriteAttributeString("title", axis.Title);
											writer.WriteAttributeString("titleTypeface", axis.TitleTypeface.FontFamily.Source);
											writer.WriteAttributeString("labelTypeface", axis.LabelTypeface.FontFamily.Source);
											writer.WriteAttributeString("dataLabelFormat", axis.DataLabelFormatString);
											writer.WriteAttributeString("displayUom", axis.DisplayUom);
											writer.WriteAttributeString("scaling", axis.Scaling.ToString());
											writer.WriteAttributeString("dataType", axis.DataType.ToString());
											// The annotator is recorded by its registration key,
											// so loading can create a new instance of the same
											// registered class.
											writer.WriteAttributeString("annotatorType", axis.AxisAnnotator.AnnotatorType);
											// Minimum and maximum are written invariant as min,max
											// for the reader's comma split.
											writer.WriteAttributeString("initialZoomValue", 
												string.Format(CultureInfo.InvariantCulture, "{0},{1}", axis.InitialZoomRange.Minimum.Value, axis.InitialZoomRange.Maximum.Value));

											// One element per axis part with its visibility and
											// colour, so all seven parts are restored on load.
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.Edge, writer);
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.Labels, writer);
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MajorGridLines, writer);
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MajorTicks, writer);
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MinorGridLines, writer);
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MinorTicks, writer);
											WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.Title, writer);

											// The label list is written only when there are
											// labels; otherwise the axis keeps its own labels on
											// load.
											if (axis.LabelValues != null && axis.LabelValues.Count > 0)
											{
												writer.WriteStartElement("labelValues");
												try
												{
													foreach (string label in axis.LabelValues)
													{
														writer.WriteStartElement("label");
														try
														{
															writer.WriteAttributeString("value", label);
														}
														finally
														{
															writer.WriteEndElement();
														}
													}													
												}
												finally
												{
													writer.WriteEndElement();
												}
											}
										}
										finally
										{
											writer.WriteEndElement();
										}
									}
								}
								finally
								{
									writer.WriteEndElement();
								}

								writer.WriteStartElement("dataSeriesCollection");
								try
								{
									foreach (IDataSeries dataSeries in graph.DataSeriesCollection)
									{
										writer.WriteStartElement("dataSeries");
										try
										{
											writer.WriteAttributeString("type", dataSeries.DataSourceType.ToString());
											writer.WriteAttributeString("label", dataSeries.Label);
											writer.WriteAttributeString("labelTypeface", dataSeries.LabelTypeface.FontFamily.Source);
											writer.WriteAttributeString("lineStyle", dataSeries.LineStyle.ToString());
											writer.WriteAttributeString("lineColour", dataSeries.LineColour.ToString());
											writer.WriteAttributeString("lineWidth", dataSeries.LineWidth.ToString(CultureInfo.InvariantCulture));
											writer.WriteAttributeString("symbolStyle", dataSeries.SymbolStyle.ToString());
											writer.WriteAttributeString("symbolColour", dataSeries.SymbolColour.ToString());
											writer.WriteAttributeString("symbolScale", dataSeries.SymbolScale.ToString(CultureInfo.InvariantCulture));
											writer.WriteAttributeString("visible", dataSeries.Visible.ToString());

											// A string group is written as its text; any other
											// object can only be identified by its hash code,
											// which the reader restores as an int.
											if (dataSeries.AxisGroup != null)
											{
												if (dataSeries.AxisGroup is string)
													writer.WriteAttributeString("axisGroup", dataSeries.AxisGroup.ToString());
												else
													writer.WriteAttributeString("axisGroup", dataSeries.AxisGroup.GetHashCode().ToString(CultureInfo.InvariantCulture));
											}

											PlotAxisID xMapId;
											PlotAxisID yMapId;
											PlotAxisID zMapId;
											// The three axis ids this series maps to come out
											// through out parameters and are written by name.
											dataSeries.GetAxisMapping(out xMapId, out yMapId, out zMapId);
											writer.WriteAttributeString("xMapId", xMapId.ToString());
											writer.WriteAttributeString("yMapId", yMapId.ToString());
											writer.WriteAttributeString("zMapId", zMapId.ToString());

											WriteBrushToXml("fillBrush", dataSeries.FillBrush, writer);

											// Visibility of every series part is saved, so the
											// reader can restore each one with
											// SetVisualElementVisibility.
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Fill, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Label, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Legend, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Line, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.LineLabelEnd, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.LineLabelStart, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Symbol, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.HiLoLine, writer);
											WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.HiLoTicks, writer);

											// Per-key styles let single points be drawn
											// differently; each key is written with ToString, so
											// on load every key becomes a string.
											if (dataSeries.StyleKeys.Count > 0)
											{
												writer.WriteStartElement("styles");
												try
												{
													foreach (object key in dataSeries.StyleKeys)
													{
														// Keys that return no style are skipped rather than
														// written as empty entries.
														IDataSeriesStyle style = dataSeries.GetStyle(key);
														if (style != null)
														{
															writer.WriteStartElement("style");
															try
															{
																writer.WriteAttributeString("key", key.ToString());
																writer.WriteAttributeString("lineStyle", style.LineStyle.ToString());
																writer.WriteAttributeString("lineColour", style.LineColour.ToString());
																writer.WriteAttributeString("lineWidth", style.LineWidth.ToString(CultureInfo.InvariantCulture));
																writer.WriteAttributeString("symbolStyle", style.SymbolStyle.ToString());
																writer.WriteAttributeString("symbolColour", style.SymbolColour.ToString());
																writer.WriteAttributeString("symbolScale", style.SymbolScale.ToString(CultureInfo.InvariantCulture));

																WriteBrushToXml("fillBrush", style.FillBrush, writer);
															}
															finally
															{
																writer.WriteEndElement();
															}
														}
													}
												}
												finally
												{
													writer.WriteEndElement();
												}
											}

											// Each coordinate is written by ToXml together with
											// its runtime type name, e.g. a double X as
											// "System.Double", which GetInstance uses to rebuild
											// the same type on load.
											if (dataSeries.DataSource.Count > 0)
											{
												writer.WriteStartElement("dataPoints");
												try
												{
													writer.WriteAttributeString("dataType", dataSeries.DataSource.DataSourceType.ToString());
													string xUom, yUom, zUom;
													// Units of measure for the three coordinates are
													// kept on the dataPoints element.
													dataSeries.DataSource.GetDataUom(out xUom, out yUom, out zUom);
													writer.WriteAttributeString("xUom", xUom);
													writer.WriteAttributeString("yUom", yUom);
													writer.WriteAttributeString("zUom", zUom);
													foreach (RDataPoint point in dataSeries.DataSource)
													{
														writer.WriteStartElement("dataPoint");
														try
														{
															writer.WriteAttributeString("x", ToXml(point.X));
															writer.WriteAttributeString("y", ToXml(point.Y));
															writer.WriteAttributeString("z", ToXml(point.Z));
															writer.WriteAttributeString("label", point.Label);
															writer.WriteAttributeString("newSegment", point.NewSegment.ToString());
															writer.WriteAttributeString("xType", point.X.GetType().ToString());
															writer.WriteAttributeString("yType", point.Y.GetType().ToString());
															writer.WriteAttributeString("zType", point.Z.GetType().ToString());
															// styleKey and hideSymbol are written only for
															// points that have a style key, matching the reader,
															// which reads hideSymbol only when styleKey is
															// present.
															if (point.StyleKey != null)
															{
																writer.WriteAttributeString("styleKey", point.StyleKey.ToString());
																writer.WriteAttributeString("hideSymbol", point.HideSymbol.ToString());
															}
														}
														finally
														{
															writer.WriteEndElement();
														}
													}
												}
												finally
												{
													writer.WriteEndElement();
												}
											}
										}
										finally
										{
											writer.WriteEndElement();
										}
									}
								}
								finally
								{
									writer.WriteEndElement();
								}

								// Scooter, slice and annotation collections are written only when
								// non-empty; the reader just finds no nodes when they are absent.
								if (graph.ScooterCollection.Count > 0)
								{
									writer.WriteStartElement("scooterCollection");
									try
									{
										foreach (IGraphScooter scooter in graph.ScooterCollection)
										{
											writer.WriteStartElement("scooter");
											try
											{
												writer.WriteAttributeString("id", scooter.Id);
												writer.WriteAttributeString("type", scooter.ScooterType.ToString());
												// The position is paired with its type name so
												// GetInstance can rebuild it.
												writer.WriteAttributeString("position", ToXml(scooter.ScooterPosition));
												writer.WriteAttributeString("dataType", scooter.ScooterPosition.GetType().ToString());
												writer.WriteAttributeString("linkedAxisId", scooter.LinkedAxisId.ToString());
												writer.WriteAttributeString("label", scooter.Label);
												writer.WriteAttributeString("labelTypeface", scooter.LabelTypeface.FontFamily.Source);
												writer.WriteAttributeString("labelBackground", scooter.LabelBackground.ToString());
												writer.WriteAttributeString("labelColour", scooter.LabelColour.ToString());
												writer.WriteAttributeString("lineStyle", scooter.LineStyle.ToString());
												writer.WriteAttributeString("lineColour", scooter.LineColour.ToString());
												writer.WriteAttributeString("lineWidth", scooter.LineWidth.ToString(CultureInfo.InvariantCulture));
												writer.WriteAttributeString("visible", scooter.Visible.ToString());
												writer.WriteAttributeString("showTicks", scooter.ShowIntersectTicks.ToString());
												writer.WriteAttributeString("showValues", scooter.ShowIntersectValues.ToString());
												writer.WriteAttributeString("userCanDelete", scooter.UserCanDelete.ToString());
												writer.WriteAttributeString("userCanFormat", scooter.UserCanFormat.ToString());
												writer.WriteAttributeString("userMoveable", scooter.UserMoveable.ToString());
											}
											finally
											{
												writer.WriteEndElement();
											}
										}
									}
									finally
									{
										writer.WriteEndElement();
									}
								}

								if (graph.SliceCollection.Count > 0)
								{
									writer.WriteStartElement("sliceCollection");
									try
									{
										foreach (IGraphSlice slice in graph.SliceCollection)
										{
											writer.WriteStartElement("slice");
											try
											{
												writer.WriteAttributeString("id", slice.Id);
												// Start and end share one type attribute taken from
												// StartValue, so both are rebuilt as that type.
												writer.WriteAttributeString("dataType", slice.StartValue.GetType().ToString());
												writer.WriteAttributeString("startPosition", ToXml(slice.StartValue));
												writer.WriteAttributeString("endPosition", ToXml(slice.EndValue));
												writer.WriteAttributeString("linkedAxisId", slice.LinkedAxisId.ToString());
												// The linked series is saved by label, and
												// ReadFromXml links it again through a
												// case-insensitive label search.
												writer.WriteAttributeString("linkedDataSeries", slice.LinkedDataSeries.Label);
												writer.WriteAttributeString("lineStyle", slice.LineStyle.ToString());
												writer.WriteAttributeString("lineColour", slice.LineColour.ToString());
												writer.WriteAttributeString("lineWidth", slice.LineWidth.ToString(CultureInfo.InvariantCulture));
												writer.WriteAttributeString("visible", slice.IsVisible.ToString());
												WriteBrushToXml("fillBrush", slice.Fill, writer);
											}
											finally
											{
												writer.WriteEndElement();
											}
										}
									}
									finally
									{
										writer.WriteEndElement();
									}
								}

								if (graph.AnnotationCollection.Count > 0)
								{
									writer.WriteStartElement("annotationCollection");
									try
									{
										foreach (IGraphAnnotation annotation in graph.AnnotationCollection)
										{
											writer.WriteStartElement("annotation");
											try
											{
												writer.WriteAttributeString("id", annotation.Id);
												writer.WriteAttributeString("type", annotation.PositionType.ToString());
												writer.WriteAttributeString("contentAnchor", annotation.ContentAnchor.ToString());
												RAnnotationPositionInfo pos = annotation.PositionInfo;

												// Only the attributes for the annotation's position
												// type are written; any other type writes neither
												// group.
												switch (annotation.PositionType)
												{
													case AnnotationPositionType.Relative:
														// Point.ToString with the invariant culture gives
														// "x,y", which the reader splits at the comma.
														writer.WriteAttributeString("relativePos", pos.RelativePos.ToString(CultureInfo.InvariantCulture));
														writer.WriteAttributeString("relativeTo", annotation.PositionInfo.RelativeTo.ToString());
														break;
													case AnnotationPositionType.Data:
														writer.WriteAttributeString("xDataType", pos.XValue.GetType().ToString());
														writer.WriteAttributeString("xValue", ToXml(pos.XValue));
														writer.WriteAttributeString("yDataType", pos.YValue.GetType().ToString());
														writer.WriteAttributeString("yValue", ToXml(pos.YValue));
														// A data-positioned annotation is tied either to a
														// series, saved by label, or to a pair of axes,
														// saved as xMapping and yMapping.
														if (pos.DataSeries == null)
														{
															writer.WriteAttributeString("xMapping", pos.XMapping.ToString());
															writer.WriteAttributeString("yMapping", pos.YMapping.ToString());
														}
														else
															writer.WriteAttributeString("dataSeries", pos.DataSeries.Label);
														break;
												}

												writer.WriteAttributeString("visible", annotation.Visible.ToString());
												writer.WriteAttributeString("zOrder", annotation.ZOrder.ToString());

												writer.WriteStartElement("content");
												try
												{
													// The annotation object itself is serialised as
													// XAML; ReadFromXml recreates it from this element's
													// inner XML.
													XamlWriter.Save(annotation, writer);
												}
												finally
												{
													writer.WriteEndElement();
												}

												writer.WriteStartElement("contentDrawing");
												try
												{
													// The drawn content is saved separately and replayed
													// into the new annotation's Content on load.
													XamlWriter.Save(annotation.Content.Drawing, writer);
												}
												finally
												{
													writer.WriteEndElement();
												}
											}
											finally
											{
												writer.WriteEndElement();
											}
										}
									}
									finally
									{
										writer.WriteEndElement();
									}
								}
							}
							finally
							{
								writer.WriteEndElement();
							}
						}
						finally
						{
							writer.WriteEndElement();
						}
					}
					finally
					{
						writer.WriteEndElement();
					}
				}
			}
			finally
			{
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Wraps the brush's XAML in an element of the given name; a null brush writes nothing, so
		/// on load the missing element leaves that property alone.
		/// </summary>
		private static void WriteBrushToXml(string elementName, Brush brush, XmlWriter writer)
		{
			if (string.IsNullOrEmpty(elementName) || brush == null || writer == null)
				return;

			writer.WriteStartElement(elementName);
			try
			{
				XamlWriter.Save(brush, writer);
			}
			finally
			{
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// One axisVisualElement per part, holding the part name, its visibility and its colour.
		/// </summary>
		private static void WriteAxisVisualElementToXml(IGraphAxis axis, PlotAxisVisualElements element, XmlWriter writer)
		{
			if (axis == null || writer == null)
				return;

			writer.WriteStartElement("axisVisualElement");
			try
			{
				writer.WriteAttributeString("element", element.ToString());
				writer.WriteAttributeString("visibility", axis.GetVisualElementVisibility(element).ToString());
				writer.WriteAttributeString("colour", axis.GetVisualElementColour(element).ToString());
			}
			finally
			{
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Series parts carry only their visibility, no colour.
		/// </summary>
		private static void WriteDataSeriesVisualElementToXml(IDataSeries dataSeries, PlotSeriesVisualElements element, XmlWriter writer)
		{
			if (dataSeries == null || writer == null)
				return;

			writer.WriteStartElement("dataSeriesVisualElement");
			try
			{
				writer.WriteAttributeString("element", element.ToString());
				writer.WriteAttributeString("visibility", dataSeries.GetVisualElementVisibility(element).ToString());
			}
			finally
			{
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Replaces the plot's frames with those described in a plot element, either the one given
		/// or a child named plot; frames are cleared only after that element is found. Nothing here
		/// catches exceptions: a missing or malformed required attribute makes double.Parse,
		/// bool.Parse, Enum.Parse or ColorConverter throw out of the method, with the old frames
		/// already cleared and frames read before the bad one already created.
		/// </summary>
		public static void ReadFromXml(IPlot plot, XPathNavigator xml)
		{
			if (plot == null || xml == null)
				return;

			// If the XML is not a 'plot' node, look for it within children
			if (xml.Name != "plot")
				xml = xml.SelectSingleNode("plot");
			// With no plot element at all, the existing frames are left untouched.
			if (xml == null)
				return;

			// Remove any current frames
			plot.ClearFrames();

			// Read Plot-level information
			XPathNavigator plotNode = xml.SelectSingleNode("backgroundBrush");
			if (plotNode != null)
				plot.BackgroundColour = ReadBrushFromXml(plotNode);

			// Make as many frames as defined in the plot
			XPathNodeIterator itFrame = xml.Select("plotFrame");
			// Each plotFrame becomes a new Graph whose layout is passed to plot.CreateFrame only
			// after all its contents have been read.
			while (itFrame.MoveNext())
			{
				XPathNavigator frame = itFrame.Current;

				string frameAreaStr = frame.GetAttribute("frameArea", ""); 
				Rect frameArea;
				if (!string.IsNullOrEmpty(frameAreaStr))
				{
					// Expects four invariant numbers as WritePlotToXml writes them; "0,0,0.5,1"
					// gives a Rect at 0,0 of width 0.5 and height 1.
					string[] areaEdges = frameAreaStr.Split(new char[]{ ',' });
					frameArea = new Rect(
						double.Parse(areaEdges[0], CultureInfo.InvariantCulture),
						double.Parse(areaEdges[1], CultureInfo.InvariantCulture),
						double.Parse(areaEdges[2], CultureInfo.InvariantCulture),
						double.Parse(areaEdges[3], CultureInfo.InvariantCulture));
				}
				else
					frameArea = new Rect(0, 0, 1, 1);

				// Create the Graph Scene to go in the frame
				XPathNavigator graphScene = frame.SelectSingleNode("graphScene");
				// A frame without a graphScene or graph node is skipped, and no frame is created
				// for it.
				if (graphScene != null)
				{
					// Now we have a valid frame, start creating its contents
					XPathNavigator graphNode = graphScene.SelectSingleNode("graph");
					if (graphNode != null)
					{
						// A new Graph is built here; its GraphLayout is what the frame receives at
						// the end.
						Graph graph = new Graph();
						IGraphLayout layout = graph.GraphLayout;

						// An empty typeface attribute keeps the layout's current typeface, through
						// CreateTypeface.
						layout.TitleTypeface = CreateTypeface(graphScene.GetAttribute("titleTypeface", ""), layout.TitleTypeface);
						layout.TitlePointSize = double.Parse(graphScene.GetAttribute("titlePointSize", ""), CultureInfo.InvariantCulture);
						layout.TitleColour = (Color)ColorConverter.ConvertFromString(graphScene.GetAttribute("titleColour", ""));
						layout.TitlePosition = (GraphTitlePosition)Enum.Parse(typeof(GraphTitlePosition), graphScene.GetAttribute("titlePosition", ""));
						
						layout.LegendTypeface = CreateTypeface(graphScene.GetAttribute("legendTypeface", ""), layout.LegendTypeface);
						layout.LegendPointSize = double.Parse(graphScene.GetAttribute("legendPointSize", ""), CultureInfo.InvariantCulture);
						layout.LegendColour = (Color)ColorConverter.ConvertFromString(graphScene.GetAttribute("legendColour", ""));
						layout.LegendPosition = (GraphElementPosition)Enum.Parse(typeof(GraphElementPosition), graphScene.GetAttribute("legendPosition", ""));

						layout.AutoElementVisibility = bool.Parse(graphScene.GetAttribute("autoElementVisibility", ""));
						layout.ScrollBarVisibility = (System.Windows.Controls.ScrollBarVisibility)Enum.Parse(typeof(System.Windows.Controls.ScrollBarVisibility), graphScene.GetAttribute("scrollBarVisibility", ""));

						plotNode = graphScene.SelectSingleNode("backgroundColour");
						if (plotNode != null)
							layout.BackgroundColour = ReadBrushFromXml(plotNode);

						graph.Title = graphNode.GetAttribute("title", "");
						graph.AxesStyle = (PlotAxesStyle)Enum.Parse(typeof(PlotAxesStyle), graphNode.GetAttribute("axesStyle", ""));
                        
                        // Axes are not created from the XML: each axisId must name an axis the new
                        // graph already has, and ids it lacks are skipped.
                        XPathNodeIterator itAxis = graphNode.Select("axes/axis");
						while (itAxis.MoveNext())
						{
							XPathNavigator axis = itAxis.Current;
							PlotAxisID axisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), axis.GetAttribute("axisId", ""));
							IGraphAxis graphAxis = graph.Axes.GetAxis(axisId);
							if (graphAxis == null)
								continue;
							graphAxis.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), axis.GetAttribute("linkedAxisId", ""));
							graphAxis.Title = axis.GetAttribute("title", "");
							graphAxis.TitleTypeface = CreateTypeface(axis.GetAttribute("titleTypeface", ""), graphAxis.TitleTypeface);
							graphAxis.DataLabelFormatString = axis.GetAttribute("dataLabelFormat", "");
							graphAxis.DisplayUom = axis.GetAttribute("displayUom", "");
							graphAxis.Scaling = (PlotAxisScaling)Enum.Parse(typeof(PlotAxisScaling), axis.GetAttribute("scaling", ""));
							// DataType is set before the annotator is chosen because the fallback
							// below filters annotators by it.
							graphAxis.DataType = (PlotAxisDataType)Enum.Parse(typeof(PlotAxisDataType), axis.GetAttribute("dataType", ""));
							// Check that the axis annotator is still registered if it was specified in the annotator type attribute
							string annotatorType = axis.GetAttribute("annotatorType", "");
							// Reading RegisteredAxisAnnotators here also ensures both annotator
							// dictionaries exist before GetValidRegisteredAxisAnnotators uses
							// them.
							if (RegisteredAxisAnnotators.ContainsKey(annotatorType))
								graphAxis.AxisAnnotator = Activator.CreateInstance(RegisteredAxisAnnotators[annotatorType]) as IGraphAxisAnnotator;
							else
							{
								// An unregistered or empty key falls back to the first annotator
								// that supports the axis DataType, in the order the dictionary
								// enumerates its keys; with none, the axis keeps its current
								// annotator.
								Dictionary<string, Type> validAnnotators = GetValidRegisteredAxisAnnotators(graphAxis);
								if (validAnnotators.Count > 0)
								{
									string[] validAnnotatorTypes = new string[validAnnotators.Count];
									validAnnotators.Keys.CopyTo(validAnnotatorTypes, 0);
									graphAxis.AxisAnnotator = Activator.CreateInstance(validAnnotators[validAnnotatorTypes[0]]) as IGraphAxisAnnotator;
								}
							}

							// The annotatorType variable is reused here to hold the zoom range
							// text.
							annotatorType = axis.GetAttribute("initialZoomValue", "");
							if (!string.IsNullOrEmpty(annotatorType))
							{
								string[] minMax = annotatorType.Split(new char[]{ ',' });
								// A range never set is written with its unset values, 0,0; it is left invalid
								// so that a zoom reset still shows the whole data range.
								if (minMax.Length == 2 && minMax[0] != minMax[1])
								{
									graphAxis.InitialZoomRange.SetAbsolute(XmlConvert.ToDouble(minMax[0]), XmlConvert.ToDouble(minMax[1]), true);
								}
							}

							XPathNodeIterator itAxisElement = axis.Select("axisVisualElement");
							while (itAxisElement.MoveNext())
							{
								XPathNavigator axisElement = itAxisElement.Current;
								PlotAxisVisualElements element = (PlotAxisVisualElements)Enum.Parse(typeof(PlotAxisVisualElements), axisElement.GetAttribute("element", ""));
								graphAxis.SetVisualElementVisibility(element, bool.Parse(axisElement.GetAttribute("visibility", "")));
								graphAxis.SetVisualElementColour(element, (Color)ColorConverter.ConvertFromString(axisElement.GetAttribute("colour", "")));
							}

							// Read custom labels if given
							XPathNodeIterator itLabels = axis.Select("labelValues/label");
							// XPathNodeIterator.Count works on a clone, so the loop below still
							// starts at the first label.
							if (itLabels.Count > 0)
							{
								List<string> labels = new List<string>();
								while (itLabels.MoveNext())
								{
									XPathNavigator label = itLabels.Current;
									labels.Add(label.GetAttribute("value", ""));
								}
								// The list is replaced only when labels were saved.
								graphAxis.LabelValues = labels;
							}
						}

						XPathNodeIterator itSeries = graphNode.Select("dataSeriesCollection/dataSeries");
						while (itSeries.MoveNext())
						{
							XPathNavigator dataSeries = itSeries.Current;
							// The series is created by the graph; its DataSource is expected to be
							// an IPlotDataStore, since the type, units and points are set through
							// that interface.
							IDataSeries series = graph.NewDataSeries();
							IPlotDataStore store = series.DataSource as IPlotDataStore;

							store.DataSourceType = (PlotDataSourceType)Enum.Parse(typeof(PlotDataSourceType), dataSeries.GetAttribute("type", ""));
							series.Label = dataSeries.GetAttribute("label", "");
							series.LabelTypeface = CreateTypeface(dataSeries.GetAttribute("labelTypeface", ""), series.LabelTypeface);
							series.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), dataSeries.GetAttribute("lineStyle", ""));
							series.LineColour = (Color)ColorConverter.ConvertFromString(dataSeries.GetAttribute("lineColour", ""));
							series.LineWidth = double.Parse(dataSeries.GetAttribute("lineWidth", ""), CultureInfo.InvariantCulture);
							series.SymbolStyle = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), dataSeries.GetAttribute("symbolStyle", ""));
							series.SymbolColour = (Color)ColorConverter.ConvertFromString(dataSeries.GetAttribute("symbolColour", ""));
							series.SymbolScale = double.Parse(dataSeries.GetAttribute("symbolScale", ""), CultureInfo.InvariantCulture);
							series.Visible = bool.Parse(dataSeries.GetAttribute("visible", ""));

							string axisGroup = dataSeries.GetAttribute("axisGroup", ""); 
							if (!string.IsNullOrEmpty(axisGroup))
							{
								int hashCode;
								// Numeric text is taken as the hash code written for a non-string
								// group and restored as an int; any other text stays a string.
								if (int.TryParse(axisGroup, out hashCode))
									series.AxisGroup = hashCode;
								else
									series.AxisGroup = axisGroup;
							}

							PlotAxisID xMapId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), dataSeries.GetAttribute("xMapId", ""));
							PlotAxisID yMapId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), dataSeries.GetAttribute("yMapId", ""));
							PlotAxisID zMapId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), dataSeries.GetAttribute("zMapId", ""));
							// Set after the axes above have been configured.
							series.SetAxisMapping(xMapId, yMapId, zMapId);

							plotNode = dataSeries.SelectSingleNode("fillBrush");
							if (plotNode != null)
								series.FillBrush = ReadBrushFromXml(plotNode);

							XPathNodeIterator itSeriesElement = dataSeries.Select("dataSeriesVisualElement");
							while (itSeriesElement.MoveNext())
							{
								XPathNavigator seriesElement = itSeriesElement.Current;
								PlotSeriesVisualElements element = (PlotSeriesVisualElements)Enum.Parse(typeof(PlotSeriesVisualElements), seriesElement.GetAttribute("element", ""));
								series.SetVisualElementVisibility(element, bool.Parse(seriesElement.GetAttribute("visibility", "")));
							}

							XPathNavigator stylesNode = dataSeries.SelectSingleNode("styles");
							if (stylesNode != null)
							{
								XPathNodeIterator itStyle = stylesNode.Select("style");
								while (itStyle.MoveNext())
								{
									XPathNavigator style = itStyle.Current;
									string key = style.GetAttribute("key", "");
									// Each saved style is recreated under its key, now a string.
									IDataSeriesStyle newStyle = series.NewStyle(key);

									newStyle.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), style.GetAttribute("lineStyle", ""));
									newStyle.LineColour = (Color)ColorConverter.ConvertFromString(style.GetAttribute("lineColour", ""));
									newStyle.LineWidth = double.Parse(style.GetAttribute("lineWidth", ""), CultureInfo.InvariantCulture);
									newStyle.SymbolStyle = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), style.GetAttribute("symbolStyle", ""));
									newStyle.SymbolColour = (Color)ColorConverter.ConvertFromString(style.GetAttribute("symbolColour", ""));
									newStyle.SymbolScale = double.Parse(style.GetAttribute("symbolScale", ""), CultureInfo.InvariantCulture);

									plotNode = style.SelectSingleNode("fillBrush");
									if (plotNode != null)
										newStyle.FillBrush = ReadBrushFromXml(plotNode);
								}
							}

							XPathNavigator pointsNode = dataSeries.SelectSingleNode("dataPoints");
							if (pointsNode != null)
							{
								string xUom = pointsNode.GetAttribute("xUom", "");
								string yUom = pointsNode.GetAttribute("yUom", "");
								string zUom = pointsNode.GetAttribute("zUom", "");
								// Units are set before the points are added.
								store.SetDataUom(xUom, yUom, zUom);

								XPathNodeIterator itPoint = pointsNode.Select("dataPoint");
								while (itPoint.MoveNext())
								{
									XPathNavigator point = itPoint.Current;
									bool hideSymbol = false;
									string x = point.GetAttribute("x", "");
									string y = point.GetAttribute("y", "");
									string z = point.GetAttribute("z", "");
									string label = point.GetAttribute("label", "");
									bool newSegment = bool.Parse(point.GetAttribute("newSegment", ""));
									string xType = point.GetAttribute("xType", "");
									string yType = point.GetAttribute("yType", "");
									string zType = point.GetAttribute("zType", "");
									string styleKey = point.GetAttribute("styleKey", "");

									// Both branches add the point the same way; hideSymbol stays
									// false unless a style key is present and a hideSymbol
									// attribute is given.
									if (string.IsNullOrEmpty(styleKey))
										store.AddPoint(GetInstance(xType, x), GetInstance(yType, y), GetInstance(zType, z), label, newSegment, styleKey, hideSymbol);
									else
									{
										string heedString = point.GetAttribute("hideSymbol", "");
										if (!string.IsNullOrEmpty(heedString))
											hideSymbol = bool.Parse(heedString);

										store.AddPoint(GetInstance(xType, x), GetInstance(yType, y), GetInstance(zType, z), label, newSegment, styleKey, hideSymbol);
									}
								}
							}
						}

						XPathNodeIterator itScooter = graphNode.Select("scooterCollection/scooter");
						while (itScooter.MoveNext())
						{
							XPathNavigator graphScooter = itScooter.Current;
							// Scooters, slices and annotations come after the data series, so
							// links by series label can be resolved.
							IGraphScooter scooter = graph.NewScooter();
							scooter.Id = graphScooter.GetAttribute("id", "");
							scooter.ScooterType = (ScooterType)Enum.Parse(typeof(ScooterType), graphScooter.GetAttribute("type", ""));
							string position = graphScooter.GetAttribute("position", "");
							string dataType = graphScooter.GetAttribute("dataType", "");
							// Rebuilt with its saved type name; an unknown type name gives null.
							scooter.ScooterPosition = GetInstance(dataType, position);
							scooter.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), graphScooter.GetAttribute("linkedAxisId", ""));
							scooter.Label = graphScooter.GetAttribute("label", "");
							// Built straight from the saved family name.
							scooter.LabelTypeface = new Typeface(graphScooter.GetAttribute("labelTypeface", ""));
							scooter.LabelBackground = (Color)ColorConverter.ConvertFromString(graphScooter.GetAttribute("labelBackground", ""));
							scooter.LabelColour = (Color)ColorConverter.ConvertFromString(graphScooter.GetAttribute("labelColour", ""));
							scooter.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), graphScooter.GetAttribute("lineStyle", ""));
							scooter.LineColour = (Color)ColorConverter.ConvertFromString(graphScooter.GetAttribute("lineColour", ""));
							scooter.LineWidth = double.Parse(graphScooter.GetAttribute("lineWidth", ""), CultureInfo.InvariantCulture);
							scooter.Visible = bool.Parse(graphScooter.GetAttribute("visible", ""));
							scooter.ShowIntersectTicks = bool.Parse(graphScooter.GetAttribute("showTicks", ""));
							scooter.ShowIntersectValues = bool.Parse(graphScooter.GetAttribute("showValues", ""));
							scooter.UserCanDelete = bool.Parse(graphScooter.GetAttribute("userCanDelete", ""));
							scooter.UserCanFormat = bool.Parse(graphScooter.GetAttribute("userCanFormat", ""));
							scooter.UserMoveable = bool.Parse(graphScooter.GetAttribute("userMoveable", ""));
						}

						XPathNodeIterator itSlice = graphNode.Select("sliceCollection/slice");
						while (itSlice.MoveNext())
						{
							XPathNavigator sliceScooter = itSlice.Current;
							IGraphSlice slice = graph.NewSlice();
							slice.Id = sliceScooter.GetAttribute("id", "");
							string dataType = sliceScooter.GetAttribute("dataType", "");
							string position = sliceScooter.GetAttribute("startPosition", "");
							slice.StartValue = GetInstance(dataType, position);
							position = sliceScooter.GetAttribute("endPosition", "");
							slice.EndValue = GetInstance(dataType, position);
							slice.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), sliceScooter.GetAttribute("linkedAxisId", ""));
							string lds = sliceScooter.GetAttribute("linkedDataSeries", "");
							// Null when no series has that label.
							slice.LinkedDataSeries = GetDataSeriesByLabel(graph.DataSeriesCollection, lds);
							slice.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), sliceScooter.GetAttribute("lineStyle", ""));
							slice.LineColour = (Color)ColorConverter.ConvertFromString(sliceScooter.GetAttribute("lineColour", ""));
							slice.LineWidth = double.Parse(sliceScooter.GetAttribute("lineWidth", ""), CultureInfo.InvariantCulture);
							slice.IsVisible = bool.Parse(sliceScooter.GetAttribute("visible", ""));
							plotNode = sliceScooter.SelectSingleNode("fillBrush");
							if (plotNode != null)
								slice.Fill = ReadBrushFromXml(plotNode);
						}

						XPathNodeIterator itAnnotation = graphNode.Select("annotationCollection/annotation");
						while (itAnnotation.MoveNext())
						{
							XPathNavigator graphAnnotation = itAnnotation.Current;
							string id = graphAnnotation.GetAttribute("Id", "");
							AnnotationPositionType pos = (AnnotationPositionType)Enum.Parse(typeof(AnnotationPositionType), graphAnnotation.GetAttribute("type", ""));
							GraphElementPosition contentAnchor = (GraphElementPosition)Enum.Parse(typeof(GraphElementPosition), graphAnnotation.GetAttribute("contentAnchor", ""));
							bool visible = bool.Parse(graphAnnotation.GetAttribute("visible", ""));
							AnnotationZOrder zOrder = (AnnotationZOrder)Enum.Parse(typeof(AnnotationZOrder), graphAnnotation.GetAttribute("zOrder", ""));

							Point relativePos = new Point();
							AnnotationRelativeTo relativeTo = AnnotationRelativeTo.Axes;
							object xValue = null;
							object yValue = null;
							PlotAxisID xMapping = PlotAxisID.None;
							PlotAxisID yMapping = PlotAxisID.None;
							IDataSeries linkedDataSeries = null;

							// Only the attributes for the saved position type are read; for any
							// other type the defaults above are kept.
							switch (pos)
							{
								case AnnotationPositionType.Relative:
									string rPos = graphAnnotation.GetAttribute("relativePos", "");
									string[] positions = rPos.Split(new char[]{ ',' });
									// Splits the "x,y" text of the saved Point and parses each
									// part with invariant rules.
									relativePos = new Point(XmlConvert.ToDouble(positions[0]), XmlConvert.ToDouble(positions[1]));
									relativeTo = (AnnotationRelativeTo)Enum.Parse(typeof(AnnotationRelativeTo), graphAnnotation.GetAttribute("relativeTo", ""));
									break;
								case AnnotationPositionType.Data:
									string dataType = graphAnnotation.GetAttribute("xDataType", "");
									string value = graphAnnotation.GetAttribute("xValue", "");
									xValue = GetInstance(dataType, value);
									dataType = graphAnnotation.GetAttribute("yDataType", "");
									value = graphAnnotation.GetAttribute("yValue", "");
									yValue = GetInstance(dataType, value);

									string dataSeries = graphAnnotation.GetAttribute("dataSeries", "");	// May not exist
									// No series label means the annotation was tied to a pair of
									// axes.
									if (string.IsNullOrEmpty(dataSeries))
									{
										xMapping = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), graphAnnotation.GetAttribute("xMapping", ""));
										yMapping = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), graphAnnotation.GetAttribute("yMapping", ""));
									}
									else
										linkedDataSeries = GetDataSeriesByLabel(graph.DataSeriesCollection, dataSeries);

									break;
							}

							XPathNavigator content = graphAnnotation.SelectSingleNode("content");
							// If the annotation was saved as serialisable content, it can be read back.
							IGraphAnnotation annotation = (IGraphAnnotation)ReadXaml(content, true);
							// If the content XAML cannot be loaded, ReadXaml returns null and the
							// annotation is skipped.
							if (annotation != null)
							{
								// Initialise with the graph comes before SetPosition and the
								// drawing, and the annotation joins the collection only after
								// both.
								annotation.Initialise(graph);
								XPathNavigator contentDrawing = graphAnnotation.SelectSingleNode("contentDrawing");
								DrawingGroup drawing = (DrawingGroup)ReadXaml(contentDrawing, true);

								switch (pos)
								{
									case AnnotationPositionType.Relative:
										annotation.SetPosition(relativePos, relativeTo);
										break;
									case AnnotationPositionType.Data:
										if (linkedDataSeries == null)
											annotation.SetPosition(xValue, yValue, xMapping, yMapping);
										else
											annotation.SetPosition(xValue, yValue, linkedDataSeries);
										break;
								}
								if (drawing != null)
								{
									// RenderOpen replaces the annotation's current content with
									// the saved drawing.
									using (DrawingContext context = annotation.Content.RenderOpen())
									{
										context.DrawDrawing(drawing);
									}
								}
								
								graph.AnnotationCollection.Add(annotation);
							}
						}
						// Create the final frame
						plot.CreateFrame(frameArea, layout);
					}
				}
			}
		}

		/// <summary>
		/// Loads a XAML object from a node's inner XML, the child of a wrapping element, or from
		/// its outer XML. The text is written through a StreamWriter into a MemoryStream, flushed
		/// and rewound before XamlReader reads it; loading happens inside the using because
		/// disposing the StreamWriter also closes the stream. Any failure, a null node included,
		/// gives null.
		/// </summary>
		private static object ReadXaml(XPathNavigator navigator, bool readInnerXml)
		{
			object obj = null;
			if (navigator != null)
			{
				try
				{
					using (MemoryStream ms = new MemoryStream())
					{
						using (StreamWriter writer = new StreamWriter(ms))
						{
							if (readInnerXml) // For a wrapping element the inner Xml is what's wanted
								writer.Write(navigator.InnerXml);
							else
								writer.Write(navigator.OuterXml);
							// Without the flush, the stream would still be empty when it is read.
							writer.Flush();
							ms.Position = 0;
							obj = XamlReader.Load(ms);
						}
					}
				}
				catch
				{
					obj = null;
				}
			}
			return obj;
		}

		/// <summary>
		/// Case-insensitive, invariant comparison; when labels repeat the first match wins, and
		/// null is returned when none match.
		/// </summary>
		public static IDataSeries GetDataSeriesByLabel(IDataSeriesCollection dataSeriesCollection, string label)
		{
			foreach (IDataSeries dataSeries in dataSeriesCollection)
				if (string.Compare(dataSeries.Label, label, true, CultureInfo.InvariantCulture) == 0)
					return dataSeries;
			return null;
		}

		/// <summary>
		/// Only the family name is given, so the new Typeface has normal style, weight and stretch.
		/// </summary>
		private static Typeface CreateTypeface(string typefaceName, Typeface defaultTypeface)
		{
			if (string.IsNullOrEmpty(typefaceName))
				return defaultTypeface;
			else
				return new Typeface(typefaceName);
		}

		/// <summary>
		/// Loads the single brush that WriteBrushToXml wrapped in the node. Unlike ReadXaml it
		/// catches nothing, so bad XAML or a root that is not a Brush throws to ReadFromXml's
		/// caller.
		/// </summary>
		private static Brush ReadBrushFromXml(XPathNavigator node)
		{
			if (node == null)
				return null;
			else
			{
				StringReader strReader = new StringReader(node.InnerXml);
				XmlReader reader = XmlReader.Create(strReader);
				return (Brush)XamlReader.Load(reader);
			}
		}

		/// <summary>
		/// Rebuilds a value from the type name and text written by WritePlotToXml; the names match
		/// Type.ToString of the supported types, and "System.Int" is also accepted as Int32. An
		/// unknown name returns null, and text that does not parse makes XmlConvert throw.
		/// </summary>
		private static object GetInstance(string type, string value)
		{
			switch (type)
			{
				case "System.Boolean":
					return XmlConvert.ToBoolean(value);
				case "System.Byte":
					return XmlConvert.ToByte(value);
				case "System.Char":
					return XmlConvert.ToChar(value);
				case "System.DateTime":
					// Written with the Utc mode too, so a local DateTime is saved as its UTC time
					// and comes back with DateTimeKind.Utc.
					return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
				case "System.Decimal":
					return XmlConvert.ToDecimal(value);
				case "System.Double":
					return XmlConvert.ToDouble(value);
				case "System.Guid":
					return XmlConvert.ToGuid(value);
				case "System.Int16":
					return XmlConvert.ToInt16(value);
				case "System.Int32":
				case "System.Int":
					return XmlConvert.ToInt32(value);
				case "System.Int64":
					return XmlConvert.ToInt64(value);
				case "System.SByte":
					return XmlConvert.ToSByte(value);
				case "System.Single":
					return XmlConvert.ToSingle(value);
				case "System.String":
					return value;
				case "System.TimeSpan":
					return XmlConvert.ToTimeSpan(value);
				case "System.UInt16":
					return XmlConvert.ToUInt16(value);
				case "System.UInt32":
					return XmlConvert.ToUInt32(value);
				case "System.UInt64":
					return XmlConvert.ToUInt64(value);
				default:
					return null;
			}
		}

		/// <summary>
		/// Counterpart of GetInstance: each supported type is written in XmlConvert's
		/// culture-independent format, strings as they are, and any other type, or null, gives
		/// null.
		/// </summary>
		private static string ToXml(object value)
		{
			if (value is bool)
				return XmlConvert.ToString((bool)value);
			else if (value is byte)
				return XmlConvert.ToString((byte)value);
			else if (value is char)
				return XmlConvert.ToString((char)value);
			else if (value is DateTime)
				return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Utc);
			else if (value is decimal)
				return XmlConvert.ToString((decimal)value);
			else if (value is double)
				return XmlConvert.ToString((double)value);
			else if (value is Guid)
				return XmlConvert.ToString((Guid)value);
			else if (value is short)
				return XmlConvert.ToString((short)value);
			else if (value is int)
				return XmlConvert.ToString((int)value);
			else if (value is long)
				return XmlConvert.ToString((long)value);
			else if (value is sbyte)
				return XmlConvert.ToString((sbyte)value);
			else if (value is float)
				return XmlConvert.ToString((float)value);
			else if (value is string)
				return (string)value;
			else if (value is TimeSpan)
				return XmlConvert.ToString((TimeSpan)value);
			else if (value is ushort)
				return XmlConvert.ToString((ushort)value);
			else if (value is uint)
				return XmlConvert.ToString((uint)value);
			else if (value is ulong)
				return XmlConvert.ToString((ulong)value);
			else
				return null;
		}
	}
}
