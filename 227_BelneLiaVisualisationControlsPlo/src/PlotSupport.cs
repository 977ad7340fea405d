/*
 * Supplies shared helpers for the plot controls: a colour palette, brush, pen and geometry
 * factories, 2D and 3D symbol and label builders, conversions between axis values and plotting
 * doubles, a gradient colour sampler, and XML save and load of a whole plot. Each conversion picks
 * its branch from the axis DataType, so what a double means depends on the axis passed in.
 * WritePlotToXml and ReadFromXml are a pair: the writer emits invariant-culture numbers, enum
 * names and CLR type names, and the reader parses them back with matching parsers and GetInstance.
 * All state is static and lazily cached, including the resources, typefaces and axis annotator
 * registry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Annotations;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Linq;

using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Dialogs;
using System.Windows.Annotations.Storage;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;

using BelneLia.Visualisation.SharedSource;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Static helper class with no instances; every cached value below is shared by all callers in
    /// the process, so changing one (the palette array, LabelScale3D, the annotator registry)
    /// affects every plot.
    /// </summary>
    public static class PlotSupport
    {
        #region Constructors

        /// <summary>
        /// Runs once before first use of any member and fills the fields that have no lazy getter:
        /// the palette, the base symbol size, the zero rectangle and the 3D label scale.
        /// </summary>
        static PlotSupport()
        {
            // Sixteen-entry palette handed out through ColourSet; callers index it themselves, so
            // its length sets how many distinct series colours they can cycle through before
            // repeating.
            _colourSet = new Color[] {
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
                Colors.Yellow };
            // Base symbol half-size in device units; Draw2DSymbol and Draw3DSymbol multiply it by
            // the caller's symbolScale, so a scale of 1.0 gives a radius of 5 and a 10 by 10
            // symbol box.
            _symbolSize = 5;
            // A Rect with zero position and size, kept so ZeroRectangle can return it without
            // building one on every call.
            _zeroRectangle = new Rect(0, 0, 0, 0);

            // Default shrink factor applied to 3D label font sizes in Make3DLabel, so a 12 point
            // label is drawn at 9.
            LabelScale3D = 0.75;
        }

        #endregion

        #region Public Interface

        /// <summary>
        /// Gets a colour set to be used for series colouring and the like.
        /// </summary>
        public static Color[] ColourSet
        {
            // Returns the palette array itself rather than a copy, so writing into the returned
            // array changes the colours every later caller sees.
            get { return _colourSet; }
        }

        /// <summary>
        /// Returns the specified colour as a brush object.
        /// </summary>
        public static SolidColorBrush Brush(Color colour)
        {
            // Builds a new brush on every call, so callers each get their own brush and may change
            // or freeze it without affecting others.
            return new SolidColorBrush(colour);
        }

        /// <summary>
        /// Returns a transparent brush.
        /// </summary>
        public static SolidColorBrush TransparentBrush
        {
            // A new transparent brush on each read, made through Brush, for the same reason that
            // no instance is shared.
            get { return Brush(Colors.Transparent); }
        }

        /// <summary>
        /// Gets the resource dictionary containing the plot specific resources.
        /// </summary>
        public static ResourceDictionary Resources
        {
            get
            {
                // The dictionary is loaded from the component XAML on first access and reused
                // afterwards; if the load throws, the field stays null and the next access tries
                // again.
                if (_resources == null)
                {
                    Uri resourceUri = new Uri("/BelneLia.Visualisation.Controls.Plot.W1;component/PlotResources1.xaml", UriKind.Relative);
                    // LoadComponent returns the parsed root object of the XAML resource; the cast
                    // assumes that root is a ResourceDictionary and throws otherwise.
                    _resources = (ResourceDictionary)Application.LoadComponent(resourceUri);
                }
                return _resources;
            }
        }

        /// <summary>
        /// Makes a new pen object.
        /// </summary>
        public static PlotPen MakePen(Color colour, LineStyle style, double width)
        {
            // The parameters arrive as colour, style, width but the PlotPen constructor takes
            // colour, width, style, so the order is swapped here on purpose.
            return new BelneLia.Visualisation.Controls.Plot.PlotPen(colour, width, style);
        }
       
        /// <summary>
        /// Returns the top left point of the specified rectangle.
        /// </summary>
        public static Point RectTopLeft(Rect rect)
        {
            // The four corner helpers read the Rect edge properties directly; since Rect is a
            // value type the argument is a copy and is never changed.
            return new Point(rect.Left, rect.Top);
        }

        /// <summary>
        /// Returns the bottom left point of the specified rectangle.
        /// </summary>
        public static Point RectBottomLeft(Rect rect)
        {
            return new Point(rect.Left, rect.Bottom);
        }

        /// <summary>
        /// Returns the top right point of the specified rectangle.
        /// </summary>
        public static Point RectTopRight(Rect rect)
        {
            return new Point(rect.Right, rect.Top);
        }

        /// <summary>
        /// Returns the bottom right point of the specified rectangle.
        /// </summary>
        public static Point RectBottomRight(Rect rect)
        {
            return new Point(rect.Right, rect.Bottom);
        }

        /// <summary>
        /// Creates a new EllipseGeometry object.
        /// </summary>
        public static EllipseGeometry CreateEllipseGeometry(Point centre, double radiusX, double radiusY)
        {
            // Helper constructors for geometry objects using object initialisers; each returns a
            // fresh, unfrozen instance the caller may still edit.
            return new EllipseGeometry() { Center = centre, RadiusX = radiusX, RadiusY = radiusY };
        }

        /// <summary>
        /// Creates a new RectangleGeometry object.
        /// </summary>
        public static RectangleGeometry CreateRectangleGeometry(Rect rect)
        {
            // Wraps the given rectangle in a new RectangleGeometry with no corner rounding.
            return new RectangleGeometry() { Rect = rect };
        }

        /// <summary>
        /// Creates a new ArcSegment object.
        /// </summary>
        public static ArcSegment CreateArcSegment(Point point, Size size, double rotationAngle, bool isLargeArc, SweepDirection sweepDirection)
        {
            // Bundles all ArcSegment settings into one call; the segment's start is whatever point
            // the figure is at when it is added, so only the end Point is given here.
            return new ArcSegment() { Point = point, Size = size, RotationAngle = rotationAngle, IsLargeArc = isLargeArc, SweepDirection = sweepDirection };
        }

        /// <summary>
        /// Returns the ceiling of the specified value.
        /// </summary>
        public static double MathCeiling(double a)
        {
            // Goes through decimal rather than calling Math.Ceiling on the double; the cast to
            // decimal throws OverflowException for NaN, infinities and magnitudes beyond the
            // decimal range, so callers must pass finite values in range. Example: 2.1 becomes
            // 2.1m, whose ceiling is 3.
            return (double)Math.Ceiling((decimal)a);
        }
                       
        /// <summary>
        /// Draws a 2D symbol at the specified position.
        /// </summary>
        public static Shape Draw2DSymbol(PlotCanvasBase canvas, Point pos, SymbolStyle symbol, PlotPen pen, double symbolScale, IDataPoint dataPoint)
        {
            // Symbol half-size in device units; with symbolScale 2.0 the radius is 10 and every
            // shape below fits in a 20 by 20 box.
            double radius = symbolScale*_symbolSize, twoRadius = 2.0*radius;
            // Centre of that local box; circle and dot geometries are laid out relative to (0,0)
            // at the box's top-left corner, so their centre sits at (radius, radius).
            Point center = new Point(radius, radius);
            
            // Moves the placement point from the symbol centre to the box's top-left so the shape
            // is centred on the requested position. Example: pos (100,50) with radius 5 places the
            // box at (95,45).
            pos = new Point(pos.X-radius, pos.Y-radius);
            
            PointCollection points;
            GeometryGroup group;
            Shape shape = null;
            // Only the shape bits of the style are tested, so extra flags such as Filled do not
            // change which case runs; any value outside these cases leaves shape null and nothing
            // is added to the canvas.
            switch (symbol & SymbolStyle.ShapeMask)
            {
                // Circle fills the whole box; the canvas's AddPath receives the pen and the
                // top-left placement worked out above.
                case SymbolStyle.Circle:
                    shape = canvas.AddPath(pen, PlotSupport.CreateEllipseGeometry(center, radius, radius), pos);
                    break;

                // Two diagonals of the box, top-left to bottom-right and bottom-left to top-right,
                // grouped so one Path draws both strokes.
                case SymbolStyle.Cross:
                    group = new GeometryGroup();
                    group.Children.Add(new LineGeometry() { StartPoint = new Point(0, 0), EndPoint = new Point(2*radius, 2*radius) });
                    group.Children.Add(new LineGeometry() { StartPoint = new Point(0, 2*radius), EndPoint = new Point(2*radius, 0) });
                    shape = canvas.AddPath(pen, group, pos );
                    break;

                // Four points at the midpoints of the box edges, top, right, bottom, left, forming
                // a diamond the canvas closes into a polygon.
                case SymbolStyle.Diamond:
                    points = new PointCollection();
                    points.Add(new Point(radius, 0));
                    points.Add(new Point(2.0*radius, radius));
                    points.Add(new Point(radius, 2.0*radius));
                    points.Add(new Point(0, radius));
                    shape = canvas.AddPolygon(pen, points, FillRule.Nonzero, pos);
                    break;

                // A dot is a circle of half the radius, still centred in the full-size box, so it
                // lines up with other symbols at the same point.
                case SymbolStyle.Dot:
                    shape = canvas.AddPath(pen, PlotSupport.CreateEllipseGeometry(center, radius/2, radius/2), pos);
                    break;

                // A horizontal and a vertical line through the box centre; twoRadius is the full
                // box width.
                case SymbolStyle.Plus:
                    group = new GeometryGroup();
                    group.Children.Add(new LineGeometry() { StartPoint = new Point(0, radius), EndPoint = new Point(twoRadius, radius) });
                    group.Children.Add(new LineGeometry() { StartPoint = new Point(radius, 0), EndPoint = new Point(radius, twoRadius) });
                    shape = canvas.AddPath(pen, group, pos);
                    break;

                // Square covering the whole box from (0,0) to (2r,2r).
                case SymbolStyle.Square:
                    shape = canvas.AddPath(pen, PlotSupport.CreateRectangleGeometry(new Rect(new Point(0,0), new Point(twoRadius, twoRadius))), pos);
                    break;

                // Screen Y grows downward, so the apex at (r, 2r) is at the bottom and the base
                // runs along the top edge.
                case SymbolStyle.TriangleDown:
                    points = new PointCollection();
                    points.Add(new Point(radius, twoRadius));
                    points.Add(new Point(twoRadius, 0));
                    points.Add(new Point(0, 0));
                    shape = canvas.AddPolygon(pen, points, FillRule.Nonzero, pos);
                    break;


                // Mirror of the down triangle: apex at the top centre, base along the bottom edge.
                case SymbolStyle.TriangleUp:
                    points = new PointCollection();
                    points.Add(new Point(radius, 0));
                    points.Add(new Point(twoRadius, twoRadius));
                    points.Add(new Point(0, twoRadius));
                    shape = canvas.AddPolygon(pen, points, FillRule.Nonzero, pos);
                    break;
            }
            // The data point is stored in the shape's Tag, so code holding the drawn shape can
            // reach the point it represents; when no shape was made the method returns null.
            if (shape != null)
                shape.Tag = dataPoint;
            return shape;
        }

        /// <summary>
        /// Converts the specified value to its double representation
        /// according to the specified axis data type.
        /// </summary>
        public static double ValueToDouble(IGraphAxis axis, object value, out bool valid)
        {
            try
            {
                double result;
                // A double is taken as already converted whatever the axis type; a NaN double
                // passes through and is then reported as invalid.
                if (value is double)
                    result = (double)value;
                else
                {
                    // Non-double values are interpreted by the axis data type; a value of the
                    // wrong runtime type throws inside a cast and the catch below turns it into
                    // NaN with valid false.
                    switch (axis.DataType)
                    {
                        case PlotAxisDataType.DateTime:
                        case PlotAxisDataType.ElapsedTime:
                            // Date and elapsed-time axes plot DateTime values as their tick count,
                            // so a later tick count fed to DoubleToValue rebuilds the same
                            // instant.
                            result = ((DateTime)value).Ticks;
                            break;

                        case PlotAxisDataType.TextLabel:
                            // Text label axes plot a label at its index in the axis's LabelValues
                            // list; with labels A, B, C the value "B" becomes 1.0.
                            result = (double)axis.LabelValues.IndexOf((string)value);
                            // IndexOf gives -1 for a label not in the list, which is mapped to NaN
                            // so the point is reported invalid rather than drawn at -1.
                            if (result < 0.0)
                                result = double.NaN;
                            break;

                        // This combined flag value is routed to the general numeric conversion,
                        // like any data type not named above.
                        case PlotAxisDataType.Number | PlotAxisDataType.DateTime:
                        // drop-thru

                        default:
                            result = Convert.ToDouble(value, System.Globalization.CultureInfo.CurrentCulture);
                            break;
                    }
                }
                // Validity is simply "not NaN", so infinities and any finite number count as valid
                // here.
                valid = !double.IsNaN(result);

                return result;
            }
            catch
            {
                // Any exception from casting, lookup or parsing is swallowed and reported through
                // valid = false with NaN, so callers check valid instead of catching.
                valid = false;
                return double.NaN;
            }
        }

        /// <summary>
        /// Converts the specified double according to the axis mode
        /// implied by the specified axis.
        /// </summary>
        public static object DoubleToValue(IGraphAxis axis, double value, out bool valid)
        {
            try
            {
                object result = null;
                // Reverse of ValueToDouble; the axis type decides the kind of object returned, and
                // result stays null when no value applies.
                switch (axis.DataType)
                {
                    case PlotAxisDataType.DateTime:
                    case PlotAxisDataType.ElapsedTime:
                        // The double is truncated to a tick count; values outside the DateTime
                        // tick range make the constructor throw, which the catch turns into null
                        // with valid false.
                        result = new DateTime((long)value);
                        break;

                    case PlotAxisDataType.TextLabel:
                        // Rounds to the nearest label index by adding 0.5 and flooring, so 1.4
                        // picks index 1, 1.5 picks index 2 and -0.4 picks index 0.
                        int labelValuesIdx = (int)Math.Floor(value + 0.5);
                        // Indices outside the label list leave result null, so valid comes out
                        // false rather than throwing.
                        if (labelValuesIdx >= 0  &&  labelValuesIdx < axis.LabelValues.Count)
                            result = axis.LabelValues[labelValuesIdx];
                        break;

                    // All other axis types hand the double back boxed, unchanged.
                    default:
                        result = value;
                        break;
                }
                // The null check is the only validity test, so an in-range label or any DateTime
                // counts as valid.
                valid = (result != null);

                return result;
            }
            catch
            {
                // Failures surface as null with valid false, matching the contract of the other
                // converters.
                valid = false;
                return null;
            }
        }

        /// <summary>
        /// Converts the specified double according to the axis mode implied
        /// by the specified axis into a delta value.
        /// </summary>
        public static object DoubleToDeltaValue(IGraphAxis axis, double value, out bool valid)
        {
            try
            {
                object result = null;
                switch (axis.DataType)
                {
                    case PlotAxisDataType.DateTime:
                    case PlotAxisDataType.ElapsedTime:
                        // For time axes a difference of two tick counts is a duration, so the
                        // delta comes back as a TimeSpan of that many ticks rather than a
                        // DateTime.
                        result = new TimeSpan((long)value);
                        break;

                    case PlotAxisDataType.TextLabel:
                        // Text label axes have no meaningful distance between labels, so the delta
                        // is always an empty string and still reports valid.
                        result = String.Empty;
                        break;

                    default:
                        result = value;
                        break;
                }
                // Only null counts as invalid; the numeric default always succeeds.
                valid = (result != null);

                return result;
            }
            catch
            {
                valid = false;
                return null;
            }
        }

        /// <summary>
        /// Converts the specified value to its logarithmic double
        /// representation according to the specified axis data type.
        /// </summary>
        public static double ValueToLogDouble(IGraphAxis axis, object value, out bool valid)
        {
            try
            {
                double result = double.NaN;
                // The value is first converted exactly as for a linear axis, so date and label
                // axes go through the same type rules before the logarithm.
                result = PlotSupport.ValueToDouble(axis, value, out valid);
                // Logarithms need a positive input, so zero, negatives, NaN and failed conversions
                // all return NaN with valid false.
                if (!valid  ||  double.IsNaN(result)  ||  result <= 0.0)
                {
                    valid = false;
                    return double.NaN;
                }
                // Base-10 logarithm, so 1000 becomes 3 and 0.01 becomes -2; LogDoubleToValue
                // reverses it.
                result = Math.Log10(result);
                valid = !double.IsNaN(result);
                return result;
            }
            catch
            {
                valid = false;
                return double.NaN;
            }
        }



        /// <summary>
        /// Converts the specified logarithmic double according to the axis mode
        /// implied by the specified axis.
        /// </summary>
        public static object LogDoubleToValue(IGraphAxis axis, double value, out bool valid)
        {
            try
            {
                object result = null;
                // Undoes the base-10 logarithm before the normal conversion; a log value of 2
                // becomes 100.
                value = Math.Pow(10.0, value);
                // The axis data type then decides the returned object, and this call sets valid,
                // so a label axis rounds 10^value to a label index.
                result = PlotSupport.DoubleToValue(axis, value, out valid);
                return result;
            }
            catch
            {
                valid = false;
                return null;
            }
        }

        /// <summary>
        /// Gets the visual extent of the specified string using the specified
        /// font family and size.
        /// </summary>
        public static Size GetLabelExtent(string label, FontFamily typeface, double emSize)
        {
            Size result = new Size(0.0, 0.0);

            // The label is measured by building a throwaway black TextBlock with the same font
            // settings used when labels are drawn, so the measured size matches the drawn one.
            TextBlock tempText = PlotCanvasBase.MakeTextBlock(label, typeface, emSize, Colors.Black);
            Size symbolExtent = WpfSilverlightSupport.GetTextSize(tempText);
            // Starting from a zero size and taking the maximum keeps both dimensions at least
            // zero.
            result.Height = Math.Max(result.Height, symbolExtent.Height);
            result.Width = Math.Max(result.Width, symbolExtent.Width);

            return result;
        }

        /// <summary>
        /// Makes a new visual drawing in which the specified label (2D) is
        /// drawn with the specified effective font parameters, colour, and
        /// render transform.
        /// </summary>
        public static PlotCanvasBase MakeLabelVisual(string label, FontFamily typeface, double emSize, Color colour, Transform renderTransform)
        {
            // Convenience overload: makes a fresh canvas, no width limit and a line count of 0,
            // which the full overload treats as "may wrap".
            return PlotSupport.MakeLabelVisual(label, typeface, emSize, colour, renderTransform, null, double.PositiveInfinity, 0);
        }

        /// <summary>
        /// Makes a new visual drawing in which the specified label (2D) is
        /// drawn with the specified effective font parameters, colour, and
        /// render transform.  The maximum width and line count are also specified.
        /// </summary>
        public static PlotCanvasBase MakeLabelVisual(string label, FontFamily typeface, double emSize, Color colour, Transform renderTransform, PlotCanvasBase useVisual, double maxTextWidth, int maxLineCount)
        {
            // Passing an existing canvas lets a caller redraw a label in place; its old children
            // are removed first so only the new text remains.
            if (useVisual == null)
                useVisual = new PlotCanvasBase();
            else
                useVisual.Children.Clear();

            TextBlock labelText = PlotCanvasBase.MakeTextBlock(label, typeface, emSize, colour);
            // Only a line count of exactly 1 turns wrapping off; any other value, including 0,
            // allows wrapping, and the count is not otherwise enforced.
            if (maxLineCount == 1)
                labelText.TextWrapping = TextWrapping.NoWrap;
            else
                labelText.TextWrapping = TextWrapping.Wrap;
            // Wrapping only takes effect once MaxWidth is finite; with the default
            // PositiveInfinity the text stays on one line even when wrapping is allowed.
            labelText.MaxWidth = maxTextWidth;
            labelText.RenderTransform = renderTransform;
            // The text block sits at the canvas origin, and the render transform set above rotates
            // or shifts it about that origin.
            useVisual.AddChild(labelText, new Point(0.0, 0.0));

            return useVisual;
        }
      
        /// <summary>
        /// Gets a zero rectangle (0,0)-(0,0).
        /// </summary>
        public static Rect ZeroRectangle
        {
            // Rect is a value type, so each read hands out a copy and callers cannot change the
            // stored zero rectangle.
            get { return PlotSupport._zeroRectangle; }
        }

        /// <summary>
        /// Returns the collection of registered axis annotators,
        /// keyed by the type designator.
        /// Each value is a System.Type object indicating the type of
        /// IGraphAxisAnnotator-derived object implementing the algorithm
        /// represented by the type designator.
        /// </summary>
        internal static Dictionary<string, Type> RegisteredAxisAnnotators
        {
            get
            {
                // The registry is built on first access and filled with the four built-in
                // annotators.
                if (_registeredAxisAnnotators == null)
                {
                    // Both dictionaries are assigned before registering, because
                    // RegisterAxisAnnotator reads this property again; by then the field is
                    // non-null, so the nested read returns the dictionary instead of starting a
                    // second initialisation.
                    _registeredAxisAnnotators = new Dictionary<string, Type>();
                    _registeredAxisAnnotatorsSupportedDataTypes = new Dictionary<string, PlotAxisDataType>();

                    // Instances are created only to read their AnnotatorType and
                    // SupportedDataTypes; the registry keeps the Type, and ReadFromXml later makes
                    // fresh instances with Activator.
                    PlotSupport.RegisterAxisAnnotator(new LinearAxisAnnotator());
                    PlotSupport.RegisterAxisAnnotator(new LogarithmicAxisAnnotator());
					PlotSupport.RegisterAxisAnnotator(new ProbabilityAxisAnnotator());
                    PlotSupport.RegisterAxisAnnotator(new DateTimeAxisAnnotator());
                }
                return _registeredAxisAnnotators;
            }
        }

        /// <summary>
        /// Registers the specified annotator implementation for use
        /// during graph initialisation.
        /// </summary>
        public static void RegisterAxisAnnotator(IGraphAxisAnnotator annotator)
        {
            // Registration is skipped when the same implementing type is already present, so
            // registering a built-in again is harmless; a different type reusing an existing
            // AnnotatorType key makes Dictionary.Add throw ArgumentException.
            if (!RegisteredAxisAnnotators.ContainsValue(annotator.GetType()))
            {
                // The type dictionary and the supported-type dictionary are always filled together
                // under the same key, which GetValidRegisteredAxisAnnotators relies on when it
                // indexes one by the other's keys.
                RegisteredAxisAnnotators.Add(annotator.AnnotatorType, annotator.GetType());
                _registeredAxisAnnotatorsSupportedDataTypes.Add(annotator.AnnotatorType, annotator.SupportedDataTypes);
            }
        }

        /// <summary>
        /// Returns the collection of currently registered
        /// axis annotators whose supported data types
        /// are include the specified axis's data type.
        /// </summary>
        internal static Dictionary<string, Type> GetValidRegisteredAxisAnnotators(IGraphAxis axis)
        {
            Dictionary<string, Type> validRegisteredAxisAnnotators =
                new Dictionary<string, Type>();
            // Reading Count also forces lazy initialisation, so the supported-type dictionary is
            // guaranteed to exist before the loop below reads it.
            if (RegisteredAxisAnnotators.Count > 0)
            {
                foreach (string s in _registeredAxisAnnotatorsSupportedDataTypes.Keys)
                {
                    // Keeps annotators whose supported-type flags include every flag of the axis
                    // type. Example: an annotator supporting Number and DateTime matches an axis
                    // of DateTime, because (Number|DateTime) & DateTime equals DateTime; a
                    // TextLabel axis gives 0 and is left out.
                    if ((_registeredAxisAnnotatorsSupportedDataTypes[s] & axis.DataType)
                        == axis.DataType)
                    {
                        validRegisteredAxisAnnotators.Add(s,
                            RegisteredAxisAnnotators[s]);
                    }
                }
            }
            return validRegisteredAxisAnnotators;
        }

        /// <summary>
        /// Returns the default pen used to draw the selected border.
        /// </summary>
        public static PlotPen SelectedBorderPen
        {
            // A new pen each time, width 2, so a caller changing the returned pen does not change
            // the default for others.
            get { return new PlotPen(Color.FromArgb(0xff, 139, 0, 0), 2.0); }
        }

        /// <summary>
        /// Returns the default pen used to draw an unselected border.
        /// </summary>
        public static PlotPen UnselectedBorderPen
        {
            // Same width as the selected pen but transparent, so switching between the two changes
            // a border's colour without changing the space it takes.
            get { return new PlotPen(Colors.Transparent, 2.0); }
        }

        /// <summary>
        /// Returns the current system message typeface.
        /// </summary>
        public static FontFamily SystemMessageTypeface
        {
            get
            {
                // The system message font is read once and cached; later changes to system font
                // settings are not picked up by this property.
                if (_systemMessageTypeface == null)
                    _systemMessageTypeface = new FontFamily(SystemFonts.MessageFontFamily.Source);
                return _systemMessageTypeface;
            }
        }

        /// <summary>
        /// Returns the current system caption typeface.
        /// </summary>
        public static FontFamily SystemCaptionTypeface
        {
            get
            {
                // Same one-time caching as the message typeface, for the caption font.
                if (_systemCaptionTypeface == null)
                    _systemCaptionTypeface = new FontFamily(SystemFonts.CaptionFontFamily.Source);
                return _systemCaptionTypeface;
            }
        }
     
        /// <summary>
        /// Writes an xml representation of the specified plot to the
        /// supplied xml writer object.
        /// </summary>
        public static void WritePlotToXml(IPlot plot, XmlWriter writer)
        {
            // Null arguments write nothing rather than throwing.
            if (plot == null || writer == null)
                return;

            // Output nests as plot, then one plotFrame per frame, each holding graphScene, graph,
            // and under graph the axes, dataSeriesCollection and optional scooter, slice and
            // annotation collections; ReadFromXml walks the same names.
            writer.WriteStartElement("plot");
            // Every start element has its end written in a finally block, so when an attribute
            // read throws partway, the open elements are still closed before the exception leaves
            // this method.
            try
            {
                writer.WriteAttributeString("layoutMode", plot.LayoutMode.ToString());
                // Save plot background colour information
                PlotSupport.WriteBrushToXml("backgroundBrush", plot.BackgroundColour, writer);

                foreach (IPlotFrame plotFrame in plot.Frames)
                {
                    writer.WriteStartElement("plotFrame");
                    try
                    {
                        // Save frame area
                        string s = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", plotFrame.FrameArea.Left, plotFrame.FrameArea.Top,
                            plotFrame.FrameArea.Width, plotFrame.FrameArea.Height);
                        writer.WriteAttributeString("frameArea", s);

                        // Save graph scene information					
                        IGraphLayout gs = plotFrame.GraphLayout;
                        // Layout properties are written as attributes of graphScene; numbers use
                        // the invariant culture and enums and colours use ToString, which the
                        // reader parses back with Enum.Parse and XmlSupport.ColourFromXml.
                        writer.WriteStartElement("graphScene");
                        try
                        {
                            writer.WriteAttributeString("titleTypeface", gs.TitleFontFamily.Source);
                            writer.WriteAttributeString("titlePointSize", gs.TitlePointSize.ToString(CultureInfo.InvariantCulture));
                            writer.WriteAttributeString("titleColour", gs.TitleColour.ToString());
                            writer.WriteAttributeString("titlePosition", gs.TitlePosition.ToString());
                            writer.WriteAttributeString("subtitleTypeface", gs.SubtitleFontFamily.Source);
                            writer.WriteAttributeString("subtitlePointSize", gs.SubtitlePointSize.ToString(CultureInfo.InvariantCulture));
                            writer.WriteAttributeString("subtitleColour", gs.SubtitleColour.ToString());
                            writer.WriteAttributeString("legendTypeface", gs.LegendFontFamily.Source);
                            writer.WriteAttributeString("legendPointSize", gs.LegendPointSize.ToString(CultureInfo.InvariantCulture));
                            writer.WriteAttributeString("legendColour", gs.LegendColour.ToString());
                            writer.WriteAttributeString("legendPosition", gs.LegendPosition.ToString());
                            // The floating position is written only when OR-ing in Floating leaves
                            // the value unchanged, that is when LegendPosition has no bits outside
                            // those of Floating; the reader applies the same test before reading
                            // the attribute.
                            if ((gs.LegendPosition | GraphElementPosition.Floating) == GraphElementPosition.Floating)
                            {
                                Point pos = gs.FloatingLegendPosition;
                                s = string.Format(CultureInfo.InvariantCulture, "{0},{1}",
                                    pos.X, pos.Y);
                                writer.WriteAttributeString("floatingLegendPosition", s);
                            }
                            writer.WriteAttributeString("autoElementVisibility", gs.AutoElementVisibility.ToString());
                            writer.WriteAttributeString("scrollBarVisibility", gs.ScrollBarVisibility.ToString());
                            writer.WriteAttributeString("barChartLayout", gs.BarLayout.ToString());
                            PlotSupport.WriteBrushToXml("backgroundColour", gs.BackgroundColour, writer);

                            // Graph content (titles, axes, series, scooters, slices, annotations)
                            // goes inside the graph element, nested within graphScene.
                            IGraph graph = gs.Graph;
                            writer.WriteStartElement("graph");
                            try
                            {
                                writer.WriteAttributeString("title", graph.Title);
                                writer.WriteAttributeString("subtitle", graph.Subtitle);
                                writer.WriteAttributeString("axesStyle", graph.AxesStyle.ToString());

                                IGraphAxes graphAxes = graph.Axes;
                                writer.WriteStartElement("axes");
                                try
                                {
                                    // One axis element per axis in the collection; the reader
                                    // finds the matching axis by axisId and skips ids the graph
                                    // does not have.
                                    foreach (IGraphAxis graphAxis in graphAxes.AxisCollection)
                                    {
                                        writer.WriteStartElement("axis");
                                        try
                                        {
                                            writer.WriteAttributeString("axisId", graphAxis.Id.ToString());
                                            writer.WriteAttributeString("linkedAxisId", graphAxis.LinkedAxisId.ToString());
                                            writer.WriteAttributeString("title", graphAxis.Title);
                                            writer.WriteAttributeString("titleTypeface", graphAxis.TitleFontFamily.Source);
                                            writer.WriteAttributeString("labelTypeface", graphAxis.LabelFontFamily.Source);
                                            writer.WriteAttributeString("dataLabelFormat", graphAxis.DataLabelFormatString);
                                            writer.WriteAttributeString("displayUom", graphAxis.DisplayUom);
                                            writer.WriteAttributeString("scaling", graphAxis.Scaling.ToString());
                                            // Static limits are saved only for static scaling, and
                                            // Minimum.Value and Maximum.Value are read without a
                                            // check, so a static axis is expected to have both
                                            // limits set.
                                            if (graphAxis.Scaling == PlotAxisScaling.Static)
                                            {
                                                writer.WriteAttributeString("axisMinimum", graphAxis.DataRange.Minimum.Value.ToString(CultureInfo.InvariantCulture));
                                                writer.WriteAttributeString("axisMaximum", graphAxis.DataRange.Maximum.Value.ToString(CultureInfo.InvariantCulture));
                                            }
                                            writer.WriteAttributeString("dataType", graphAxis.DataType.ToString());
                                            // Annotators are saved by their AnnotatorType key,
                                            // which the reader looks up in
                                            // RegisteredAxisAnnotators; a key not registered at
                                            // load time falls back to a compatible annotator.
                                            writer.WriteAttributeString("annotatorType",
                                                graphAxis.AxisAnnotator.AnnotatorType);
                                            // Initial zoom limits are written as a "min,max" pair
                                            // in the invariant culture; the reader applies them
                                            // only when splitting gives exactly two parts.
                                            writer.WriteAttributeString("initialZoomValue", string.Format(
                                                CultureInfo.InvariantCulture, "{0},{1}",
                                                graphAxis.InitialZoomRange.Minimum.Value,
                                                graphAxis.InitialZoomRange.Maximum.Value));
                                            // write out visual element settings
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis, 
                                                PlotAxisVisualElements.Edge, writer);
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis,
                                                PlotAxisVisualElements.Labels, writer);
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis,
                                                PlotAxisVisualElements.MajorGridLines, writer);
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis,
                                                PlotAxisVisualElements.MajorTicks, writer);
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis,
                                                PlotAxisVisualElements.MinorGridLines, writer);
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis,
                                                PlotAxisVisualElements.MinorTicks, writer);
                                            PlotSupport.WriteAxisVisualElementToXml(graphAxis,
                                                PlotAxisVisualElements.Title, writer);

                                            // write out label values
                                            if (graphAxis.LabelValues != null  &&  graphAxis.LabelValues.Count > 0)
                                            {
                                                writer.WriteStartElement("labelValues");
                                                try
                                                {
                                                    foreach (string labelValue in graphAxis.LabelValues)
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

                                // Save data series
                                writer.WriteStartElement("dataSeriesCollection");
                                try
                                {
                                    foreach (IDataSeries dataSeries in graph.DataSeriesCollection)
                                    {
                                        writer.WriteStartElement("dataSeries");
                                        try
                                        {
                                            writer.WriteAttributeString("type",
                                                dataSeries.DataSourceType.ToString());
                                            writer.WriteAttributeString("label", dataSeries.Label);
                                            writer.WriteAttributeString("labelTypeface",
                                                dataSeries.LabelFontFamily.Source);
                                            writer.WriteAttributeString("lineStyle", dataSeries.LineStyle.ToString());
                                            writer.WriteAttributeString("lineColour", dataSeries.LineColour.ToString());
                                            writer.WriteAttributeString("lineWidth", dataSeries.LineWidth.ToString(CultureInfo.InvariantCulture));
                                            writer.WriteAttributeString("symbolStyle", dataSeries.SymbolStyle.ToString());
                                            writer.WriteAttributeString("symbolColour", dataSeries.SymbolColour.ToString());
                                            writer.WriteAttributeString("symbolScale", dataSeries.SymbolScale.ToString(CultureInfo.InvariantCulture));
                                            writer.WriteAttributeString("visible", dataSeries.Visible.ToString());
                                            writer.WriteAttributeString("isUserInteractive", dataSeries.IsUserInteractive.ToString());
                                            // A string axis group is saved as itself; any other
                                            // object is saved as its hash code. On load an
                                            // integer-looking value becomes an int group, so a
                                            // non-string group comes back as its hash code.
                                            if (dataSeries.AxisGroup != null)
                                            {
                                                // A string group made only of digits, such as "3",
                                                // is also read back as the int 3 rather than a
                                                // string.
                                                if (dataSeries.AxisGroup is string)
                                                    writer.WriteAttributeString("axisGroup", 
                                                        dataSeries.AxisGroup.ToString());
                                                else
                                                    writer.WriteAttributeString("axisGroup", 
                                                        dataSeries.AxisGroup.GetHashCode().ToString(CultureInfo.InvariantCulture));
                                            }
                                            // write out axes mappings
                                            PlotAxisID xMap, yMap, zMap;
                                            // The X, Y and Z axis mappings are saved as axis id
                                            // names and restored together through SetAxisMapping.
                                            dataSeries.GetAxisMapping(out xMap, out yMap, out zMap);
                                            writer.WriteAttributeString("xMapId", xMap.ToString());
                                            writer.WriteAttributeString("yMapId", yMap.ToString());
                                            writer.WriteAttributeString("zMapId", zMap.ToString());

                                            // Writes the fill only when the series has a brush;
                                            // WriteBrushToXml returns quietly for a null brush.
                                            PlotSupport.WriteBrushToXml("fillBrush", dataSeries.FillBrush, writer);
                                            // write our data series visual element visibility information
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.Fill, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.Label, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.Legend, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.Line, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.LineLabelEnd, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.LineLabelStart, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.Symbol, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.HiLoLine, writer);
                                            PlotSupport.WriteDataSeriesVisualElementToXml(dataSeries,
                                                PlotSeriesVisualElements.HiLoTicks, writer);

                                            // write out extension point information
                                            if (dataSeries.ExtensionPoint != null  &&
                                                !dataSeries.ExtensionPoint.IsEmptyDataPoint)
                                            {
                                                PlotSupport.WriteDataPointToXml(writer, dataSeries.ExtensionPoint, "extensionPoint");
                                            }

                                            // Save surface plot settings if available							
                                            if (dataSeries.DataSourceType == PlotDataSourceType.Surface  ||
                                                dataSeries.DataSourceType == PlotDataSourceType.SurfaceGrid)
                                            {
                                                ISurfaceDataSeries surface = dataSeries as ISurfaceDataSeries;
                                                if (surface != null)
                                                {
                                                    writer.WriteStartElement("surfaceDataSeries");
                                                    try
                                                    {
                                                        writer.WriteAttributeString("contouredFillAxis", surface.ContouredFillAxis.ToString());
                                                        if (dataSeries as DataSeries != null)
                                                        {
                                                            PlotAxisID fillXMap, fillYMap;
                                                            object fillXMin, fillXMax, fillYMin, fillYMax;
                                                            (dataSeries as DataSeries).GetFillMapping(out fillXMap, out fillYMap, out fillXMin, out fillXMax, out fillYMin, out fillYMax);
                                                            writer.WriteAttributeString("fillXMap", fillXMap.ToString());
                                                            writer.WriteAttributeString("fillYMap", fillYMap.ToString());
                                                            writer.WriteAttributeString("fillXMin", PlotSupport.ToXml(fillXMin));
                                                            writer.WriteAttributeString("fillXMax", PlotSupport.ToXml(fillXMax));
                                                            writer.WriteAttributeString("fillYMin", PlotSupport.ToXml(fillYMin));
                                                            writer.WriteAttributeString("fillYMax", PlotSupport.ToXml(fillYMax));
                                                            // The fill bounds share one stored type per axis,
                                                            // taken from the minimum or, if that is null, the
                                                            // maximum; the reader uses it to rebuild both bounds
                                                            // of that axis.
                                                            if (fillXMin != null)
                                                                writer.WriteAttributeString("xType", fillXMin.GetType().ToString());
                                                            else if (fillXMax != null)
                                                                writer.WriteAttributeString("xType", fillXMax.GetType().ToString());
                                                            if (fillYMin != null)
                                                                writer.WriteAttributeString("yType", fillYMin.GetType().ToString());
                                                            else if (fillYMax != null)
                                                                writer.WriteAttributeString("yType", fillYMax.GetType().ToString());
                                                        }                                                       
                                                    }
                                                    finally
                                                    {
                                                        writer.WriteEndElement();
                                                    }
                                                }
                                            }

                                            // Save data series styles						
                                            if (dataSeries.StyleKeys.Count > 0)
                                            {
                                                writer.WriteStartElement("styles");
                                                try
                                                {
                                                    foreach (object styleKey in dataSeries.StyleKeys)
                                                    {
                                                        IDataSeriesStyle style = dataSeries.GetStyle(styleKey);
                                                        if (style != null)
                                                        {
                                                            writer.WriteStartElement("style");
                                                            try
                                                            {
                                                                writer.WriteAttributeString("key", styleKey.ToString());
                                                                writer.WriteAttributeString("lineStyle", style.LineStyle.ToString());
                                                                writer.WriteAttributeString("lineColour", style.LineColour.ToString());
                                                                writer.WriteAttributeString("lineWidth", style.LineWidth.ToString(CultureInfo.InvariantCulture));
                                                                writer.WriteAttributeString("symbolStyle", style.SymbolStyle.ToString());
                                                                writer.WriteAttributeString("symbolColour", style.SymbolColour.ToString());
                                                                writer.WriteAttributeString("symbolScale", style.SymbolScale.ToString(CultureInfo.InvariantCulture));
                                                                PlotSupport.WriteBrushToXml("fillBrush", style.FillBrush, writer);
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

                                            // Save data for this data series 						
                                            if (dataSeries.DataSource.Count > 0)
                                            {
                                                writer.WriteStartElement("dataPoints");
                                                try
                                                {
                                                    writer.WriteAttributeString("dataType",
                                                        dataSeries.DataSource.DataSourceType.ToString());
                                                    string uomX, uomY, uomZ;
                                                    dataSeries.DataSource.GetDataUom(out uomX, out uomY, out uomZ);
                                                    writer.WriteAttributeString("xUom", uomX);
                                                    writer.WriteAttributeString("yUom", uomY);
                                                    writer.WriteAttributeString("zUom", uomZ);
                                                    // Each point is written with its values and CLR type
                                                    // names, so ReadDataPointFromXml can rebuild values
                                                    // of the same primitive type.
                                                    foreach (IDataPoint dataPoint in dataSeries.DataSource)
                                                    {
                                                        PlotSupport.WriteDataPointToXml(writer, dataPoint, "dataPoint");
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

                                // Save the scooters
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
                                                writer.WriteAttributeString("position",
                                                    PlotSupport.ToXml(scooter.ScooterPosition));
                                                writer.WriteAttributeString("dataType",
                                                    scooter.ScooterPosition.GetType().ToString());
                                                writer.WriteAttributeString("linkedAxisId", scooter.LinkedAxisId.ToString());
                                                writer.WriteAttributeString("label", scooter.Label);
                                                writer.WriteAttributeString("labelTypeface", scooter.LabelFontFamily.Source);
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

                                // Save the slices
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
                                                // Both slice ends are stored under the type of the
                                                // start value, so the reader rebuilds the end value
                                                // as that same type.
                                                writer.WriteAttributeString("dataType",
                                                    slice.StartValue.GetType().ToString());
                                                writer.WriteAttributeString("startPosition", PlotSupport.ToXml(slice.StartValue));
                                                writer.WriteAttributeString("endPosition", PlotSupport.ToXml(slice.EndValue));
                                                writer.WriteAttributeString("linkedAxisId", slice.LinkedAxisId.ToString());
                                                // The linked series is saved by label and restored
                                                // with GetDataSeriesByLabel, so series labels need
                                                // to be unique (ignoring case) for the link to find
                                                // the right series.
                                                writer.WriteAttributeString("linkedDataSeries", slice.LinkedDataSeries.Label);
                                                writer.WriteAttributeString("lineStyle", slice.LineStyle.ToString());
                                                writer.WriteAttributeString("lineColour", slice.LineColour.ToString());
                                                writer.WriteAttributeString("lineWidth", slice.LineWidth.ToString(CultureInfo.InvariantCulture));
                                                writer.WriteAttributeString("visible", slice.IsVisible.ToString());
                                                PlotSupport.WriteBrushToXml("fillBrush", slice.Fill, writer);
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

                                // Save the annotations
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
                                                writer.WriteAttributeString("contentAnchor",
                                                    annotation.ContentAnchor.ToString());
                                                // Position details depend on the position type:
                                                // relative annotations save a point and what it is
                                                // relative to, data annotations save typed X and Y
                                                // values and either a series label or explicit axis
                                                // mappings.
                                                RAnnotationPositionInfo info = annotation.PositionInfo;
                                                // Position types other than Relative and Data write
                                                // no position attributes.
                                                switch (annotation.PositionType)
                                                {
                                                    case AnnotationPositionType.Relative:
                                                        writer.WriteAttributeString("relativePos", info.RelativePos.ToString());
                                                        writer.WriteAttributeString("relativeTo", annotation.PositionInfo.RelativeTo.ToString());
                                                        break;

                                                    case AnnotationPositionType.Data:
                                                        writer.WriteAttributeString("xDataType", info.XValue.GetType().ToString());
                                                        writer.WriteAttributeString("xValue",
                                                            PlotSupport.ToXml(info.XValue));
                                                        writer.WriteAttributeString("yDataType", info.YValue.GetType().ToString());
                                                        writer.WriteAttributeString("yValue",
                                                            PlotSupport.ToXml(info.YValue));
                                                        // Axis mappings are saved only when the annotation
                                                        // is not tied to a series; with a series the reader
                                                        // takes its axes from the series found by label.
                                                        if (info.DataSeries == null)
                                                        {
                                                            writer.WriteAttributeString("xMapping", info.XMapping.ToString());
                                                            writer.WriteAttributeString("yMapping", info.YMapping.ToString());
                                                        }
                                                        else
                                                            writer.WriteAttributeString("dataSeries", info.DataSeries.Label);
                                                        break;
                                                }
                                                writer.WriteAttributeString("visible", annotation.Visible.ToString());
                                                writer.WriteAttributeString("zOrder",
                                                    annotation.ZOrder.ToString());
                                                writer.WriteStartElement("content");
                                                try
                                                {
                                                    // The annotation object itself is serialised as XAML
                                                    // inside the content element; ReadXaml later loads
                                                    // the first child element of content back into an
                                                    // object.
                                                    System.Windows.Markup.XamlWriter.Save(annotation, writer);
                                                }
                                                finally
                                                {
                                                    writer.WriteEndElement();
                                                }

                                                // An empty contentDrawing element is always written
                                                // after content; the reader does not look at it.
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
                // Closes the root plot element opened before the try, so the writer is left
                // balanced even when writing failed partway.
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Appends an xml element with the specified name to the specified XmlWriter
        /// object which describes the specified DataPoint object.
        /// </summary>
        private static void WriteDataPointToXml(XmlWriter writer, IDataPoint dataPoint, string elementName)
        {
            // Used both for dataPoint elements and for a series' extensionPoint, so both share one
            // format.
            writer.WriteStartElement(elementName);
            try
            {
                writer.WriteAttributeString("x", PlotSupport.ToXml(dataPoint.X));
                writer.WriteAttributeString("y", PlotSupport.ToXml(dataPoint.Y));
                writer.WriteAttributeString("z", PlotSupport.ToXml(dataPoint.Z));
                writer.WriteAttributeString("label", dataPoint.Label);
                writer.WriteAttributeString("newSegment", dataPoint.NewSegment.ToString());
                // Type names are written only for non-null values; a missing type attribute makes
                // GetInstance return null, so null coordinates round-trip as null.
                if (dataPoint.X != null)
                    writer.WriteAttributeString("xType", dataPoint.X.GetType().ToString());
                if (dataPoint.Y != null)
                    writer.WriteAttributeString("yType", dataPoint.Y.GetType().ToString());
                if (dataPoint.Z != null)
                    writer.WriteAttributeString("zType", dataPoint.Z.GetType().ToString());
                // The hide-symbol flag is saved only alongside a style key; the reader likewise
                // reads hideSymbol only when a style key is present and otherwise leaves it false.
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

        /// <summary>
        /// Writes the serialised representation of the specified brush to the
        /// output stream governed by the specified writer under the specified
        /// XML node name.
        /// </summary>
        private static void WriteBrushToXml(string elementName, Brush brush, XmlWriter writer)
        {
            // Silently writes nothing for a missing name, brush or writer, so callers can pass
            // optional brushes without checking.
            if (string.IsNullOrEmpty(elementName) || brush == null || writer == null)
                return;
            writer.WriteStartElement(elementName);
            try
            {
                // The brush markup is written by XmlSupport as the single child of the named
                // element; ReadBrushFromXml reads that first child back.
                XmlSupport.WriteBrush(brush, writer);
            }
            finally
            {
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes an "axisVisualElement' xml element to the specified
        /// XmlWriter object describing the specified IGraphAxis object's 
        /// visual element visibility for the specified element.
        /// </summary>
        private static void WriteAxisVisualElementToXml(IGraphAxis axis,
            PlotAxisVisualElements element, XmlWriter writer)
        {
            // Writes one element per call, naming the element kind and its current visibility and
            // colour so the reader can set both back.
            if (axis == null || writer == null)
                return;
            writer.WriteStartElement("axisVisualElement");
            try
            {
                writer.WriteAttributeString("element", element.ToString());
                writer.WriteAttributeString("visibility",
                    axis.GetVisualElementVisibility(element).ToString());
                writer.WriteAttributeString("colour",
                    axis.GetVisualElementColour(element).ToString());
            }
            finally
            {
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes a "dataSeriesVisualElement" xml element to the specified
        /// XmlWriter object describing the specified IDataSeries object's 
        /// visual element visibility state for the specified element.
        /// </summary>
        private static void WriteDataSeriesVisualElementToXml(IDataSeries dataSeries,
            PlotSeriesVisualElements element, XmlWriter writer)
        {
            // Like the axis version but series elements carry visibility only, no colour.
            if (dataSeries == null || writer == null)
                return;

            writer.WriteStartElement("dataSeriesVisualElement");
            try
            {
                writer.WriteAttributeString("element", element.ToString());
                writer.WriteAttributeString("visibility",
                    dataSeries.GetVisualElementVisibility(element).ToString());
            }
            finally
            {
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Creates a new plot from the supplied Xml doc.
        /// </summary>
        public static void ReadFromXml(IPlot plot, XElement xml)
        {
            // Full load: existing frames are cleared and every frame, graph, series, point, style,
            // scooter, slice and annotation is rebuilt from the XML.
            PlotSupport.ReadFromXml(plot, xml, false);
        }
        /// <summary>
        /// Updates plot features directly from the supplied XML dom.
        /// </summary>
        public static void ReadSettingsFromXml(IPlot plot, XElement xml)
        {
            // Settings-only load: applies formatting from the XML to the graphs, series, scooters
            // and slices the plot already has, matched by position, without adding or removing
            // anything.
            PlotSupport.ReadFromXml(plot, xml, true);
        }

        /// <summary>
        /// Supporting method.
        /// </summary>
        private static void ReadFromXml(IPlot plot, XElement xml, bool readSettingsOnly)
        {
            // Null arguments leave the plot unchanged.
            if (plot == null || xml == null)
                return;

            // Find our plot node
            while(xml != null  &&  xml.Name != "plot")
                xml = xml.Element("plot");
            // The loop above accepts the given element when it is named plot, or else its first
            // child named plot; if neither exists nothing is read. In full mode the existing
            // frames are then discarded before anything is rebuilt.
            if (xml == null)
                return;

            // Discard any existing graphs
            if (!readSettingsOnly)
                plot.ClearFrames();

            // Set our plot background colour
            XElement background = xml.Element("backgroundBrush");
            // The plot background is replaced only when the XML holds one, so older files without
            // it keep the current background.
            if (background != null)
                plot.BackgroundColour = PlotSupport.ReadBrushFromXml(background);

            // Walk through our child plot elements
            int frameIndex = 0;
            // frameIndex counts frames already updated in settings mode, pairing the n-th
            // plotFrame element with the n-th existing frame.
            foreach (XElement plotFrameElement in xml.Elements("plotFrame"))
            {
                // The frame area is "left,top,width,height" in the invariant culture, as written
                // by WritePlotToXml.
                string attr = plotFrameElement.AttributeValue("frameArea");
                Rect frameArea;
                // Without the attribute the frame defaults to a rectangle at the origin of width
                // and height 1.
                if (!string.IsNullOrEmpty(attr))
                {
                    // Fewer than four comma-separated parts makes the array indexing throw, so a
                    // malformed frameArea aborts the whole load.
                    string[] points = attr.Split(new Char[] { ',' });
                    frameArea = new Rect(
                        double.Parse(points[0], CultureInfo.InvariantCulture),
                        double.Parse(points[1], CultureInfo.InvariantCulture),
                        double.Parse(points[2], CultureInfo.InvariantCulture),
                        double.Parse(points[3], CultureInfo.InvariantCulture));
                }
                else
                    frameArea = new Rect(0.0, 0.0, 1.0, 1.0);
                
                // A plotFrame without graphScene or graph is skipped and creates no frame, though
                // it still advances nothing in settings mode.
                XElement graphScene = plotFrameElement.Element("graphScene");
                if (graphScene != null)
                {
                    XElement graph = graphScene.Element("graph");
                    if (graph != null)
                    {
                        IGraph newGraph;                       
                        // Full mode builds a fresh Graph; its layout is attached to a new frame
                        // only after all its content has been loaded, so the frame is created from
                        // a complete graph.
                        if (!readSettingsOnly)
                            newGraph = new Graph();
                        else
                        {
                            // When the XML has more frames than the plot, settings mode stops
                            // reading frames instead of creating new ones.
                            if (frameIndex >= plot.Frames.Count)
                                break;
                            newGraph = plot.Frames[frameIndex].GraphLayout.Graph;
                            frameIndex++;
                        }
                        IGraphLayout graphLayout = newGraph.GraphLayout;                                                

                        // Typeface attributes that are empty fall back to the layout's current
                        // family; other scene attributes are parsed directly and throw if missing
                        // or malformed.
                        graphLayout.TitleFontFamily = PlotSupport.CreateTypeface(graphScene.AttributeValue("titleTypeface", null), graphLayout.TitleFontFamily);
                        graphLayout.TitlePointSize = Double.Parse(graphScene.AttributeValue("titlePointSize"), CultureInfo.InvariantCulture);
                        graphLayout.TitleColour = XmlSupport.ColourFromXml(graphScene.AttributeValue("titleColour"));
                        graphLayout.TitlePosition = (GraphTitlePosition)Enum.Parse(typeof(GraphTitlePosition), graphScene.AttributeValue("titlePosition"), true);
                        graphLayout.SubtitleFontFamily = PlotSupport.CreateTypeface(graphScene.AttributeValue("subtitleTypeface", null), graphLayout.TitleFontFamily);
                        graphLayout.SubtitlePointSize = Double.Parse(graphScene.AttributeValue("subtitlePointSize"), CultureInfo.InvariantCulture);
                        graphLayout.SubtitleColour = XmlSupport.ColourFromXml(graphScene.AttributeValue("subtitleColour"));
                        graphLayout.LegendFontFamily = PlotSupport.CreateTypeface(graphScene.AttributeValue("legendTypeface"), graphLayout.LegendFontFamily);
                        graphLayout.LegendPointSize = Double.Parse(graphScene.AttributeValue("legendPointSize"), CultureInfo.InvariantCulture);
                        graphLayout.LegendColour = XmlSupport.ColourFromXml(graphScene.AttributeValue("legendColour"));
                        graphLayout.LegendPosition = (GraphElementPosition)Enum.Parse(typeof(GraphElementPosition), graphScene.AttributeValue("legendPosition"), true);
                        // Same bit test as the writer: the floating position is read only when
                        // LegendPosition has no bits outside Floating, and only if the attribute
                        // is present.
                        if ((graphLayout.LegendPosition | GraphElementPosition.Floating) == GraphElementPosition.Floating)
                        {
                            attr = graphScene.AttributeValue("floatingLegendPosition");
                            if (!string.IsNullOrEmpty(attr))
                            {
                                string[] coords = attr.Split(new Char[] { ',' });
                                graphLayout.FloatingLegendPosition = new Point(Double.Parse(coords[0], CultureInfo.InvariantCulture), Double.Parse(coords[1], CultureInfo.InvariantCulture));
                            }
                        }
                        graphLayout.AutoElementVisibility = Boolean.Parse(graphScene.AttributeValue("autoElementVisibility"));
                        graphLayout.ScrollBarVisibility = (ScrollBarVisibility)Enum.Parse(typeof(ScrollBarVisibility), graphScene.AttributeValue("scrollBarVisibility"), true);
                        // barChartLayout has a default of Overlay, so files written before that
                        // attribute existed still load.
                        graphLayout.BarLayout = (BarChartLayout)Enum.Parse(typeof(BarChartLayout), graphScene.AttributeValue("barChartLayout", "Overlay"), true);
                        
                        background = graphScene.Element("backgroundColour");
                        if (background != null)
                            graphLayout.BackgroundColour = PlotSupport.ReadBrushFromXml(background);
                        
                        newGraph.Title = graph.AttributeValue("title");
                        newGraph.Subtitle = graph.AttributeValue("subtitle");
                        // Axes style is applied only on a full load; settings mode keeps the
                        // existing graph's axes arrangement.
                        if (!readSettingsOnly)
                            newGraph.AxesStyle = (PlotAxesStyle)Enum.Parse(typeof(PlotAxesStyle), graph.AttributeValue("axesStyle"), true);

                        XElement axes = graph.Element("axes");
                        if (axes != null)
                        {
                            foreach (XElement axis in axes.Elements("axis"))
                            {
                                // An axisId that is not a PlotAxisID name makes Enum.Parse throw
                                // and aborts the load; a valid id the graph has no axis for is
                                // skipped by the null check below.
                                PlotAxisID axisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), axis.AttributeValue("axisId"), true);
                                IGraphAxis graphAxis = newGraph.Axes.GetAxis(axisId);
                                if (graphAxis != null)
                                {
                                    graphAxis.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), axis.AttributeValue("linkedAxisId"), true);
                                    graphAxis.Title = axis.AttributeValue("title");
                                    graphAxis.TitleFontFamily = PlotSupport.CreateTypeface(axis.AttributeValue("titleTypeface"), graphAxis.TitleFontFamily);
                                    graphAxis.DataLabelFormatString = axis.AttributeValue("dataLabelFormat");
                                    graphAxis.DisplayUom = axis.AttributeValue("displayUom");
                                    graphAxis.Scaling = (PlotAxisScaling)Enum.Parse(typeof(PlotAxisScaling), axis.AttributeValue("scaling"), true);
                                    // Static limits are read with a default of "0", then applied
                                    // through SetAbsolute with the same flag used for the initial
                                    // zoom range.
                                    if (graphAxis.Scaling == PlotAxisScaling.Static)
                                    {
                                        double minimum = Double.Parse(axis.AttributeValue("axisMinimum", "0"), CultureInfo.InvariantCulture);
                                        double maximum = Double.Parse(axis.AttributeValue("axisMaximum", "0"), CultureInfo.InvariantCulture);
                                        graphAxis.DataRange.SetAbsolute(minimum, maximum, true);
                                    }
                                    // A registered annotator key creates a fresh instance of its
                                    // type; otherwise the first annotator compatible with the
                                    // axis's current data type is used, and with none the existing
                                    // annotator stays.
                                    attr = axis.AttributeValue("annotatorType");
                                    if(RegisteredAxisAnnotators.ContainsKey(attr))
                                    {
                                        graphAxis.AxisAnnotator =
                                            Activator.CreateInstance(RegisteredAxisAnnotators[attr])
                                            as IGraphAxisAnnotator;
                                    }
                                    else
                                    {
                                        // The fallback uses the axis data type as it stands before
                                        // the saved dataType is applied a few lines below.
                                        Dictionary<string, Type> validAxisAnnotators =
                                            PlotSupport.GetValidRegisteredAxisAnnotators(graphAxis);
                                        if (validAxisAnnotators.Count > 0)
                                        {
                                            string[] keys =
                                                new string[validAxisAnnotators.Count];
                                            validAxisAnnotators.Keys.CopyTo(keys, 0);

                                            graphAxis.AxisAnnotator =
                                                Activator.CreateInstance(
                                                validAxisAnnotators[keys[0]])
                                                as IGraphAxisAnnotator;
                                        }
                                    }
                                    // The data type is set after the annotator, so an annotator
                                    // chosen by key is used regardless of whether it supports this
                                    // type.
                                    graphAxis.DataType =
                                        (PlotAxisDataType)Enum.Parse(typeof(PlotAxisDataType),
                                        axis.AttributeValue("dataType"), true);
                                    // Zoom limits are read with XmlConvert, which parses the
                                    // invariant format the writer produced; a value not split into
                                    // exactly two parts is ignored.
                                    attr = axis.AttributeValue("initialZoomValue");
                                    if (!string.IsNullOrEmpty(attr))
                                    {
                                        string[] zoomRange = attr.Split(new char[] { ',' });
                                        if (zoomRange.Length == 2)
                                        {
                                            graphAxis.InitialZoomRange.SetAbsolute(
                                                System.Xml.XmlConvert.ToDouble(zoomRange[0]),
                                                System.Xml.XmlConvert.ToDouble(zoomRange[1]), true);
                                        }
                                    }

                                    // deserialise visual element settings
                                    foreach (XElement axisVisualElement in
                                        axis.Elements("axisVisualElement"))
                                    {
                                        // Each saved visual element sets visibility and colour on
                                        // the axis; element kinds absent from the XML keep their
                                        // current settings.
                                        PlotAxisVisualElements element =
                                            (PlotAxisVisualElements)Enum.Parse(
                                            typeof(PlotAxisVisualElements),
                                            axisVisualElement.AttributeValue("element"),
                                            true);
                                        graphAxis.SetVisualElementVisibility(element,
                                            bool.Parse(axisVisualElement.AttributeValue(
                                            "visibility")));
                                        graphAxis.SetVisualElementColour(element,
                                            XmlSupport.ColourFromXml(
                                            axisVisualElement.AttributeValue("colour")));
                                    }

                                    // Label values are restored only on a full load, and an empty
                                    // labelValues element leaves the axis's current list in place.
                                    if (!readSettingsOnly)
                                    {
                                        // deserialise label values

                                        XElement labelValues = axis.Element("labelValues");
                                        if (labelValues != null)
                                        {
                                            List<string> labelValuesData = new List<string>();
                                            foreach (XElement labelValue in labelValues.Elements("label"))
                                            {
                                                labelValuesData.Add(labelValue.AttributeValue("value"));
                                            }
                                            if (labelValuesData.Count > 0)
                                                graphAxis.LabelValues = labelValuesData;
                                        }
                                    }
                                }
                            }
                        }

                        // Load the data series
                        XElement series = graph.Element("dataSeriesCollection");                        
                        // seriesIndex counts existing series already updated in settings mode; the
                        // same counter is reset and reused below for scooters and slices.
                        int seriesIndex = 0;
                        if (series != null)
                        {
                            foreach (XElement ds in series.Elements("dataSeries"))
                            {
                                IPlotDataStore dataSource = null;
                                IDataSeries dataSeries;
                                // Full mode adds a new series and sets its source type from the
                                // saved type; this must happen before the surface check below,
                                // which reads DataSourceType.
                                if (!readSettingsOnly)
                                {
                                    dataSeries = newGraph.NewDataSeries();
                                    dataSource = dataSeries.DataSource as IPlotDataStore;
                                    dataSource.DataSourceType = (PlotDataSourceType)Enum.Parse(typeof(PlotDataSourceType), ds.AttributeValue("type"), true);
                                }
                                else
                                {
                                    // In settings mode surplus series in the XML are ignored once
                                    // the graph's existing series run out.
                                    if (seriesIndex >= newGraph.DataSeriesCollection.Count)
                                        break;
                                    dataSeries = newGraph.DataSeriesCollection[seriesIndex];
                                    seriesIndex++;
                                }
                                // Label and typeface have defaults for missing attributes; the
                                // remaining formatting attributes are parsed directly and throw if
                                // missing.
                                dataSeries.Label = ds.AttributeValue("label", "");
                                dataSeries.LabelFontFamily = PlotSupport.CreateTypeface(ds.AttributeValue("labelTypeface", null), dataSeries.LabelFontFamily);
                                dataSeries.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), ds.AttributeValue("lineStyle", ""), true);
                                dataSeries.LineColour = XmlSupport.ColourFromXml(ds.AttributeValue("lineColour"));
                                dataSeries.LineWidth = Double.Parse(ds.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                dataSeries.SymbolStyle = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), ds.AttributeValue("symbolStyle"), true);
                                dataSeries.SymbolColour = XmlSupport.ColourFromXml(ds.AttributeValue("symbolColour"));
                                dataSeries.SymbolScale = Double.Parse(ds.AttributeValue("symbolScale"), CultureInfo.InvariantCulture);
                                dataSeries.Visible = Boolean.Parse(ds.AttributeValue("visible"));
                                // Interaction flag, axis group and axis mapping belong to the
                                // data, so only a full load restores them.
                                if (!readSettingsOnly)
                                {
                                    dataSeries.IsUserInteractive = Boolean.Parse(ds.AttributeValue("isUserInteractive"));
                                    string dataSeriesAxisGroup = ds.AttributeValue("axisGroup");
                                    // A group that parses as an int is stored as an int, anything
                                    // else as the string itself, mirroring how the writer saved
                                    // non-string groups as hash codes.
                                    if (!string.IsNullOrEmpty(dataSeriesAxisGroup))
                                    {
                                        int groupId;
                                        if (int.TryParse(dataSeriesAxisGroup, out groupId))
                                            dataSeries.AxisGroup = groupId;
                                        else
                                            dataSeries.AxisGroup = dataSeriesAxisGroup;
                                    }
                                    // Load the data series axis mapping
                                    PlotAxisID xMap = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), ds.AttributeValue("xMapId"), true);
                                    // All three axis mappings are parsed first and then applied
                                    // together in one SetAxisMapping call.
                                    PlotAxisID yMap = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), ds.AttributeValue("yMapId"), true);
                                    PlotAxisID zMap = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), ds.AttributeValue("zMapId"), true);
                                    dataSeries.SetAxisMapping(xMap, yMap, zMap);
                                }

                                background = ds.Element("fillBrush");
                                if (background != null)
                                    dataSeries.FillBrush = PlotSupport.ReadBrushFromXml(background);

                                // deserialise our data series visual elements
                                foreach (XElement dataSeriesVisualElement in
                                    ds.Elements("dataSeriesVisualElement"))
                                {
                                    PlotSeriesVisualElements element =
                                        (PlotSeriesVisualElements)Enum.Parse(
                                        typeof(PlotSeriesVisualElements),
                                        dataSeriesVisualElement.AttributeValue("element", ""),
                                        true);
                                    dataSeries.SetVisualElementVisibility(
                                        element,
                                        Boolean.Parse(
                                        dataSeriesVisualElement.AttributeValue("visibility")));
                                }

                                // Extension point, surface fill mapping, styles and points are
                                // data, restored only on a full load, where dataSource was set
                                // above.
                                if (!readSettingsOnly)
                                {
                                    // Load the extended data point, if defined
                                    XElement extendPoint = ds.Element("extensionPoint");
                                    if (extendPoint != null)
                                        dataSeries.ExtensionPoint = PlotSupport.ReadDataPointFromXml(extendPoint);

                                    XElement surface = ds.Element("surfaceDataSeries");
                                    if (surface != null)
                                    {
                                        // Surface settings are applied only when the series type
                                        // read earlier is a surface type and the series implements
                                        // ISurfaceDataSeries.
                                        if (dataSeries.DataSourceType == PlotDataSourceType.Surface
                                            || dataSeries.DataSourceType == PlotDataSourceType.SurfaceGrid)
                                        {
                                            ISurfaceDataSeries surfaceDataSeries = dataSeries as ISurfaceDataSeries;
                                            if (surfaceDataSeries != null)
                                            {
                                                surfaceDataSeries.ContouredFillAxis = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), surface.AttributeValue("contouredFillAxis", "None"), true);
                                                // Missing fill mappings default to X and Z, and a
                                                // missing contour axis to None, so older files
                                                // without these attributes still load.
                                                PlotAxisID fillXMap = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), surface.AttributeValue("fillXMap", "X"), true);
                                                PlotAxisID fillYMap = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), surface.AttributeValue("fillYMap", "Z"), true);
                                                string fillXMin = surface.AttributeValue("fillXMin");
                                                string fillXMax = surface.AttributeValue("fillXMax");
                                                string fillYMin = surface.AttributeValue("fillYMin");
                                                string fillYMax = surface.AttributeValue("fillYMax");
                                                string xDataType = surface.AttributeValue("xType");
                                                string yDataType = surface.AttributeValue("yType");
                                                // Bounds are rebuilt with the stored per-axis type
                                                // name; a missing type or value gives a null bound.
                                                surfaceDataSeries.FillMapping(fillXMap, fillYMap, PlotSupport.GetInstance(xDataType, fillXMin), PlotSupport.GetInstance(xDataType, fillXMax), PlotSupport.GetInstance(yDataType, fillYMin), PlotSupport.GetInstance(yDataType, fillYMax));                                                
                                            }
                                        }
                                    }

                                    // Load the data series styles
                                    XElement styles = ds.Element("styles");
                                    if (styles != null)
                                    {
                                        foreach (XElement style in styles.Elements("style"))
                                        {
                                            // Style keys come back as strings, matching how the
                                            // writer saved them with ToString.
                                            object styleKey = style.AttributeValue("key");
                                            IDataSeriesStyle dataSeriesStyle = dataSeries.NewStyle(styleKey);
                                            dataSeriesStyle.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), style.AttributeValue("lineStyle", ""), true);
                                            dataSeriesStyle.LineColour = XmlSupport.ColourFromXml(style.AttributeValue("lineColour"));
                                            dataSeriesStyle.LineWidth = Double.Parse(style.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                            dataSeriesStyle.SymbolStyle = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), style.AttributeValue("symbolStyle", ""), true);
                                            dataSeriesStyle.SymbolColour = XmlSupport.ColourFromXml(style.AttributeValue("symbolColour"));
                                            dataSeriesStyle.SymbolScale = Double.Parse(style.AttributeValue("symbolScale"), CultureInfo.InvariantCulture);
                                            background = style.Element("fillBrush");
                                            if (background != null)
                                                dataSeriesStyle.FillBrush = PlotSupport.ReadBrushFromXml(background);
                                        }
                                    }

                                    // Load the data points
                                    XElement dataPoints = ds.Element("dataPoints");
                                    // Units are set on the data source before any point is added,
                                    // so every point is stored under the saved units.
                                    if (dataPoints != null)
                                    {
                                        string uomX = dataPoints.AttributeValue("xUom");
                                        string uomY = dataPoints.AttributeValue("yUom");
                                        string uomZ = dataPoints.AttributeValue("zUom");
                                        // Points are added in document order, which keeps segment
                                        // breaks (NewSegment) in the places they were saved.
                                        dataSource.SetDataUom(uomX, uomY, uomZ);
                                        foreach (XElement dataPoint in dataPoints.Elements("dataPoint"))
                                        {
                                            dataSource.Add(PlotSupport.ReadDataPointFromXml(dataPoint));
                                        }
                                    }
                                }
                            }
                        }
                                      
                        // Load the scooters
                        XElement scoots = graph.Element("scooterCollection");
                        // The series counter is reset here and reused to pair scooter elements
                        // with existing scooters by position.
                        seriesIndex = 0;
                        if (scoots != null)
                        {
                            foreach (XElement scoot in scoots.Elements("scooter"))
                            {
                                IGraphScooter scooter;
                                // Full mode creates a scooter for each element; settings mode
                                // updates existing scooters in order and stops when they run out.
                                if (!readSettingsOnly)
                                    scooter = newGraph.NewScooter();
                                else
                                {
                                    if (seriesIndex >= newGraph.ScooterCollection.Count)
                                        break;
                                    scooter = newGraph.ScooterCollection[seriesIndex];
                                    seriesIndex++;
                                    // A scooter marked as not formattable is left untouched but
                                    // still uses up its position, so later elements keep pairing
                                    // with the right scooters.
                                    if (!scooter.UserCanFormat)
                                        continue;
                                }
                                scooter.Id = scoot.AttributeValue("id");
                                scooter.ScooterType = (ScooterType)Enum.Parse(typeof(ScooterType), scoot.AttributeValue("type"), true);
                                string position = scoot.AttributeValue("position");
                                string posType = scoot.AttributeValue("dataType");
                                // The position is rebuilt from its text and CLR type name; an
                                // unknown type name gives a null position.
                                scooter.ScooterPosition = PlotSupport.GetInstance(posType, position);
                                scooter.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), scoot.AttributeValue("linkedAxisId"), true);
                                scooter.Label = scoot.AttributeValue("label");
                                scooter.LabelFontFamily = new FontFamily(scoot.AttributeValue("labelTypeface"));
                                scooter.LabelBackground = XmlSupport.ColourFromXml(scoot.AttributeValue("labelBackground"));
                                scooter.LabelColour = XmlSupport.ColourFromXml(scoot.AttributeValue("labelColour"));
                                scooter.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), scoot.AttributeValue("lineStyle"), true);
                                scooter.LineColour = XmlSupport.ColourFromXml(scoot.AttributeValue("lineColour"));
                                scooter.LineWidth = Double.Parse(scoot.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                scooter.Visible = Boolean.Parse(scoot.AttributeValue("visible"));
                                scooter.ShowIntersectTicks = Boolean.Parse(scoot.AttributeValue("showTicks"));
                                scooter.ShowIntersectValues = Boolean.Parse(scoot.AttributeValue("showValues"));
                                scooter.UserCanDelete = Boolean.Parse(scoot.AttributeValue("userCanDelete"));
                                scooter.UserCanFormat = Boolean.Parse(scoot.AttributeValue("userCanFormat"));
                                scooter.UserMoveable = Boolean.Parse(scoot.AttributeValue("userMoveable"));
                            }
                        }

                        // Load the slices
                        XElement slices = graph.Element("sliceCollection");
                        // Counter reset again, so slice elements pair with existing slices from
                        // the first one.
                        seriesIndex = 0;
                        if (slices != null)
                        {
                            foreach (XElement sl in slices.Elements("slice"))
                            {
                                IGraphSlice slice;
                                if (!readSettingsOnly)
                                    slice = newGraph.NewSlice();
                                else
                                {
                                    if (seriesIndex >= newGraph.SliceCollection.Count)
                                        break;
                                    slice = newGraph.SliceCollection[seriesIndex];
                                    seriesIndex++;
                                }
                                // Unlike scooters, slices have no formatting lock: in settings
                                // mode every matched slice is overwritten, including its id and
                                // positions.
                                slice.Id = sl.AttributeValue("id");
                                string type = sl.AttributeValue("dataType");
                                string raw = sl.AttributeValue("startPosition");
                                // Start and end are both built from the start value's stored type,
                                // mirroring the writer.
                                slice.StartValue = PlotSupport.GetInstance(type, raw);
                                raw = sl.AttributeValue("endPosition");
                                slice.EndValue = PlotSupport.GetInstance(type, raw);
                                slice.LinkedAxisId = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), sl.AttributeValue("linkedAxisId"), true);
                                string sLinkedSeries = sl.AttributeValue("linkedDataSeries");
                                // Series are loaded before slices, so the label lookup can find
                                // series created earlier in this same load; an unmatched label
                                // leaves the link null.
                                slice.LinkedDataSeries = PlotSupport.GetDataSeriesByLabel(newGraph.DataSeriesCollection, sLinkedSeries);
                                slice.LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), sl.AttributeValue("lineStyle"), true);
                                slice.LineColour = XmlSupport.ColourFromXml(sl.AttributeValue("lineColour"));
                                slice.LineWidth = Double.Parse(sl.AttributeValue("lineWidth"), CultureInfo.InvariantCulture);
                                slice.IsVisible = Boolean.Parse(sl.AttributeValue("visible"));
                                background = sl.Element("fillBrush");
                                if (background != null)
                                    slice.Fill = PlotSupport.ReadBrushFromXml(background);
                            }
                        }
                        // Annotations are rebuilt only on a full load; settings mode leaves
                        // existing annotations as they are.
                        if (!readSettingsOnly)
                        {
                            // Load annotations
                            XElement annotations = graph.Element("annotationCollection");
                            if (annotations != null)
                            {
                                foreach (XElement annotation in annotations.Elements("annotation"))
                                {
                                    string id = annotation.AttributeValue("Id");
                                    // Type, anchor, visibility and z-order are parsed before the
                                    // content, and a bad value in any of them throws and stops the
                                    // load.
                                    AnnotationPositionType type = (AnnotationPositionType)Enum.Parse(typeof(AnnotationPositionType), annotation.AttributeValue("type"), true);
                                    GraphElementPosition contentAnchor = (GraphElementPosition)Enum.Parse(typeof(GraphElementPosition), annotation.AttributeValue("contentAnchor"), true);
                                    bool visible = Boolean.Parse(annotation.AttributeValue("visible"));
                                    AnnotationZOrder zOrder = (AnnotationZOrder)Enum.Parse(typeof(AnnotationZOrder), annotation.AttributeValue("zOrder"), true);

                                    // Restore position info					
                                    Point relativePos = new Point();
                                    AnnotationRelativeTo relativeTo = AnnotationRelativeTo.Axes;
                                    object xValue = null, yValue = null;
                                    PlotAxisID xMapping = PlotAxisID.None, yMapping = PlotAxisID.None;
                                    IDataSeries dataSeries = null;
                                    // Position details are gathered first and applied only after
                                    // the annotation object has been recreated and initialised.
                                    switch (type)
                                    {
                                        case AnnotationPositionType.Relative:
                                            attr = annotation.AttributeValue("relativePos");
                                            string[] pos = attr.Split(new char[] { ',' });
                                            // Relative positions are read with XmlConvert, so they
                                            // must be in the invariant "x,y" form.
                                            relativePos = new Point(XmlConvert.ToDouble(pos[0]), XmlConvert.ToDouble(pos[1]));
                                            relativeTo = (AnnotationRelativeTo)Enum.Parse(typeof(AnnotationRelativeTo), annotation.AttributeValue("relativeTo"), true);
                                            break;

                                        case AnnotationPositionType.Data:
                                            {
                                                string xType = annotation.AttributeValue("xDataType");
                                                string strXValue = annotation.AttributeValue("xValue");
                                                xValue = PlotSupport.GetInstance(xType, strXValue);
                                                string yType = annotation.AttributeValue("yDataType");
                                                string strYValue = annotation.AttributeValue("yValue");
                                                yValue = PlotSupport.GetInstance(yType, strYValue);
                                                string strSeriesLabel = annotation.AttributeValue("dataSeries");
                                                // An empty series label means explicit axis mappings
                                                // were saved; otherwise the series is looked up by
                                                // label among those loaded above.
                                                if (string.IsNullOrEmpty(strSeriesLabel))
                                                {
                                                    xMapping = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), annotation.AttributeValue("xMapping"), true);
                                                    yMapping = (PlotAxisID)Enum.Parse(typeof(PlotAxisID), annotation.AttributeValue("yMapping"), true);
                                                }
                                                else
                                                    dataSeries = PlotSupport.GetDataSeriesByLabel(newGraph.DataSeriesCollection, strSeriesLabel);
                                            }
                                            break;
                                    }

                                    // Load content
                                    XElement eContent = annotation.Element("content");
                                    // The annotation is rebuilt from the XAML inside content; if
                                    // loading fails ReadXaml returns null and the annotation is
                                    // dropped, while a loaded object of another type makes the
                                    // cast throw.
                                    IGraphAnnotation newAnnotation = (IGraphAnnotation)PlotSupport.ReadXaml(eContent, true);
                                    if (newAnnotation != null)
                                    {
                                        // Initialise is called before any position is set, tying
                                        // the annotation to this graph first.
                                        newAnnotation.Initialise(newGraph);

                                        // A series-based data position takes the series' axes;
                                        // otherwise the saved axis mappings are used.
                                        switch (type)
                                        {
                                            case AnnotationPositionType.Relative:
                                                newAnnotation.SetPosition(relativePos, relativeTo);
                                                break;

                                            case AnnotationPositionType.Data:
                                                if (dataSeries == null)
                                                    newAnnotation.SetPosition(xValue, yValue, xMapping, yMapping);
                                                else
                                                    newAnnotation.SetPosition(xValue, yValue, dataSeries);
                                                break;
                                        }

                                        // Added to the collection only after position setup, so it
                                        // is fully placed when it joins the graph. In full mode a
                                        // new frame is then created from this graph's layout and
                                        // the frame area read above.
                                        newGraph.AnnotationCollection.Add(newAnnotation);
                                    }
                                }
                            }
                        }
                        // create a new frame if necessary
                        if (!readSettingsOnly)
                            plot.CreateFrame(frameArea, graphLayout);
                    }
                }                    
            }
            
        }

        /// <summary>
        /// Create a new instance of DataPoint from the supplied xml node.
        /// </summary>
        private static IDataPoint ReadDataPointFromXml(XElement xDataPoint)
        {
            // Reads all attributes as text first; the values are turned into typed objects by
            // GetInstance from their matching type names.
            string x = xDataPoint.AttributeValue("x");
            string y = xDataPoint.AttributeValue("y");
            string z = xDataPoint.AttributeValue("z");
            string label = xDataPoint.AttributeValue("label");
            // newSegment is required; a missing or non-boolean value makes bool.Parse throw.
            bool isNewSeg = bool.Parse(xDataPoint.AttributeValue("newSegment"));
            string xType = xDataPoint.AttributeValue("xType");
            string yType = xDataPoint.AttributeValue("yType");
            string zType = xDataPoint.AttributeValue("zType");

            string styleKey = xDataPoint.AttributeValue("styleKey");
            bool hideSymbol = false;
            // Without a style key the hideSymbol attribute is not consulted and HideSymbol stays
            // false, matching the writer, which only saves it with a style key.
            if (string.IsNullOrEmpty(styleKey))
            {
                return new RDataPoint
                {
                    X = PlotSupport.GetInstance(xType, x),
                    Y = PlotSupport.GetInstance(yType, y),
                    Z = PlotSupport.GetInstance(zType, z),
                    Label = label,
                    NewSegment = isNewSeg,
                    StyleKey = styleKey,
                    HideSymbol = hideSymbol
                };
            }
            // A style key with no hideSymbol attribute also leaves it false.
            string hide = xDataPoint.AttributeValue("hideSymbol");
            if (!string.IsNullOrEmpty(hide))
                hideSymbol = bool.Parse(hide);
            return new RDataPoint
            {
                X = PlotSupport.GetInstance(xType, x),
                Y = PlotSupport.GetInstance(yType, y),
                Z = PlotSupport.GetInstance(zType, z),
                Label = label,
                NewSegment = isNewSeg,
                StyleKey = styleKey,
                HideSymbol = hideSymbol
            };
        }

        /// <summary>
        /// Constructs a xaml element as an object.
        /// </summary>
        private static object ReadXaml(XElement node, bool readInnerXml)
        {
            // Turns an XElement back into an object by writing it to an in-memory UTF-8 stream and
            // handing that to the XAML reader; null input gives null.
            object result = null;
            if (node != null)
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Encoding = Encoding.UTF8;

                        using (XmlWriter w = XmlWriter.Create(stream, settings))
                        {
                            // With readInnerXml only the first child node is written, and only
                            // when it is an element; otherwise the stream stays empty, the XAML
                            // load throws and the result is null.
                            if (readInnerXml)
                            {
                                XElement element = node.FirstNode as XElement;
                                if (element != null)
                                    element.WriteTo(w);
                            }
                            else
                                node.WriteTo(w);
                        }
                        // The inner using block has closed the writer and flushed its output; the
                        // stream is then rewound, since XamlReader reads from the current
                        // position.
                        stream.Position = 0;
                        // Loads and constructs whatever type the XAML root names, so the caller
                        // casts the result to the type it expects.
                        result = System.Windows.Markup.XamlReader.Load(stream);
                    }
                }
                catch
                {
                    // Any failure in writing or parsing yields null instead of an exception.
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Gets a data series by its label.
        /// </summary>
        public static IDataSeries GetDataSeriesByLabel(IDataSeriesCollection dataSeriesCollection, string label)
        {
            // locate the specified dataseries
            foreach (IDataSeries dataSeries in dataSeriesCollection)
            {
                // Case-insensitive ordinal match; with duplicate labels the first series in
                // collection order wins, and no match returns null.
                if (String.Compare(dataSeries.Label, label, StringComparison.OrdinalIgnoreCase) == 0)
                    return dataSeries;
            }
            return null;
        }

        /// <summary>
        /// Returns a new Typeface object for the specified face name, or the specified default
        /// Typeface object if the name is not valid.
        /// </summary>
        private static FontFamily CreateTypeface(string typefaceName, FontFamily defaultTypeface)
        {
            // Null or empty names keep the given default; any other name is passed straight to
            // FontFamily without checking it exists.
            if (string.IsNullOrEmpty(typefaceName))
                return defaultTypeface;
            return new FontFamily(typefaceName);
        }

        /// <summary>
        /// Returns a Brush object from the specified brush xml node, or null if
        /// the node is not valid.
        /// </summary>
        private static Brush ReadBrushFromXml(XElement node)
        {
            if (node == null)
                return null;
            // Expects the brush markup as the node's first child and returns null when that first
            // node is not an element.
            XElement brushElement = node.FirstNode as XElement;
            if (brushElement != null)
                return XmlSupport.ReadBrush(brushElement);
            return null;
        }

        /// <summary>
        /// Returns a new instance of the specified primitive type which
        /// represents the specified value as a string.
        /// </summary>
        private static object GetInstance(string type, string value)
        {
            // The type must be one of the full CLR names below, as written by Type.ToString; a
            // null or empty type or value, or an unlisted type, gives null.
            if (!string.IsNullOrEmpty(type)  &&  !string.IsNullOrEmpty(value))
            {
                switch (type)
                {
                    case "System.Boolean":
                        return XmlConvert.ToBoolean(value);
                    case "System.Byte":
                        return XmlConvert.ToByte(value);
                    case "System.Char":
                        return XmlConvert.ToChar(value);
                    // Dates are read in UTC mode to match ToXml, so loaded DateTime values come
                    // back as UTC.
                    case "System.DateTime":                        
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
                    // "System.Int" is accepted as another name for Int32.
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
                }
            }
            return null;
        }

        /// <summary>
        /// Returns an xml string for the supplied object.
        /// </summary>
        private static string ToXml(object value)
        {
            // Inverse of GetInstance: each listed primitive is written in XmlConvert's invariant
            // format so the matching XmlConvert reader can parse it.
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
            // Null and any unlisted type, including enums, give null; GetInstance turns a missing
            // value back into null.
            return null;
        }

        /// <summary>
        /// Finds the colour a linear gradient brush shows at a point by projecting the point onto
        /// the line from StartPoint to EndPoint, turning the projection into an offset along that
        /// line, and interpolating between the two gradient stops around that offset; thePoint must
        /// be in the same coordinates as the brush's StartPoint and EndPoint.
        /// </summary>
        public static Color GetColorAtPoint(LinearGradientBrush brush, Point thePoint)
        {

            double linPtY = thePoint.Y;
            double linPtX = thePoint.X;

            // Local copies of the gradient line's start and end; the whole calculation works in
            // the brush's own coordinate space.
            Point astPt = new Point(brush.StartPoint.X, brush.StartPoint.Y);
            Point endPt = new Point(brush.EndPoint.X, brush.EndPoint.Y);

            Point perpPt = new Point();

            // For a horizontal gradient the projection keeps the point's X and drops it onto the
            // line's Y. Example: start (0,0), end (1,0), point (0.25,0.7) projects to (0.25,0).
            if (astPt.Y == endPt.Y)
            {
                perpPt = new Point(linPtX, astPt.Y);
            }
            else if (astPt.X == endPt.X)
            {
                // For a vertical gradient the projection keeps the point's Y on the line's X.
                perpPt = new Point(astPt.X, linPtY);
            }
            else
            {
                // Otherwise the projection is where the gradient line (slope m1, intercept c1)
                // meets the perpendicular through the point (slope -1/m1, intercept c2).
                double m1 = (endPt.Y - astPt.Y) / (endPt.X - astPt.X);
                double m2 = -1 / m1;
                double c1 = astPt.Y - m1 * (astPt.X);
                double c2 = linPtY - m2 * linPtX;

                // Solves m1*x + c1 = m2*x + c2 for x. Example: start (0,0), end (1,1), point
                // (1,0): m1 = 1, m2 = -1, c1 = 0, c2 = 1, so x = 0.5 and y = 0.5.
                double dftnX = (c2 - c1) / (m1 - m2);
                double dftnY = m1 * dftnX + c1;

                perpPt = new Point(dftnX, dftnY);
            }

            // Signed distance from start to the projection, divided by the line's length, gives
            // the offset along the gradient: 0 at start, 1 at end, negative before start. In the
            // first example this is 0.25 / 1 = 0.25.
            double nmrtr = dist(perpPt, astPt, endPt);
            double dnmntr = dist(endPt, astPt, endPt);

            double scalePt =  (nmrtr / dnmntr);

            // The offset is clamped to the range of the stop offsets, so points beyond either end
            // take the end colour; the brush needs at least one stop or Max and Min throw.
            var maxOffset = brush.GradientStops.Max(n => n.Offset);
            if (scalePt > maxOffset)
                scalePt = maxOffset;
            var minOffset = brush.GradientStops.Min(n => n.Offset);
            if (scalePt < minOffset)
                scalePt = minOffset;

            // gs1 is the last stop at or below the offset and gs2 the first at or above it; the
            // clamp above guarantees both exist, and an offset equal to a stop gives the same stop
            // twice.
            GradientStop gs1 = brush.GradientStops.Where(n => n.Offset <= scalePt).OrderBy(n => n.Offset).Last();
            GradientStop gs2 = brush.GradientStops.Where(n => n.Offset >= scalePt).OrderBy(n => n.Offset).First();

            float interVal = 0;
            // Fraction of the way from gs1 to gs2; equal offsets leave it 0 to avoid dividing by
            // zero. Example: stops at 0 and 1 with offset 0.25 give 0.25.
            if (gs1.Offset != gs2.Offset)
            {
                interVal = (float)((scalePt - gs1.Offset) / (gs2.Offset - gs1.Offset));
            }

            Color result = new Color();

            // Follows the brush's interpolation mode: linear scRGB mixes the floating-point
            // channels, the other mode mixes the byte channels.
            if (brush.ColorInterpolationMode == ColorInterpolationMode.ScRgbLinearInterpolation)
            {
                float a = (gs2.Color.ScA - gs1.Color.ScA) * (float)interVal + gs1.Color.ScA;
                float r = (gs2.Color.ScR - gs1.Color.ScR) * (float)interVal + gs1.Color.ScR;
                float g = (gs2.Color.ScG - gs1.Color.ScG) * (float)interVal + gs1.Color.ScG;
                float b = (gs2.Color.ScB - gs1.Color.ScB) * (float)interVal + gs1.Color.ScB;
                result = Color.FromScRgb(a, r, g, b);
            }
            else 
            {
                // Each byte channel is interpolated as a float and truncated. Example: red from 0
                // to 255 at 0.25 gives 63.75, stored as 63.
                byte a = (byte)(((float)gs2.Color.A - (float)gs1.Color.A) * (float)interVal + (float)gs1.Color.A);
                byte r = (byte)(((float)gs2.Color.R - (float)gs1.Color.R) * (float)interVal + (float)gs1.Color.R);
                byte g = (byte)(((float)gs2.Color.G - (float)gs1.Color.G) * (float)interVal + (float)gs1.Color.G);
                byte b = (byte)(((float)gs2.Color.B - (float)gs1.Color.B) * (float)interVal + (float)gs1.Color.B);
                result = Color.FromArgb(a, r, g, b);
            }

            return result;
        }

        /// <summary>
        /// Euclidean distance from po to px, made negative when px lies on the opposite side of po
        /// from pf, so points before the start of the gradient line get negative offsets.
        /// </summary>
        private static double dist(Point px, Point po, Point pf)
        {
            double dist = Math.Sqrt((px.Y - po.Y) * (px.Y - po.Y) + ((px.X - po.X) * (px.X - po.X)));
            // Side is judged on Y, or on X when px shares po's Y. Example: po (0,0), pf (0,1), px
            // (0,-0.5): px is below po while pf is above, so the distance is -0.5.
            if ((px.Y < po.Y && pf.Y > po.Y) || (px.Y > po.Y && pf.Y < po.Y) ||
                (px.Y == po.Y && px.X < po.X && pf.X > po.X) || (px.Y == po.Y && px.X > po.X && pf.X < po.X))
                dist = -dist;
            return dist;
        }

        /// <summary>
        /// Multiplier applied to every 3D label's font size; the static constructor sets it to 0.75
        /// and any caller may change it for all later labels.
        /// </summary>
        public static double LabelScale3D { get; set; }

        /// <summary>
        /// Builds a 3D label as a textured rectangle: the text block is the 2D visual hosted on a
        /// four-vertex mesh placed at origin, lying along the given axis, shifted by the
        /// alignments, optionally turned to face the back, and rotated about its centre;
        /// labelBounds reports its size and corner.
        /// </summary>
        public static Visual3D Make3DLabel(string text, FontFamily fontFamily, double fontSize, Color foreground, double maxWidth, double maxLineCount, Point3D origin, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, PlotAxisID axisId, bool back, AxisAngleRotation3D normalRotation, out Rect labelBounds)
        {
            // Font size is scaled by LabelScale3D before the text is created, so every size
            // derived from the text block below includes that scale.
            TextBlock drawText = PlotCanvasBase.MakeTextBlock(text, fontFamily, PlotSupport.LabelScale3D * fontSize, foreground);
            if(maxLineCount == 1)
                drawText.TextWrapping = TextWrapping.NoWrap;
            else
                drawText.TextWrapping = TextWrapping.Wrap;
            drawText.MaxWidth = maxWidth;
            Point3DCollection vertices = new Point3DCollection();
            PointCollection textureCoordinates = new PointCollection();
            // Label size comes from the text block's DesiredSize; its position is filled in per
            // axis below.
            labelBounds = new Rect(0, 0, drawText.DesiredSize.Width, drawText.DesiredSize.Height);
            Int32Collection indices;
            // For the back face the triangle winding is reversed and the texture mirrored left to
            // right, so the text reads correctly from behind instead of being culled or reversed.
            if (back)
            {
                indices = MakeInt32Collection(new int[] { 1, 3, 0, 0, 3, 2 });
                textureCoordinates.Add(new Point(1, 0));
                textureCoordinates.Add(new Point(0, 0));
                textureCoordinates.Add(new Point(1, 1));
                textureCoordinates.Add(new Point(0, 1));
            }
            else
            {
                // Front face: vertices 0..3 are top-left, top-right, bottom-left, bottom-right,
                // drawn as triangles 0-2-1 and 1-2-3 with the texture unflipped.
                indices = MakeInt32Collection(new int[] { 0, 2, 1, 1, 2, 3 });
                textureCoordinates.Add(new Point(0, 0));
                textureCoordinates.Add(new Point(1, 0));
                textureCoordinates.Add(new Point(0, 1));
                textureCoordinates.Add(new Point(1, 1));
            }
            double xDisplacement = 0.0;
            double yDisplacement = 0.0;
            Point3D center = origin;
            // Left alignment keeps the displacement 0, so the text starts at origin; centre and
            // stretch shift it back by half the width, right by the full width.
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                case HorizontalAlignment.Stretch:
                    xDisplacement = -labelBounds.Width / 2.0;
                    break;
                case HorizontalAlignment.Right:
                    xDisplacement = -labelBounds.Width;
                    break;
            }
            // Top alignment keeps the top edge at origin; centre raises the rectangle by half its
            // height and bottom by its full height, because vertices hang downward from origin.Y +
            // yDisplacement.
            switch (verticalAlignment)
            {
                case VerticalAlignment.Center:
                case VerticalAlignment.Stretch:
                    yDisplacement = labelBounds.Height / 2.0;
                    break;
                case VerticalAlignment.Bottom:
                    yDisplacement = labelBounds.Height;
                    break;
            }
            switch (axisId)
            {
                // The X-axis label lies in the XY plane. Example: width 40, height 10, centred
                // both ways: xDisplacement -20, yDisplacement 5, so corners run from (ox-20, oy+5)
                // to (ox+20, oy-5) and the centre is (ox, oy).
                case PlotAxisID.X:
                    vertices.Add(new Point3D(origin.X + xDisplacement, origin.Y + yDisplacement, origin.Z));
                    vertices.Add(new Point3D(origin.X + xDisplacement + labelBounds.Width, origin.Y + yDisplacement, origin.Z));
                    vertices.Add(new Point3D(origin.X + xDisplacement, origin.Y + yDisplacement - labelBounds.Height, origin.Z));
                    vertices.Add(new Point3D(origin.X + xDisplacement + labelBounds.Width, origin.Y + yDisplacement - labelBounds.Height, origin.Z));
                    // Reports the bottom-left vertex as the bounds corner, still in 3D
                    // coordinates.
                    labelBounds.X = vertices[2].X;
                    labelBounds.Y = vertices[2].Y;
                    center.X = origin.X + xDisplacement + labelBounds.Width / 2.0;
                    center.Y = origin.Y + yDisplacement - labelBounds.Height / 2.0;
                    break;
                // The Y-axis label turns the rectangle so the text width runs along Y and its
                // height along X, starting yDisplacement to the left of origin.
                case PlotAxisID.Y:
                    vertices.Add(new Point3D(origin.X - yDisplacement, origin.Y + xDisplacement, origin.Z));
                    vertices.Add(new Point3D(origin.X - yDisplacement, origin.Y + xDisplacement + labelBounds.Width, origin.Z));
                    vertices.Add(new Point3D(origin.X - yDisplacement + labelBounds.Height, origin.Y + xDisplacement, origin.Z));
                    vertices.Add(new Point3D(origin.X - yDisplacement + labelBounds.Height, origin.Y + xDisplacement + labelBounds.Width, origin.Z));
                    labelBounds.X = vertices[0].X;
                    labelBounds.Y = vertices[0].Y;
                    center.X = origin.X + xDisplacement + labelBounds.Width / 2.0;
                    center.Y = origin.Y + yDisplacement - labelBounds.Height / 2.0;
                    break;
                // The Z-axis label lies in the YZ plane with the text width along Z; labelBounds
                // takes X and Y from vertex 2, and the rotation centre moves along Z instead of X.
                case PlotAxisID.Z:
                    vertices.Add(new Point3D(origin.X, origin.Y + yDisplacement, origin.Z + xDisplacement));
                    vertices.Add(new Point3D(origin.X, origin.Y + yDisplacement, origin.Z + xDisplacement + labelBounds.Width));
                    vertices.Add(new Point3D(origin.X, origin.Y + yDisplacement - labelBounds.Height, origin.Z + xDisplacement));
                    vertices.Add(new Point3D(origin.X, origin.Y + yDisplacement - labelBounds.Height, origin.Z + xDisplacement + labelBounds.Width));
                    labelBounds.X = vertices[2].X;
                    labelBounds.Y = vertices[2].Y;
                    center.Z = origin.Z + xDisplacement + labelBounds.Width / 2.0;
                    center.Y = origin.Y + yDisplacement - labelBounds.Height / 2.0;
                    break;
                // Any other axis id leaves the mesh with no vertices and reports empty bounds.
                default:
                    labelBounds = new Rect();
                    break;
            }
            // Viewport2DVisual3D maps the text block onto the mesh through the texture
            // coordinates, so the label stays a real text element drawn in 3D.
            Viewport2DVisual3D label = new Viewport2DVisual3D();
            label.Geometry = new MeshGeometry3D()
            {
                Positions = vertices,
                TextureCoordinates = textureCoordinates,
                TriangleIndices = indices
            };
            // A transparent diffuse material marked as the visual host material is the one that
            // displays the hosted visual, so the text shows with no coloured backing.
            label.Material = new DiffuseMaterial(new SolidColorBrush(Colors.Transparent));            
            Viewport2DVisual3D.SetIsVisualHostMaterial(label.Material, true);
            label.Visual = drawText;
            // The optional rotation turns the label about its own centre computed above, not about
            // origin.
            if (normalRotation != null)
                label.Transform = new RotateTransform3D(normalRotation, center);
            return label;
        }

        /// <summary>
        /// Adds one symbol for a data point to the given 3D visual, built around pos in the XY
        /// plane at pos.Z; filled styles use mesh helpers, outline styles use wire objects, and
        /// every piece gets the optional rotation about pos.
        /// </summary>
        public static void Draw3DSymbol(ModelVisual3D visual3D, Point3D pos, SymbolStyle symbol, Color color, double symbolScale, AxisAngleRotation3D normalRotation)
        {
            // Filled is read from its own flag, separately from the shape bits that choose the
            // case.
            bool filled = ((symbol & SymbolStyle.Filled) == SymbolStyle.Filled);
            // Half-size of the symbol: with a scale of 1.0 the shapes span pos plus or minus 5.
            double size = symbolScale * _symbolSize;

            switch (symbol & SymbolStyle.ShapeMask)
            {
                // Styles not listed below add nothing to the visual.
                default:
                    return;
                case SymbolStyle.Circle:
                    if (filled)
                    {
                        ModelVisual3D circle = FilledCircle3D(pos, color, size);
                        if (normalRotation != null)
                            circle.Transform = new RotateTransform3D(normalRotation, pos);
                        visual3D.Children.Add(circle);
                    }
                    else
                    {
                        WirePolyline wireCircle = new WirePolyline();
                        wireCircle.Points = new Point3DCollection();
                        // The outline circle is 37 points from 0 to 360 degrees in 10-degree
                        // steps; the last equals the first, which closes the loop.
                        for (double angle = 0; angle <= 360.0; angle += 10.0)
                        {
                            wireCircle.Points.Add(new Point3D(Math.Cos(angle * Math.PI / 180.0) * size + pos.X, Math.Sin(angle * Math.PI / 180.0) * size + pos.Y, pos.Z));
                        }
                        wireCircle.Color = color;
                        if (normalRotation != null)
							wireCircle.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(wireCircle);
                    }
                    break;
                case SymbolStyle.Cross:
                    {
						// A cross is the two diagonals of a square of half-size size around pos,
						// given as two pairs of endpoints.
						WireLines wire = new WireLines();
						wire.Lines = new Point3DCollection();
						wire.Color = color;
						wire.Lines.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
						wire.Lines.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));
						wire.Lines.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
						wire.Lines.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
                        if (normalRotation != null)
                            wire.Transform = new RotateTransform3D(normalRotation, pos);
                        visual3D.Children.Add(wire);
                    }
                    break;
                case SymbolStyle.Diamond:
                    if (filled)
                    {
						// Filled diamond uses the mesh helper with the same half-size, so it
						// matches the outline diamond below.
						ModelVisual3D diamond = FilledDiamond3D(pos, color, size);
                        if (normalRotation != null)
                            diamond.Transform = new RotateTransform3D(normalRotation, pos);
                        visual3D.Children.Add(diamond);
                    }
                    else
                    {
						// Outline diamond visits bottom, right, top, left and repeats bottom to
						// close the shape.
						WirePolyline wire = new WirePolyline();
						wire.Points = new Point3DCollection();
						wire.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X + size, pos.Y, pos.Z));
						wire.Points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
						wire.Points.Add(new Point3D(pos.X - size, pos.Y, pos.Z));
						wire.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
						wire.Color = color;
						if (normalRotation != null)
							wire.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(wire);
					}
                    break;
                case SymbolStyle.Dot:
                    {
						// Dot is always a filled circle of half the symbol size, whatever the
						// Filled flag says.
						ModelVisual3D circle = FilledCircle3D(pos, color, size / 2.0);
						if (normalRotation != null)
							circle.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(circle);
					}
                    break;
                case SymbolStyle.Plus:
					{
						// Plus is a horizontal and a vertical line through pos, each spanning
						// twice the half-size.
						WireLines wire = new WireLines();
						wire.Lines = new Point3DCollection();
						wire.Color = color;
						wire.Lines.Add(new Point3D(pos.X - size, pos.Y, pos.Z));
						wire.Lines.Add(new Point3D(pos.X + size, pos.Y, pos.Z));
						wire.Lines.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
						wire.Lines.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
						if (normalRotation != null)
							wire.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(wire);
					}
                    break;
                case SymbolStyle.Square:
                    if (filled)
					{
						// Filled square spans pos plus or minus size on both axes.
						ModelVisual3D square = FilledSquare3D(pos, color, size);
						if (normalRotation != null)
							square.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(square);
					}
                    else
					{
						// Outline square visits the four corners and returns to the first, then
						// adds one more point at the middle of the bottom edge.
						WirePolyline wire = new WirePolyline();
						wire.Points = new Point3DCollection();
						wire.Points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));
						wire.Points.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
						wire.Points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
						wire.Color = color;
						if (normalRotation != null)
							wire.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(wire);
					}
                    break;
                case SymbolStyle.TriangleDown:
                    if (filled)
					{
						// The triangle helper is given a negative size, which flips it upside
						// down: apex at pos.Y - size and base at pos.Y + size.
						ModelVisual3D triangle = FilledTriangle3D(pos, color, -size);
						if (normalRotation != null)
							triangle.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(triangle);
					}
                    else
					{
						// Outline down-triangle starts at the lower apex and returns to it after
						// the two upper corners.
						WirePolyline wire = new WirePolyline();
						wire.Points = new Point3DCollection();
						wire.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));
						wire.Points.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
						wire.Points.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
						wire.Color = color;
						if (normalRotation != null)
							wire.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(wire);
					}
                    break;
                case SymbolStyle.TriangleUp:
                    if (filled)
					{
						ModelVisual3D triangle = FilledTriangle3D(pos, color, size);
						if (normalRotation != null)
							triangle.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(triangle);
					}
                    else
					{
						// Outline up-triangle: apex at pos.Y + size, base along pos.Y - size,
						// closed by repeating the apex.
						WirePolyline wire = new WirePolyline();
						wire.Points = new Point3DCollection();
						wire.Points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
						wire.Points.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
						wire.Points.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
						wire.Color = color;
						if (normalRotation != null)
							wire.Transform = new RotateTransform3D(normalRotation, pos);
						visual3D.Children.Add(wire);
					}
                    break;
            }
        }

        /// <summary>
        /// Builds a filled disc as a triangle fan: vertex 0 is the centre and each triangle joins
        /// it to two neighbouring rim vertices 10 degrees apart.
        /// </summary>
        public static ModelVisual3D FilledCircle3D(Point3D pos, Color color, double radius)
        {
            Point3DCollection vertices = new Point3DCollection();
            Int32Collection indices = new Int32Collection();
            PointCollection textureCoordinates = new PointCollection();

            // vertices
            // centre
            vertices.Add(new Point3D(pos.X, pos.Y, pos.Z));
            // Texture coordinates map the disc onto the unit square, with the centre at (0.5,0.5).
            textureCoordinates.Add(new Point(0.5, 0.5));
            // first
            vertices.Add(new Point3D(pos.X + radius, pos.Y, pos.Z));
            textureCoordinates.Add(new Point(1, 0.5));
            // vertex is the index of the next rim vertex; index 1 (angle 0) was added above, so
            // the loop starts at 2.
            int vertex = 2;
            // Runs from 10 to 360 degrees, adding 36 rim vertices; the one at 360 lands on vertex
            // 1, closing the fan.
            for (double angle = 10.0; angle <= 360.0; angle += 10.0)
            {
                vertices.Add(new Point3D(Math.Cos(angle * Math.PI / 180.0) * radius + pos.X, Math.Sin(angle * Math.PI / 180.0) * radius + pos.Y, pos.Z));
                // Texture V uses 1 minus sine because texture Y grows downward while mesh Y grows
                // upward.
                textureCoordinates.Add(new Point(0.5 * (1.0 + Math.Cos(angle * Math.PI / 180.0)), 0.5 * (1.0 - Math.Sin(angle * Math.PI / 180.0))));
                // Each triangle is (current, centre, previous); this order fixes which side of the
                // disc is the front face.
                indices.Add(vertex);
                indices.Add(0);
                indices.Add(vertex - 1);
                vertex++;
            }

            ModelVisual3D modelVisual3D = new ModelVisual3D();
            // One GeometryModel3D with a solid diffuse material in the requested colour; the
            // caller adds the returned visual to its scene.
            modelVisual3D.Content = new GeometryModel3D()
            {
                Geometry = new MeshGeometry3D()
                {
                    TriangleIndices = indices,
                    Positions = vertices,
                    TextureCoordinates = textureCoordinates
                },
                Material = new DiffuseMaterial(new SolidColorBrush(color))
            };
            return modelVisual3D;
        }

        /// <summary>
        /// Copies an int array into an Int32Collection in order, for use as triangle indices.
        /// </summary>
        public static Int32Collection MakeInt32Collection(int[] values)
        {
            Int32Collection result = new Int32Collection();
            foreach (int value in values)
            {
                result.Add(value);
            }
            return result;
        }

        /// <summary>
        /// Builds a filled diamond from four vertices: bottom, right, top, left around pos.
        /// </summary>
        public static ModelVisual3D FilledDiamond3D(Point3D pos, Color color, double size)
        {
            Point3DCollection vertices = new Point3DCollection();
            // Two triangles 0-1-2 and 2-3-0 split the diamond along its vertical diagonal.
            int[] indexValues = new int[6] { 0, 1, 2, 2, 3, 0 };
            Int32Collection indices = MakeInt32Collection(indexValues);
            PointCollection textureCoordinates = new PointCollection();

            // Texture coordinates put the bottom vertex at V = 1 and the top at V = 0, matching
            // texture Y growing downward.
            textureCoordinates.Add(new Point(0.5, 1));
            textureCoordinates.Add(new Point(1, 0.5));
            textureCoordinates.Add(new Point(0.5, 0));
            textureCoordinates.Add(new Point(0, 0.5));

            vertices.Add(new Point3D(pos.X, pos.Y - size, pos.Z));
            vertices.Add(new Point3D(pos.X + size, pos.Y, pos.Z));
            vertices.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
            vertices.Add(new Point3D(pos.X - size, pos.Y, pos.Z));

            ModelVisual3D modelVisual3D = new ModelVisual3D();
            modelVisual3D.Content = new GeometryModel3D()
            {
                Geometry = new MeshGeometry3D()
                {
                    TriangleIndices = indices,
                    Positions = vertices,
                    TextureCoordinates = textureCoordinates
                },
                Material = new DiffuseMaterial(new SolidColorBrush(color))
            };
            return modelVisual3D;
        }

        /// <summary>
        /// Builds a single filled triangle; a positive size points the apex up, a negative size
        /// flips it down and also swaps the two base corners left to right.
        /// </summary>
        public static ModelVisual3D FilledTriangle3D(Point3D pos, Color color, double size)
        {
            Point3DCollection vertices = new Point3DCollection();
            Int32Collection indices = MakeInt32Collection(new int[] { 0, 1, 2 });
            PointCollection textureCoordinates = new PointCollection();

            textureCoordinates.Add(new Point(0.5, 0));
            textureCoordinates.Add(new Point(0, 1));
            textureCoordinates.Add(new Point(1, 1));

            // Apex at pos.Y + size with base corners at pos.Y - size, so the triangle spans 2 *
            // size in each direction.
            vertices.Add(new Point3D(pos.X, pos.Y + size, pos.Z));
            vertices.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
            vertices.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));

            ModelVisual3D modelVisual3D = new ModelVisual3D();
            modelVisual3D.Content = new GeometryModel3D()
            {
                Geometry = new MeshGeometry3D()
                {
                    TriangleIndices = indices,
                    Positions = vertices,
                    TextureCoordinates = textureCoordinates
                },
                Material = new DiffuseMaterial(new SolidColorBrush(color))
            };
            return modelVisual3D;
        }

        /// <summary>
        /// Builds a filled square from four corners: 0 bottom-left, 1 bottom-right, 2 top-left, 3
        /// top-right.
        /// </summary>
        public static ModelVisual3D FilledSquare3D(Point3D pos, Color color, double size)
        {
            Point3DCollection vertices = new Point3DCollection();
            // Triangles 0-3-2 and 0-1-3 split the square along the diagonal from bottom-left to
            // top-right.
            Int32Collection indices = MakeInt32Collection(new int[] { 0, 3, 2, 0, 1, 3 });
            PointCollection textureCoordinates = new PointCollection();

            // Lower vertices get V = 1 and upper ones V = 0, matching texture Y growing downward.
            textureCoordinates.Add(new Point(0, 1));
            textureCoordinates.Add(new Point(1, 1));
            textureCoordinates.Add(new Point(0, 0));
            textureCoordinates.Add(new Point(1, 0));

            vertices.Add(new Point3D(pos.X - size, pos.Y - size, pos.Z));
            vertices.Add(new Point3D(pos.X + size, pos.Y - size, pos.Z));
            vertices.Add(new Point3D(pos.X - size, pos.Y + size, pos.Z));
            vertices.Add(new Point3D(pos.X + size, pos.Y + size, pos.Z));

            ModelVisual3D modelVisual3D = new ModelVisual3D();
            modelVisual3D.Content = new GeometryModel3D()
            {
                Geometry = new MeshGeometry3D()
                {
                    TriangleIndices = indices,
                    Positions = vertices,
                    TextureCoordinates = textureCoordinates
                },
                Material = new DiffuseMaterial(new SolidColorBrush(color))
            };
            return modelVisual3D;
        }

        #endregion

        #region Private Attributes

        /// <summary>
        /// Palette filled once in the static constructor and shared through ColourSet.
        /// </summary>
        private static Color[] _colourSet;
        /// <summary>
        /// Resource dictionary cached by the Resources getter after its first load.
        /// </summary>
        private static ResourceDictionary _resources;
        /// <summary>
        /// Base symbol half-size set to 5 in the static constructor and scaled per call by the
        /// symbol drawing methods.
        /// </summary>
        private static double _symbolSize;
        /// <summary>
        /// Public constant of 100 device units that other code can read as a minimum plot size.
        /// </summary>
        public const double MinPlotSize = 100.0;
        private static Rect _zeroRectangle;
        /// <summary>
        /// Annotator types keyed by AnnotatorType, created on first access to
        /// RegisteredAxisAnnotators.
        /// </summary>
        private static Dictionary<string, Type> _registeredAxisAnnotators;
        /// <summary>
        /// Supported data type flags per annotator key, always filled together with the dictionary
        /// above under the same keys.
        /// </summary>
        private static Dictionary<string, PlotAxisDataType> _registeredAxisAnnotatorsSupportedDataTypes;
        /// <summary>
        /// Cached system typefaces, each created on the first read of its property and kept for the
        /// rest of the process.
        /// </summary>
        private static FontFamily _systemMessageTypeface;
        private static FontFamily _systemCaptionTypeface;

        #endregion
    }
}
