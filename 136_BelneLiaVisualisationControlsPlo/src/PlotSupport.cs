/*
 * Shared static helpers for the plot controls: a colour palette, lazily loaded resources and
 * system fonts, symbol and label builders for 2D and 3D, conversions between axis values and
 * layout doubles, gradient colour sampling, and XML save and load of a whole plot. WritePlotToXml
 * nests one element per level from plot down to axes, series, scooters, slices and annotations,
 * and ReadFromXml reads the same names back, either rebuilding every frame or, in settings-only
 * mode, updating existing frames, series, scooters and slices matched by position. Mixed-type
 * values travel as ToXml text plus their runtime type name and are rebuilt by GetInstance.
 */
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.Internal;
using BelneLia.Visualisation.Controls.Support.LocalSupport;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Everything here is static, so values set through it, such as MinPlotSize, LabelScale3D and
    /// registered annotators, are shared by every plot in the process.
    /// </summary>
    public static class PlotSupport
    {
        /// <summary>
        /// Both tick lengths are constants forwarded from PlotAxisConstants; as const values they
        /// are copied into calling code when that code is compiled.
        /// </summary>
        public const double MajorTickLength = PlotAxisConstants.MajorTickLength;
        public const double MinorTickLength = PlotAxisConstants.MinorTickLength;
        #region members

        /// <summary>
        /// Sixteen-entry palette returned by ColourSet. The property hands out this very array, so
        /// a caller that writes into an element changes the palette for every later reader.
        /// </summary>
        private static Color[] _colourSet =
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
            Colors.Yellow,
        };
        /// <summary>
        /// Localisation helper for this assembly, created while the type initialises;
        /// ResourceString checks it for null and then returns the raw resource text unchanged.
        /// </summary>
        private static LocalSupport _local = LocalSupport.GetAssemblyLocalSupport(
            VisualisationControlsLocalisation.Behaviour,
            Assembly.GetExecutingAssembly());
        /// <summary>
        /// Lower bound for plot size, kept non-negative by the MinPlotSize setter.
        /// </summary>
        private static double _minPlotSize = 100;
        private static ResourceDictionary _resources;
        /// <summary>
        /// Half the side of an unscaled symbol's bounding box; the 2D and 3D symbol builders
        /// multiply it by the symbol scale, so scale 2 gives a half-size of 10 and a 20-unit box.
        /// </summary>
        private static double _symbolSize = 5.0;
        /// <summary>
        /// Nothing in this class assigns it, so ZeroRectangle reports the default Rect: origin
        /// (0,0) with zero width and height, which is not the same as Rect.Empty.
        /// </summary>
        private static Rect _zeroRectangle;
        /// <summary>
        /// Annotator type keyed by AnnotatorType name. This and the next table are created together
        /// on the first read of RegisteredAxisAnnotators and filled in step by
        /// RegisterAxisAnnotator, so both hold the same keys.
        /// </summary>
        private static Dictionary<string, Type> _registeredAxisAnnotators;
        private static Dictionary<string, PlotAxisDataType> _registeredAxisAnnotatorsSupportedDataTypes;

        /// <summary>
        /// Filled on first read of SystemMessageTypeface and SystemCaptionTypeface, each by
        /// building a FontFamily from the matching system font's source name, and reused
        /// afterwards.
        /// </summary>
        private static FontFamily _systemMessageTypeface;
        private static FontFamily _systemCaptionTypeface;

        #endregion

        #region constructor

        /// <summary>
        /// Static field initialisers above run before this body; it sets the 3D label scale to
        /// 0.75, so Make3DLabel draws a 12-point label at 9 units.
        /// </summary>
        static PlotSupport()
        {
            LabelScale3D = 0.75;
        }

        #endregion

        #region properties

        public static Color[] ColourSet
        {
            get { return _colourSet; }
        }

        public static double MinPlotSize
        {
            get { return _minPlotSize; }
            // Negative values fail the test and are dropped silently, as is NaN because every
            // comparison with NaN is false; setting -5 after 100 leaves 100.
            set
            {
                if (value >= 0)
                {
                    _minPlotSize = value;
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// A new brush is created on each call, so a caller can change or freeze its brush without
        /// touching anyone else's.
        /// </summary>
        public static SolidColorBrush Brush(Color colour)
        {
            return new SolidColorBrush(colour);
        }

        public static SolidColorBrush TransparentBrush
        {
            // Builds a new transparent brush on each read rather than sharing one.
            get { return Brush(Colors.Transparent); }
        }

        public static ResourceDictionary Resources
        {
            get
            {
                // Parsed from this assembly's embedded XAML the first time any caller asks, then
                // cached for the life of the process.
                if (_resources == null)
                {
                    _resources = XamlHelpers.LoadResourceDictionaryFromAssembly(
                        typeof(PlotSupport).Assembly, "component/PlotResources1.xaml");
                }
                return _resources;
            }
        }

        public static string ResourceString(string key)
        {
            // The resource value's text is the fallback: the localiser may swap it for a
            // translation keyed by the PlotCtrl type and the same key. The key has to exist in the
            // dictionary, because the fallback is read from the value found there.
            string val = Resources[key].ToString();
            if (_local != null)
            {
                val = _local.Localise(typeof(PlotCtrl), key, val);
            }
            return val;
        }

        /// <summary>
        /// PlotPen takes width before style, the reverse of this helper's parameter order.
        /// </summary>
        public static PlotPen MakePen(Color colour, LineStyle style, double width)
        {
            return new PlotPen(colour, width, style);
        }

        /// <summary>
        /// In WPF the y axis points down, so Top is the smaller y and this corner is the one
        /// nearest the origin; the next three helpers pick the other corners the same way.
        /// </summary>
        public static Point RectTopLeft(Rect rect)
        {
            return new Point(rect.Left, rect.Top);
        }

        public static Point RectBottomLeft(Rect rect)
        {
            return new Point(rect.Left, rect.Bottom);
        }

        public static Point RectTopRight(Rect rect)
        {
            return new Point(rect.Right, rect.Top);
        }

        public static Point RectBottomRight(Rect rect)
        {
            return new Point(rect.Right, rect.Bottom);
        }

        /// <summary>
        /// Small factories that set a geometry's properties in one expression; equal radii give a
        /// circle.
        /// </summary>
        public static EllipseGeometry CreateEllipseGeometry(
            Point centre,
            double radiusX,
            double radiusY)
        {
            return new EllipseGeometry()
                 {
                     Center = centre,
                     RadiusX = radiusX,
                     RadiusY = radiusY
                 };
        }

        public static RectangleGeometry CreateRectangleGeometry(Rect rect)
        {
            return new RectangleGeometry() { Rect = rect };
        }

        /// <summary>
        /// In a path figure an arc runs from the current point to point along an ellipse with radii
        /// size, tilted by rotationAngle; isLargeArc and sweepDirection choose which of the
        /// possible arcs is drawn.
        /// </summary>
        public static ArcSegment CreateArcSegment(
            Point point,
            Size size,
            double rotationAngle,
            bool isLargeArc,
            SweepDirection sweepDirection)
        {
            return new ArcSegment()
                       {
                           Point = point,
                           Size = size,
                           RotationAngle = rotationAngle,
                           IsLargeArc = isLargeArc,
                           SweepDirection = sweepDirection
                       };
        }

        public static double MathCeiling(double a)
        {
            // Routing through decimal means NaN, either infinity or a magnitude beyond decimal's
            // range throws OverflowException instead of being returned; 2.3 gives 3 and -2.3 gives
            // -2.
            return (double)Math.Ceiling((decimal)a);
        }

        /// <summary>
        /// Adds one symbol shape to the canvas, tags it with its data point and returns it; shape
        /// bits outside the handled cases add nothing and return null. Every geometry is built
        /// inside a local box from (0,0) to (2·size, 2·size), and the canvas places that box at the
        /// adjusted pos.
        /// </summary>
        public static Shape Draw2DSymbol(
            PlotCanvasBase canvas, 
            Point pos, 
            SymbolStyle symbol, 
            PlotPen pen, 
            double symbolScale,
            IDataPoint dataPoint)
        {
            PointCollection points;
            // With symbolScale 1.5 size is 7.5, so the box is 15 units wide and its centre (7.5,
            // 7.5) is where the data point falls.
            double size = symbolScale * _symbolSize;
            Point centre = new Point(size, size);
            // Moves from the data position to the box's top-left corner: pos (100, 50) with size 5
            // puts the box at (95, 45), which centres the symbol on the point.
            pos = new Point(pos.X - size, pos.Y - size);

            GeometryGroup geom;
            Shape ret = null;
            // Only the shape bits drive the switch; flags outside ShapeMask, such as Filled, are
            // stripped here, and how the outline or fill looks comes from the pen and the canvas.
            switch (symbol & SymbolStyle.ShapeMask)
            {
                case SymbolStyle.Circle:
                    // A circle of radius size centred in the box touches all four sides.
                    ret = canvas.AddPath(pen, CreateEllipseGeometry(centre, size, size), pos);
                    break;
                case SymbolStyle.Cross:
                    // Two diagonals from corner to corner of the box form the cross.
                    geom = new GeometryGroup();
                    geom.Children.Add(new LineGeometry()
                        {
                            StartPoint = new Point(0, 0),
                            EndPoint = new Point(2 * size, 2 * size)
                        });
                    geom.Children.Add(new LineGeometry()
                        {
                            StartPoint = new Point(0, 2 * size), 
                            EndPoint = new Point(2 * size, 0)
                        });
                    ret = canvas.AddPath(pen, geom, pos);
                    break;
                case SymbolStyle.Diamond:
                    // The four side midpoints of the box, listed clockwise on screen from the top,
                    // make the diamond.
                    points = new PointCollection();
                    points.Add(new Point(size, 0));
                    points.Add(new Point(2 * size, size));
                    points.Add(new Point(size, 2 * size));
                    points.Add(new Point(0, size));
                    ret = canvas.AddPolygon(pen, points, FillRule.Nonzero, pos);
                    break;
                case SymbolStyle.Dot:
                    // Same centre as the circle with half the radius, so a dot covers the middle
                    // of the box.
                    ret = canvas.AddPath(pen, CreateEllipseGeometry(centre, size / 2, size / 2), pos);
                    break;
                case SymbolStyle.Plus:
                    geom = new GeometryGroup();
                    geom.Children.Add(new LineGeometry()
                        {
                            StartPoint = new Point(0, size),
                            EndPoint = new Point(2 * size, size)
                        });
                    geom.Children.Add(new LineGeometry() 
                        {
                            StartPoint = new Point(size, 0), 
                            EndPoint = new Point(size, 2 * size)
                        });
                    ret = canvas.AddPath(pen, geom, pos);
                    break;
                case SymbolStyle.Square:
                    // Fills the whole 2·size box, matching the circle's extent.
                    ret = canvas.AddPath(pen, CreateRectangleGeometry(new Rect(new Point(0, 0), new Point(2 * size , 2 * size))), pos);
                    break;
                case SymbolStyle.TriangleDown:
                    points = new PointCollection();
                    // Screen y grows downward, so the apex at (size, 2·size) sits at the bottom
                    // and the flat edge runs along the top.
                    points.Add(new Point(size, 2 * size));
                    points.Add(new Point(2 * size, 0));
                    points.Add(new Point(0, 0));
                    ret = canvas.AddPolygon(pen, points, FillRule.Nonzero, pos);
                    break;
                case SymbolStyle.TriangleUp:
                    points = new PointCollection();
                    // Mirror of the down triangle: apex on the top edge, base along the bottom.
                    points.Add(new Point(size, 0));
                    points.Add(new Point(2 * size, 2 * size));
                    points.Add(new Point(0, 2 * size));
                    ret = canvas.AddPolygon(pen, points, FillRule.Nonzero, pos);
                    break;
            }
            if (ret != null)
            {
                // The Tag links the drawn shape back to its data point; it is only set when a
                // shape was made.
                ret.Tag = dataPoint;
            }
            return ret;
        }

        public static double ValueToDouble(IGraphAxis axis, object value, out bool valid)
        {
            try
            {
                double d;
                // The double test comes before the data-type switch, so a text-label axis handed
                // 2.0 uses it directly as index 2.
                if (value is double)
                {
                    d = (double)value;
                }
                else
                {
                    switch (axis.DataType)
                    {
                        case PlotAxisDataType.DateTime:
                        case PlotAxisDataType.ElapsedTime:
                            if (value is DateTime)
                            {
                                // Ticks count 100-nanosecond steps from DateTime.MinValue, so one
                                // second spans 10,000,000 units on the axis.
                                d = ((DateTime)value).Ticks;
                            }
                            else if (value is string)
                            {
                                DateTime dateTime;
                                // Date text is parsed with the current culture, the same culture
                                // the numeric branch uses.
                                if (DateTime.TryParse((string)value, CultureInfo.CurrentCulture, DateTimeStyles.None, out dateTime))
                                {
                                    d = dateTime.Ticks;
                                }
                                else
                                {
                                    // An unparsable date string gives 0.0, as does any other type
                                    // in the next branch; because 0.0 is not NaN, valid comes back
                                    // true for these.
                                    d = 0.0;
                                }
                            }
                            else
                            {
                                d = 0.0;
                            }
                            break;
                        case PlotAxisDataType.TextLabel:
                            // The string cast throws for non-strings and the catch returns NaN; a
                            // string missing from LabelValues gives -1, turned into NaN below.
                            // With labels A, B, C the value B maps to 1.
                            d = axis.LabelValues.IndexOf((string)value);
                            if (d < 0)
                            {
                                d = double.NaN;
                            }
                            break;
                        default:
                            d = System.Convert.ToDouble(value, CultureInfo.CurrentCulture);
                            break;
                    }
                }
                // NaN is the only failure marker here, so a NaN that arrives as a double is
                // reported invalid as well.
                valid = !double.IsNaN(d);
                return d;
            }
            catch
            {
                // ignore...
            }
            valid = false;
            return double.NaN;
        }

        /// <summary>
        /// Reverse of ValueToDouble: a time axis turns ticks into a DateTime, a text-label axis
        /// turns the rounded index into its label, and other axes return the double itself boxed.
        /// valid is true whenever a non-null value came out.
        /// </summary>
        public static object DoubleToValue(IGraphAxis axis, double value, out bool valid)
        {
            try
            {
                object ret = null;
                switch (axis.DataType)
                {
                    case PlotAxisDataType.DateTime:
                    case PlotAxisDataType.ElapsedTime:
                        // Zero or negative tick counts clamp to DateTime.MinValue; a count above
                        // DateTime.MaxValue.Ticks makes the constructor throw, which the catch
                        // turns into null with valid false.
                        if ((long)value > DateTime.MinValue.Ticks)
                        {
                            ret = new DateTime((long)value);
                        }
                        else
                        { 
                            ret = new DateTime(DateTime.MinValue.Ticks);
                        }
                        break;
                    case PlotAxisDataType.TextLabel:
                        // Adding 0.5 before Floor rounds halves upward: 1.5 gives 2, 1.49 gives 1
                        // and -0.4 gives 0. An index outside the list leaves ret null, so valid is
                        // false.
                        int index = (int)Math.Floor(value + 0.5);
                        if (index >=0 && index < axis.LabelValues.Count)
                        {
                            ret = axis.LabelValues[index];
                        }
                        break;
                    default:
                        ret = value;
                        break;
                }
                valid = ret != null;
                return ret;
            }
            catch
            {
                // ignore...
            }
            valid = false;
            return null;
        }

        /// <summary>
        /// Converts a distance along the axis rather than a position. On time axes the double is a
        /// tick count and becomes a TimeSpan, so 10,000,000 gives one second; text-label axes
        /// return an empty string that still counts as valid; all other axes return the double.
        /// </summary>
        public static object DoubleToDeltaValue(IGraphAxis axis, double value, out bool valid)
        {
            try
            {
                object ret = null;
                switch (axis.DataType)
                {
                    case PlotAxisDataType.DateTime:
                    case PlotAxisDataType.ElapsedTime:
                        ret = new TimeSpan((long)value);
                        break;
                    case PlotAxisDataType.TextLabel:
                        ret = string.Empty;
                        break;
                    default:
                        ret = value;
                        break;
                }
                valid = ret != null;
                return ret;
            }
            catch
            {
                // ignore...
            }
            valid = false;
            return null;
        }

        /// <summary>
        /// Logarithmic form of ValueToDouble: the value is mapped first, then only a positive
        /// result is kept and replaced by its base-10 logarithm, so 1000 gives 3 and 0.01 gives -2.
        /// Zero, negatives, NaN or a failed mapping give NaN with valid false.
        /// </summary>
        public static double ValueToLogDouble(IGraphAxis axis, object value, out bool valid)
        {
            try
            {
                double d = double.NaN;
                d = PlotSupport.ValueToDouble(axis, value, out valid);
                if (!valid || double.IsNaN(d) || d <= 0)
                {
                    valid = false;
                    return double.NaN;
                }
                d = Math.Log10(d);
                valid = !double.IsNaN(d);
                return d;
            }
            catch
            {
                // ignore...
            }
            valid = false;
            return double.NaN;
        }

        /// <summary>
        /// Undoes ValueToLogDouble by raising 10 to the value and passing the result to
        /// DoubleToValue; 2.5 becomes about 316.23, which a time axis then reads as a tick count
        /// and a text-label axis rounds to an index.
        /// </summary>
        public static object LogDoubleToValue(IGraphAxis axis, double value, out bool valid)
        {
            try
            {
                value = Math.Pow(10.0, value);
                return PlotSupport.DoubleToValue(axis, value, out valid);
            }
            catch
            {
                // ignore..
            }
            valid = false;
            return null;
        }


        /// <summary>
        /// Measures a label by building the same kind of text block MakeLabelVisual uses, then
        /// asking the support layer for its size. Comparing with the zero starting size only keeps
        /// both dimensions non-negative.
        /// </summary>
        public static Size GetLabelExtent(
            string label,
            FontFamily typeface,
            double emSize,
            FontStyle? fontStyle = null, //default null to preserve backwards-compatibility
            FontWeight? fontWeight = null,
            TextDecorationCollection textDecorations = null)
        {
            Size ret = new Size(0, 0);
            Size textSize = 
                WpfSilverlightSupport
                .GetTextSize(PlotCanvasBase.MakeTextBlock(label, typeface, emSize, Colors.Black, fontStyle, fontWeight, textDecorations));
            ret.Height = Math.Max(ret.Height, textSize.Height);
            ret.Width = Math.Max(ret.Width, textSize.Width);
            return ret;
        }

        public static PlotCanvasBase MakeLabelVisual(
            string label,
            FontFamily typeface,
            double emSize,
            Color colour, 
            Transform renderTransform)
        {
            // Fresh canvas, no width limit and a line count of 0, which the full overload treats
            // as wrapping allowed; with an infinite MaxWidth there is no width to wrap at.
            return MakeLabelVisual(label, typeface, emSize, colour, renderTransform, null, double.PositiveInfinity, 0);
        }

        /// <summary>
        /// Puts a single text block at the canvas origin and returns the canvas. Passing useVisual
        /// reuses that canvas after removing all its children, so a label can be refreshed with new
        /// text without building a new visual.
        /// </summary>
        public static PlotCanvasBase MakeLabelVisual(
            string label,
            FontFamily typeface,
            double emSize,
            Color colour,
            Transform renderTransform,
            PlotCanvasBase useVisual,
            double maxTextWidth,
            int maxLineCount,
            FontStyle? fontStyle = null, //default null to preserve backwards-compatibility
            FontWeight? fontWeight = null,
            TextDecorationCollection textDecorations = null)
        {
            if (useVisual == null)
            {
                useVisual = new PlotCanvasBase();
            }
            else
            {
                useVisual.Children.Clear();
            }
            TextBlock textBlock = PlotCanvasBase.MakeTextBlock(label, typeface, emSize, colour, fontStyle, fontWeight, textDecorations);
            // Only a count of exactly 1 turns wrapping off; any other count, 0 included, lets the
            // text wrap at maxTextWidth.
            if (maxLineCount == 1)
            {
                textBlock.TextWrapping = TextWrapping.NoWrap;
            }
            else
            {
                textBlock.TextWrapping = TextWrapping.Wrap;
            }
            textBlock.MaxWidth = maxTextWidth;
            // A render transform is applied after layout, so the canvas still lays out the
            // untransformed text block.
            textBlock.RenderTransform = renderTransform;
            useVisual.AddChild(textBlock, new Point(0, 0));
            return useVisual;
        }

        public static Rect ZeroRectangle
        {
            get { return _zeroRectangle; }
        }

        /// <summary>
        /// Creates both registry tables and registers the four built-in annotators on first read.
        /// The fields are assigned before the RegisterAxisAnnotator calls because that method reads
        /// this property again; were the field still null, each call would re-enter this branch
        /// without end.
        /// </summary>
        internal static Dictionary<string, Type> RegisteredAxisAnnotators
        {
            get
            {
                if (_registeredAxisAnnotators == null)
                {
                    _registeredAxisAnnotators = new Dictionary<string, Type>();
                    _registeredAxisAnnotatorsSupportedDataTypes = new Dictionary<string, PlotAxisDataType>();
                    RegisterAxisAnnotator(new LinearAxisAnnotator());
                    RegisterAxisAnnotator(new LogarithmicAxisAnnotator());
                    RegisterAxisAnnotator(new ProbabilityAxisAnnotator());
                    RegisterAxisAnnotator(new DateTimeAxisAnnotator());
                }
                return _registeredAxisAnnotators;
            }
        }

        public static void RegisterAxisAnnotator(IGraphAxisAnnotator annotator)
        {
            // Reading RegisteredAxisAnnotators here also runs the lazy setup, so the data-type
            // table exists before it is written. The duplicate check is by type: registering the
            // same annotator class twice does nothing, while a different class reusing an existing
            // AnnotatorType name makes Dictionary.Add throw ArgumentException.
            if (!RegisteredAxisAnnotators.ContainsValue(annotator.GetType()))
            {
                RegisteredAxisAnnotators.Add(annotator.AnnotatorType, annotator.GetType());
                _registeredAxisAnnotatorsSupportedDataTypes.Add(annotator.AnnotatorType, annotator.SupportedDataTypes);
            }
        }

        /// <summary>
        /// Picks the registered annotators able to annotate an axis, judged only by data-type
        /// flags, into a new dictionary the caller may keep or change.
        /// </summary>
        internal static Dictionary<string, Type> GetValidRegisteredAxisAnnotators(IGraphAxis axis)
        {
            Dictionary<string, Type> results = new Dictionary<string, Type>();

            // Reading Count forces the lazy creation of both tables, so the data-type table
            // iterated next is never null at this point.
            if (RegisteredAxisAnnotators.Count > 0)
            {
                foreach (string key in _registeredAxisAnnotatorsSupportedDataTypes.Keys)
                {
                    // Subset test on flags: an annotator qualifies when its supported types
                    // include every flag set in the axis's DataType. If supported types are
                    // DateTime and ElapsedTime, a DateTime axis passes; an axis type with no flags
                    // set passes for every annotator.
                    if ((_registeredAxisAnnotatorsSupportedDataTypes[key] & axis.DataType) == axis.DataType)
                    {
                        results.Add(key, RegisteredAxisAnnotators[key]);
                    }
                }
            }

            return results;
        }

        public static PlotPen SelectedBorderPen
        {
            // Built anew on each read as an opaque 2-unit pen; the unselected pen below has the
            // same width but a transparent colour, so selection changes only the colour.
            get { return new PlotPen(Color.FromArgb(255, 139, 0, 0), 2); }
        }

        public static PlotPen UnselectedBorderPen
        {
            get { return new PlotPen(Colors.Transparent, 2); }
        }

        public static FontFamily SystemMessageTypeface
        {
            get
            {
                if (_systemMessageTypeface == null)
                {
                    // The family is rebuilt from the system font's source name and cached;
                    // SystemCaptionTypeface below does the same for the caption font.
                    _systemMessageTypeface = new FontFamily(SystemFonts.MessageFontFamily.Source);
                }
                return _systemMessageTypeface;
            }
        }

        public static FontFamily SystemCaptionTypeface
        {
            get
            {
                if (_systemCaptionTypeface == null)
                {
                    _systemCaptionTypeface = new FontFamily(SystemFonts.CaptionFontFamily.Source);
                }
                return _systemCaptionTypeface;
            }
        }

        #endregion

        #region xml

        /// <summary>
        /// Full save, including data-series styles and data points.
        /// </summary>
        public static void WritePlotToXml(IPlot plot, XmlWriter writer)
        {
            WritePlotToXml(plot, writer, false);
        }

        public static void WritePlotSettingsToXml(IPlot plot, XmlWriter writer)
        {
            // Settings-only save: the same element tree without data-series styles and data
            // points, which ReadSettingsFromXml can apply onto an existing plot.
            WritePlotToXml(plot, writer, true);
        }

        /// <summary>
        /// Writes plot, then one plotFrame per frame holding graphScene, which holds graph, which
        /// holds axes, dataSeriesCollection and, when not empty, scooterCollection, sliceCollection
        /// and annotationCollection. Each WriteStartElement is paired with a WriteEndElement in a
        /// finally block, so an exception partway still closes every open element as it propagates.
        /// A null plot or writer writes nothing.
        /// </summary>
        private static void WritePlotToXml(IPlot plot, XmlWriter writer, bool writeSettingsOnly)
        {
            if (plot == null
                || writer == null)
            {
                return;
            }

            writer.WriteStartElement("plot");
            try
            {
                // Enum values are written by name through ToString, which the case-insensitive
                // Enum.Parse calls in ReadFromXml accept.
                writer.WriteAttributeString("layoutMode", plot.LayoutMode.ToString());
                WriteBrushToXml("backgroundBrush", plot.BackgroundColour, writer);
                foreach (IPlotFrame plotFrame in plot.Frames)
                {
                    writer.WriteStartElement("plotFrame");
                    try
                    {
                        // Invariant culture fixes the decimal point as a period, so the comma can
                        // separate left, top, width and height, as in 0,0,0.5,1.
                        string value = string.Format(
                            CultureInfo.InvariantCulture,
                            "{0},{1},{2},{3}",
                            new object[]
                                {
                                    plotFrame.FrameArea.Left,
                                    plotFrame.FrameArea.Top,
                                    plotFrame.FrameArea.Width,
                                    plotFrame.FrameArea.Height
                                });
                        writer.WriteAttributeString("frameArea", value);

                        IGraphLayout graphScene = plotFrame.GraphLayout;
                        writer.WriteStartElement("graphScene");
                        try
                        {
                            // Title, subtitle and legend fonts follow one pattern: family by
                            // source name, then style, weight and decorations written only when
                            // they convert to non-empty text, then point size and colour.
                            writer.WriteAttributeString("titleTypeface", graphScene.TitleFontFamily.Source);
                            WriteXmlAttribute(writer, "titleFontStyle", graphScene.TitleFontStyle);
                            WriteXmlAttribute(writer, "titleFontWeight", graphScene.TitleFontWeight);
                            WriteXmlAttribute(writer, "titleTextDecorations", graphScene.TitleTextDecorations);
                            writer.WriteAttributeString("titlePointSize", graphScene.TitlePointSize.ToString(CultureInfo.InvariantCulture));
                            // Color.ToString writes the #AARRGGBB hex form.
                            writer.WriteAttributeString("titleColour", graphScene.TitleColour.ToString());
                            writer.WriteAttributeString("titlePosition", graphScene.TitlePosition.ToString());

                            writer.WriteAttributeString("subtitleTypeface", graphScene.SubtitleFontFamily.Source);
                            WriteXmlAttribute(writer, "subtitleFontStyle", graphScene.SubtitleFontStyle);
                            WriteXmlAttribute(writer, "subtitleFontWeight", graphScene.SubtitleFontWeight);
                            WriteXmlAttribute(writer, "subtitleTextDecorations", graphScene.SubtitleTextDecorations);
                            writer.WriteAttributeString("subtitlePointSize", graphScene.SubtitlePointSize.ToString(CultureInfo.InvariantCulture));
                            writer.WriteAttributeString("subtitleColour", graphScene.SubtitleColour.ToString());

                            writer.WriteAttributeString("legendTypeface", graphScene.LegendFontFamily.Source);
                            WriteXmlAttribute(writer, "legendFontStyle", graphScene.LegendFontStyle);
                            WriteXmlAttribute(writer, "legendFontWeight", graphScene.LegendFontWeight);
                            WriteXmlAttribute(writer, "legendTextDecorations", graphScene.LegendTextDecorations);
                            writer.WriteAttributeString("legendPointSize", graphScene.LegendPointSize.ToString(CultureInfo.InvariantCulture));
                            writer.WriteAttributeString("legendColour", graphScene.LegendColour.ToString());
                            writer.WriteAttributeString("legendPosition", graphScene.LegendPosition.ToString());

                            IGraph graph;
                            // 3D graphs save camera distance and rotation; 2D graphs save zoom and
                            // both scroll offsets. The reader applies whichever of these
                            // attributes it finds.
                            if (graphScene.Graph.Is3D)
                            {
                                writer.WriteAttributeString(
                                    "cameraDistance", 
                                    (graphScene.Graph as IGraphLayout3D).CameraDistance.ToString(CultureInfo.InvariantCulture));
                                AxisAngleRotation3D aaRotation = (graphScene.Graph as IGraphLayout3D).SceneRotation;
                                // The axis-angle rotation is stored as a quaternion, which the
                                // reader parses and passes to RotateScene; 90° about the y axis,
                                // for example, becomes about 0,0.7071,0,0.7071.
                                Quaternion q = new Quaternion(
                                    aaRotation.Axis,
                                    aaRotation.Angle);
                                writer.WriteAttributeString(
                                    "graphRotationQuaternion", 
                                    q.ToString(CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                writer.WriteAttributeString(
                                        "graphZoom",
                                        (graphScene.Graph as IGraphLayout).GetZoom().ToString(CultureInfo.InvariantCulture));
                                writer.WriteAttributeString(
                                    "graphHorizontalScrollOffset",
                                    (graphScene.Graph as IScrollableGraph).HorizontalScrollBar.Value.ToString(CultureInfo.InvariantCulture));
                                writer.WriteAttributeString(
                                    "graphVerticalScrollOffset",
                                    (graphScene.Graph as IScrollableGraph).VerticalScrollBar.Value.ToString(CultureInfo.InvariantCulture));
                            }
                            // True when LegendPosition sets no flag outside Floating; the free
                            // legend point is then saved as x,y.
                            if ((graphScene.LegendPosition | GraphElementPosition.Floating) == GraphElementPosition.Floating)
                            {
                                Point fp = graphScene.FloatingLegendPosition;
                                value = string.Format(CultureInfo.InvariantCulture, "{0},{1}", fp.X, fp.Y);
                                writer.WriteAttributeString("floatingLegendPosition", value);
                            }
                            writer.WriteAttributeString("autoElementVisibility", graphScene.AutoElementVisibility.ToString());
                            writer.WriteAttributeString("scrollBarVisibility", graphScene.ScrollBarVisibility.ToString());
                            writer.WriteAttributeString("barChartLayout", graphScene.BarLayout.ToString());
                            WriteBrushToXml("backgroundBrush", graphScene.BackgroundColour, writer);

                            graph = graphScene.Graph;
                            writer.WriteStartElement("graph");
                            try
                            {
                                writer.WriteAttributeString("title", graph.Title);
                                writer.WriteAttributeString("subtitle", graph.Subtitle);
                                writer.WriteAttributeString("axesStyle", graph.AxesStyle.ToString());

                                IGraphAxes axes = graph.Axes;


                                writer.WriteStartElement("axes");
                                // The scaling attribute goes on the axes element just opened,
                                // before the try that closes it.
                                writer.WriteAttributeString("axesFontScaling", axes.AxesFontScaling.ToString(CultureInfo.InvariantCulture));
                                try
                                {
                                    foreach (IGraphAxis axis in axes.AxisCollection)
                                    {
                                        writer.WriteStartElement("axis");
                                        try
                                        {
                                            writer.WriteAttributeString("axisId", axis.Id.ToString());
                                            writer.WriteAttributeString("linkedAxisId", axis.LinkedAxisId.ToString());
                                            writer.WriteAttributeString("title", axis.Title);
                                            writer.WriteAttributeString("titleTypeface", axis.TitleFontFamily.Source);
                                            writer.WriteAttributeString("titleFontSize", axis.TitleFontSize.ToString(CultureInfo.InvariantCulture));
                                            WriteXmlAttribute(writer, "titleFontStyle", axis.TitleFontStyle);
                                            WriteXmlAttribute(writer, "titleFontWeight", axis.TitleFontWeight);
                                            WriteXmlAttribute(writer, "titleTextDecorations", axis.TitleTextDecorations);
                                            writer.WriteAttributeString("labelTypeface", axis.LabelFontFamily.Source);
                                            writer.WriteAttributeString("labelFontSize", axis.LabelFontSize.ToString(CultureInfo.InvariantCulture));
                                            WriteXmlAttribute(writer, "labelFontStyle", axis.LabelFontStyle);
                                            WriteXmlAttribute(writer, "labelFontWeight", axis.LabelFontWeight);
                                            WriteXmlAttribute(writer, "labelTextDecorations", axis.LabelTextDecorations);
                                            writer.WriteAttributeString("dataLabelFormat", axis.DataLabelFormatString);
                                            writer.WriteAttributeString("displayUom", axis.DisplayUom);
                                            writer.WriteAttributeString("scaling", axis.Scaling.ToString());
                                            // Only fixed scaling saves explicit limits, and the
                                            // reader reapplies them only in the same case.
                                            if (axis.Scaling == PlotAxisScaling.Fixed)
                                            {
                                                writer.WriteAttributeString("axisMinimum", axis.DataRange.Minimum.Value.ToString(CultureInfo.InvariantCulture));
                                                writer.WriteAttributeString("axisMaximum", axis.DataRange.Maximum.Value.ToString(CultureInfo.InvariantCulture));
                                            }
                                            // Under the RectXMergedY axes style the Y axis is cast
                                            // to MergedGraphAxis and its interval count is saved.
                                            if (graph.AxesStyle == PlotAxesStyle.RectXMergedY
                                                && axis.Id == PlotAxisID.Y)
                                            {
                                                writer.WriteAttributeString("numberOfIntervals", (axis as MergedGraphAxis).NumberOfIntervals.ToString(CultureInfo.InvariantCulture));
                                            }
                                            writer.WriteAttributeString("dataType", axis.DataType.ToString());
                                            writer.WriteAttributeString("annotatorType", axis.AxisAnnotator.AnnotatorType);
                                            // Initial zoom is written as min,max with invariant
                                            // culture and read back by XmlConvert after splitting
                                            // on the comma.
                                            writer.WriteAttributeString("initialZoomValue", string.Format(CultureInfo.InvariantCulture, "{0},{1}", axis.InitialZoomRange.Minimum.Value, axis.InitialZoomRange.Maximum.Value));
                                            // Seven records, one per axis visual element, each
                                            // holding visibility and colour; the reader applies
                                            // whichever records appear.
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.Edge, writer);
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.Labels, writer);
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MajorGridLines, writer);
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MajorTicks, writer);
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MinorGridLines, writer);
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.MinorTicks, writer);
                                            WriteAxisVisualElementToXml(axis, PlotAxisVisualElements.Title, writer);
                                            // Axis label texts, one label element each, written
                                            // only when the list is non-empty.
                                            if (axis.LabelValues != null && axis.LabelValues.Count > 0)
                                            {
                                                writer.WriteStartElement("labelValues");
                                                try
                                                {
                                                    foreach (string labelValue in axis.LabelValues)
                                                    {
                                                        writer.WriteStartElement("label");
                                                        try
                                                        {
                                                            writer.WriteAttributeString("value", labelValue);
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
                                            // The series' data source type, used by the reader
                                            // only when it creates a new series.
                                            writer.WriteAttributeString("type", dataSeries.DataSourceType.ToString());
                                            writer.WriteAttributeString("label", dataSeries.Label);
                                            writer.WriteAttributeString("labelTypeface", dataSeries.LabelFontFamily.Source);
                                            WriteXmlAttribute(writer, "labelFontStyle", dataSeries.LabelFontStyle);
                                            WriteXmlAttribute(writer, "labelFontWeight", dataSeries.LabelFontWeight);
                                            WriteXmlAttribute(writer, "labelTextDecorations", dataSeries.LabelTextDecorations);
                                            writer.WriteAttributeString("lineStyle", dataSeries.LineStyle.ToString());
                                            writer.WriteAttributeString("lineColour", dataSeries.LineColour.ToString());
                                            writer.WriteAttributeString("lineWidth", dataSeries.LineWidth.ToString(CultureInfo.InvariantCulture));
                                            writer.WriteAttributeString("symbolStyle", dataSeries.SymbolStyle.ToString());
                                            writer.WriteAttributeString("symbolColour", dataSeries.SymbolColour.ToString());
                                            writer.WriteAttributeString("symbolScale", dataSeries.SymbolScale.ToString(CultureInfo.InvariantCulture));
                                            writer.WriteAttributeString("visible", dataSeries.Visible.ToString());
                                            writer.WriteAttributeString("isUserInteractive", dataSeries.IsUserInteractive.ToString());
                                            // A string group is written as its text; any other
                                            // group object is written as its hash code, which the
                                            // reader parses back as an int, so a non-string group
                                            // returns as a number rather than the original object.
                                            if (dataSeries.AxisGroup != null)
                                            {
                                                if (dataSeries.AxisGroup is string)
                                                {
                                                    writer.WriteAttributeString("axisGroup", dataSeries.AxisGroup.ToString());
                                                }
                                                else
                                                {
                                                    writer.WriteAttributeString("axisGroup", dataSeries.AxisGroup.GetHashCode().ToString(CultureInfo.InvariantCulture));
                                                }
                                            }
                                            PlotAxisID xMap, yMap, zMap;
                                            // The axis ids each series coordinate maps to,
                                            // restored only on a full load.
                                            dataSeries.GetAxisMapping(out xMap, out yMap, out zMap);
                                            writer.WriteAttributeString("xMapId", xMap.ToString());
                                            writer.WriteAttributeString("yMapId", yMap.ToString());
                                            writer.WriteAttributeString("zMapId", zMap.ToString());
                                            WriteBrushToXml("fillBrush", dataSeries.FillBrush, writer);

                                            // Nine visibility records, one per series visual
                                            // element.
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Fill, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Label, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Legend, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Line, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.LineLabelEnd, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.LineLabelStart, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.Symbol, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.HiLoLine, writer);
                                            WriteDataSeriesVisualElementToXml(dataSeries, PlotSeriesVisualElements.HiLoTicks, writer);

                                            // An extension point is written only when it exists
                                            // and is not flagged empty, under the element name
                                            // extensionPoint.
                                            if (dataSeries.ExtensionPoint != null && !dataSeries.ExtensionPoint.IsEmptyDataPoint)
                                            {
                                                WriteDataPointToXml(writer, dataSeries.ExtensionPoint, "extensionPoint");
                                            }

                                            #region SurfaceDataSeries
                                            // Only surface-type series that implement
                                            // ISurfaceDataSeries get a surfaceDataSeries element.
                                            if (dataSeries.DataSourceType == PlotDataSourceType.Surface || dataSeries.DataSourceType == PlotDataSourceType.SurfaceGrid)
                                            {
                                                ISurfaceDataSeries surfaceDataSeries = dataSeries as ISurfaceDataSeries;
                                                if (surfaceDataSeries != null)
                                                {
                                                    writer.WriteStartElement("surfaceDataSeries");
                                                    try
                                                    {
                                                        // We need to know the maps of the X and Y axes against which the triangles have been defined
                                                        writer.WriteAttributeString("contouredFillAxis", surfaceDataSeries.ContouredFillAxis.ToString());

                                                        // The fill mapping is read from the concrete
                                                        // DataSeries class; a surface series of another
                                                        // class writes only contouredFillAxis.
                                                        DataSeries d = surfaceDataSeries as DataSeries;
                                                        if (d != null)
                                                        {
                                                            PlotAxisID fillXMap;
                                                            PlotAxisID fillYMap;
                                                            object fillXMin;
                                                            object fillXMax;
                                                            object fillYMin;
                                                            object fillYMax;

                                                            d.GetFillMapping(out fillXMap, out fillYMap, out fillXMin, out fillXMax, out fillYMin, out fillYMax);
                                                            writer.WriteAttributeString("fillXMap", fillXMap.ToString());
                                                            writer.WriteAttributeString("fillYMap", fillYMap.ToString());

                                                            // Range bounds go out as text, with one type name
                                                            // per direction taken from the minimum or, when that
                                                            // is null, the maximum, so the reader rebuilds both
                                                            // bounds with a single type.
                                                            writer.WriteAttributeString("fillXMin", ToXml(fillXMin));
                                                            writer.WriteAttributeString("fillXMax", ToXml(fillXMax));
                                                            writer.WriteAttributeString("fillYMin", ToXml(fillYMin));
                                                            writer.WriteAttributeString("fillYMax", ToXml(fillYMax));

                                                            if (fillXMin != null)
                                                            {
                                                                writer.WriteAttributeString("xType", fillXMin.GetType().ToString());
                                                            }
                                                            else if (fillXMax != null)
                                                            {
                                                                writer.WriteAttributeString("xType", fillXMax.GetType().ToString());
                                                            }

                                                            if (fillYMin != null)
                                                            {
                                                                writer.WriteAttributeString("yType", fillYMin.GetType().ToString());
                                                            }
                                                            else if (fillYMax != null)
                                                            {
                                                                writer.WriteAttributeString("yType", fillYMax.GetType().ToString());
                                                            }

                                                            writer.WriteAttributeString("contoursVisible", surfaceDataSeries.ContoursVisible.ToString(CultureInfo.InvariantCulture));
                                                        }
                                                    }
                                                    finally
                                                    {
                                                        writer.WriteEndElement();
                                                    }
                                                }
                                            }
                                            #endregion
                                            #region DataSeriesStyles
                                            // Styles and data points are the bulk data a
                                            // settings-only save leaves out.
                                            if (dataSeries.StyleKeys.Count > 0
                                                && !writeSettingsOnly)
                                            {
                                                writer.WriteStartElement("styles");
                                                try
                                                {
                                                    foreach (object key in dataSeries.StyleKeys)
                                                    {
                                                        IDataSeriesStyle style = dataSeries.GetStyle(key);
                                                        if (style != null)
                                                        {
                                                            writer.WriteStartElement("style");
                                                            try
                                                            {
                                                                // Keys are written through ToString, so after a load
                                                                // every style key is a string.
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
                                            #endregion
                                            #region DataPoints
                                            if (dataSeries.DataSource.Count > 0
                                                && !writeSettingsOnly)
                                            {
                                                writer.WriteStartElement("dataPoints");
                                                try
                                                {
                                                    // The dataPoints element repeats the data source
                                                    // type and carries the x, y and z units.
                                                    writer.WriteAttributeString("dataType", dataSeries.DataSource.DataSourceType.ToString());
                                                    string xUom;
                                                    string yUom;
                                                    string zUom;
                                                    dataSeries.DataSource.GetDataUom(out xUom, out yUom, out zUom);
                                                    writer.WriteAttributeString("xUom", xUom);
                                                    writer.WriteAttributeString("yUom", yUom);
                                                    writer.WriteAttributeString("zUom", zUom);

                                                    foreach (IDataPoint dataPoint in dataSeries.DataSource)
                                                    {
                                                        // Each point uses the same writer as the extension
                                                        // point, under the element name dataPoint.
                                                        WriteDataPointToXml(writer, dataPoint, "dataPoint");
                                                    }
                                                }
                                                finally
                                                {
                                                    writer.WriteEndElement();
                                                }
                                            }
                                            #endregion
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
                                // non-empty, and the reader skips an absent element.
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
                                                // The position is written as text with its runtime
                                                // type name beside it, as every mixed-type value
                                                // here is.
                                                writer.WriteAttributeString("position", ToXml(scooter.ScooterPosition));
                                                writer.WriteAttributeString("dataType", scooter.ScooterPosition.GetType().ToString());
                                                writer.WriteAttributeString("linkedAxisId", scooter.LinkedAxisId.ToString());
                                                writer.WriteAttributeString("label", scooter.Label);
                                                writer.WriteAttributeString("labelTypeface", scooter.LabelFontFamily.Source);
                                                WriteXmlAttribute(writer, "labelFontStyle", scooter.LabelFontStyle);
                                                WriteXmlAttribute(writer, "labelFontWeight", scooter.LabelFontWeight);
                                                WriteXmlAttribute(writer, "labelTextDecorations", scooter.LabelTextDecorations);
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
                                        foreach (IGraphSlice graphSlice in graph.SliceCollection)
                                        {
                                            writer.WriteStartElement("slice");
                                            try
                                            {
                                                writer.WriteAttributeString("id", graphSlice.Id);
                                                // One type name, taken from StartValue, is used to
                                                // rebuild both ends of the slice.
                                                writer.WriteAttributeString("dataType", graphSlice.StartValue.GetType().ToString());
                                                writer.WriteAttributeString("startPosition", ToXml(graphSlice.StartValue));
                                                writer.WriteAttributeString("endPosition", ToXml(graphSlice.EndValue));
                                                writer.WriteAttributeString("linkedAxisId", graphSlice.LinkedAxisId.ToString());
                                                // The linked series is saved by label and found
                                                // again with a case-insensitive label search, so two
                                                // series with the same label resolve to the first.
                                                writer.WriteAttributeString("linkedDataSeries", graphSlice.LinkedDataSeries.Label);
                                                writer.WriteAttributeString("lineStyle", graphSlice.LineStyle.ToString());
                                                writer.WriteAttributeString("lineColour", graphSlice.LineColour.ToString());
                                                writer.WriteAttributeString("lineWidth", graphSlice.LineWidth.ToString(CultureInfo.InvariantCulture));
                                                writer.WriteAttributeString("visible", graphSlice.IsVisible.ToString());
                                                WriteBrushToXml("fillBrush", graphSlice.Fill, writer);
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
                                                RAnnotationPositionInfo posInfo = annotation.PositionInfo;
                                                // Relative annotations save an offset and what it is
                                                // relative to; data annotations save x and y values
                                                // with their type names plus either a linked series
                                                // label or the two axis mappings.
                                                switch (annotation.PositionType)
                                                {
                                                    case AnnotationPositionType.Relative:
                                                        writer.WriteAttributeString(
                                                            "relativePos", 
                                                            posInfo.RelativePos.ToString(CultureInfo.InvariantCulture));
                                                        writer.WriteAttributeString(
                                                            "relativeTo",
                                                            annotation.PositionInfo.RelativeTo.ToString());
                                                        break;
                                                    case AnnotationPositionType.Data:
                                                        writer.WriteAttributeString("xDataType", posInfo.XValue.GetType().ToString());
                                                        writer.WriteAttributeString("xValue", ToXml(posInfo.XValue));
                                                        writer.WriteAttributeString("yDataType", posInfo.YValue.GetType().ToString());
                                                        writer.WriteAttributeString("yValue", ToXml(posInfo.YValue));
                                                        if (posInfo.DataSeries == null)
                                                        {
                                                            writer.WriteAttributeString("xMapping", posInfo.XMapping.ToString());
                                                            writer.WriteAttributeString("yMapping", posInfo.YMapping.ToString());
                                                        }
                                                        else
                                                        {
                                                            writer.WriteAttributeString("dataSeries", posInfo.DataSeries.Label);
                                                        }
                                                        break;
                                                }
                                                writer.WriteAttributeString("visible", annotation.Visible.ToString());
                                                writer.WriteAttributeString("zOrder", annotation.ZOrder.ToString());

                                                // A text annotation serialises itself through Save
                                                // into a text node; any other annotation is written
                                                // as XAML by XamlWriter inside a content element,
                                                // which ReadXaml screens before loading.
                                                if (annotation is GraphTextAnnotation)
                                                {
                                                    GraphTextAnnotation gta = annotation as GraphTextAnnotation;
                                                    writer.WriteStartElement("GraphTextAnnotation");
                                                    writer.WriteString(gta.Save());
                                                    writer.WriteEndElement();
                                                }
                                                else
                                                {
                                                    writer.WriteStartElement("content");
                                                    try
                                                    {
                                                        XamlWriter.Save(annotation, writer);
                                                    }
                                                    finally
                                                    {
                                                        writer.WriteEndElement();
                                                    }

                                                }
                                                writer.WriteStartElement("contentDrawing");
                                                try
                                                {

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
        /// Writes one point: x, y and z as text, label, new-segment flag, then the runtime type of
        /// each non-null coordinate. hideSymbol appears only with a style key, the only case in
        /// which ReadDataPointFromXml reads it.
        /// </summary>
        private static void WriteDataPointToXml(XmlWriter writer, IDataPoint dataPoint, string elementName)
        {
            writer.WriteStartElement(elementName);
            try
            {
                writer.WriteAttributeString("x", ToXml(dataPoint.X));
                writer.WriteAttributeString("y", ToXml(dataPoint.Y));
                writer.WriteAttributeString("z", ToXml(dataPoint.Z));
                writer.WriteAttributeString("label", dataPoint.Label);
                writer.WriteAttributeString("newSegment", dataPoint.NewSegment.ToString());

                // Type names are written only for non-null coordinates; on reading, a coordinate
                // with no type name becomes null.
                if (dataPoint.X != null)
                {
                    writer.WriteAttributeString("xType", dataPoint.X.GetType().ToString());
                }
                if (dataPoint.Y != null)
                {
                    writer.WriteAttributeString("yType", dataPoint.Y.GetType().ToString());
                }
                if (dataPoint.Z != null)
                {
                    writer.WriteAttributeString("zType", dataPoint.Z.GetType().ToString());
                }

                // The style key is written through ToString, so it is read back as a string and
                // matches the string keys the styles are stored under.
                if (dataPoint.StyleKey != null)
                {
                    writer.WriteAttributeString("styleKey", dataPoint.StyleKey.ToString());
                    writer.WriteAttributeString("hideSymbol", dataPoint.HideSymbol.ToString());
                }
            }
            finally
            {
                writer.WriteEndElement();
            }
        }

        private static void WriteBrushToXml(string elementName, Brush brush, XmlWriter writer)
        {
            // A null brush writes no element, and the reader then leaves the target brush as it
            // was.
            if (string.IsNullOrEmpty(elementName) || brush == null || writer == null)
            {
                return;
            }
            // The brush markup goes inside the named element, which is why ReadBrushFromXml takes
            // the first child element.
            writer.WriteStartElement(elementName);
            try
            {
                XmlSupport.WriteBrush(brush, writer);
            }
            finally
            {
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one axisVisualElement record: element name, visibility and colour.
        /// </summary>
        private static void WriteAxisVisualElementToXml(
            IGraphAxis axis,
            PlotAxisVisualElements element,
            XmlWriter writer)
        {
            if (axis == null || writer == null)
            {
                return;
            }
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
        /// Series counterpart of the record above; series elements carry visibility only.
        /// </summary>
        private static void WriteDataSeriesVisualElementToXml(
            IDataSeries dataSeries,
            PlotSeriesVisualElements element,
            XmlWriter writer)
        {
            if (dataSeries == null || writer == null)
            {
                return;
            }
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
        /// Full load: the plot's existing frames are replaced by those in the XML.
        /// </summary>
        public static void ReadFromXml(IPlot plot, XElement xml)
        {
            ReadFromXml(plot, xml, false);
        }


        /// <summary>
        /// Settings-only load onto the plot's existing frames, series, scooters and slices, matched
        /// by position.
        /// </summary>
        public static void ReadSettingsFromXml(IPlot plot, XElement xml)
        {
            ReadFromXml(plot, xml, true);
        }

        /// <summary>
        /// Reads XML produced by WritePlotToXml. In full mode a new Graph is built per plotFrame
        /// and added as a frame at the end; in settings-only mode nothing is created, and the n-th
        /// plotFrame updates the n-th existing frame's graph. Values read with Parse rather than
        /// TryParse must be present and well formed, or the exception leaves the method with the
        /// plot partly updated.
        /// </summary>
        private static void ReadFromXml(IPlot plot, XElement xml, bool readSettingsOnly)
        {
            if (plot == null || xml == null)
            {
                return;
            }
            // Accepts the plot element itself or a direct parent of it; when no plot child exists
            // Element returns null and the read stops.
            while (xml != null && xml.Name != "plot")
            {
                xml = xml.Element("plot");
            }
            if (xml == null)
            {
                return;
            }
            // Frames are cleared only once a plot element is found, so a document without one
            // leaves the plot untouched.
            if (!readSettingsOnly)
            {
                plot.ClearFrames();
            }

            XElement node = xml.Element("backgroundBrush");
            if (node != null)
            {
                plot.BackgroundColour = ReadBrushFromXml(node);
            }

            // Position of the next existing frame to update in settings-only mode.
            int visitedPlotFrameIndex = 0;

            foreach (XElement xPlotFrame in xml.Elements("plotFrame"))
            {
                string value = xPlotFrame.AttributeValue("frameArea");
                Rect bounds;
                if (!string.IsNullOrEmpty(value))
                {
                    // Four invariant-culture numbers, left, top, width and height, as written;
                    // without the attribute the frame gets the rectangle (0, 0, 1, 1).
                    string[] parts = value.Split(',');
                    bounds = new Rect(
                        double.Parse(parts[0], CultureInfo.InvariantCulture),
                        double.Parse(parts[1], CultureInfo.InvariantCulture),
                        double.Parse(parts[2], CultureInfo.InvariantCulture),
                        double.Parse(parts[3], CultureInfo.InvariantCulture));
                }
                else
                {
                    bounds = new Rect(0, 0, 1.0, 1.0);
                }

                // A plotFrame without a graphScene and graph element is skipped; in settings mode
                // it also does not use up an existing frame.
                XElement xGraphScene = xPlotFrame.Element("graphScene");
                if (xGraphScene != null)
                {
                    XElement xGraph = xGraphScene.Element("graph");
                    if (xGraph != null)
                    {
                        IGraph graph;
                        if (!readSettingsOnly)
                        {
                            graph = new Graph();
                        }
                        else
                        {
                            // More graph frames in the file than in the plot ends the whole read
                            // here, not only this frame.
                            if (visitedPlotFrameIndex >= plot.Frames.Count)
                            {
                                return;
                            }
                            graph = plot.Frames[visitedPlotFrameIndex].GraphLayout.Graph;
                            visitedPlotFrameIndex++;
                        }

                        // In full mode this is the new graph's layout, later passed to
                        // CreateFrame; in settings mode it is the existing frame's layout.
                        IGraphLayout graphScene = graph.GraphLayout;
                        // A missing typeface keeps the current family; style, weight and
                        // decorations become null when absent or unreadable.
                        graphScene.TitleFontFamily = CreateTypeface(xGraphScene.AttributeValue("titleTypeface"), graphScene.TitleFontFamily);
                        graphScene.TitleFontStyle = CreateFontStyle(xGraphScene.AttributeValue("titleFontStyle"));
                        graphScene.TitleFontWeight = CreateFontWeight(xGraphScene.AttributeValue("titleFontWeight"));
                        graphScene.TitleTextDecorations = CreateTextDecorations(xGraphScene.AttributeValue("titleTextDecorations"));
                        // Point sizes use Parse with the invariant culture, matching how they were
                        // written, and must be present.
                        graphScene.TitlePointSize = double.Parse(xGraphScene.AttributeValue("titlePointSize"), CultureInfo.InvariantCulture);
                        graphScene.TitleColour = XmlSupport.ColourFromXml(xGraphScene.AttributeValue("titleColour"));
                        // Enum text is matched ignoring case, which accepts the names the writer
                        // produced with ToString.
                        graphScene.TitlePosition = (GraphTitlePosition)Enum.Parse(typeof(GraphTitlePosition), xGraphScene.AttributeValue("titlePosition"), true);

                        graphScene.SubtitleFontFamily = CreateTypeface(xGraphScene.AttributeValue("subtitleTypeface"), graphScene.TitleFontFamily);
                        graphScene.SubtitleFontStyle = CreateFontStyle(xGraphScene.AttributeValue("subtitleFontStyle"));
                        graphScene.SubtitleFontWeight = CreateFontWeight(xGraphScene.AttributeValue("subtitleFontWeight"));
                        graphScene.SubtitleTextDecorations = CreateTextDecorations(xGraphScene.AttributeValue("subtitleTextDecorations"));
                        graphScene.SubtitlePointSize = double.Parse(xGraphScene.AttributeValue("subtitlePointSize"), CultureInfo.InvariantCulture);
                        graphScene.SubtitleColour = XmlSupport.ColourFromXml(xGraphScene.AttributeValue("subtitleColour"));

                        graphScene.LegendFontFamily = CreateTypeface(xGraphScene.AttributeValue("legendTypeface"), graphScene.LegendFontFamily);
                        graphScene.LegendFontStyle = CreateFontStyle(xGraphScene.AttributeValue("legendFontStyle"));
                        graphScene.LegendFontWeight = CreateFontWeight(xGraphScene.AttributeValue("legendFontWeight"));
                        graphScene.LegendTextDecorations = CreateTextDecorations(xGraphScene.AttributeValue("legendTextDecorations"));
                        graphScene.LegendPointSize = double.Parse(xGraphScene.AttributeValue("legendPointSize"), CultureInfo.InvariantCulture);
                        graphScene.LegendColour = XmlSupport.ColourFromXml(xGraphScene.AttributeValue("legendColour"));
                        graphScene.LegendPosition = (GraphElementPosition)Enum.Parse(typeof(GraphElementPosition), xGraphScene.AttributeValue("legendPosition"), true);
                        // Same floating test as the writer; a missing or empty
                        // floatingLegendPosition keeps the current point.
                        if ((graphScene.LegendPosition | GraphElementPosition.Floating) == GraphElementPosition.Floating)
                        {
                            value = xGraphScene.AttributeValue("floatingLegendPosition");
                            if (!string.IsNullOrEmpty(value))
                            {
                                string[] parts = value.Split(',');
                                graphScene.FloatingLegendPosition = new Point(
                                    double.Parse(parts[0], CultureInfo.InvariantCulture),
                                    double.Parse(parts[1], CultureInfo.InvariantCulture));
                            }
                        }
                        graphScene.AutoElementVisibility = bool.Parse(xGraphScene.AttributeValue("autoElementVisibility"));
                        graphScene.ScrollBarVisibility = (ScrollBarVisibility)Enum.Parse(typeof(ScrollBarVisibility), xGraphScene.AttributeValue("scrollBarVisibility"), true);
                        // Overlay is passed as the fallback when barChartLayout is absent.
                        graphScene.BarLayout = (BarChartLayout)Enum.Parse(typeof(BarChartLayout), xGraphScene.AttributeValue("barChartLayout", "Overlay"), true);

                        // A missing background element keeps the current background brush.
                        node = xGraphScene.Element("backgroundBrush");
                        if (node != null)
                        {
                            graphScene.BackgroundColour = ReadBrushFromXml(node);
                        }

                        double distance;
                        // Title and subtitle are applied in both modes.
                        graph.Title = xGraph.AttributeValue("title");
                        graph.Subtitle = xGraph.AttributeValue("subtitle");
                        // The axes style is only changed on a full load. It is set before the axes
                        // loop because that loop tests AxesStyle to decide whether the Y axis is
                        // read as a MergedGraphAxis.
                        if (!readSettingsOnly)
                        {
                            graph.AxesStyle = (PlotAxesStyle)Enum.Parse(typeof(PlotAxesStyle), xGraph.AttributeValue("axesStyle"), true);
                        }
                        // Camera distance appears only in files saved from a 3D graph, and an
                        // unparsable value is ignored.
                        if (xGraphScene.Attribute("cameraDistance") != null
                            && double.TryParse(
                                xGraphScene.AttributeValue("cameraDistance"),
                                NumberStyles.Number,
                                CultureInfo.InvariantCulture, out distance))
                        {
                            (graph as IGraphLayout3D).CameraDistance = distance;
                        }
                        // Zoom and both scroll offsets are gathered here but applied only after
                        // the axes have been read; a malformed zoom string is treated as no zoom.
                        Rect zoom = Rect.Empty;
                        if (xGraphScene.Attribute("graphZoom") != null)
                        {
                            try
                            {
                                zoom = Rect.Parse(xGraphScene.AttributeValue("graphZoom"));
                            }
                            catch (Exception)
                            {
                                zoom = Rect.Empty;
                            }
                        }

                        // Offsets stay null unless they parse; scrolling below needs both.
                        Double? hScrollPosition = null;
                        Double? vScrollPosition = null;
                        Double position;
                        if (xGraphScene.Attribute("graphHorizontalScrollOffset") != null
                            && Double.TryParse(
                                xGraphScene.AttributeValue("graphHorizontalScrollOffset"),
                                NumberStyles.Number,
                                CultureInfo.InvariantCulture, out position))
                        {
                            hScrollPosition = position;
                        }
                        if (xGraphScene.Attribute("graphVerticalScrollOffset") != null
                            && Double.TryParse(
                                xGraphScene.AttributeValue("graphVerticalScrollOffset"),
                                NumberStyles.Number,
                                CultureInfo.InvariantCulture, out position))
                        {
                            vScrollPosition = position;
                        }
                        
                        if (xGraphScene.Attribute("graphRotationQuaternion") != null)
                        {
                            // Quaternion.Parse reads the x,y,z,w text the writer produced with the
                            // invariant culture.
                            Quaternion q = Quaternion.Parse(xGraphScene.AttributeValue("graphRotationQuaternion"));
                            (graph as Graph).RotateScene(q);
                        }
                        XElement xAxes = xGraph.Element("axes");
                        if (xAxes != null)
                        {
                            // NaN stands for a missing or unreadable scaling and keeps the current
                            // AxesFontScaling.
                            double fontScaling = 0;
                            if (!double.TryParse(
                                xAxes.AttributeValue("axesFontScaling"), 
                                NumberStyles.Number,
                                CultureInfo.InvariantCulture,
                                out fontScaling))
                            {
                                fontScaling = double.NaN;
                            }
                            foreach (XElement xAxis in xAxes.Elements("axis"))
                            {
                                // Elements naming an axis this graph does not return from GetAxis
                                // are skipped whole.
                                PlotAxisID axisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xAxis.AttributeValue("axisId"), true);
                                IGraphAxis axis = graph.Axes.GetAxis(axisId);
                                if (axis != null)
                                {
                                    // The linked axis id is parsed ignoring case; an unknown name
                                    // makes Enum.Parse throw.
                                    axis.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xAxis.AttributeValue("linkedAxisId"), true);
                                    axis.Title = xAxis.AttributeValue("title");
                                    axis.TitleFontFamily = CreateTypeface(xAxis.AttributeValue("titleTypeface"), axis.TitleFontFamily);
                                    // Font sizes fall back to 12 for titles and 10 for labels when
                                    // missing, unreadable or not positive.
                                    axis.TitleFontSize = CreateFontSize(xAxis.AttributeValue("titleFontSize"), 12);
                                    axis.TitleFontStyle = CreateFontStyle(xAxis.AttributeValue("titleFontStyle"));
                                    axis.TitleFontWeight = CreateFontWeight(xAxis.AttributeValue("titleFontWeight"));
                                    axis.TitleTextDecorations = CreateTextDecorations(xAxis.AttributeValue("titleTextDecorations"));
                                    axis.LabelFontFamily = CreateTypeface(xAxis.AttributeValue("labelTypeface"), axis.LabelFontFamily);
                                    axis.LabelFontSize = CreateFontSize(xAxis.AttributeValue("labelFontSize"), 10);
                                    axis.LabelFontStyle = CreateFontStyle(xAxis.AttributeValue("labelFontStyle"));
                                    axis.LabelFontWeight = CreateFontWeight(xAxis.AttributeValue("labelFontWeight"));
                                    axis.LabelTextDecorations = CreateTextDecorations(xAxis.AttributeValue("labelTextDecorations"));
                                    axis.DataLabelFormatString = xAxis.AttributeValue("dataLabelFormat");
                                    axis.DisplayUom = xAxis.AttributeValue("displayUom");
                                    axis.Scaling = (PlotAxisScaling)Enum.Parse(typeof(PlotAxisScaling), xAxis.AttributeValue("scaling"), true);
                                    // Fixed limits are applied only when both parse; a missing
                                    // attribute is read as the text 0.
                                    if (axis.Scaling == PlotAxisScaling.Fixed)
                                    {
                                        double min = 0.0;
                                        double max = 0.0;
                                        if (double.TryParse(
                                                    xAxis.AttributeValue("axisMinimum", "0"),
                                                    NumberStyles.Number,
                                                    CultureInfo.InvariantCulture,
                                                    out min)
                                            && double.TryParse(
                                                    xAxis.AttributeValue("axisMaximum", "0"),
                                                    NumberStyles.Number,
                                                    CultureInfo.InvariantCulture,
                                                    out max))
                                        {
                                            axis.DataRange.SetAbsolute(min, max, true);
                                        }
                                    }
                                    if (graph.AxesStyle == PlotAxesStyle.RectXMergedY
                                        && axis.Id == PlotAxisID.Y)
                                    {
                                        (axis as MergedGraphAxis).NumberOfIntervals = System.Convert.ToInt16(xAxis.AttributeValue("numberOfIntervals"), CultureInfo.InvariantCulture);
                                    }

                                    value = xAxis.AttributeValue("annotatorType");
                                    // A known annotator name creates a fresh instance of the
                                    // registered type through its parameterless constructor.
                                    if (RegisteredAxisAnnotators.ContainsKey(value))
                                    {
                                        axis.AxisAnnotator = Activator.CreateInstance(RegisteredAxisAnnotators[value]) as IGraphAxisAnnotator;
                                    }
                                    else
                                    {
                                        // An unknown or missing name falls back to the first valid
                                        // annotator for the axis, in the dictionary's enumeration
                                        // order, and leaves the annotator unchanged when none
                                        // qualifies.
                                        Dictionary<string, Type> axisAnnotators = GetValidRegisteredAxisAnnotators(axis);
                                        if (axisAnnotators.Count > 0)
                                        {
                                            string[] keys = new string[axisAnnotators.Count];
                                            axisAnnotators.Keys.CopyTo(keys, 0);
                                            axis.AxisAnnotator = Activator.CreateInstance(axisAnnotators[keys[0]]) as IGraphAxisAnnotator;
                                        }
                                    }

                                    axis.DataType = (PlotAxisDataType)Enum.Parse(typeof(PlotAxisDataType), xAxis.AttributeValue("dataType"), true);

                                    // Only text of the form min,max in XML number format changes
                                    // the initial zoom; any other form leaves it as it is.
                                    value = xAxis.AttributeValue("initialZoomValue");
                                    if (!string.IsNullOrEmpty(value))
                                    {
                                        string[] parts = value.Split(',');
                                        if (parts.Length == 2)
                                        {
                                            axis.InitialZoomRange.SetAbsolute(XmlConvert.ToDouble(parts[0]), XmlConvert.ToDouble(parts[1]), true);
                                        }
                                    }

                                    foreach (XElement xAxisElement in xAxis.Elements("axisVisualElement"))
                                    {
                                        // Each visual element record sets visibility and colour;
                                        // elements without a record keep their current state.
                                        PlotAxisVisualElements element = (PlotAxisVisualElements)Enum.Parse(typeof(PlotAxisVisualElements), xAxisElement.AttributeValue("element"), true);
                                        
                                        axis.SetVisualElementVisibility(element, bool.Parse(xAxisElement.AttributeValue("visibility")));
                                        axis.SetVisualElementColour(element, XmlSupport.ColourFromXml(xAxisElement.AttributeValue("colour")));
                                    }

                                    // Label values are replaced only on a full load, and only when
                                    // the file lists at least one.
                                    if (!readSettingsOnly)
                                    {
                                        XElement xLabelValues = xAxis.Element("labelValues");
                                        if (xLabelValues != null)
                                        {
                                            List<string> labelValues = new List<string>();
                                            foreach (XElement xLabelValue in xLabelValues.Elements("label"))
                                            {
                                                // Labels are collected in document order, which
                                                // fixes each label's index on a text-label axis.
                                                labelValues.Add(xLabelValue.AttributeValue("value"));
                                            }
                                            if (labelValues.Count > 0)
                                            {
                                                axis.LabelValues = labelValues;
                                            }
                                        }
                                    }
                                }
                            }

                            // Scaling, zoom and scroll are applied after every axis has been read,
                            // and all three only when an axes element exists.
                            if (!double.IsNaN(fontScaling))
                            {
                                graph.Axes.AxesFontScaling = fontScaling;
                            }

                            if (!zoom.IsEmpty)
                            {
                                graphScene.SetZoom(zoom);
                            }

                            // Scrolling needs both offsets; a file with only one of them does not
                            // scroll.
                            if (hScrollPosition.HasValue && vScrollPosition.HasValue)
                            {
                                (graphScene.Graph as IScrollableGraph).ScrollTo(hScrollPosition.Value, vScrollPosition.Value);
                            }
                        }

                        #region Datasource
                        XElement xDataSeriesCollection = xGraph.Element("dataSeriesCollection");
                        // Position of the next existing series to update in settings-only mode.
                        int visitedDataSeriesIndex = 0;
                        if (xDataSeriesCollection != null)
                        {
                            foreach (XElement xDataSeries in xDataSeriesCollection.Elements("dataSeries"))
                            {
                                IDataSeries dataSeries;
                                IPlotDataStore dataStore = null;
                                if (!readSettingsOnly)
                                {
                                    // A new series takes its data store type from the file before
                                    // any other property is set; the store reference is kept for
                                    // adding points below.
                                    dataSeries = graph.NewDataSeries();
                                    dataStore = dataSeries.DataSource as IPlotDataStore;
                                    dataStore.DataSourceType = (PlotDataSourceType)Enum.Parse(
                                        typeof(PlotDataSourceType),
                                        xDataSeries.AttributeValue("type"),
                                        true);
                                }
                                else
                                {
                                    // Surplus series elements are ignored once the graph's own
                                    // series are used up.
                                    if (visitedDataSeriesIndex >= graph.DataSeriesCollection.Count)
                                    {
                                        break;
                                    }
                                    dataSeries = graph.DataSeriesCollection[visitedDataSeriesIndex];
                                    visitedDataSeriesIndex++;
                                }

                                // The empty string is the fallback label when the attribute is
                                // absent.
                                dataSeries.Label = xDataSeries.AttributeValue("label", "");
                                dataSeries.LabelFontFamily = CreateTypeface(xDataSeries.AttributeValue("labelTypeface"), dataSeries.LabelFontFamily);
                                dataSeries.LabelFontStyle = CreateFontStyle(xDataSeries.AttributeValue("labelFontStyle"));
                                dataSeries.LabelFontWeight = CreateFontWeight(xDataSeries.AttributeValue("labelFontWeight"));
                                dataSeries.LabelTextDecorations = CreateTextDecorations(xDataSeries.AttributeValue("labelTextDecorations"));
                                dataSeries.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), xDataSeries.AttributeValue("lineStyle", ""), true);
                                dataSeries.LineColour = XmlSupport.ColourFromXml(xDataSeries.AttributeValue("lineColour"));
                                dataSeries.LineWidth = double.Parse(xDataSeries.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                dataSeries.SymbolStyle = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), xDataSeries.AttributeValue("symbolStyle"), true);
                                dataSeries.SymbolColour = XmlSupport.ColourFromXml(xDataSeries.AttributeValue("symbolColour"));
                                dataSeries.SymbolScale = double.Parse(xDataSeries.AttributeValue("symbolScale"), CultureInfo.InvariantCulture);
                                dataSeries.Visible = bool.Parse(xDataSeries.AttributeValue("visible"));
                                // Interactivity, axis group and axis mapping are set only on a
                                // full load.
                                if (!readSettingsOnly)
                                {
                                    dataSeries.IsUserInteractive = bool.Parse(xDataSeries.AttributeValue("isUserInteractive"));
                                    value = xDataSeries.AttributeValue("axisGroup");
                                    if (!string.IsNullOrEmpty(value))
                                    {
                                        int intValue;
                                        // Group text that parses as an int becomes an int, so 3 is
                                        // restored as the number 3, while text such as left stays
                                        // a string.
                                        if (int.TryParse(value, out intValue))
                                        {
                                            dataSeries.AxisGroup = intValue;
                                        }
                                        else
                                        {
                                            dataSeries.AxisGroup = value;
                                        }
                                    }
                                    // Axis mapping ids are parsed for x, y and z and set together
                                    // in one call.
                                    PlotAxisID xMapId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xDataSeries.AttributeValue("xMapId"), true);
                                    PlotAxisID yMapId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xDataSeries.AttributeValue("yMapId"), true);
                                    PlotAxisID zMapId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xDataSeries.AttributeValue("zMapId"), true);
                                    dataSeries.SetAxisMapping(xMapId, yMapId, zMapId);
                                }

                                // A missing fillBrush element keeps the current fill brush.
                                node = xDataSeries.Element("fillBrush");
                                if (node != null)
                                {
                                    dataSeries.FillBrush = ReadBrushFromXml(node);
                                }

                                foreach (XElement xDataSeriesElement in xDataSeries.Elements("dataSeriesVisualElement"))
                                {
                                    PlotSeriesVisualElements element = (PlotSeriesVisualElements)Enum.Parse(typeof(PlotSeriesVisualElements), xDataSeriesElement.AttributeValue("element", ""), true);

                                    dataSeries.SetVisualElementVisibility(element, bool.Parse(xDataSeriesElement.AttributeValue("visibility")));
                                }

                                // Extension point, surface mapping, styles and data points are
                                // only read on a full load, when a fresh series and data store
                                // exist.
                                if (!readSettingsOnly)
                                {
                                    // ExtensionPoint
                                    XElement xExtensionPoint = xDataSeries.Element("extensionPoint");
                                    if (xExtensionPoint != null)
                                    {
                                        // The extension point is rebuilt with the same rules as
                                        // ordinary data points.
                                        dataSeries.ExtensionPoint = ReadDataPointFromXml(xExtensionPoint);
                                    }

                                    #region XSurface
                                    XElement xSurfaceDataSeries = xDataSeries.Element("surfaceDataSeries");
                                    if (xSurfaceDataSeries != null)
                                    {
                                        // The surface element is applied only when the new series'
                                        // source type is a surface type and the series implements
                                        // ISurfaceDataSeries.
                                        if (dataSeries.DataSourceType == PlotDataSourceType.Surface || dataSeries.DataSourceType == PlotDataSourceType.SurfaceGrid)
                                        {
                                            ISurfaceDataSeries surfaceDataSeries = dataSeries as ISurfaceDataSeries;
                                            if (surfaceDataSeries != null)
                                            {
                                                // Missing attributes fall back to None for the
                                                // contoured axis and to X and Z for the fill axes.
                                                surfaceDataSeries.ContouredFillAxis 
                                                    = (PlotAxisID)Enum.Parse(
                                                        typeof(PlotAxisID),
                                                        xSurfaceDataSeries.AttributeValue("contouredFillAxis", "None"),
                                                        true);

                                                // We need to know the maps of the X and Y axes against which the triangles have been defined
                                                PlotAxisID fillXMap = (PlotAxisID)Enum.Parse(
                                                    typeof(PlotAxisID),
                                                    xSurfaceDataSeries.AttributeValue("fillXMap", "X"),
                                                    true);
                                                PlotAxisID fillYMap = (PlotAxisID)Enum.Parse(
                                                    typeof(PlotAxisID),
                                                    xSurfaceDataSeries.AttributeValue("fillYMap", "Z"),
                                                    true);

                                                string fillXMin = xSurfaceDataSeries.AttributeValue("fillXMin");
                                                string fillXMax = xSurfaceDataSeries.AttributeValue("fillXMax");
                                                string fillYMin = xSurfaceDataSeries.AttributeValue("fillYMin");
                                                string fillYMax = xSurfaceDataSeries.AttributeValue("fillYMax");
                                                string xValueType = xSurfaceDataSeries.AttributeValue("xType");
                                                string yValueType = xSurfaceDataSeries.AttributeValue("yType");

                                                // ContoursVisible is changed only when the attribute
                                                // parses as a boolean.
                                                bool contoursVisible = false;
                                                if (bool.TryParse(
                                                    xSurfaceDataSeries.AttributeValue("contoursVisible"),
                                                    out contoursVisible))
                                                {
                                                    surfaceDataSeries.ContoursVisible = contoursVisible;
                                                }

                                                // Bounds are rebuilt from their text and the stored
                                                // x or y type name; a missing type or empty text
                                                // gives a null bound.
                                                surfaceDataSeries.FillMapping(
                                                    fillXMap,
                                                    fillYMap,
                                                    GetInstance(xValueType, fillXMin),
                                                    GetInstance(xValueType, fillXMax),
                                                    GetInstance(yValueType, fillYMin),
                                                    GetInstance(yValueType, fillYMax));
                                            }
                                        }
                                    }
                                    #endregion

                                    #region XLineStyles
                                    XElement xLineStyles = xDataSeries.Element("styles");
                                    if (xLineStyles != null)
                                    {
                                        foreach (XElement xStyle in xLineStyles.Elements("style"))
                                        {
                                            string key = xStyle.AttributeValue("key");
                                            // Each style element creates a new style on the series
                                            // under its string key.
                                            IDataSeriesStyle style = dataSeries.NewStyle(key);
                                            style.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), xStyle.AttributeValue("lineStyle", ""), true);
                                            style.LineColour = XmlSupport.ColourFromXml(xStyle.AttributeValue("lineColour"));
                                            style.LineWidth = double.Parse(xStyle.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                            style.SymbolStyle = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), xStyle.AttributeValue("symbolStyle", ""), true);
                                            style.SymbolColour = XmlSupport.ColourFromXml(xStyle.AttributeValue("symbolColour"));
                                            style.SymbolScale = double.Parse(xStyle.AttributeValue("symbolScale"), CultureInfo.InvariantCulture);
                                            node = xStyle.Element("fillBrush");
                                            if (node != null)
                                            {
                                                style.FillBrush = ReadBrushFromXml(node);
                                            }
                                        }
                                    }
                                    #endregion

                                    #region DataSource
                                    XElement xDataPoints = xDataSeries.Element("dataPoints");
                                    if (xDataPoints != null)
                                    {
                                        string xUom = xDataPoints.AttributeValue("xUom");
                                        string yUom = xDataPoints.AttributeValue("yUom");
                                        string zUom = xDataPoints.AttributeValue("zUom");
                                        // Units are set before the points are added.
                                        dataStore.SetDataUom(xUom, yUom, zUom);
                                        foreach (XElement xDataPoint in xDataPoints.Elements("dataPoint"))
                                        {
                                            // Points are appended in document order, keeping
                                            // new-segment breaks where they were.
                                            dataStore.Add(ReadDataPointFromXml(xDataPoint));
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }

                        // The series counter is reset and reused to walk existing scooters by
                        // position in settings-only mode.
                        XElement xScooterCollection = xGraph.Element("scooterCollection");
                        visitedDataSeriesIndex = 0;
                        if (xScooterCollection != null)
                        {
                            foreach (XElement xScooter in xScooterCollection.Elements("scooter"))
                            {
                                IGraphScooter scooter;
                                if (!readSettingsOnly)
                                {
                                    scooter = graph.NewScooter();
                                }
                                else
                                {
                                    if (visitedDataSeriesIndex >= graph.ScooterCollection.Count)
                                    {
                                        break;
                                    }
                                    scooter = graph.ScooterCollection[visitedDataSeriesIndex];
                                    visitedDataSeriesIndex ++;
                                    // A scooter the user may not format keeps its current
                                    // settings, though it still uses up its position in the order.
                                    if (!scooter.UserCanFormat)
                                    {
                                        continue;
                                    }
                                }
                                scooter.Id = xScooter.AttributeValue("id");
                                scooter.ScooterType = (ScooterType)Enum.Parse(typeof(ScooterType), xScooter.AttributeValue("type"), true);
                                string scooterPosition = xScooter.AttributeValue("position");
                                string valueType = xScooter.AttributeValue("dataType");
                                // The position is rebuilt from text and its saved type name; an
                                // unlisted type gives null.
                                scooter.ScooterPosition = GetInstance(valueType, scooterPosition);
                                scooter.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xScooter.AttributeValue("linkedAxisId"), true);
                                scooter.Label = xScooter.AttributeValue("label");
                                scooter.LabelFontFamily = new FontFamily(xScooter.AttributeValue("labelTypeface"));
                                scooter.LabelFontStyle = CreateFontStyle(xScooter.AttributeValue("labelFontStyle"));
                                scooter.LabelFontWeight = CreateFontWeight(xScooter.AttributeValue("labelFontWeight"));
                                scooter.LabelTextDecorations = CreateTextDecorations(xScooter.AttributeValue("labelTextDecorations"));
                                scooter.LabelBackground = XmlSupport.ColourFromXml(xScooter.AttributeValue("labelBackground"));
                                scooter.LabelColour = XmlSupport.ColourFromXml(xScooter.AttributeValue("labelColour"));
                                scooter.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), xScooter.AttributeValue("lineStyle"), true);
                                scooter.LineColour = XmlSupport.ColourFromXml(xScooter.AttributeValue("lineColour"));
                                scooter.LineWidth = double.Parse(xScooter.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                scooter.Visible = bool.Parse(xScooter.AttributeValue("visible"));
                                scooter.ShowIntersectTicks = bool.Parse(xScooter.AttributeValue("showTicks"));
                                scooter.ShowIntersectValues = bool.Parse(xScooter.AttributeValue("showValues"));
                                scooter.UserCanDelete = bool.Parse(xScooter.AttributeValue("userCanDelete"));
                                scooter.UserCanFormat = bool.Parse(xScooter.AttributeValue("userCanFormat"));
                                scooter.UserMoveable = bool.Parse(xScooter.AttributeValue("userMoveable"));
                            }
                        }

                        // The same counter is reset again to walk existing slices.
                        XElement xSliceCollection = xGraph.Element("sliceCollection");
                        visitedDataSeriesIndex = 0;
                        if (xSliceCollection != null)
                        {
                            foreach (XElement xSlice in xSliceCollection.Elements("slice"))
                            {
                                IGraphSlice slice;
                                if (!readSettingsOnly)
                                {
                                    slice = graph.NewSlice();
                                }
                                else
                                {
                                    if (visitedDataSeriesIndex >= graph.SliceCollection.Count)
                                    {
                                        break;
                                    }
                                    slice = graph.SliceCollection[visitedDataSeriesIndex];
                                    visitedDataSeriesIndex ++;
                                }
                                // The id is overwritten on existing scooters and slices too, since
                                // these are matched by position rather than by id.
                                slice.Id = xSlice.AttributeValue("id");
                                string valueType = xSlice.AttributeValue("dataType");
                                string sliceValue = xSlice.AttributeValue("startPosition");
                                slice.StartValue = GetInstance(valueType, sliceValue);
                                sliceValue = xSlice.AttributeValue("endPosition");
                                slice.EndValue = GetInstance(valueType, sliceValue);
                                slice.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xSlice.AttributeValue("linkedAxisId"), true);
                                string label = xSlice.AttributeValue("linkedDataSeries");
                                // Series are read before slices and annotations so that label
                                // lookups here find series created earlier in this same load.
                                slice.LinkedDataSeries = GetDataSeriesByLabel(graph.DataSeriesCollection, label);
                                slice.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), xSlice.AttributeValue("lineStyle"), true);
                                slice.LineColour = XmlSupport.ColourFromXml(xSlice.AttributeValue("lineColour"));
                                slice.LineWidth = double.Parse(xSlice.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                slice.IsVisible = bool.Parse(xSlice.AttributeValue("visible"));
                                node = xSlice.Element("fillBrush");
                                if (node != null)
                                {
                                    slice.Fill = ReadBrushFromXml(node);
                                }
                            }
                        }

                        // Annotations are only added on a full load; settings-only loads leave
                        // existing annotations as they are.
                        if (!readSettingsOnly)
                        {
                            XElement xAnnotationCollection = xGraph.Element("annotationCollection");
                            if (xAnnotationCollection != null)
                            {
                                foreach (XElement xAnnotation in xAnnotationCollection.Elements("annotation"))
                                {
                                    IGraphAnnotation annotation;
                                    string annotationId = xAnnotation.AttributeValue("Id");
                                    AnnotationPositionType positionType =
                                        (AnnotationPositionType)
                                        Enum.Parse(typeof(AnnotationPositionType), xAnnotation.AttributeValue("type"), true);
                                    GraphElementPosition contentAnchor =
                                        (GraphElementPosition)
                                        Enum.Parse(
                                            typeof(GraphElementPosition),
                                            xAnnotation.AttributeValue("contentAnchor"),
                                            true);
                                    bool visible =
                                        bool.Parse(xAnnotation.AttributeValue("visible"));
                                    AnnotationZOrder zOrder =
                                        (AnnotationZOrder)
                                        Enum.Parse(typeof(AnnotationZOrder), xAnnotation.AttributeValue("zOrder"), true);
                                    // Defaults for whichever position fields the position type
                                    // does not set.
                                    Point relativePosition = new Point();
                                    AnnotationRelativeTo relativeTo = AnnotationRelativeTo.Axes;
                                    object variant1 = null;
                                    object variant2 = null;
                                    PlotAxisID xMapping = PlotAxisID.None;
                                    PlotAxisID yMapping = PlotAxisID.None;
                                    IDataSeries variant3 = null;
                                    switch (positionType)
                                    {
                                        case AnnotationPositionType.Relative:
                                            value = xAnnotation.AttributeValue("relativePos");
                                            // The writer's invariant-culture Point text is x,y,
                                            // split here and read with XmlConvert.
                                            string[] relPosParts = value.Split(',');
                                            relativePosition = new Point(
                                                XmlConvert.ToDouble(relPosParts[0]),
                                                XmlConvert.ToDouble(relPosParts[1]));
                                            relativeTo = (AnnotationRelativeTo)Enum.Parse(typeof(AnnotationRelativeTo), xAnnotation.AttributeValue("relativeTo"), true);
                                            break;
                                        case AnnotationPositionType.Data:
                                            value = xAnnotation.AttributeValue("xDataType");
                                            string annValue = xAnnotation.AttributeValue("xValue");
                                            variant1 = GetInstance(value, annValue);
                                            value = xAnnotation.AttributeValue("yDataType");
                                            annValue = xAnnotation.AttributeValue("yValue");
                                            variant2 = GetInstance(value, annValue);
                                            {
                                                // A linked series label takes priority over explicit
                                                // axis mappings, mirroring the writer, which saves
                                                // one or the other.
                                                string dataSeriesLabel = xAnnotation.AttributeValue("dataSeries");
                                                if (string.IsNullOrEmpty(dataSeriesLabel))
                                                {
                                                    xMapping = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xAnnotation.AttributeValue("xMapping"), true);
                                                    yMapping = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), xAnnotation.AttributeValue("yMapping"), true);
                                                }
                                                else
                                                {
                                                    variant3 = GetDataSeriesByLabel(graph.DataSeriesCollection, dataSeriesLabel);
                                                }
                                            }
                                            break;
                                    }
                                    // XAML content and the text form are alternatives; an
                                    // annotation element with neither is skipped.
                                    var xmlAnnotation = xAnnotation.Element("content");
                                    if (xmlAnnotation != null)
                                    {
                                        // ReadXaml returns null for content that fails its type
                                        // screen or does not load, and such an annotation is left
                                        // out.
                                        annotation = (IGraphAnnotation)ReadXaml(xmlAnnotation, true);
                                        if (annotation != null)
                                        {
                                            // Initialise(graph) runs before the position is set
                                            // and before the annotation joins the collection.
                                            annotation.Initialise(graph);
                                            var xDrawing = xAnnotation.Element("contentDrawing");
                                            switch (positionType)
                                            {
                                                case AnnotationPositionType.Relative:
                                                    annotation.SetPosition(relativePosition, relativeTo);
                                                    break;
                                                case AnnotationPositionType.Data:
                                                    if (variant3 == null)
                                                    {
                                                        annotation.SetPosition(variant1, variant2, xMapping, yMapping);
                                                    }
                                                    else
                                                    {
                                                        annotation.SetPosition(variant1, variant2, variant3);
                                                    }
                                                    break;
                                            }
                                            graph.AnnotationCollection.Add(annotation);
                                        }
                                    }
                                    else
                                    {
                                        var xTextAnnotation = xAnnotation.Element("GraphTextAnnotation");
                                        if (xTextAnnotation != null)
                                        {
                                            // A text annotation is rebuilt from the text its Save
                                            // produced, then positioned the same way as a XAML
                                            // annotation.
                                            annotation = GraphTextAnnotation.Parse(xTextAnnotation.Value);
                                            annotation.Initialise(graph);
                                            var xDrawing = xAnnotation.Element("contentDrawing");
                                            switch (positionType)
                                            {
                                                case AnnotationPositionType.Relative:
                                                    annotation.SetPosition(relativePosition, relativeTo);
                                                    break;
                                                case AnnotationPositionType.Data:
                                                    if (variant3 == null)
                                                    {
                                                        annotation.SetPosition(variant1, variant2, xMapping, yMapping);
                                                    }
                                                    else
                                                    {
                                                        annotation.SetPosition(variant1, variant2, variant3);
                                                    }
                                                    break;
                                            }
                                            graph.AnnotationCollection.Add(annotation);
                                        }
                                    }
                                }
                            }
                        }

                        if (!readSettingsOnly)
                        {
                            // Only now, with graph, axes, series and annotations read, is the
                            // frame created with the saved bounds.
                            plot.CreateFrame(bounds, graphScene);
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds one point: each coordinate comes from its text and its type name through
        /// GetInstance, so a coordinate with no type, or a type GetInstance does not list, is null.
        /// Without a style key HideSymbol stays false and the hideSymbol attribute is not read.
        /// </summary>
        private static IDataPoint ReadDataPointFromXml(XElement xDataPoint)
        {
            #region DataPoint
            bool hideSymbol = false;
            string x = xDataPoint.AttributeValue("x");
            string y = xDataPoint.AttributeValue("y");
            string z = xDataPoint.AttributeValue("z");
            string label = xDataPoint.AttributeValue("label");
            // newSegment must be present as true or false, or bool.Parse throws.
            bool newSegment = bool.Parse(xDataPoint.AttributeValue("newSegment"));
            string xValueType = xDataPoint.AttributeValue("xType");
            string yValueType = xDataPoint.AttributeValue("yType");
            string zValueType = xDataPoint.AttributeValue("zType");

            string styleKey = xDataPoint.AttributeValue("styleKey");
            if (string.IsNullOrEmpty(styleKey))
            {
                return new RDataPoint()
                    {
                        X = GetInstance(xValueType, x),
                        Y = GetInstance(yValueType, y),
                        Z = GetInstance(zValueType, z),
                        Label = label,
                        NewSegment = newSegment,
                        StyleKey = styleKey,
                        HideSymbol = hideSymbol
                    };
            }
            // hideSymbol is optional even with a style key; missing or empty text leaves it false.
            string hideSymbolValue = xDataPoint.AttributeValue("hideSymbol");
            if (!string.IsNullOrEmpty(hideSymbolValue))
            {
                hideSymbol = bool.Parse(hideSymbolValue);
            }
            return new RDataPoint()
            {
                X = GetInstance(xValueType, x),
                Y = GetInstance(yValueType, y),
                Z = GetInstance(zValueType, z),
                Label = label,
                NewSegment = newSegment,
                StyleKey = styleKey,
                HideSymbol = hideSymbol
            };
            #endregion
        }

        /// <summary>
        /// Copies the element, or with readInnerXml its first child element, into a UTF-8 memory
        /// stream, screens the XAML node stream, then loads it with XamlReader. Any exception on
        /// the way gives null.
        /// </summary>
        private static object ReadXaml(XElement node, bool readInnerXml)
        {
            object result = null;
            // A null node returns null without creating any stream.
            if (node != null)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        XmlWriterSettings xws = new XmlWriterSettings();
                        xws.Encoding = Encoding.UTF8;
                        using (XmlWriter xw = XmlWriter.Create(ms, xws))
                        {
                            if (readInnerXml)
                            {
                                // When the first child node is not an element nothing is written,
                                // the readers fail on a stream holding no element, and the catch
                                // returns null.
                                var xe = node.FirstNode as XElement;
                                if (xe != null)
                                {
                                    xe.WriteTo(xw);
                                }
                            }
                            else
                            {
                                node.WriteTo(xw);
                            }
                        }

                        // Rewound before each pass, since the first pass reads the stream to its
                        // end.
                        ms.Position = 0;
                        // A first pass with a XAML reader on the WPF schema inspects every object
                        // and member before anything is built; one rejected node returns null
                        // without XamlReader.Load ever running.
                        System.Xaml.XamlXmlReader check = new System.Xaml.XamlXmlReader(ms, XamlReader.GetWpfSchemaContext(), new System.Xaml.XamlXmlReaderSettings());
                        while (check.Read())
                        {
                            // Only what WritePlotToXml saves here is loaded: a GraphAnnotation (or a class derived from it) and its properties.
                            if ((check.NodeType == System.Xaml.XamlNodeType.StartObject
                                    && !typeof(GraphAnnotation).IsAssignableFrom(check.Type.UnderlyingType)
                                    && check.Type.UnderlyingType != typeof(NullExtension))
                                || (check.NodeType == System.Xaml.XamlNodeType.StartMember
                                    && check.Member != System.Xaml.XamlLanguage.Base
                                    && (check.Member.DeclaringType == null || !typeof(GraphAnnotation).IsAssignableFrom(check.Member.DeclaringType.UnderlyingType))))
                            {
                                return null;
                            }
                        }

                        ms.Position = 0;
                        // Second pass: builds the object tree from the same bytes the screen
                        // accepted.
                        result = XamlReader.Load(ms);
                    }
                }
                catch
                {
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Linear search with ordinal case-insensitive comparison, so Flow matches FLOW; returns
        /// the first match or null. string.Compare treats two nulls as equal, so a null label
        /// matches a series whose Label is null.
        /// </summary>
        public static IDataSeries GetDataSeriesByLabel(IDataSeriesCollection dataSeriesCollection, string label)
        {
            foreach (IDataSeries ds in dataSeriesCollection)
            {
                if (string.Compare(ds.Label, label, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return ds;
                }
            }
            return null;
        }

        private static FontFamily CreateTypeface(string typefaceName, FontFamily defaultTypeface)
        {
            // Empty or missing names keep the caller's current family.
            if (string.IsNullOrEmpty(typefaceName))
            {
                return defaultTypeface;
            }
            return new FontFamily(typefaceName);
        }

        /// <summary>
        /// Accepts only a positive invariant-culture number: 11.5 gives 11.5, while 0, -3, blank
        /// text or abc give defaultSize.
        /// </summary>
        private static double CreateFontSize(string fontSizeText, double defaultSize)
        {
            double size = 0;
            if (!string.IsNullOrWhiteSpace(fontSizeText))
            {
                // NumberStyles.Number allows signs, thousands separators and a decimal point, but
                // not exponent notation.
                if (double.TryParse(fontSizeText, NumberStyles.Number, CultureInfo.InvariantCulture, out size))
                {
                    if (size > 0.0)
                    {
                        return size;
                    }
                }
            }
            return defaultSize;
        }

        internal static FontStyle? CreateFontStyle(string fontStyle)
        {
            //convert the string value into an actual FontStyle - fontStyle may be null or Empty (valid for default FontStyles)
            //fontStyle may also be 'Italic' if they happen to pass it directly
            try
            {
                // Every conversion failure becomes null, so a missing attribute and a malformed
                // one give the same result.
                return ((FontStyle)new FontStyleConverter().ConvertFromString(fontStyle));
            }
            catch 
            {
                //one possible reason for failure would be an improper argument like 'texttospeec'
                return null; //note: we must not return FontStyles.Normal since the underlying system font may have its own value for that flag
            }
        }

        internal static FontWeight? CreateFontWeight(string fontWeight)
        {
            //convert the string value into an actual FontWeight - fontWeight may be null or Empty (valid for default FontWeights)
            try
            {
                return ((FontWeight)new FontWeightConverter().ConvertFromString(fontWeight));
            }
            catch
            {
                //one possible reason for failure would be an improper argument
                return null; //note: we must not return FontWeights.Normal since the underlying system font may have its own value for that flag
            }
        }

        internal static TextDecorationCollection CreateTextDecorations(string textDecorations)
        {
            //convert the string value into an actual TextDecorationCollection - may be null or Empty (valid for default TextDecorations)
            try
            {
                // Reads comma-separated location names, such as Underline,Strikethrough, the form
                // ConvertToString produces below.
                return TextDecorationCollectionConverter.ConvertFromString(textDecorations);                
            }
            catch
            {
                //one possible reason for failure would be an improper argument like 'Hyperlink'
                return null;  
            }
        }

        internal static string ConvertToString(FontStyle? fontStyle)
        {
            // A null style converts to null, which makes WriteXmlAttribute leave the attribute
            // out.
            if (fontStyle != null)
            {
                return new FontStyleConverter().ConvertToString(fontStyle);
            }
            return null;
        }

        internal static string ConvertToString(FontWeight? fontWeight)
        {
            if (fontWeight != null)
            {
                return new FontWeightConverter().ConvertToString(fontWeight);
            }
            return null;
        }

        internal static string ConvertToString(TextDecorationCollection textDecorations)
        {
            //convert the value into an string
            if (textDecorations != null)
            {
                // Each decoration contributes only its Location name, joined by commas: an
                // underline and a strikethrough give Underline,Strikethrough. Pens and offsets are
                // not kept, and an empty collection gives empty text, which the writer also omits.
                StringBuilder sb = new StringBuilder();
                foreach(TextDecoration td in textDecorations)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(',');
                    }
                    sb.Append(td.Location.ToString());
                }
                return sb.ToString();
            }
            return null;
        }

        private static void WriteXmlAttribute(XmlWriter writer, string attrName, FontStyle? fontStyle)
        {
            string value;
            value = ConvertToString(fontStyle);
            // Null or empty text means no attribute, so on reading the converters see it absent
            // and return null.
            if (!string.IsNullOrEmpty(value))
            {
                writer.WriteAttributeString(attrName, value);
            }
        }

        private static void WriteXmlAttribute(XmlWriter writer, string attrName, FontWeight? fontWeight)
        {
            string value;
            value = ConvertToString(fontWeight);
            if (!string.IsNullOrEmpty(value))
            {
                writer.WriteAttributeString(attrName, value);
            }
        }

        private static void WriteXmlAttribute(XmlWriter writer, string attrName, TextDecorationCollection textDecorations)
        {
            string value;
            value = ConvertToString(textDecorations);
            if (!string.IsNullOrEmpty(value))
            {
                writer.WriteAttributeString(attrName, value);
            }
        }

        private static Brush ReadBrushFromXml(XElement node)
        {
            if (node == null)
            {
                return null;
            }
            // The brush markup is the first child element, as WriteBrushToXml nests it; an element
            // with no child element gives null.
            var xe = node.FirstNode as XElement;
            if (xe != null)
            {
                return XmlSupport.ReadBrush(xe);
            }
            return null;
        }

        /// <summary>
        /// Counterpart of ToXml: turns text back into a value of the named CLR type through
        /// XmlConvert. A missing type or empty text gives null, so an empty string value comes back
        /// as null; an unlisted type name also gives null; malformed text makes XmlConvert throw.
        /// </summary>
        private static object GetInstance(string type, string value)
        {
            if (!string.IsNullOrEmpty(type) && !string.IsNullOrEmpty(value))
            {
                switch (type)
                {
                    #region cases
                    case "System.Boolean":
                        return XmlConvert.ToBoolean(value);
                    case "System.Byte":
                        return XmlConvert.ToByte(value);
                    case "System.Char":
                        return XmlConvert.ToChar(value);
                    case "System.DateTime":
                        // Both sides use UTC mode, so a local time is written converted to UTC and
                        // returns as a UTC DateTime.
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
                    // System.Int is accepted as another name for Int32.
                    case "System.Int":
                        return XmlConvert.ToInt32(value);
                    case "System.Int64":
                        return XmlConvert.ToInt64(value);
                    case "System.SByte":
                        return XmlConvert.ToSByte(value);
                    case "System.Single":
                        return XmlConvert.ToSingle(value);
                    case "System.String":
                        // Strings are returned as stored, with no conversion.
                        return value;
                    case "System.TimeSpan":
                        return XmlConvert.ToTimeSpan(value);
                    case "System.UInt16":
                        return XmlConvert.ToUInt16(value);
                    case "System.UInt32":
                        return XmlConvert.ToUInt32(value);
                    case "System.UInt64":
                        return XmlConvert.ToUInt64(value);
                    #endregion
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the same seventeen types GetInstance reads, in culture-independent XmlConvert
        /// form; WritePlotToXml pairs the text with GetType().ToString(), so the matching case is
        /// found on reading.
        /// </summary>
        private static string ToXml(object value)
        {
            if (value is bool)
            {
                return XmlConvert.ToString((bool)value);
            }
            if (value is byte)
            {
                return XmlConvert.ToString((byte)value);
            }
            if (value is char)
            {
                return XmlConvert.ToString((char)value);
            }
            if (value is DateTime)
            {
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Utc);
            }
            if (value is decimal)
            {
                return XmlConvert.ToString((decimal)value);
            }
            if (value is double)
            {
                return XmlConvert.ToString((double)value);
            }
            if (value is Guid)
            {
                return XmlConvert.ToString((Guid)value);
            }
            if (value is short)
            {
                return XmlConvert.ToString((short)value);
            }
            if (value is int)
            {
                return XmlConvert.ToString((int)value);
            }
            if (value is long)
            {
                return XmlConvert.ToString((long)value);
            }
            if (value is sbyte)
            {
                return XmlConvert.ToString((sbyte)value);
            }
            if (value is float)
            {
                return XmlConvert.ToString((float)value);
            }
            if (value is string)
            {
                return (string)value;
            }
            if (value is TimeSpan)
            {
                return XmlConvert.ToString((TimeSpan)value);
            }
            if (value is ushort)
            {
                return XmlConvert.ToString((ushort)value);
            }
            if (value is uint)
            {
                return XmlConvert.ToString((uint)value);
            }
            if (value is ulong)
            {
                return XmlConvert.ToString((ulong)value);
            }
            // Anything not matched above, including null, gives null text.
            return null;
        }
        #endregion

        #region linear gradient colour for a point specified in axes coordinates
        /// <summary>
        /// Finds the colour a linear gradient shows at a point given in the same coordinates as its
        /// StartPoint and EndPoint: the point is projected onto the line between them, its signed
        /// distance from StartPoint divided by the line's length gives the offset, the offset is
        /// clamped to the stop range, and the colour is interpolated between the stops on either
        /// side.
        /// </summary>
        public static Color GetColorAtPoint(LinearGradientBrush brush, Point thePoint)
        {
            double y = thePoint.Y;
            double x = thePoint.X;

            double ax = brush.StartPoint.X;
            double ay = brush.StartPoint.Y;
            var A = new Point(ax, ay);

            double bx = brush.EndPoint.X;
            double by = brush.EndPoint.Y;
            var B = new Point(bx, by);

            var P = new Point();
            
            // Determine the point whose distance from the start point gives the gradient offset.
            if (ay == by)            
            {   
                // 90 degrees angle of the linear gradient
                P = new Point(x, ay);
            }
            else if (ax == bx)
            {   
                // zero degree angle of the linear gradient
                P = new Point(ax, y);
            }
            else
            {   
                // The point projected onto the gradient line.
                double t = ((x - ax) * (bx - ax) + (y - ay) * (by - ay)) / ((bx - ax) * (bx - ax) + (by - ay) * (by - ay));
                // General case: t is the projection factor along A to B. With A (0,0), B (2,2) and
                // the point (2,0), t is 4/8 = 0.5 and P is (1,1).
                P = new Point(ax + t * (bx - ax), ay + t * (by - ay));
            }

            double dist1 = dist(P, A, B);
            double dist2 = dist(B, A, B);
            // Signed distance over the line length: P at (1,1) on a line of length about 2.83
            // gives 0.5; points before StartPoint give negative offsets and points past EndPoint
            // exceed 1.
            double realOffset = dist1 / dist2;
            // Clamping to the smallest and largest stop offsets means both searches below find a
            // stop; an empty stop list makes Max throw InvalidOperationException.
            double maxOffset = brush.GradientStops.Max(n => n.Offset);
            if (realOffset > maxOffset)
            {
                realOffset = maxOffset;
            }
            double minOffset = brush.GradientStops.Min(n => n.Offset);
            if (realOffset < minOffset)
            {
                realOffset = minOffset;
            }
            // c1 is the highest stop at or below the offset and c2 the lowest at or above it; an
            // offset exactly on a stop can pick the same stop for both.
            GradientStop c1 = brush.GradientStops.Where(n => (n.Offset <= realOffset)).OrderBy(n => n.Offset).Last();
            GradientStop c2 = brush.GradientStops.Where(n => (n.Offset >= realOffset)).OrderBy(n => n.Offset).First();
            float amount = 0;

            // Fraction of the way from c1 to c2: stops at 0 and 0.5 with offset 0.25 give 0.5;
            // equal offsets leave it 0, the c1 colour.
            if (c1.Offset != c2.Offset) amount = (float)( (realOffset - c1.Offset) / (c2.Offset - c1.Offset));
            Color ci = new Color();
            if (brush.ColorInterpolationMode == ColorInterpolationMode.ScRgbLinearInterpolation)
            {
                // ScRgb mode interpolates the linear-light float channels.
                float a1 = (c2.Color.ScA - c1.Color.ScA) * amount + c1.Color.ScA;
                float r1 = (c2.Color.ScR - c1.Color.ScR) * amount + c1.Color.ScR;
                float g1 = (c2.Color.ScG - c1.Color.ScG) * amount + c1.Color.ScG;
                float b1 = (c2.Color.ScB - c1.Color.ScB) * amount + c1.Color.ScB;
                ci = Color.FromScRgb(a1, r1, g1, b1);
                
            }
            else {
                // Otherwise the sRGB bytes are interpolated and truncated: from red (255,0,0) to
                // blue (0,0,255) at 0.5, red is 127.5 and becomes 127.
                byte a1 = (byte)((c2.Color.A - c1.Color.A) * amount + c1.Color.A);
                byte r1 = (byte)((c2.Color.R - c1.Color.R) * amount + c1.Color.R);
                byte g1 = (byte)((c2.Color.G - c1.Color.G) * amount + c1.Color.G);
                byte b1 = (byte)((c2.Color.B - c1.Color.B) * amount + c1.Color.B);
                ci = Color.FromArgb(a1, r1, g1, b1);
            }
            return ci;
        }

        /// <summary>
        /// Euclidean distance from po to px, made negative when px lies on the opposite side of po
        /// from pf, compared by y, or by x when px shares po's y. For the gradient this makes
        /// points before StartPoint give negative offsets.
        /// </summary>
        private static double dist(Point px, Point po, Point pf)
        {
            double d = Math.Sqrt((Convert.ToDouble(px.Y) - Convert.ToDouble(po.Y)) * (Convert.ToDouble(px.Y) - Convert.ToDouble(po.Y)) + (Convert.ToDouble(px.X) - Convert.ToDouble(po.X)) * (Convert.ToDouble(px.X) - Convert.ToDouble(po.X)));
            // consider direction
            if (((px.Y < po.Y) && (pf.Y > po.Y))
                || ((px.Y > po.Y) && (pf.Y < po.Y))
                || ((px.Y == po.Y) && (px.X < po.X) && (pf.X > po.X))
                || ((px.Y == po.Y) && (px.X > po.X) && (pf.X < po.X))
                )
            {
                d = -d;
            }
            return d;

        }
        #endregion

        #region 3D Methods

        /// <summary>
        /// Empties a ModelVisual3D of children and content so it can be refilled; any other visual
        /// type is left as it is.
        /// </summary>
        public static void Clear3DVisual(Visual3D visual3D)
        {
            ModelVisual3D mv3D;
            if ((mv3D = visual3D as ModelVisual3D) != null)
            {
                mv3D.Children.Clear();
                mv3D.Content = null;
            }
        }

        /// <summary>
        /// Multiplier applied to every 3D label font size in Make3DLabel.
        /// </summary>
        public static double LabelScale3D { get; set; }

        /// <summary>
        /// Builds a 3D label as a rectangle textured with a live TextBlock. The corners come from
        /// the text size and the alignment offsets, laid in a plane chosen by axisId; labelBounds
        /// returns the size and the position of one corner. back flips winding and texture so the
        /// text faces and reads correctly from behind, and normalRotation turns the quad.
        /// </summary>
        public static Visual3D Make3DLabel(
            string text,
            FontFamily fontFamily,
            double fontSize,
            Color foreground,
            double maxWidth,
            double maxLineCount,
            Point3D origin,
            HorizontalAlignment horizontalAlignment,
            VerticalAlignment verticalAlignment,
            PlotAxisID axisId,
            bool back,
            AxisAngleRotation3D normalRotation,
            out Rect labelBounds,
            FontStyle? fontStyle = null,  //default null to preserve backwards-compatibility
            FontWeight? fontWeight = null,
            TextDecorationCollection textDecorations = null)
        {
            // Font size is scaled by LabelScale3D, so 12 becomes 9 at the default 0.75.
            TextBlock textBlock = PlotCanvasBase.MakeTextBlock(text, fontFamily, LabelScale3D * fontSize, foreground, fontStyle, fontWeight, textDecorations);
            if (maxLineCount == 1)
            {
                textBlock.TextWrapping = TextWrapping.NoWrap;
            }
            else
            {
                textBlock.TextWrapping = TextWrapping.Wrap;
            }
            textBlock.MaxWidth = maxWidth;

            Point3DCollection points = new Point3DCollection();
            PointCollection textureCoordinates = new PointCollection();
            // Size comes from DesiredSize, which WPF fills only during a Measure pass, so the
            // bounds reflect whatever measuring the text block has had.
            labelBounds = new Rect(0, 0, textBlock.DesiredSize.Width, textBlock.DesiredSize.Height);
            Int32Collection triangles;
            // Vertices are ordered top-left, top-right, bottom-left, bottom-right. The back
            // indices reverse the winding so the face points the other way, and the texture's
            // horizontal coordinates are swapped so the text is not mirrored from that side.
            if (back)
            {
                triangles = MakeInt32Collection(new int[] { 1, 3, 0, 0, 3, 2 });
                textureCoordinates.Add(new Point(1, 0));
                textureCoordinates.Add(new Point(0, 0));
                textureCoordinates.Add(new Point(1, 1));
                textureCoordinates.Add(new Point(0, 1));

            }
            else
            {
                // Front: for the X-axis placement, triangles 0-2-1 and 1-2-3 run counter-clockwise
                // seen from +Z, WPF's front-face rule, with texture top-left at vertex 0.
                triangles = MakeInt32Collection(new int[] { 0, 2, 1, 1, 2, 3 });
                textureCoordinates.Add(new Point(0, 0));
                textureCoordinates.Add(new Point(1, 0));
                textureCoordinates.Add(new Point(0, 1));
                textureCoordinates.Add(new Point(1, 1));
            }

            // horDelta moves the quad left by half or all of its width for Center/Stretch or
            // Right; verDelta raises it by half or all of its height for Center/Stretch or Bottom,
            // since the quad hangs down from origin.Y + verDelta with y pointing up. Left and Top
            // leave both at 0.
            double horDelta = 0;
            double verDelta = 0;
            var center3D = origin;
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                case HorizontalAlignment.Stretch:
                    horDelta = -labelBounds.Width / 2;
                    break;
                case HorizontalAlignment.Right:
                    horDelta = -labelBounds.Width;
                    break;
            }
            switch (verticalAlignment)
            {
                case VerticalAlignment.Center:
                case VerticalAlignment.Stretch:
                    verDelta = labelBounds.Height / 2;
                    break;
                case VerticalAlignment.Bottom:
                    verDelta = labelBounds.Height;
                    break;
            }
            switch (axisId)
            {
                case PlotAxisID.X:
                    // X axis: the quad lies in the X–Y plane at origin.Z. A 40×10 label centred
                    // both ways at (0,0,0) spans x -20 to 20 and y 5 down to -5; its bounds corner
                    // is (-20,-5) and its centre (0,0).
                    points.Add(new Point3D(
                            origin.X + horDelta,
                            origin.Y + verDelta,
                            origin.Z));
                    points.Add(new Point3D(
                            origin.X + horDelta + labelBounds.Width,
                            origin.Y + verDelta,
                            origin.Z));
                    points.Add(new Point3D(
                            origin.X + horDelta,
                            origin.Y + verDelta - labelBounds.Height,
                            origin.Z));
                    points.Add(new Point3D(
                            origin.X + horDelta + labelBounds.Width,
                            origin.Y + verDelta - labelBounds.Height,
                            origin.Z));
                    // The bounds corner is the quad's lower-left vertex, and center3D is placed at
                    // the middle of the quad for the rotation.
                    labelBounds.X = points[2].X;
                    labelBounds.Y = points[2].Y;
                    center3D.X = origin.X + horDelta + labelBounds.Width / 2;
                    center3D.Y = origin.Y + verDelta - labelBounds.Height / 2;

                    break;
                case PlotAxisID.Y:
                    // Y axis: the quad is turned a quarter in the X–Y plane, width running along
                    // +Y and height along +X.
                    points.Add(new Point3D(
                            origin.X - verDelta,
                            origin.Y + horDelta,
                            origin.Z));
                    points.Add(new Point3D(
                            origin.X - verDelta,
                            origin.Y + horDelta + labelBounds.Width,
                            origin.Z));
                    points.Add(new Point3D(
                            origin.X - verDelta + labelBounds.Height,
                            origin.Y + horDelta,
                            origin.Z));
                    points.Add(new Point3D(
                            origin.X - verDelta + labelBounds.Height,
                            origin.Y + horDelta + labelBounds.Width,
                            origin.Z));
                    labelBounds.X = points[0].X;
                    labelBounds.Y = points[0].Y;
                    center3D.X = origin.X + horDelta + labelBounds.Width / 2;
                    center3D.Y = origin.Y + verDelta - labelBounds.Height / 2;
                    break;
                case PlotAxisID.Z:
                    // Z axis: the quad lies in the Y–Z plane at origin.X, width running along +Z.
                    points.Add(new Point3D(
                            origin.X,
                            origin.Y + verDelta,
                            origin.Z + horDelta));
                    points.Add(new Point3D(
                            origin.X,
                            origin.Y + verDelta,
                            origin.Z + horDelta + labelBounds.Width));
                    points.Add(new Point3D(
                            origin.X,
                            origin.Y + verDelta - labelBounds.Height,
                            origin.Z + horDelta));
                    points.Add(new Point3D(
                            origin.X,
                            origin.Y + verDelta - labelBounds.Height,
                            origin.Z + horDelta + labelBounds.Width));
                    labelBounds.X = points[2].X;
                    labelBounds.Y = points[2].Y;
                    center3D.Z = origin.Z + horDelta + labelBounds.Width / 2;
                    center3D.Y = origin.Y + verDelta - labelBounds.Height / 2;
                    break;
                default:
                    // Any other axis id leaves the mesh without positions and the bounds empty at
                    // zero size.
                    labelBounds = new Rect();
                    break;
            }
            Viewport2DVisual3D vp2dVisual3D = new Viewport2DVisual3D();

            // The mesh joins the four corners, their texture coordinates and the two triangles
            // chosen above.
            vp2dVisual3D.Geometry = new MeshGeometry3D()
                {
                    Positions = points,
                    TextureCoordinates = textureCoordinates,
                    TriangleIndices = triangles
                };
            // The transparent diffuse material is flagged as the visual host, so the TextBlock set
            // below is what renders on the quad.
            vp2dVisual3D.Material = new DiffuseMaterial(new SolidColorBrush(Colors.Transparent));
            Viewport2DVisual3D.SetIsVisualHostMaterial(vp2dVisual3D.Material, true);
            vp2dVisual3D.Visual = textBlock;
            if (normalRotation != null)
            {
                // Rotates about center3D, set per axis above, rather than about the world origin.
                vp2dVisual3D.Transform = new RotateTransform3D(normalRotation, center3D);
            }

            return vp2dVisual3D;
        }

        /// <summary>
        /// Adds one symbol to visual3D and returns the added child, or null with nothing added for
        /// unhandled shapes. Circle, diamond, square and both triangles become a filled mesh when
        /// the Filled flag is set and an outline otherwise; a dot is always filled at half size,
        /// and cross and plus are always line pairs. Every symbol lies in the X–Y plane through
        /// pos, turned about pos by normalRotation when one is given.
        /// </summary>
        public static Visual3D Draw3DSymbol(
            ModelVisual3D visual3D,
            Point3D pos,
            SymbolStyle symbol,
            Color color,
            double symbolScale,
            AxisAngleRotation3D normalRotation)
        {
            // Filled is tested before the mask strips it from the shape bits.
            bool filled = (symbol & SymbolStyle.Filled) == SymbolStyle.Filled;
            double size = symbolScale * _symbolSize;
            SymbolStyle ss = symbol & SymbolStyle.ShapeMask;
            switch (ss)
            {
                case SymbolStyle.Circle:
                    ModelVisual3D mv3D;
                    if (filled)
                    {
                        mv3D = FilledCircle3D(pos, color, size);
                        if (normalRotation != null)
                        {
                            mv3D.Transform = new RotateTransform3D(normalRotation, pos);
                        }
                        visual3D.Children.Add(mv3D);
                        return mv3D;
                    }
                    // Outline form: a polyline around the circle of radius size.
                    WirePolyline p1 = new WirePolyline();
                    p1.Points = new Point3DCollection();

                    // Steps of 10 degrees from 0 to 360 inclusive give 37 points, the last
                    // repeating the first so the outline closes.
                    for (double theta = 0.0f; theta <= 360; theta += 10)
                    {
                        p1.Points.Add(
                            new Point3D(
                                Math.Cos(theta * Math.PI / 180.0f) * size + pos.X,
                                Math.Sin(theta * Math.PI / 180.0f) * size + pos.Y,
                                pos.Z));
                    }
                    p1.Color = color;
                    if (normalRotation != null)
                    {
                        p1.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(p1);
                    return p1;
                case SymbolStyle.Cross:
                    // Points are added as endpoint pairs for the two diagonals of a square of
                    // half-side size.
                    WireLines w4 = new WireLines();
                    w4.Lines = new Point3DCollection();
                    w4.Color = color;
                    w4.Lines.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
                    w4.Lines.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));
                    w4.Lines.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
                    w4.Lines.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
                    if (normalRotation != null)
                    {
                        w4.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(w4);
                    return w4;
                case SymbolStyle.Diamond:
                    if (filled)
                    {
                        mv3D = FilledDiamond3D(pos, color, size);
                        if (normalRotation != null)
                        {
                            mv3D.Transform = new RotateTransform3D(normalRotation, pos);
                        }
                        visual3D.Children.Add(mv3D);
                        return mv3D;
                    }
                    WirePolyline p5 = new WirePolyline();
                    p5.Points = new Point3DCollection();
                    // Closed outline: five points, the last repeating the first.
                    p5.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
                    p5.Points.Add(new Point3D(pos.X + size, pos.Y, pos.Z));
                    p5.Points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
                    p5.Points.Add(new Point3D(pos.X - size, pos.Y, pos.Z));
                    p5.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
                    p5.Color = color;
                    if (normalRotation != null)
                    {
                        p5.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(p5);
                    return p5;
                case SymbolStyle.Dot:
                    // Dots are filled circles of half the radius, whatever the Filled flag says.
                    mv3D = FilledCircle3D(pos, color, size / 2.0);
                    if (normalRotation != null)
                    {
                        mv3D.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(mv3D);
                    return mv3D;
                case SymbolStyle.Plus:
                    WireLines w2 = new WireLines();
                    w2.Lines = new Point3DCollection();
                    w2.Color = color;
                    // Endpoint pairs for the horizontal and vertical strokes through pos.
                    w2.Lines.Add(new Point3D(pos.X - size, pos.Y, pos.Z));
                    w2.Lines.Add(new Point3D(pos.X + size, pos.Y, pos.Z));
                    w2.Lines.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
                    w2.Lines.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
                    if (normalRotation != null)
                    {
                        w2.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(w2);
                    return w2;
                case SymbolStyle.Square:
                    if (filled)
                    {
                        mv3D = FilledSquare3D(pos, color, size);
                        if (normalRotation != null)
                        {
                            mv3D.Transform = new RotateTransform3D(normalRotation, pos);
                        }
                        visual3D.Children.Add(mv3D);
                        return mv3D;
                    }
                    WirePolyline w1 = new WirePolyline();
                    w1.Points = new Point3DCollection();
                    w1.Points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
                    w1.Points.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
                    w1.Points.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));
                    w1.Points.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
                    w1.Points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
                    w1.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
                    w1.Color = color;
                    if (normalRotation != null)
                    {
                        w1.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(w1);
                    return w1;
                case SymbolStyle.TriangleDown:
                    if (filled)
                    {
                        // A negated size turns the filled triangle 180° about pos, so its apex
                        // points down; the winding, and so the facing side, stays the same.
                        mv3D = FilledTriangle3D(pos, color, -size);
                        if (normalRotation != null)
                        {
                            mv3D.Transform = new RotateTransform3D(normalRotation, pos);
                        }
                        visual3D.Children.Add(mv3D);
                        return mv3D;
                    }
                    WirePolyline p1t = new WirePolyline();
                    p1t.Points = new Point3DCollection();
                    // In 3D y points up, so the down triangle's apex is at pos.Y - size and the up
                    // triangle's at pos.Y + size.
                    p1t.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
                    p1t.Points.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));
                    p1t.Points.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
                    p1t.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
                    p1t.Color = color;
                    if (normalRotation != null)
                    {
                        p1t.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(p1t);
                    return p1t;
                case SymbolStyle.TriangleUp:
                    if (filled)
                    {
                        mv3D = FilledTriangle3D(pos, color, size);
                        if (normalRotation != null)
                        {
                            mv3D.Transform = new RotateTransform3D(normalRotation, pos);
                        }
                        visual3D.Children.Add(mv3D);
                        return mv3D;
                    }
                    WirePolyline p2 = new WirePolyline();
                    p2.Points = new Point3DCollection();
                    p2.Points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
                    // Up-triangle outline: apex, lower-right, lower-left and back to the apex.
                    p2.Points.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
                    p2.Points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
                    p2.Points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
                    p2.Color = color;
                    if (normalRotation != null)
                    {
                        p2.Transform = new RotateTransform3D(normalRotation, pos);
                    }
                    visual3D.Children.Add(p2);
                    return p2;
            }
            return null;
        }

        /// <summary>Creates a filled circle centred on the given position.</summary>
        /// <param name="pos">The centre of the circle.</param>
        /// <param name="color">The fill colour.</param>
        /// <param name="radius">The radius.</param>
        /// <returns>ModelVisual3D.</returns>
        public static ModelVisual3D FilledCircle3D(
            Point3D pos,
            Color color,
            double radius)
        {
            // Vertex 0 is the centre and vertex 1 the rim point at 0°; the loop adds rim points
            // every 10° up to 360°, 38 vertices in all, the last at the same place as vertex 1.
            Point3DCollection points = new Point3DCollection();
            PointCollection textures = new PointCollection();
            Int32Collection triangles = new Int32Collection();
            points.Add(new Point3D(pos.X, pos.Y, pos.Z));
            textures.Add(new Point(0.5, 0.5));

            points.Add(new Point3D(pos.X + radius, pos.Y, pos.Z));
            textures.Add(new Point(1, 0.5));

            int i = 2;
            for (double theta = 10.0f; theta <= 360; theta += 10)
            {
                points.Add(
                    new Point3D(
                        Math.Cos(theta * Math.PI / 180.0f) * radius + pos.X,
                        Math.Sin(theta * Math.PI / 180.0f) * radius + pos.Y,
                        pos.Z));
                // Texture coordinates map the unit circle into the unit square, with v taken as 1
                // minus the sine because texture v grows downward.
                textures.Add(new Point(
                                0.5 * (1 + Math.Cos(theta * Math.PI / 180.0f)),
                                0.5 * (1 - Math.Sin(theta * Math.PI / 180.0f))));
                // Triangle (i, 0, i-1) joins each new rim point to the centre and the previous rim
                // point; these run counter-clockwise seen from +Z, and 36 of them close the disc.
                triangles.Add(i);
                triangles.Add(0);
                triangles.Add(i - 1);
                i += 1;
            }
            // Every triangle references the centre, so the disc is a fan.
            MeshGeometry3D mesh = new MeshGeometry3D()
            {
                TriangleIndices = triangles,
                Positions = points,
                TextureCoordinates = textures
            };

            // One GeometryModel3D with a solid diffuse material in the symbol colour, wrapped in a
            // ModelVisual3D that can be given a transform.
            return new ModelVisual3D()
            {
                Content = new GeometryModel3D()
                {
                    Geometry = mesh,
                    Material = new DiffuseMaterial(new SolidColorBrush(color))
                }
            };
        }

        /// <summary>
        /// Copies the values in order into a WPF index collection.
        /// </summary>
        public static Int32Collection MakeInt32Collection(params int[] values)
        {
            Int32Collection ret = new Int32Collection();
            foreach(int val in values)
            {
                ret.Add(val);
            }
            return ret;
        }

        /// <summary>Creates a filled diamond centred on the given position.</summary>
        /// <param name="size">The half-width of the diamond.</param>
        /// <returns>ModelVisual3D.</returns>
        public static ModelVisual3D FilledDiamond3D(Point3D pos, Color color, double size)
        {
            Point3DCollection points = new Point3DCollection();

            // Vertices run bottom, right, top, left, and both triangles wind counter-clockwise
            // seen from +Z.
            Int32Collection triangles = MakeInt32Collection(new int[] { 0, 1, 2, 2, 3, 0 });

            PointCollection textures = new PointCollection();
            // Texture coordinates follow the vertex order below, with v pointing down.
            textures.Add(new Point(0.5, 1));
            textures.Add(new Point(1, 0.5));
            textures.Add(new Point(0.5, 0));
            textures.Add(new Point(0, 0.5));

            points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
            points.Add(new Point3D(pos.X + size, pos.Y, pos.Z));
            points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
            points.Add(new Point3D(pos.X - size, pos.Y, pos.Z));

            MeshGeometry3D mesh = new MeshGeometry3D()
            {
                TriangleIndices = triangles,
                Positions = points,
                TextureCoordinates = textures
            };
            return new ModelVisual3D()
            {
                Content = new GeometryModel3D()
                {
                    Geometry = mesh,
                    Material = new DiffuseMaterial(
                        new SolidColorBrush(color))
                }
            };
        }

        /// <summary>Creates a filled triangle centred on the given position.</summary>
        /// <param name="size">The half-size of the triangle; negative values point it downwards.</param>
        /// <returns>ModelVisual3D.</returns>
        public static ModelVisual3D FilledTriangle3D(Point3D pos, Color color, double size)
        {
            Point3DCollection points = new Point3DCollection();

            // Apex, lower-left, lower-right: counter-clockwise from +Z for a positive size.
            Int32Collection triangles = MakeInt32Collection(new int[] { 0, 1, 2 });

            PointCollection textures = new PointCollection();
            textures.Add(new Point(0.5, 0));
            textures.Add(new Point(0, 1));
            textures.Add(new Point(1, 1));

            points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
            points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
            points.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));

            MeshGeometry3D mesh = new MeshGeometry3D()
            {
                TriangleIndices = triangles,
                Positions = points,
                TextureCoordinates = textures
            };
            return new ModelVisual3D()
            {
                Content = new GeometryModel3D()
                {
                    Geometry = mesh,
                    Material = new DiffuseMaterial(
                        new SolidColorBrush(color))
                }
            };
        }

        /// <summary>Creates a filled square centred on the given position.</summary>
        /// <param name="size">The half-width of the square.</param>
        /// <returns>ModelVisual3D.</returns>
        public static ModelVisual3D FilledSquare3D(Point3D pos, Color color, double size)
        {
            Point3DCollection points = new Point3DCollection();

            // Vertices run lower-left, lower-right, upper-left, upper-right; triangles 0-3-2 and
            // 0-1-3 split the square along its rising diagonal, both counter-clockwise seen from
            // +Z.
            Int32Collection triangles = MakeInt32Collection(new int[] { 0, 3, 2, 0, 1, 3 });

            PointCollection textures = new PointCollection();
            textures.Add(new Point(0, 1));
            textures.Add(new Point(1, 1));
            textures.Add(new Point(0, 0));
            textures.Add(new Point(1, 0));

            points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
            points.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
            points.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
            points.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));

            MeshGeometry3D mesh = new MeshGeometry3D()
            {
                TriangleIndices = triangles,
                Positions = points,
                TextureCoordinates = textures
            };
            return new ModelVisual3D()
            {
                Content = new GeometryModel3D()
                {
                    Geometry = mesh,
                    Material = new DiffuseMaterial(
                        new SolidColorBrush(color))
                }
            };
        }

        /// <summary>
        /// Generates a rainbow gradient colour collection with the input number of layers
        /// </summary>
        /// <param name="layers">The number of gradient stops to generate.</param>
        public static GradientStopCollection GenerateGradientStopCollection(int layers)
        {
            // Evenly spaced stops whose colours run red, yellow, green, cyan to blue as the layer
            // index rises; 5 layers give exactly those five colours at offsets 0, 0.25, 0.5, 0.75
            // and 1.
            GradientStopCollection stopCollection = new GradientStopCollection();
            // A single layer gets a solid blue gradient of two stops. This case stays ahead of the
            // loop because the converter divides by totalLayers - 1, which is zero here.
            if (layers == 1)
            {
                stopCollection.Add(new GradientStop() { Color = Colors.Blue, Offset = 0.0 });
                stopCollection.Add(new GradientStop() { Color = Colors.Blue, Offset = 1.0 });
                return stopCollection;
            }

            // Zero or negative layers make the loop run no times and return an empty collection.
            var delta = 1.0 / (layers - 1.0);
            for (int i = 0; i < layers; i++)
            {
                // Offsets are i·delta: with 3 layers delta is 0.5, giving 0, 0.5 and 1.
                stopCollection.Add(new GradientStop() { Color = GradientLayerColorConverter(i, layers), Offset = i * delta });
            }
            return stopCollection;
        }

        /// <summary>
        /// Maps a layer to a colour along a path of four legs of 255 steps each, starting at red
        /// and ending at blue: 1020 steps in total, shared equally between layer intervals.
        /// </summary>
        private static Color GradientLayerColorConverter(int layer, int totalLayers)
        {

            int rangeSize = 1020;
            // Integer division: with 4 layers each interval is 340 steps, giving totals 0, 340,
            // 680 and 1020. Above 1021 layers the share is 0, so every layer but the last stays
            // red.
            int layerValue = rangeSize / (totalLayers - 1);
            int totalValue = layer * layerValue;

            // The last layer is forced to the full range because integer division can fall short:
            // with 8 layers the share is 145 and 7·145 is only 1015.
            if (layer == totalLayers - 1)
            {
                totalValue = rangeSize;
            }

            // Channels red, green, blue start at pure red; j indexes the channel being drained and
            // k the channel being filled.
            byte[] bytes = new byte[3];
            bytes[0] = 255;
            int j = 0;
            int k = 1;
            // Each pass moves up to 255 steps: if channel k is still empty it is raised, otherwise
            // channel j is lowered. 340 steps give green 255 then red 255 - 85, so (170,255,0);
            // 765 steps give (0,255,255).
            while (totalValue > 0)
            {
                if (bytes[k] == 0)
                {
                    if (totalValue > 255)
                    {
                        bytes[k] += 255;
                        totalValue = totalValue - 255;
                    }
                    else
                    {
                        bytes[k] += (byte)totalValue;
                        totalValue = 0;
                    }
                }
                else
                {
                    if (totalValue > 255)
                    {
                        bytes[j] -= 255;
                        totalValue = totalValue - 255;
                    }
                    else
                    {
                        bytes[j] -= (byte)totalValue;
                        totalValue = 0;
                    }
                }
                // Once the drained channel reaches zero the roles move on: green becomes the
                // drained channel and blue the filled one.
                if (bytes[j] == 0)
                {
                    j = k;
                    k = 2;
                }

            }
            // Colours are always fully opaque.
            return Color.FromArgb(255, bytes[0], bytes[1], bytes[2]);
        }

        #endregion
    }
}
