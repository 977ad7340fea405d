/*
 * Holds one plot series (its points, per-element visibility flags, axis mapping and keyed styles)
 * and draws it either as 2-D shapes on its own canvas or as 3-D models. StretchAxes widens the
 * mapped axes and rebuilds the series' own AxisRanges. RenderInitialise, when run for the first
 * series, clears the graph-wide stacked-bar offsets. Draw or Draw3D then dispatch on the data
 * source type to a type-specific drawing method. Setters raise VisualElementsChanged or the
 * source's Updated flag, and drawing does nothing unless one of them is set or refreshAll is
 * passed; it then clears both. Each drawn point uses the style registered for its StyleKey, or the
 * default style.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.Support;
using System.Globalization;
using BelneLia.Visualisation.SharedSource;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// A DataSeries is a part of a graph.  It consists of a collection of data values, together with
    /// information determining how these values are presented on the graph.
    /// </summary>
    public class DataSeries : IDataSeries, ISurfaceDataSeries, I3DPlotRender, IPlotRender
    {
        #region Private Members
        
        /// <summary>
        /// Backing field for DataSource. The DataSource getter creates a DataStore here on first
        /// read, while the drawing methods read this field directly.
        /// </summary>
        IPlotDataSource _dataSource;
        string _label;
        FontFamily _labelTypeface;
        IGraph _graph;
        bool _visible = true;
        /// <summary>
        /// One entry per single visibility flag. The public get and set methods test and update
        /// these same eleven flags one by one, and the drawing code reads them with the indexer.
        /// </summary>
        Dictionary<PlotSeriesVisualElements, bool> _visualElementsVisibility = new Dictionary<PlotSeriesVisualElements, bool>();
        /// <summary>
        /// Which graph axis receives each point's X, Y and Z value. Draw only renders when one map
        /// falls in the X family and the other in the Y family (either way round); Draw3D needs the
        /// three maps to cover X, Y and Z.
        /// </summary>
        PlotAxisID _xMapId = PlotAxisID.X; 
        PlotAxisID _yMapId = PlotAxisID.Y;
        PlotAxisID _zMapId = PlotAxisID.Z;
        object _axisGroup;
        object _tag;
        /// <summary>
        /// Starts true so that the first Draw or Draw3D renders even when refreshAll is false and
        /// the data source has not been flagged as updated.
        /// </summary>
        bool _visualElementsChanged = true;        
        /// <summary>
        /// The empty data point means "no extension". LastDataPoint, GetIntersect and
        /// DrawLineSeries all test IsEmptyDataPoint before using it as an extra point after the
        /// stored data.
        /// </summary>
        IDataPoint _extensionPoint = RDataPoint.EmptyDataPoint;
        /// <summary>
        /// Styles keyed by the StyleKey carried on data points. A point whose key is null or not
        /// registered here is drawn with _defaultStyle.
        /// </summary>
        Dictionary<object, IDataSeriesStyle> _styles;
        /// <summary>
        /// The style that the LineStyle, SymbolStyle, LineWidth, colour, FillBrush and SymbolScale
        /// properties read and write. NewStyle clones it, so a keyed style keeps the values the
        /// default had at the moment it was created.
        /// </summary>
        DataSeriesStyle _defaultStyle;
        
        // information used in drawing
        AxisRanges _axisRanges = new AxisRanges();
        /// <summary>
        /// Cursor kept between GetIntersect calls. A call with getNextIntersect false resets it,
        /// and each hit moves it so that the next search resumes after the segment just found.
        /// </summary>
        int _lastIntersectIndex;
		/// <summary>
		/// 2-D canvas that Draw clears and refills. The constructor points its DataSeries property
		/// back at this series.
		/// </summary>
		PlotCanvasBase _visual = new DataSeriesVisual();
        /// <summary>
        /// Stack offsets that this series' bars were shifted by during the last 2-D Draw, keyed by
        /// category value. GetIntersect adds them so that crossings are measured against the
        /// stacked bars. Draw replaces the dictionary on every render.
        /// </summary>
        Dictionary<object, double> _stackOffsets = new Dictionary<object,double>();
        
        // 3D surface
        PlotAxisID _contouredFillAxis = PlotAxisID.None;
        /// <summary>
        /// Optional bounds for the surface fill texture. A null bound means the matching range that
        /// StretchAxes collected in _axisRanges is used instead.
        /// </summary>
        object _minFillX, _minFillY;
        object _maxFillX, _maxFillY;
        /// <summary>
        /// Axes whose data values drive the surface fill texture's horizontal and vertical
        /// coordinates. They default to X and Z, and only FillMapping changes them.
        /// </summary>
        PlotAxisID _xFillMap = PlotAxisID.X;
        PlotAxisID _yFillMap = PlotAxisID.Z;

        // 3D Information
        ModelVisual3D _visual3D;
        /// <summary>
        /// Separate container for 3-D text so that Draw3D can hand it to the layout renderer's
        /// LabelVisuals instead of nesting it in _visual3D.
        /// </summary>
        ModelVisual3D _labels3D;
        /// <summary>
        /// Rotation that Draw3D takes from an IGraphLayout3D layout and passes to every 3-D symbol
        /// and label. It stays null for other layouts.
        /// </summary>
        AxisAngleRotation3D _normalRotation;

        #endregion

        #region Constructor

        private DataSeries()
        {
        }

        /// <summary>
        /// Creates a data series for use with the given graph and sets it up with default styles
        /// and visibilities
        /// </summary>
        public DataSeries(IGraph graph)
        {
            _graph = graph;

            // Every flag gets an entry here because the drawing code and both visibility methods
            // read the dictionary with its indexer, which would throw KeyNotFoundException for a
            // missing key. Defaults: line, symbol and legend on, everything else off.
            _visualElementsVisibility.Add(PlotSeriesVisualElements.Fill, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.Label, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.Legend, true);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.Line, true);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.Symbol, true);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.LineLabelStart, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.LineLabelEnd, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.HiLoLine, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.HiLoTicks, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.CurrentXValueEnd, false);
            _visualElementsVisibility.Add(PlotSeriesVisualElements.CurrentYValueEnd, false);
            
            // Keyed styles start empty, so until NewStyle is called every point falls back to the
            // default style.
            _styles = new Dictionary<object,IDataSeriesStyle>();
            _defaultStyle = new DataSeriesStyle(this);

            (_visual as DataSeriesVisual).DataSeries = this;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Dirty flag for visual settings. Draw and Draw3D skip rendering when it is false (unless
        /// refreshAll is passed or the source is Updated), and they reset it to false before
        /// drawing.
        /// </summary>
        internal bool VisualElementsChanged
        {
            get { return _visualElementsChanged; }
            set { _visualElementsChanged = value; }
        }
        
        /// <summary>
        /// Gets or sets the data source to be used by this data series
        /// </summary>
        public IPlotDataSource DataSource
        {
            get
            {
                // Lazily creates an empty DataStore, so reading DataSource, DataSourceType or
                // StretchAxes never sees null.
                if (_dataSource == null)
                {
                    _dataSource = new DataStore();
                }
                return _dataSource;
            }

            set
            {
                // Acts only when a different instance is assigned. Reading DataSourceType first
                // may create the default DataStore. A null value fails at value.DataSourceType. On
                // a type change the default visibilities for the new type are applied, and Updated
                // is set so the next Draw re-renders even though VisualElementsChanged is not
                // touched.
                if (_dataSource != value)
                {
                    if (DataSourceType != value.DataSourceType)
                    {
                        SetDefaultVisibilities(value.DataSourceType);
                    }

                    _dataSource = value;
                    _dataSource.Updated = true;
                }
            }
        }

        /// <summary>
        /// Resets the type-dependent flags and leaves Legend and the current-value labels as they
        /// are. For example, switching to Bar turns Fill on and both HiLo flags off, while
        /// switching to HiLoAvg turns Fill off and HiLoLine and HiLoTicks on.
        /// </summary>
        private void SetDefaultVisibilities(PlotDataSourceType dataSourceType)
        {
            _visualElementsVisibility[PlotSeriesVisualElements.Label] = false;
            _visualElementsVisibility[PlotSeriesVisualElements.Line] = true;
            _visualElementsVisibility[PlotSeriesVisualElements.Symbol] = true;
            _visualElementsVisibility[PlotSeriesVisualElements.LineLabelStart] = false;
            _visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd] = false;
            _visualElementsVisibility[PlotSeriesVisualElements.Fill] =
                (dataSourceType == PlotDataSourceType.Bar) ||
                (dataSourceType == PlotDataSourceType.Histogram) ||
                (dataSourceType == PlotDataSourceType.Surface) ||
                (dataSourceType == PlotDataSourceType.SurfaceGrid);
            _visualElementsVisibility[PlotSeriesVisualElements.HiLoLine] =
                _visualElementsVisibility[PlotSeriesVisualElements.HiLoTicks] =
                (dataSourceType == PlotDataSourceType.HiLo) || (dataSourceType == PlotDataSourceType.HiLoAvg);
        }

        /// <summary>
        /// The getter reads through DataSource, so it never returns from a null source. The setter
        /// can only change the type of a store that implements IPlotDataStore.
        /// </summary>
        public PlotDataSourceType DataSourceType
        {
            get
            {
                return DataSource.DataSourceType;
            }

            set
            {
                // Only a writable IPlotDataStore can have its type changed. Any other source makes
                // the setter throw InvalidOperationException with the resource text. Defaults are
                // reapplied only when the type actually changes.
                IPlotDataStore dataStore = DataSource as IPlotDataStore;
                if (dataStore != null)
                {
                    if (dataStore.DataSourceType != value)
                    {
                        dataStore.DataSourceType = value;
                        SetDefaultVisibilities(value);
                    }
                }
                else
                {
					throw new System.InvalidOperationException(PlotSupport.Resources["dataSourceTypeError"] as string);
                }
            }
        }

        /// <summary>
        /// False when no graph is attached, so the style setters below only raise the dirty flag
        /// for a series inside a 3-D graph.
        /// </summary>
        bool Is3D
        {
            get
            {
                return (_graph != null) && (_graph.Is3D);
            }
        }

        /// <summary>
        /// Gets or sets the way the series is drawn if line visibility is set to true
        /// </summary>
        public LineStyle LineStyle
        {
            get { return _defaultStyle.LineStyle; }

            set
            {
                // All the style setters follow this pattern: they write into the default style and
                // raise the dirty flag only in 3-D mode. In 2-D, a redraw then depends on
                // refreshAll or on another flag being set.
                _defaultStyle.LineStyle = value;
                if (Is3D)
                {
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the symbol used for presenting data points in the series
        /// </summary>
        public SymbolStyle SymbolStyle
        {
            get { return _defaultStyle.SymbolStyle; }

            set
            {
                _defaultStyle.SymbolStyle = value;
                if (Is3D)
                {
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of lines drawn in the series (i.e. lines connecting data points)
        /// </summary>
        public double LineWidth
        {
            get { return _defaultStyle.LineWidth; }
            set 
            {
                _defaultStyle.LineWidth = value;
                if (Is3D)
                {
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the colour of lines drawn in the series (i.e. lines connecting data points)
        /// </summary>
        public Color LineColour
        {
            get { return _defaultStyle.LineColour; }
            set 
            { 
                _defaultStyle.LineColour = value;
                if (Is3D)
                {
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the colour of any symbols drawn at data points.
        /// </summary>
        public Color SymbolColour
        {
            get { return _defaultStyle.SymbolColour; }

            set
            {
                // Unlike its sibling setters, this one never raises the dirty flag, even in 3-D,
                // where DrawPoint3D reads SymbolColour.
                _defaultStyle.SymbolColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the brush use for in-filling.
        /// </summary>
        public Brush FillBrush
        {
            get { return _defaultStyle.FillBrush; }

            set
            {
                _defaultStyle.FillBrush = value; 
                if (Is3D)
                {
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the text label used indicating the data in this data series
        /// </summary>
        public string Label
        {
            get { return _label; }
            set 
            {
                // Plain string equality, so assigning the same text again does not force a redraw.
                // The label is drawn by the line-label code in both 2-D and 3-D.
                if (_label != value)
                {
                    _label = value; 
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the typeface used to display labels for this data series.  This includes both value labels
        /// and the series label.
        /// </summary>
        public FontFamily LabelFontFamily
        {
            get 
            {
                // Falls back to the support library's system message typeface and caches it, so
                // later reads return the same instance until a new family is set.
                if (_labelTypeface == null)
                {
                    _labelTypeface = PlotSupport.SystemMessageTypeface;
                }
                return _labelTypeface; 
            }
            set 
            {
                if (_labelTypeface != value)
                {
                    _labelTypeface = value; 
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the scale used for drawing symbols
        /// </summary>
        public double SymbolScale
        {
            get { return _defaultStyle.SymbolScale; }
            set 
            {
                _defaultStyle.SymbolScale = value;
                if (Is3D)
                {
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a flag determining whether the entire data series is visibile or not.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set 
            {
                // Besides raising the dirty flag, this marks an already created source as Updated.
                // Draw then clears the canvas, and a hidden series ends up with no children;
                // StretchAxes also ignores hidden series.
                if (_visible != value)
                {
                    _visible = value; 
                    VisualElementsChanged = true;
                    if (_dataSource != null)
                    {
                        _dataSource.Updated = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the collection of keys used for styling "special" points or segments.
        /// </summary>
        public System.Collections.Generic.ICollection<object> StyleKeys
        {
            // A live view of the style dictionary's keys, so it reflects later NewStyle and
            // RemoveStyle calls.
            get { return _styles.Keys; }
        }

        /// <summary>
        /// A grouping key for grouping series that are intended to be displayed alongside 
        /// each other, providing they are on the same (overlaid) axis.
        /// </summary>
        public object AxisGroup
        {
            get { return _axisGroup; }
            set 
            {
                // object != compares references, so assigning a second boxed copy of an equal
                // value still counts as a change and forces a redraw.
                if (_axisGroup != value)
                {
                    _axisGroup = value; 
                    VisualElementsChanged = true;
                    if (_dataSource != null)
                    {
                        _dataSource.Updated = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the associated Tag object
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        
        /// <summary>
        /// Sets the point to be displayed as the end point of this data series (usually when the series is plot live),
        /// for which the label can be displayed (see SetVisualElementVisibility).
        /// </summary>
        public IDataPoint ExtensionPoint
        {
            get { return _extensionPoint; }

            set
            {
                // Reference comparison again: a new point object with the same values is treated
                // as a change.
                if (_extensionPoint != value)
                {
                    _extensionPoint = value; 
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// The point drawn and searched after the stored data. Fields that the extension point
        /// leaves null or empty are filled from the last stored point, while NewSegment and
        /// HideSymbol always come from the extension point.
        /// </summary>
        internal IDataPoint LastDataPoint
        {
            get
            {
                IDataPoint result = ExtensionPoint;
                IDataPoint lastPoint = (DataSource.Count > 0) ? DataSource[DataSource.Count - 1] : null;
                // With no extension, this returns the last stored point, or null when the source
                // is empty.
                if ((result == null) || (result.IsEmptyDataPoint))
                {
                    return lastPoint;
                }
                // For example, a last stored point (X 3, Y 7, Label "a") and an extension point (X
                // 4, Y null, Label "") merge into X 4, Y 7, Label "a". If the source is empty, the
                // extension point's values are taken as they are.
                RDataPoint extendedPoint = new RDataPoint()
                {
                    X = ((result.X == null) && (lastPoint != null)) ? lastPoint.X : result.X, 
                    Y = ((result.Y == null) && (lastPoint != null)) ? lastPoint.Y : result.Y, 
                    Z = ((result.Z == null) && (lastPoint != null)) ? lastPoint.Z : result.Z,
                    Label = ((string.IsNullOrEmpty(result.Label) && (lastPoint != null))) ? lastPoint.Label : result.Label,
                    NewSegment = result.NewSegment, 
                    StyleKey = ((result.StyleKey == null) && (lastPoint != null)) ? lastPoint.StyleKey : result.StyleKey,
                    HideSymbol = result.HideSymbol
                };
                result = extendedPoint;
                return result;
            }
        }

        /// <summary>
        /// Allows user to identify the individual data points by showing the point labels or the hi-lo ticks.
        /// </summary>
        public bool IsUserInteractive { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Indicates that the point values (X and/or Y) are about to be shown in the value popup label, and the
        /// specified values can be overridden by use of the event arguments.
        /// </summary>
        public event EventHandler<ValueTextFormatEventArgs> ValueToTextFormat;

        /// <summary>
        /// Called by the graph to pass through the ValueToTextFormat event for processes conneced to this dataseries.
        /// </summary>
        /// <param name="e">Value label format event arguments.</param>
        public void PerformValueToTextFormat(ValueTextFormatEventArgs e)
        {
            // Copying the delegate first means a handler removed between the null test and the
            // call cannot cause a NullReferenceException.
            EventHandler<ValueTextFormatEventArgs> handler = ValueToTextFormat;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Indicates that the any data point on this data series can be dragged to a new X and/or Y value
        /// </summary>
        public event EventHandler<PointDragEventArgs> PointDrag;

        /// <summary>
        /// Called by the graph to pass through the PointDrag event for processes conneced to this dataseries.
        /// </summary>
        /// <param name="e">Point drag event arguments.</param>
        public void PerformPointDrag(PointDragEventArgs e)
        {
            // Same local-copy pattern as PerformValueToTextFormat. With no subscribers the drag
            // arguments are left untouched.
            EventHandler<PointDragEventArgs> handler = PointDrag;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion        

        #region Public Methods
        /// <summary>
        /// Sets on or more VisualElements in the DataSeries to a specified visibility
        /// </summary>
        /// <param name="element">Elements to set</param>
        /// <param name="visibility">True or false.</param>
        private bool SetVisualElementVisibility(PlotSeriesVisualElements elements, PlotSeriesVisualElements elementToSet, bool visibility)
        {
            // Acts only when elementToSet is wholly contained in the elements mask. It returns
            // true only if the stored value actually flips, so a call that sets an already-set
            // value reports no change.
            if ((elements & elementToSet) == elementToSet)
            {
                if (_visualElementsVisibility[elementToSet] != visibility)
                {
                    _visualElementsVisibility[elementToSet] = visibility;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the visibility of one or more elements of a graph's visuals
        /// </summary>
        /// <param name="elements">Flag enumeration indicating the "switches" that are to be flipped</param>
        /// <param name="visibility">True or false for visible/invisible</param>
        public void SetVisualElementVisibility(PlotSeriesVisualElements elements, bool visibility)
        {
            // Each of the eleven flags is tested separately against the mask, so a combined mask
            // such as Line | Symbol updates both entries in one call. Mask bits outside these
            // eleven flags are ignored.
            bool changed = false;

            // The ternary keeps changed at true once any flag flips, and every call still runs, so
            // all flags in the mask are updated rather than stopping at the first change.
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.Fill, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.Label, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.Legend, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.Line, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.Symbol, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelStart, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelEnd, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoLine, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoTicks, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentXValueEnd, visibility)) ? true : changed;
            changed = (SetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentYValueEnd, visibility)) ? true : changed;
            
            // OR-assignment: this can raise the dirty flag but never clears one left set by
            // another property.
            VisualElementsChanged |= changed;
        }

        /// <summary>
        /// Retrieves the visibility of one or more of the visible elements of the
        /// graph: see SetVisualElementVisibility.
        /// </summary>
        /// <param name="elements">Flag enumeration indicating the "switches" that is being checked.</param>
        private bool GetVisualElementVisibility(PlotSeriesVisualElements elements, PlotSeriesVisualElements elementToGet)
        {
            // False for any flag not contained in the mask, so the stored value is only read for
            // flags the caller asked about.
            return ((elements & elementToGet) == elementToGet) && (_visualElementsVisibility[elementToGet]);
        }

        /// <summary>
        /// Gets the visibility of one or more of the visible elements of the
        /// graph: see SetVisualElementVisibility.
        /// </summary>
        /// <param name="elements">Flag enumeration indicating the "switches" that is being checked.</param>
        public bool GetVisualElementVisibility(PlotSeriesVisualElements elements)
        {
            // True if any flag in the mask is visible. For example, Line | Fill with Fill off and
            // Line on returns true; only when every masked flag is off does it return false.
            return 
                ((GetVisualElementVisibility(elements, PlotSeriesVisualElements.Fill)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.Label)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.Legend)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.Line)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.Symbol)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelStart)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelEnd)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoLine)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoTicks)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentXValueEnd)) ||
                (GetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentYValueEnd)));
        }
        
        /// <summary>
        /// Sets which axes will be used for this data series
        /// </summary>
        public void SetAxisMapping(PlotAxisID xMapId, PlotAxisID yMapId, PlotAxisID zMapId)
        {
            // The three ids are replaced together, and the series is marked dirty only if at least
            // one of them differs. The next Draw or Draw3D checks whether the new combination can
            // be rendered.
            if (_xMapId != xMapId || _yMapId != yMapId || _zMapId != zMapId)
            {
                _xMapId = xMapId; 
                _yMapId = yMapId; 
                _zMapId = zMapId;
                VisualElementsChanged = true;
            }
        }

        /// <summary>
        /// Gets the axis ids into the out parameters provided
        /// </summary>
        /// <param name="xMapId">Receives the X axis ID</param>
        /// <param name="yMapId">Receives the Y axis ID</param>
        /// <param name="zMapId">Receives the Z axis ID</param>
        public void GetAxisMapping(out PlotAxisID xMapId, out PlotAxisID yMapId, out PlotAxisID zMapId)
        {
            xMapId = _xMapId;
            yMapId = _yMapId;
            zMapId = _zMapId;
        }

        /// <summary>
        /// Gets the line pen that will be used for rendering line sections.
        /// </summary>
        public PlotPen LinePen
        {
            get { return _defaultStyle.LinePen; }
        }

        /// <summary>
        /// Gets the symbol pent that will be used for rendering symbols.
        /// </summary>
        public PlotPen SymbolPen
        {
            get { return _defaultStyle.SymbolPen; }
        }
        
        /// <summary>
        /// Gets the containing graph for this data series.
        /// </summary>
        public IGraph Graph
        {
            get { return _graph; }
        }

        /// <summary>
        /// Gets an interface used for preparing rendering and drawing the data series.
        /// </summary>
        public IPlotRender Renderer
        {
            get { return this; }
        }

        /// <summary>
        /// Creates a new IDataSeriesStyle for user modification.  The original series and key are attached to the style so that style changes
        /// will also cause the VisualElements to be refreshed.
        /// </summary>
        /// <param name="key">Key to be used to identify the style, which can be attached to IDataPoint styleKey property.</param>
        /// <returns>A standard data series style, but can be advanced in descendent implementations.</returns>
        public IDataSeriesStyle NewStyle(object key)
        {
            // Returns the existing style for a known key unchanged; a new key gets a clone of the
            // default style as it currently stands. A null key makes the dictionary throw
            // ArgumentNullException.
            if (_styles.ContainsKey(key))
            {
                return _styles[key];
            }
            DataSeriesStyle result = _defaultStyle.Clone();
            _styles.Add(key, result);
            return result;
        }

        /// <summary>
        /// Retrieves the style for the pre-defined (by a call to NewStyle) style key provided.
        /// </summary>
        /// <param name="key">Key whose associated style is to be retrieved.</param>
        /// <returns>The associated style or null if the key is not valid.</returns>
        public IDataSeriesStyle GetStyle(object key)
        {
            // Null-safe lookup used by every drawing loop as GetStyle(key) ?? default, so points
            // with no key or an unknown key draw with the default style.
            if ((key != null) && (_styles.ContainsKey(key)))
            {
                return _styles[key];
            }
            return null;
        }

        /// <summary>
        /// Removes an association between a key and a style value
        /// </summary>
        /// <param name="key">Key value to be removed from style collection</param>
        public void RemoveStyle(object key)
        {
            // An unknown key is ignored and a null key makes Dictionary.Remove throw. Points still
            // carrying a removed key fall back to the default style on the next draw.
            _styles.Remove(key);
        }

        /// <summary>
        /// If there is no minimum/maximum set, then axes relevant to this series will be 
        /// maintained to include the limits of this series.
        /// </summary>
        public void StretchAxes()
        {
            // A hidden series stretches nothing and keeps its previous AxisRanges, because the
            // early return comes before the ranges are cleared.
            if (!_visible)
            {
                return;
            }
            IGraphAxis xAxis = _graph.Axes.GetAxis(_xMapId);
            IGraphAxis yAxis = _graph.Axes.GetAxis(_yMapId);
            IGraphAxis zAxis = _graph.Axes.GetAxis(_zMapId);
            // Ranges are rebuilt from scratch on every call, so values removed from the source no
            // longer widen them.
            _axisRanges.Clear();

            // The loop variable is typed RDataPoint, so any element of another IDataPoint type
            // throws InvalidCastException here.
            foreach (RDataPoint dataPoint in DataSource)
            {
                if (xAxis != null)
                {
                    StretchAxis(xAxis, dataPoint.X);
                }
                if (yAxis != null)
                {
                    StretchAxis(yAxis, dataPoint.Y);
                }
                if (zAxis != null)
                {
                    StretchAxis(zAxis, dataPoint.Z);
                }
            }
        }

        private void StretchAxis(IGraphAxis axis, object value)
        {
            // The axis is stretched for every value, whether or not it converts. The series' own
            // range below only takes values that convert to a double and that the axis annotator
            // accepts.
            axis.Stretch(value, this);
            bool valid;
            double validValue = PlotSupport.ValueToDouble(axis, value, out valid);
            // For example, the values 2, an unconvertible entry, and 5 all reach axis.Stretch, but
            // the series' own range becomes 2..5.
            if (valid && axis.AxisAnnotator.ValueIsValid(axis, value))
            {
                IValueRange axisRange;
                if (_axisRanges.ContainsKey(axis.Id))
                {
                    axisRange = _axisRanges[axis.Id];
                }
                else
                {
                    // The range for an axis is created at its first valid value, so an axis whose
                    // values are all invalid has no entry; ContouredFill and the surface fills
                    // read these entries with the indexer.
                    _axisRanges[axis.Id] = axisRange = new ValueRange();
                }

                axisRange.Stretch(validValue);
            }
        }

        /// <summary>
        /// Gets the axis ranges for this data series
        /// </summary>
        public IAxisRanges AxisRanges
        {
            get { return _axisRanges; }
        }

        /// <summary>
        /// Returns the point at which the (STPEEP) plot series intersects with the value on the valueAxis specified
        /// </summary>
        /// <param name="value">Value for which the intersect is required</param>
        /// <param name="getNextIntersect">If true, finds the NEXT intersect point, otherwise redoes the last intersect requested.</param>
        /// <param name="valueAxisId">Axis on which the value is expressed</param>
        /// <param name="intersectAxisId">Axis on which the returned point is projected (orthoganally to the value axis)</param>
        /// <returns>The value on the intersectAxisId or null if out of range</returns>
        public object GetIntersect(object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId)
        {
            // Shorthand that includes stacked-bar offsets in the returned bar position.
            return GetIntersect(value, getNextIntersect, valueAxisId, intersectAxisId, false);
        }

        public object GetIntersect(object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId, bool ignoreOffsets)
        {
            // A fresh search resets the cursor to the last entry of the first record, so the first
            // segment examined runs from record 0 to record 1.
            if (!getNextIntersect)
            {
                _lastIntersectIndex = DataSource.DataSize - 1;
            }

            int tempIndex;
            // The first index examined depends on the series type, because bars pair the two ends
            // of one bar while bubbles pair the centres of consecutive records.
            switch (DataSourceType)
            {
                case PlotDataSourceType.Bar:
                    if (!getNextIntersect)
                    {
                        _lastIntersectIndex = -1;
                    }
                    // For bars the cursor starts at -1. With DataSize 2 the pairs examined are
                    // entries (0,1), then (2,3), and so on: the two ends of each bar.
                    tempIndex = _lastIntersectIndex + DataSource.DataSize;
                    break;
                case PlotDataSourceType.Bubble:
                    // For bubbles with DataSize 2, a fresh search compares entries 0 and 2, the
                    // centres of the first two bubbles.
                    tempIndex = _lastIntersectIndex + DataSource.DataSize - 1;
                    break;
                default:
                    tempIndex = _lastIntersectIndex + DataSource.DataSize;
                    break;
            }

            IDataPoint nextDataPoint;
            IDataPoint prevDataPoint;
            IGraphAxis valueAxis = _graph.Axes.GetAxis(valueAxisId);
            IGraphAxis intersectAxis = _graph.Axes.GetAxis(intersectAxisId);
            bool valid;
            // An unconvertible search value returns null before any points are read; the cursor
            // has already been set by then.
            double intersectValue = PlotSupport.ValueToDouble(valueAxis, value, out valid);
            if (!valid)
            {
                return null;
            }

            // The bound is inclusive: index Count stands for the extension point, which is only
            // used when one is set.
            while (tempIndex <= this.DataSource.Count)
            {
                // For bars, prevIndex is moved one entry on so it names the other end of the same
                // bar rather than an entry of the previous record.
                int prevIndex = tempIndex - this.DataSource.DataSize;
                if (DataSourceType == PlotDataSourceType.Bar)
                {
                    ++prevIndex;
                }
                // At index Count a real extension point is merged with the last stored point;
                // without one, the search ends with null.
                if (tempIndex == _dataSource.Count)
                {
                    if (ExtensionPoint.IsEmptyDataPoint)
                    {
                        return null;
                    }

                    nextDataPoint = LastDataPoint;
                }
                else
                {
                    nextDataPoint = _dataSource[tempIndex];
                }
                if (nextDataPoint != null)
                {
                    prevDataPoint = _dataSource[prevIndex];
                    object nextVal, prevVal;
                    // Value and intersect components are chosen by comparing the requested axis
                    // ids with this series' mapping. Any id that matches neither the X nor the Y
                    // map falls through to Z.
                    if (valueAxisId == _xMapId)
                    {
                        nextVal = nextDataPoint.X;
                        prevVal = prevDataPoint.X;
                    }
                    else if (valueAxisId == _yMapId)
                    {
                        nextVal = nextDataPoint.Y;
                        prevVal = prevDataPoint.Y;
                    }
                    else
                    {
                        nextVal = nextDataPoint.Z;
                        prevVal = prevDataPoint.Z;
                    }
                    object nextIntersectVal, prevIntersectVal;
                    if (intersectAxisId == _xMapId)
                    {
                        nextIntersectVal = nextDataPoint.X;
                        prevIntersectVal = prevDataPoint.X;
                    }
                    else if (intersectAxisId == _yMapId)
                    {
                        nextIntersectVal = nextDataPoint.Y;
                        prevIntersectVal = prevDataPoint.Y;
                    }
                    else
                    {
                        nextIntersectVal = nextDataPoint.Z;
                        prevIntersectVal = prevDataPoint.Z;
                    }

                    double nextVal2 = PlotSupport.ValueToDouble(valueAxis, nextVal, out valid);
                    double prevVal2 = PlotSupport.ValueToDouble(valueAxis, prevVal, out valid);

                    // For stacked bars, both compared values are lifted by the offset recorded for
                    // their category during the last Draw, so the search runs against the bar as
                    // drawn rather than as stored.
                    if (DataSourceType == PlotDataSourceType.Bar)
                    {
                        if (_stackOffsets.ContainsKey(nextIntersectVal))
                        {
                            nextVal2 += _stackOffsets[nextIntersectVal];
                        }
                        if (_stackOffsets.ContainsKey(prevIntersectVal))
                        {
                            prevVal2 += _stackOffsets[prevIntersectVal];
                        }
                    }
                    // A crossing means the value lies between prev and next in either direction.
                    // On a fresh search a prev exactly equal to the value also counts; on a
                    // follow-up search it does not, so the crossing just returned is not found
                    // again. For example, with Y values 1, 3, 5 and value 3, the first call hits
                    // segment 1→3, and the next call rejects 3→5.
                    if (((nextVal2 >= intersectValue)&& ((prevVal2 < intersectValue)|| ((!getNextIntersect) && (prevVal2 == intersectValue)))) ||
                        ((nextVal2 <= intersectValue)&&((prevVal2 > intersectValue)|| ((!getNextIntersect) && (prevVal2 == intersectValue)))))
                    {
                        // Youpi, it's a line to check!
                        // For bubbles the cursor is kept one entry on, at the record's last entry,
                        // so the one-entry step back is applied only once per search.
                        _lastIntersectIndex = DataSourceType == PlotDataSourceType.Bubble ? tempIndex + 1 : tempIndex;

                        // A segment that begins a new line segment is a gap, so null is returned
                        // even though the cursor has already moved past it.
                        if (nextDataPoint.NewSegment)
                        {
                            return null;
                        }
                        object nextIntersectVal2, prevIntersectVal2;
                        if (intersectAxisId == _xMapId)
                        {
                            nextIntersectVal2 = nextDataPoint.X;
                            prevIntersectVal2 = prevDataPoint.X;
                        }
                        else if (intersectAxisId == _yMapId)
                        {
                            nextIntersectVal2 = nextDataPoint.Y;
                            prevIntersectVal2 = prevDataPoint.Y;
                        }
                        else
                        {
                            nextIntersectVal2 = nextDataPoint.Z;
                            prevIntersectVal2 = prevDataPoint.Z;
                        }

                        double value2 = PlotSupport.ValueToDouble(valueAxis, value, out valid);
                        double nextIntersectDouble = PlotSupport.ValueToDouble(intersectAxis, nextIntersectVal2, out valid);
                        double prevIntersectDouble = PlotSupport.ValueToDouble(intersectAxis, prevIntersectVal2, out valid);

                        double intersectionPoint;
                        // Bars return the far end's coordinate on the intersect axis, plus the
                        // stack offset keyed by the search value unless ignoreOffsets is set.
                        if (DataSourceType == PlotDataSourceType.Bar)
                        {
                            intersectionPoint = nextIntersectDouble;
                            if (!ignoreOffsets && _stackOffsets.ContainsKey(value))
                            {
                                intersectionPoint += _stackOffsets[value];
                            }
                        }
                        else
                        {
                            // Stepped lines return the previous point's coordinate without
                            // interpolation.
                            if (DataSourceType == PlotDataSourceType.SteppedLine)
                            {
                                intersectionPoint = prevIntersectDouble;
                            }
                            else
                            {
                                // A flat segment (equal values at both ends) has no unique
                                // crossing, so the midpoint is used. For example, intersect
                                // coordinates 2 and 6 give 4.
                                if (nextVal2 == prevVal2)
                                {
                                    intersectionPoint = (nextIntersectDouble + prevIntersectDouble) / 2.0;
                                }
                                else
                                {
                                    // Linear interpolation. For example, prev (x 0, y 1) and next
                                    // (x 2, y 5) searched for y 3 give ratio (3-1)/(5-1) = 0.5 and
                                    // x = 2·0.5 + 0 = 1.
                                    double ratio = (value2 - prevVal2) / (nextVal2 - prevVal2);
                                    intersectionPoint = ((nextIntersectDouble - prevIntersectDouble) * ratio) + prevIntersectDouble;
                                }
                            }
                        }
                        // The double is converted back to the intersect axis' own value type
                        // before it is returned.
                        return PlotSupport.DoubleToValue(intersectAxis, intersectionPoint, out valid);
                    }
                    // Non-crossing records advance by one record; the cursor itself only moves on
                    // a hit.
                    tempIndex += _dataSource.DataSize;
                }
            }
            // No crossing up to the end of the data (and no extension point to try) gives null.
            return null;
        }

        private bool UseContouredFill
        {
            // Contours apply only when the contour axis is set and is the same axis that drives
            // the fill's vertical texture coordinate.
            get { return (_contouredFillAxis == _yFillMap) && (_contouredFillAxis != PlotAxisID.None); }
        }

        /// <summary>
        /// Builds the vertical gradient used as the surface fill. A copy of the base fill's colours
        /// is sampled at the top, the bottom and each axis tick inside the data range. When
        /// contours are shown, each tick gets a thin band in a fixed colour.
        /// </summary>
        private Brush ContouredFill
        {
            get 
            {
                // Without contouring, the unmodified fill brush is returned and the surface uses
                // it as it is.
                if (!UseContouredFill)
                {
                    return this.FillBrush;
                }

                LinearGradientBrush result = new LinearGradientBrush();

                // Gradient fills are copied stop by stop, so the stops built below never change
                // the caller's brush. A linear gradient also keeps its direction.
                GradientBrush grad = FillBrush as GradientBrush;
                GradientStopCollection stops;
                if (grad != null)
                {
                    stops = new GradientStopCollection();
                    foreach (GradientStop gs in grad.GradientStops)
                    {
                        stops.Add(new GradientStop() { Color = gs.Color, Offset = gs.Offset });
                    }
                    result.GradientStops = stops;
                    LinearGradientBrush lgb = grad as LinearGradientBrush;
                    if (lgb != null)
                    {
                        result.StartPoint = lgb.StartPoint;
                        result.EndPoint = lgb.EndPoint;
                    }
                }
                else
                {
                    // A brush that is neither a gradient nor a solid colour becomes a gradient
                    // from transparent to transparent. A solid colour becomes a two-stop gradient
                    // of that colour.
                    Color start = Colors.Transparent;
                    Color end = Colors.Transparent;
                    SolidColorBrush solid = FillBrush as SolidColorBrush;
                    if (solid != null)
                    {
                        // A solid fill without contour lines would produce a single flat colour,
                        // so the solid brush is returned directly.
                        if (!ContoursVisible)
                        {
                            return solid;
                        }
                        start = end = solid.Color;
                    }
                    result.GradientStops = new GradientStopCollection();
                    result.GradientStops.Add(new GradientStop() { Color = start, Offset = 0.0 });
                    result.GradientStops.Add(new GradientStop() { Color = end, Offset = 1.0 });
                    result.StartPoint = new Point(0.5, 0.0);
                    result.EndPoint = new Point(0.5, 1.0);
                }

                // The final stop list is built fresh. result's own stops (set above) are still
                // needed as the colour source for GetColorAtPoint until the end.
                stops = new GradientStopCollection();

                // compute stops
                IGraphAxis axis = Graph.Axes.GetAxis(_yFillMap);
                IGraphAxisAnnotator annotator = axis.AxisAnnotator;
                bool valid;
                bool minorGridlinesVisible = axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines);
                bool majorGridlinesVisible = axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines);
                // Reads the range collected by StretchAxes for the fill axis; without a prior
                // StretchAxes that recorded a valid value there, the indexer throws
                // KeyNotFoundException.
                IValueRange range = _axisRanges[axis.Id];
                // Explicit fill bounds only move where colours are sampled from the base gradient.
                // The stop offsets below still use the data range.
                double axisMin = (_minFillY != null) ? PlotSupport.ValueToDouble(axis, _minFillY, out valid) : range.Minimum.Value;
                double axisMax = (_maxFillY != null) ? PlotSupport.ValueToDouble(axis, _maxFillY, out valid) : range.Maximum.Value;
                double minValue = range.Minimum.Value;
                double maxValue = range.Maximum.Value;
                // The data range in the annotator's linear space, used for stop offsets so that
                // bands sit where the ticks are drawn.
                double minlinearValue = annotator.AxisLinearMapValue(axis, minValue, out valid);
                double maxlinearValue = annotator.AxisLinearMapValue(axis, maxValue, out valid);
                // Half-width of a contour band in gradient offset units. It is zero when contours
                // are hidden, so each tick then adds a single stop that keeps the colour
                // continuous.
                double gridLineThickness = (ContoursVisible) ? 1.25 / 1000.0 : 0.0;

                // Offset 0 takes the base colour at the top of the gradient; a matching stop at
                // offset 1 is added after the loop.
                stops.Add(new GradientStop() { Color = PlotSupport.GetColorAtPoint(result, new Point(0.5, 0.0)), Offset = 0.0 });
                // Annotations are walked from last to first. Because offsets are flipped (1 minus
                // the fraction), this gives rising offsets when the annotator lists ticks from low
                // to high.
                for (int loop = annotator.Annotations.Count - 1; loop >= 0; --loop)
                {
                    RAxisAnnotation ra = annotator.Annotations[loop];
                    double raValue = PlotSupport.ValueToDouble(axis, annotator.AxisLinearUnmapValue(axis, ra.LinearPos, out valid), out valid);
                    // Only ticks strictly inside the series' data range produce stops; ticks at or
                    // beyond the ends are skipped.
                    if ((raValue > minValue) && (raValue < maxValue))
                    {
                        // Colour sampling position, flipped and clamped. For example, with data
                        // 0..10, fill maximum 20 and a tick at 5, it is 1 - 5/20 = 0.75, while the
                        // offset below is 1 - 5/10 = 0.5 for a linear axis.
                        raValue = Math.Max(0.0, Math.Min(1.0, 1.0 - ((raValue - axisMin) / (axisMax - axisMin))));
                    
                        double linearPos = 1.0 - ((ra.LinearPos - minlinearValue) / (maxlinearValue - minlinearValue));
                        // Guards against a zero-width range: if axisMax equals axisMin the
                        // division gives NaN, which the clamp above does not remove.
                        if (!double.IsNaN(raValue) && !double.IsInfinity(raValue))
                        {
                            if (ra.TickType == TickType.Minor)
                            {
                                // The stop just below the band keeps the base colour up to the
                                // band's edge; without it the gradient would blend into the band
                                // colour from the previous tick.
                                stops.Add(new GradientStop() { Color = PlotSupport.GetColorAtPoint(result, new Point(0.5, raValue - gridLineThickness)), Offset = linearPos - gridLineThickness });
                                if (ContoursVisible)
                                {
                                    if (minorGridlinesVisible)
                                    {
                                        // Minor-tick band: two stops of one fixed colour mark the
                                        // band's lower and upper edges, and a third returns to the
                                        // base colour above it. Bands appear only when contours
                                        // are on and the axis shows minor gridlines.
                                        stops.Add(new GradientStop() { Color = XmlSupport.ColourFromXml("#FF606060"), Offset = linearPos - gridLineThickness });
                                        stops.Add(new GradientStop() { Color = XmlSupport.ColourFromXml("#FF606060"), Offset = linearPos + gridLineThickness });
                                        stops.Add(new GradientStop() { Color = PlotSupport.GetColorAtPoint(result, new Point(0.5, raValue + gridLineThickness)), Offset = linearPos + gridLineThickness });
                                    }
                                }
                            }
                            else if (ra.TickType == TickType.Major)
                            {
                                // Major ticks follow the same pattern as minor ticks, with black
                                // bands and gated on major gridline visibility.
                                stops.Add(new GradientStop() { Color = PlotSupport.GetColorAtPoint(result, new Point(0.5, raValue - gridLineThickness)), Offset = linearPos - gridLineThickness });
                                if (ContoursVisible)
                                {
                                    if (majorGridlinesVisible)
                                    {
                                        stops.Add(new GradientStop() { Color = Colors.Black, Offset = linearPos - gridLineThickness });
                                        stops.Add(new GradientStop() { Color = Colors.Black, Offset = linearPos + gridLineThickness });
                                        stops.Add(new GradientStop() { Color = PlotSupport.GetColorAtPoint(result, new Point(0.5, raValue + gridLineThickness)), Offset = linearPos + gridLineThickness });
                                    }
                                }
                            }
                        }
                    }
                }
                // Closing stop at offset 1 using the base colour at the bottom, so the gradient
                // always spans the whole surface.
                stops.Add(new GradientStop() { Color = PlotSupport.GetColorAtPoint(result, new Point(0.5, 1.0)), Offset = 1.0 });
                
                result.GradientStops = stops;
                result.StartPoint = new Point(0.5, 0.0);
                result.EndPoint = new Point(0.5, 1.0);

                return result;
            }
        }

        public PlotAxisID ContouredFillAxis 
        {
            get { return _contouredFillAxis; }
            set
            {
                // Only a real change marks the series dirty. UseContouredFill also needs this axis
                // to equal the fill's vertical map.
                if (_contouredFillAxis != value)
                {
                    _contouredFillAxis = value;
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Changing this does not mark the series dirty, so it takes effect at the next render that
        /// happens for another reason.
        /// </summary>
        public bool ContoursVisible { get; set; }

        /// <summary>
        /// Sets the mapping of the data series fill X and fill Z values onto given axes of the graph (overriding
        /// graph's use of original X and Y values).
        /// </summary>
        /// <param name="xMap">Determines the axis onto which the data series' X values are mapped for fill values.</param>
        /// <param name="yMap">Determines the axis onto which the data series' Y values are mapped for fill values.</param>
        public void FillMapping(PlotAxisID xMap, PlotAxisID yMap, object minX, object maxX, object minY, object maxY)
        {
            // Only surface and surface-grid series accept a fill mapping; any other type throws
            // InvalidOperationException before anything is stored.
            if ((DataSourceType != PlotDataSourceType.Surface) && (DataSourceType != PlotDataSourceType.SurfaceGrid))
            {
                throw new InvalidOperationException("Cannot set fill mapping on a DataSource that is not a surface.");
            }
            // The bound objects are compared by reference, so passing a new boxed copy of the same
            // number still counts as a change and forces a redraw.
            if ((_xFillMap != xMap) || (_yFillMap != yMap) || (_minFillX != minX) || (_maxFillX != maxX) || (_minFillY != minY) || (_maxFillY != maxY))
            {
                _xFillMap = xMap;
                _yFillMap = yMap;
                _minFillX = minX;
                _maxFillX = maxX;
                _minFillY = minY;
                _maxFillY = maxY;
                VisualElementsChanged = true;
            }
        }

        internal void GetFillMapping(out PlotAxisID xMap, out PlotAxisID yMap, out object minX, out object maxX, out object minY, out object maxY)
        {
            xMap = _xFillMap;
            yMap = _yFillMap;
            minX = _minFillX;
            maxX = _maxFillX;
            minY = _minFillY;
            maxY = _maxFillY;
        }

        #endregion

        #region IPlotRender Methods

        /// <summary>
        /// Call before Draw and after Resets is recommended for any rendering setup (e.g. for bar charts
        /// setting up stacked layout structures).
        /// </summary>
        public void RenderInitialise()
        {
            // Only the first series in the graph's collection clears the shared 2-D and 3-D
            // stacked-bar offsets, so later series in the same render stack on top of earlier
            // ones. If this is not run for the first series before drawing, the totals from the
            // previous render remain and bars stack on them.
            if (_graph.DataSeriesCollection.IndexOf(this) == 0)
            {
                _graph.StackedBarOffsets.Clear();
                _graph.StackedBarOffsets3D.Clear();
            }
        }

        /// <summary>
        /// Gets the WPF Visual used for the render (for Silverlight, this will return a PlotCanvas).
        /// </summary>
        public Canvas Visual
        {
            get { return _visual; }
        }

        /// <summary>
        /// Renders 2-D visualisation of the data series to the Visual in the coordinate space provided
        /// while maintaining axes.
        /// </summary>
        /// <param name="renderArea">Screen area within which rendering is to occur (coordinates are supposed
        /// to begin at (0, 0), however the renderArea may include padding).</param>
        /// <param name="refreshAll">If true, all visuals for this data series will be refreshed,
        /// otherwise only visuals impacted by resizing (and not view range) will be re-rendered.</param>
        public  void Draw(ref Rect renderArea, bool refreshAll)
        {
            // With nothing changed and no full refresh requested, the existing canvas content is
            // kept as it is.
            if (!refreshAll && !_visualElementsChanged && !DataSource.Updated)
            {
                return;
            }
            // A fresh dictionary each render, so GetIntersect only sees offsets from this render's
            // stacking.
            _stackOffsets = new Dictionary<object, double>();

            // Needs one map id in the X family and the other in the Y family, in either order. For
            // example, X→X with Y→Y passes, and so does X→Y with Y→X. Two X-family maps return
            // here with the old canvas kept and both dirty flags still set.
            if ((((_xMapId & PlotAxisID.XMask) == 0) || ((_yMapId & PlotAxisID.YMask) == 0)) &&
                (((_xMapId & PlotAxisID.YMask) == 0) || ((_yMapId & PlotAxisID.XMask) == 0)))
            {
                return;
            }

            // The flags are cleared before drawing, so a change made while drawing marks the
            // series dirty for the next render.
            VisualElementsChanged = false;
            _dataSource.Updated = false;

            // Determine the spatial limits available for rendering
            double extentX = 0;
            double extentY = 0;
            // Extents follow the mapped axis, not the data component. For example, with the X data
            // mapped to the Y axis in a 400×300 area, extentX is 300.
            switch (_xMapId)
            {
                case PlotAxisID.X:
                case PlotAxisID.X2:
                    extentX = renderArea.Width;
                    break;
                case PlotAxisID.Y:
                case PlotAxisID.Y2:
                    extentX = renderArea.Height;
                    break;
            }
            switch (_yMapId)
            {
                case PlotAxisID.X:
                case PlotAxisID.X2:
                    extentY = renderArea.Width;
                    break;
                case PlotAxisID.Y:
                case PlotAxisID.Y2:
                    extentY = renderArea.Height;
                    break;
            }

            // All previous shapes are dropped; a hidden series therefore ends up with an empty
            // canvas.
            _visual.Children.Clear(); // Assuming this has superceded any existing rendering

            // The canvas keeps the original rectangle. renderArea is passed by ref, so zeroing X
            // and Y below also changes the caller's rectangle.
            _visual.RenderArea = renderArea;
            if (_visible)
            {
                // Reset offset to 0,0 as this is where rendering should commence - but subsequent rendering
                // should only operate on explicine width/height parameters relative to 0,0 coordinates.
                renderArea.X = 0;
                renderArea.Y = 0;

                // Surface and surface-grid series draw nothing in 2-D; only Draw3D handles them.
                switch (_dataSource.DataSourceType)
                {
                    case PlotDataSourceType.Line:
                    case PlotDataSourceType.SteppedLine:
                        renderArea = DrawLineSeries(renderArea, extentX, extentY, _visual);
                        break;
                    case PlotDataSourceType.Bar:
                    case PlotDataSourceType.Histogram:
                        renderArea = DrawBarSeries(renderArea, extentX, extentY, _visual);
                        break;
                    case PlotDataSourceType.Bubble:
                        renderArea = DrawBubbleSeries(renderArea, extentX, extentY, _visual);
                        break;
                    case PlotDataSourceType.HiLo:
                    case PlotDataSourceType.HiLoAvg:
                        renderArea = DrawHiLoSeries(renderArea, extentX, extentY, _visual);
                        break;
                }
            }
            // Runs even for hidden series and for types that drew nothing.
            _visual.SetChildClips();
        }

        /// <summary>
        /// Draws each pair of entries as one rectangle from its first point to its second, with
        /// optional stacking and category layout. Entries are read in pairs, so an odd Count leaves
        /// the last index+1 out of range.
        /// </summary>
        private Rect DrawBarSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            // With neither fill nor outline visible there is nothing to draw.
            if (!_visualElementsVisibility[PlotSeriesVisualElements.Fill] &&
                !_visualElementsVisibility[PlotSeriesVisualElements.Line])
            {
                return renderArea;
            }

            Point ptStart;
            Point ptEnd;
            bool valid;

            // A missing axis for either mapping aborts drawing and leaves the canvas empty.
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);

            if ((axisX == null) || (axisY == null))
            {
                return renderArea;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;

            // Visible window of each axis in linear space, used to scale linear positions to
            // pixels.
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);

            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);

            IDataSeriesStyle currentStyle = this._defaultStyle;
            for (int index = 0; index < DataSource.Count; index += 2)
            {
                // The bar's style comes from the key on its first point; the second point's key is
                // not consulted.
                currentStyle = GetStyle(DataSource[index].StyleKey) ?? this._defaultStyle;

                PlotPen pen = currentStyle.LinePen;
                // The pen's fill and stroke switches follow the series visibilities; a style with
                // LineStyle.None never strokes.
                pen.IsFillVisible = _visualElementsVisibility[PlotSeriesVisualElements.Fill];
                pen.IsStrokeVisible = _visualElementsVisibility[PlotSeriesVisualElements.Line] && (currentStyle.LineStyle != BelneLia.Visualisation.Controls.Plot.LineStyle.None);

                // Stacking applies only to Bar (not Histogram) in Stack layout. An unconvertible
                // coordinate on either end skips that bar, and nothing is recorded for it.
                if ((DataSourceType == PlotDataSourceType.Bar) && (_graph.GraphLayout.BarLayout == BarChartLayout.Stack))
                {
                    double doubleX1 = PlotSupport.ValueToDouble(axisX, DataSource[index].X, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleY1 = PlotSupport.ValueToDouble(axisY, DataSource[index].Y, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleX2 = PlotSupport.ValueToDouble(axisX, DataSource[index + 1].X, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleY2 = PlotSupport.ValueToDouble(axisY, DataSource[index + 1].Y, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    // Running totals shared by all series of the graph, keyed by category value.
                    // The first series leaves a category's total at its bar top; a later series is
                    // lifted by that total. For example, A: 0→3 stores 3; B: 0→2 is drawn 3→5 and
                    // stores 5.
                    Dictionary<object, double> stackedBarOffsets = _graph.StackedBarOffsets;

                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        object appliesTo = DataSource[index].X;
                        if (stackedBarOffsets.ContainsKey(appliesTo))
                        {
                            doubleY1 += stackedBarOffsets[appliesTo];
                            doubleY2 += stackedBarOffsets[appliesTo];
                            _stackOffsets[appliesTo] = stackedBarOffsets[appliesTo];
                        }
                        // Stores the shifted top, so the next series in collection order stacks on
                        // this one.
                        stackedBarOffsets[appliesTo] = doubleY2;
                    }
                    else if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        object appliesTo = DataSource[index].Y;
                        if (stackedBarOffsets.ContainsKey(appliesTo))
                        {
                            doubleX1 += stackedBarOffsets[appliesTo];
                            doubleX2 += stackedBarOffsets[appliesTo];
                            _stackOffsets[appliesTo] = stackedBarOffsets[appliesTo];
                        }
                        stackedBarOffsets[appliesTo] = doubleX2;
                    }

                    ptStart = GetDataPointLinearPostion(doubleX1, doubleY1, axisX, axisY, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    ptEnd = GetDataPointLinearPostion(doubleX2, doubleY2, axisX, axisY, out valid);
                    if (!valid)
                    {
                        continue;
                    }
                }
                else
                {
                    ptStart = GetDataPointLinearPostion(DataSource[index], axisX, axisY, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    ptEnd = GetDataPointLinearPostion(DataSource[index + 1], axisX, axisY, out valid);
                    if (!valid)
                    {
                        continue;
                    }
                }

                if (DataSourceType == PlotDataSourceType.Bar)
                {
                    // seriesIndex ends as the count of visible bar series in the graph, and
                    // seriesIndexIdx as this series' position among them. Both drive the
                    // side-by-side and staggered layouts.
                    int seriesIndex = 0;
                    int seriesIndexIdx = 0;
                    foreach (IDataSeries dataSeries in _graph.DataSeriesCollection)
                    {
                        if ((dataSeries.DataSourceType == PlotDataSourceType.Bar) && (dataSeries.Visible))
                        {
                            if (dataSeries == this)
                            {
                                seriesIndexIdx = seriesIndex;
                            }
                            ++seriesIndex;
                        }
                    }
                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        // Category width 0.9 linear units is split evenly. For example, with 3
                        // visible bar series the second spans centre-0.15 to centre+0.15.
                        if (_graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            const double barWidth = 0.9;
                            ptStart.X += -barWidth / 2.0 + (barWidth * seriesIndexIdx) / seriesIndex;
                            ptEnd.X = ptStart.X + barWidth / seriesIndex;
                        }
                        else if (_graph.GraphLayout.BarLayout == BarChartLayout.StaggeredOverlay)
                        {
                            // Each series is 0.9 minus the stagger total, shifted by up to 0.1 per
                            // step. For example, with 3 series: step 0.1, width 0.7; the first
                            // spans -0.25..+0.45 and the third -0.45..+0.25.
                            double stepWidth = Math.Min(0.1, 0.45 / seriesIndex);
                            double seriesWidth = 0.9 - stepWidth * (seriesIndex - 1);

                            ptStart.X += -0.45 + stepWidth * (seriesIndex - 1 - seriesIndexIdx);
                            ptEnd.X = ptStart.X + seriesWidth;

                        }
                        else
                        {
                            // Any other layout gives every series the full ±0.45 width around the
                            // category, so series overlap completely.
                            ptStart.X -= 0.45;
                            ptEnd.X += 0.45;
                        }
                    }
                    else if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (_graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            const double barWidth = 0.9;
                            ptStart.Y += -barWidth / 2.0 + (barWidth * seriesIndexIdx) / seriesIndex;
                            ptEnd.Y = ptStart.Y + barWidth / seriesIndex;
                        }
                        else if (_graph.GraphLayout.BarLayout == BarChartLayout.StaggeredOverlay)
                        {
                            double stepWidth = Math.Min(0.1, 0.45 / seriesIndex);
                            double seriesWidth = 0.9 - stepWidth * (seriesIndex - 1);

                            // On a label Y axis the stagger runs the other way: the first series
                            // starts at -0.45 and later ones move up by the step.
                            ptStart.Y += -0.45 + (stepWidth * seriesIndexIdx);
                            ptEnd.Y = ptStart.Y + seriesWidth;
                        }
                        else
                        {
                            ptStart.Y -= 0.45;
                            ptEnd.Y += 0.45;
                        }
                    }
                }

                // Linear position to pixels within the extent. For example, extent 400, visible
                // 0..10 and linear 2.5 give 100.
                double xValue1 = extentX * (ptStart.X - xMinVisible) / (xMaxVisible - xMinVisible);
                double yValue1 = extentY * (ptStart.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                double xValue2 = extentX * (ptEnd.X - xMinVisible) / (xMaxVisible - xMinVisible);
                double yValue2 = extentY * (ptEnd.Y - yMinVisible) / (yMaxVisible - yMinVisible);

                bool handIn = false;
                // handIn marks a transposed mapping (X data on a Y axis and Y data on an X axis),
                // so the horizontal and vertical pixel values swap.
                if (((_xMapId & PlotAxisID.YMask) != 0) && ((_yMapId & PlotAxisID.XMask) != 0))
                {
                    double temp = xValue1;
                    xValue1 = yValue1;
                    yValue1 = temp;
                    temp = xValue2;
                    xValue2 = yValue2;
                    yValue2 = temp;
                    handIn = true;
                }
                // Screen y grows downward, so values are measured up from the bottom. For example,
                // bottom 300 and yValue 100 give y 200.
                ptStart = new Point(xValue1 + renderArea.Left, (renderArea.Bottom - yValue1));
                ptEnd = new Point(xValue2 + renderArea.Left, (renderArea.Bottom - yValue2));

                canvas.AddPath(pen, PlotSupport.CreateRectangleGeometry(new Rect(ptStart, ptEnd)));

                // add interactive symbols for data series bar charts
                if (IsUserInteractive)
                {
                    // Two interaction symbols go on the far end of each bar. Precedence groups
                    // this as (handIn and X text) or (Y text), which picks the corner sharing the
                    // far end's X or its Y.
                    if ((handIn && (DataSource[index + 1].X is string)) || (DataSource[index + 1].Y is string))
                    {
                        DrawInteractionSymbol(DataSource[index + 1], new Point(ptEnd.X, ptStart.Y), canvas, currentStyle);
                    }
                    else
                    {
                        DrawInteractionSymbol(DataSource[index + 1], new Point(ptStart.X, ptEnd.Y), canvas, currentStyle);
                    }
                    DrawInteractionSymbol(DataSource[index + 1], ptEnd, canvas, currentStyle);
                }
            }

            return renderArea;
        }

        /// <summary>
        /// Maps a point to linear axis space only; scaling to pixels is left to the caller.
        /// </summary>
        private static Point GetDataPointLinearPostion(IDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, out bool valid)
        {
            double linearX = axisX.AxisAnnotator.AxisLinearMapValue(axisX, dataPoint.X, out valid);
            double linearY = axisY.AxisAnnotator.AxisLinearMapValue(axisY, dataPoint.Y, out valid);

            return new Point(linearX, linearY);
        }

        /// <summary>
        /// Same mapping for values already converted to doubles, as used for stacked bars after
        /// their offsets are added.
        /// </summary>
        private static Point GetDataPointLinearPostion(double xValue, double yValue, IGraphAxis axisX, IGraphAxis axisY, out bool valid)
        {
            double linearX = axisX.AxisAnnotator.AxisLinearMapValue(axisX, xValue, out valid);
            double linearY = axisY.AxisAnnotator.AxisLinearMapValue(axisY, yValue, out valid);

            return new Point(linearX, linearY);
        }

        /// <summary>
        /// Reads each record's first two entries as the high and low points. It draws an optional
        /// fill band between consecutive records, ticks and a vertical high-low line per record,
        /// then for HiLoAvg a line through the records' last entries.
        /// </summary>
        private Rect DrawHiLoSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            IDataSeriesStyle nextStyle = this._defaultStyle;

            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);

            if ((axisX == null) || (axisY == null))
            {
                return renderArea;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            bool valid;

            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            // Previous points start as NaN, so the first record always passes the distance test,
            // and no fill polygon is made for it because every comparison against NaN is false.
            Point prevHigh1 = new Point(double.NaN, double.NaN);
            Point prevLow1 = prevHigh1;
            Point nextHigh1 = prevHigh1;
            Point nextLow1 = prevHigh1;
            // Steps one record at a time; a record whose high or low point fails to map is skipped
            // without updating the previous points.
            for (int index = 0; index < DataSource.Count; index += DataSource.DataSize)
            {
                IDataPoint dataPoint = DataSource[index];
                IDataPoint dataPoint2 = DataSource[index + 1];
                nextStyle = GetStyle(dataPoint.StyleKey) ?? this._defaultStyle;
                double x1;
                double x2;
                double y1;
                double y2;
                nextHigh1 = DataPointToScreen(renderArea, dataPoint, axisX, axisY, extentX, extentY, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, out x1, out y1, out valid);
                if (!valid)
                {
                    continue;
                }

                nextLow1 = DataPointToScreen(renderArea, dataPoint2, axisX, axisY, extentX, extentY, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, out x2, out y2, out valid);
                if (!valid)
                {
                    continue;
                }

                // A record is skipped only when both its high and low land within 0.5 px (squared
                // distance 0.25) of the last drawn record, which avoids stacking many identical
                // shapes.
                if (!((((nextHigh1.X - prevHigh1.X) * (nextHigh1.X - prevHigh1.X)) + ((nextHigh1.Y - prevHigh1.Y) * (nextHigh1.Y - prevHigh1.Y))) < 0.25) ||
                    !((((nextLow1.X - prevLow1.X) * (nextLow1.X - prevLow1.X)) + ((nextLow1.Y - prevLow1.Y) * (nextLow1.Y - prevLow1.Y))) < 0.25))
                {
                    if (!dataPoint.NewSegment && !dataPoint2.NewSegment && (nextStyle.FillBrush != null) && _visualElementsVisibility[PlotSeriesVisualElements.Fill])
                    {
                        // Bounding-range overlap test on x and then y, so a band wholly outside
                        // the render area is not added.
                        if ((Math.Max(nextHigh1.X, nextLow1.X) >= renderArea.Left && Math.Min(prevHigh1.X, prevLow1.X) <= renderArea.Right) || (Math.Min(nextHigh1.X, nextLow1.X) <= renderArea.Right && Math.Max(prevHigh1.X, prevLow1.X) >= renderArea.Left))
                        {
                            if ((Math.Max(nextHigh1.Y, nextLow1.Y) >= renderArea.Top && Math.Min(prevHigh1.Y, prevLow1.Y) <= renderArea.Bottom) || (Math.Min(nextHigh1.Y, nextLow1.Y) <= renderArea.Bottom && Math.Max(prevHigh1.Y, prevLow1.Y) >= renderArea.Top))
                            {
                                // The quadrilateral runs prev low → next low → next high → prev
                                // high, joining the two records' vertical lines into one band.
                                PointCollection points = new PointCollection();
                                points.Add(prevLow1);
                                points.Add(nextLow1);
                                points.Add(nextHigh1);
                                points.Add(prevHigh1);
                                canvas.AddPolygon(null, points, FillRule.Nonzero);
                            }
                        }
                    }
                
                    // Hiding the symbol on the high point suppresses the ticks and the high-low
                    // line for that record, but the fill band is still drawn.
                    if (!dataPoint.HideSymbol)
                    {
                        Point orientationVector;
                        const double tickSize = 5.0;
                        // Tick offset of length 5 derived from the high-low direction. It is
                        // horizontal for a vertical line and vertical for a horizontal one. For
                        // example, dx 3 and dy 4 give angleTermX = 5/√(1+9/16) = 4 and a vector of
                        // (4, 3).
                        double deltaX = nextHigh1.X - nextLow1.X;
                        double deltaY = nextHigh1.Y - nextLow1.Y;
                        if (deltaX == 0.0)
                        {
                            orientationVector = new Point(tickSize, 0.0);
                        }
                        else if (deltaY == 0.0)
                        {
                            orientationVector = new Point(0.0, tickSize);
                        }
                        else
                        {
                            double angleTermX = tickSize / Math.Sqrt(1 + (deltaX * deltaX) / (deltaY * deltaY));
                            orientationVector = new Point(angleTermX, Math.Sqrt(tickSize * tickSize - angleTermX * angleTermX));
                        }

                        // Visibility is tested on the linear coordinates returned by
                        // DataPointToScreen, so a tick is drawn only when its point lies inside
                        // both axes' visible windows.
                        if ((x1 >= xMinVisible) && (x1 <= xMaxVisible) &&
                            (y1 >= yMinVisible) && (y1 <= yMaxVisible))
                        {
                            DrawTick(dataPoint, nextHigh1, canvas, orientationVector, nextStyle);
                        }
                        if ((x2 >= xMinVisible) && (x2 <= xMaxVisible) &&
                            (y2 >= yMinVisible) && (y2 <= yMaxVisible))
                        {
                            DrawTick(dataPoint2, nextLow1, canvas, orientationVector, nextStyle);
                        }

                        // Skipped when either end starts a new segment, the style has no line, or
                        // HiLoLine is hidden; the two range tests keep lines wholly outside the
                        // area off the canvas.
                        if (!dataPoint.NewSegment &&
                            !dataPoint2.NewSegment &&
                            (nextStyle.LineStyle != BelneLia.Visualisation.Controls.Plot.LineStyle.None) &&
                            _visualElementsVisibility[PlotSeriesVisualElements.HiLoLine])
                        {
                            if ((nextHigh1.X >= renderArea.Left && nextLow1.X <= renderArea.Right) || (nextHigh1.X <= renderArea.Right && nextLow1.X >= renderArea.Left))
                            {
                                if ((nextHigh1.Y >= renderArea.Top && nextLow1.Y <= renderArea.Bottom) || (nextHigh1.Y <= renderArea.Bottom && nextLow1.Y >= renderArea.Top))
                                {
                                    canvas.AddLine(nextStyle.LinePen, nextHigh1, nextLow1);
                                }
                            }
                        }
                    }
                    // Only drawn records become the reference for the next distance test and fill
                    // band.
                    prevHigh1 = nextHigh1;
                    prevLow1 = nextLow1;
                }
            }

            // HiLoAvg adds a line series on the same canvas. DrawLineSeries reads only the last
            // entry of each record, so that entry forms the average line.
            if (DataSourceType == PlotDataSourceType.HiLoAvg)
            {
                return DrawLineSeries(renderArea, extentX, extentY, canvas);
            }
            return renderArea;
        }

        /// <summary>
        /// Maps a data point to canvas pixels and also returns its linear coordinates for
        /// visibility tests. On failure it returns the default point with valid false; linearY
        /// stays NaN when the X mapping failed.
        /// </summary>
        private Point DataPointToScreen(Rect renderArea, IDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, double extentX, double extentY, double xMinVisible, double xMaxVisible, double yMinVisible, double yMaxVisible, out double linearX, out double linearY, out bool valid)
        {
            double xValue = 0;
            double yValue = 0;
            linearY = Double.NaN;
            linearX = axisX.AxisAnnotator.AxisLinearMapValue(axisX, dataPoint.X, out valid);
            if (!valid)
            {
                return new Point();
            }
            linearY = axisY.AxisAnnotator.AxisLinearMapValue(axisY, dataPoint.Y, out valid);
            if (!valid)
            {
                return new Point();
            }

            // Same scaling as the bar code: the fraction of the visible window times the extent.
            xValue = extentX * (linearX - xMinVisible) / (xMaxVisible - xMinVisible);
            yValue = extentY * (linearY - yMinVisible) / (yMaxVisible - yMinVisible);


            // Transposes only for the exact ids Y or Y2 on the X map together with X or X2 on the
            // Y map, matching the extents chosen in Draw.
            if ((_xMapId == PlotAxisID.Y) || (_xMapId == PlotAxisID.Y2))
            {
                if ((_yMapId == PlotAxisID.X) || (_yMapId == PlotAxisID.X2))
                {
                    double temp = xValue;
                    xValue = yValue;
                    yValue = temp;
                }
            }

            // Offsets by the area's left edge and flips y from the bottom edge.
            return new Point(xValue + renderArea.Left, (renderArea.Bottom - yValue));
        }

        /// <summary>
        /// Draws a tick centred on the point, spanning ±orientationVector, when HiLoTicks is
        /// visible.
        /// </summary>
        private bool DrawTick(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas, Point orientationVector, IDataSeriesStyle style)
        {
           
            bool result = false;
            if (_visualElementsVisibility[PlotSeriesVisualElements.HiLoTicks])
            {
                Point start = new Point(screenPoint.X - orientationVector.X, screenPoint.Y - orientationVector.Y);
                Point end = new Point(screenPoint.X + orientationVector.X, screenPoint.Y + orientationVector.Y);
                canvas.AddLine(style.SymbolPen, start, end);

                result = true;
            }
            // The || short-circuits, so a point label is drawn only when no tick was drawn.
            return (result || DrawPointLabel(dataPoint, screenPoint, canvas));
        }

        /// <summary>
        /// Draws the point's symbol unless it is hidden. When the symbol is not drawn and the
        /// series is interactive, an invisible interaction symbol takes its place.
        /// </summary>
        private bool DrawPoint(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas, IDataSeriesStyle style)
        {
            bool result = false;
            if (!dataPoint.HideSymbol && _visualElementsVisibility[PlotSeriesVisualElements.Symbol])
            {
                PlotSupport.Draw2DSymbol(canvas, screenPoint, style.SymbolStyle, style.SymbolPen, style.SymbolScale, IsUserInteractive ? dataPoint : null);
                result = true;
            }
            else if (IsUserInteractive)
            {
                DrawInteractionSymbol(dataPoint, screenPoint, canvas, style);
            }
            // Again, the label appears only when no symbol was drawn, so turning symbols on hides
            // point labels.
            return (result || DrawPointLabel(dataPoint, screenPoint, canvas));
        }

        /// <summary>
        /// A transparent, zero-width circle carrying the data point. Z-index 1000 places it above
        /// siblings with lower indexes.
        /// </summary>
        private static void DrawInteractionSymbol(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas, IDataSeriesStyle style)
        {
            UIElement element = PlotSupport.Draw2DSymbol(canvas, screenPoint, SymbolStyle.Circle, new PlotPen(Colors.Transparent, 0.0, LineStyle.None, WpfSilverlightSupport.Brushes.Transparent), style.SymbolScale, dataPoint);
            Panel.SetZIndex(element, 1000);
        }

        /// <summary>
        /// Draws nothing for a null or empty label or when the Label flag is off. The text uses
        /// size 8.5 in black with the series' label font.
        /// </summary>
        private bool DrawPointLabel(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas)
        {
            if (_visualElementsVisibility[PlotSeriesVisualElements.Label] && (!string.IsNullOrEmpty(dataPoint.Label)))
            {
                canvas.AddText(dataPoint.Label, LabelFontFamily, 8.5, Colors.Black, PlotSupport.TransparentBrush, screenPoint);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds polyline paths per style run and fill paths down to the zero baseline in the
        /// first pass, then symbols, point labels and line-end labels in the second. It reads the
        /// last entry of each record, plus the extension point after the stored data.
        /// </summary>
        private Rect DrawLineSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            // Rendering the line series is done in two passes:
            //  In the first pass the lines themselves are drawn
            //  In the second pass the labels and symbols are drawn.
            // The reason for this is that line sections are more compactly handled by rendering them one series at a time, 
            // so WPF optimises their rendering into a fewer number of (long) primitives.
            IDataSeriesStyle nextStyle = this._defaultStyle;
            IDataSeriesStyle prevStyle = this._defaultStyle;

            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);

            if ((axisX == null) || (axisY == null))
            {
                return renderArea;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            bool valid;

            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);

            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);

            double xValue, yValue;

            // Declared outside the pass loop; the two label flags are only set during the second
            // pass, so the start and end labels are each drawn at most once per render.
            bool lineOutOfRange = false;
            bool labelOutOfRange = false;
            bool nextValueIsValid = true;
            
            for (int passes = 0; passes < 2; ++passes) // separating the LINE rendering from the POINT rendering
            {
                PathFigure figWorking = null;
                PathGeometry geoWorking = null;
                PathFigure fillFigWorking = null;
                PathGeometry fillGeoWorking = null;

                // The merged extension point. It is drawn after the stored data and also passed as
                // the data for the current-value labels.
                IDataPoint prevDataPoint = LastDataPoint;

                // NaN starting point: the first valid point only starts a figure, because the draw
                // test requires a non-NaN previous point.
                Point prevPoint = new Point(double.NaN, double.NaN);
                Point nextPoint = prevPoint;
                bool fillBeneathCurve = false;
                double zeroPos = renderArea.Bottom;
                bool fillSegmentHasChanged = false;
                // The bound runs one past the data so that index Count can stand for the extension
                // point.
                for (int index = (_dataSource.DataSize - 1); index < (_dataSource.Count + 1); index += DataSource.DataSize)
                {
                    IDataPoint currentDataPoint;
                    if (index < _dataSource.Count)
                    {
                        currentDataPoint = DataSource[index];
                    }
                    else
                    {
                        // Without an extension point the loop stops at the stored data.
                        if (ExtensionPoint.IsEmptyDataPoint)
                        {
                            break;
                        }
                        currentDataPoint = prevDataPoint;
                    }

                    if (currentDataPoint != null)
                    {
                        // Per-point style lookup. Its line pen's fill is switched off because line
                        // paths must not be filled; fills use FillOnlyPen instead.
                        nextStyle = GetStyle(currentDataPoint.StyleKey) ?? this._defaultStyle;
                        nextStyle.LinePen.IsFillVisible = false;
                        nextPoint = DataPointToScreen(renderArea, currentDataPoint, axisX, axisY, extentX, extentY, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, out xValue, out yValue, out valid);
                        // An unmappable point sets nextValueIsValid false and leaves prevPoint
                        // unchanged, so the next valid point cannot connect to the point before
                        // the gap. A point in the same style within 0.5 px of the previous one is
                        // skipped in both passes.
                        if (!valid)
                        {
                            nextValueIsValid = false; // this data point probably off scale (inf/NaN)
                        }
                        else if ((!object.ReferenceEquals(nextStyle, prevStyle)) ||
                                !((((nextPoint.X - prevPoint.X) * (nextPoint.X - prevPoint.X)) + ((nextPoint.Y - prevPoint.Y) * (nextPoint.Y - prevPoint.Y))) < 0.25))
                        {
                            if (passes == 0) // line rendering (pass 1)
                            {
                                // Fill under the curve applies only to line and stepped-line
                                // series with the Fill flag on; it is recalculated at every point.
                                fillBeneathCurve = ((DataSourceType == PlotDataSourceType.Line) || (DataSourceType == PlotDataSourceType.SteppedLine)) &&
                                                    GetVisualElementVisibility(PlotSeriesVisualElements.Fill);

                                zeroPos = renderArea.Bottom;
                                if (fillBeneathCurve)
                                {
                                    // Drawing the curve and its fill at the same time (rather than the fill first and the lines after) results
                                    // in isolation gaps appearing, so the two sub-passes below are used to draw the fill and the lines
                                    // separately.
                                    double zeroLinearValue = Math.Min(annotator.AnnotatorState.MaxVisible, Math.Max(annotator.AnnotatorState.MinVisible, 0.0));
                                    // The baseline is the pixel height of the value 0, clamped
                                    // into the visible window. For example, a window of -10..10
                                    // that maps 0 to the fraction 0.5 with extentY 300 and bottom
                                    // 300 puts zeroPos at 150; a window of 5..10 puts it at the
                                    // lower edge.
                                    double zeroFraction = annotator.AxisFractionMapValue(axisY, zeroLinearValue, out valid);
                                    if (valid)
                                    {
                                        zeroPos -= zeroFraction * extentY;
                                    }
                                }
                                // When filling, the segment is drawn even if it lies wholly
                                // outside the area so the fill figure stays continuous; otherwise
                                // segments outside the area are left out. Fill is only extended
                                // when draw is true, which needs the Line flag on.
                                bool draw = (nextValueIsValid) && (!currentDataPoint.NewSegment) && !double.IsNaN(prevPoint.X) &&
                                            (nextStyle.LineStyle != BelneLia.Visualisation.Controls.Plot.LineStyle.None) &&
                                            _visualElementsVisibility[PlotSeriesVisualElements.Line] &&
                                            (fillBeneathCurve || (nextPoint.X >= renderArea.Left && prevPoint.X <= renderArea.Right || nextPoint.X <= renderArea.Right && prevPoint.X >= renderArea.Left) && (nextPoint.Y >= renderArea.Top && prevPoint.Y <= renderArea.Bottom || nextPoint.Y <= renderArea.Bottom && prevPoint.Y >= renderArea.Top));
                                // The working figures are completed and added to the canvas when
                                // drawing stops, when the style changes, or one point after a
                                // stepped-line style change.
                                if (!draw || !object.ReferenceEquals(prevStyle, nextStyle) || fillSegmentHasChanged)
                                {
                                    // For stepped lines, the first point in a new style still
                                    // extends the old figure (the step into it keeps the old
                                    // style), and prevStyle is not advanced. The flush happens on
                                    // the next point.
                                    if (!object.ReferenceEquals(prevStyle, nextStyle) && !fillSegmentHasChanged && (DataSourceType == PlotDataSourceType.SteppedLine))
                                    {
                                        fillSegmentHasChanged = true; // this allows the segment to "continue" for the fill
                                    }
                                    else
                                    {
                                        fillSegmentHasChanged = false;
                                        if (fillBeneathCurve && (fillFigWorking != null) && (fillGeoWorking != null))
                                        {
                                            // Closes the fill figure straight down to the baseline
                                            // under the last drawn point before adding it.
                                            LineSegment seg = new LineSegment();
                                            seg.Point = new Point(prevPoint.X, zeroPos);
                                            seg.IsSmoothJoin = true;
                                            fillFigWorking.Segments.Add(seg);
                                            seg.Freeze();

                                            fillGeoWorking.Figures.Add(fillFigWorking);
                                            fillGeoWorking.Freeze();
                                            // The fill is added before its line path, so the line
                                            // is drawn over it.
                                            canvas.AddPath(prevStyle.LinePen.FillOnlyPen, fillGeoWorking);
                                            fillGeoWorking = null;
                                        }
                                        fillFigWorking = null;
                                        // The finished line path uses the previous style's pen,
                                        // since its segments were drawn in that style.
                                        if ((figWorking != null) && (geoWorking != null))
                                        {
                                            figWorking.Freeze();
                                            geoWorking.Figures.Add(figWorking);
                                            geoWorking.Freeze();
                                            canvas.AddPath(prevStyle.LinePen, geoWorking);
                                        }
                                        figWorking = null;
                                        geoWorking = null;
                                    }
                                }

                                if (draw)
                                {
                                    if (figWorking == null)
                                    {
                                        // Clamping to ±1,000,000 px keeps far off-scale
                                        // coordinates bounded; for example, 5e9 becomes 1e6.
                                        prevPoint.X = Math.Min(1000000.0, Math.Max(prevPoint.X, -1000000.0));
                                        prevPoint.Y = Math.Min(1000000.0, Math.Max(prevPoint.Y, -1000000.0));
                                        figWorking = new PathFigure();
                                        figWorking.StartPoint = prevPoint;
                                        if (fillBeneathCurve)
                                        {
                                            // A new fill figure starts on the baseline below the
                                            // first point and rises to it. It is closed and
                                            // filled, so the path later returns to the baseline.
                                            fillFigWorking = new PathFigure();
                                            fillFigWorking.StartPoint = new Point(prevPoint.X, zeroPos);
                                            fillFigWorking.IsClosed = true;
                                            fillFigWorking.IsFilled = true;

                                            LineSegment seg = new LineSegment();
                                            seg.Point = prevPoint;
                                            seg.IsSmoothJoin = true;
                                            fillFigWorking.Segments.Add(seg);
                                        }
                                    }
                                    if (geoWorking == null)
                                    {
                                        geoWorking = new PathGeometry();
                                    }
                                    if (fillBeneathCurve && (fillGeoWorking == null))
                                    {
                                        fillGeoWorking = new PathGeometry();
                                    }
                                    nextPoint.X = Math.Min(1000000.0, Math.Max(nextPoint.X, -1000000.0));
                                    nextPoint.Y = Math.Min(1000000.0, Math.Max(nextPoint.Y, -1000000.0));
                                    // A stepped line goes across at the old height and then up or
                                    // down. For example, prev (10,50) and next (30,80) add (30,50)
                                    // and then (30,80).
                                    if (DataSourceType == PlotDataSourceType.SteppedLine)
                                    {
                                        LineSegment lineSegment = new LineSegment();
                                        lineSegment.Point = new Point(nextPoint.X, prevPoint.Y);
                                        lineSegment.IsSmoothJoin = true;
                                        figWorking.Segments.Add(lineSegment);
                                        if (fillBeneathCurve)
                                        {
                                            LineSegment fillSegment = new LineSegment();
                                            fillSegment.Point = new Point(nextPoint.X, prevPoint.Y);
                                            fillSegment.IsSmoothJoin = true;
                                            fillFigWorking.Segments.Add(fillSegment);
                                        }
                                    }
                                    // Every segment ends at the new point, whether stepped or not.
                                    LineSegment lineSegment2 = new LineSegment();
                                    lineSegment2.Point = nextPoint;
                                    lineSegment2.IsSmoothJoin = true;
                                    figWorking.Segments.Add(lineSegment2);
                                    if (fillBeneathCurve)
                                    {
                                        LineSegment fillSegment = new LineSegment();
                                        fillSegment.Point = nextPoint;
                                        fillSegment.IsSmoothJoin = true;
                                        fillFigWorking.Segments.Add(fillSegment);
                                    }
                                }
                            }
                            else // point rendering (pass 2)
                            {
                                // xValue and yValue are linear coordinates here, so symbols and
                                // labels appear only for points inside both visible windows.
                                if ((xValue >= xMinVisible) && (xValue <= xMaxVisible) &&
                                    (yValue >= yMinVisible) && (yValue <= yMaxVisible))
                                {
                                    DrawPoint(currentDataPoint, nextPoint, canvas, nextStyle);
                                }
                                // The start label is placed once, at the first segment whose new
                                // point has moved into the area along its direction of travel. The
                                // first point never qualifies because comparisons against its NaN
                                // predecessor are false.
                                if (!lineOutOfRange)
                                {
                                    if (((prevPoint.X <= nextPoint.X) && (nextPoint.X >= renderArea.Left)) || ((prevPoint.X >= nextPoint.X) && (nextPoint.X <= renderArea.Right)))
                                    {
                                        if (((prevPoint.Y <= nextPoint.Y) && (nextPoint.Y >= renderArea.Top)) || ((prevPoint.Y >= nextPoint.Y) && (nextPoint.Y <= renderArea.Bottom)))
                                        {
                                            lineOutOfRange = true;
                                            if (this._visualElementsVisibility[PlotSeriesVisualElements.LineLabelStart])
                                            {
                                                DrawLineLabel(this._label, renderArea, prevPoint, nextPoint, canvas);
                                            }
                                        }
                                    }
                                }
                                // After the start label, the first segment heading out through an
                                // edge places the end label and the current-value label, and no
                                // further end label is drawn.
                                if (lineOutOfRange && !labelOutOfRange)
                                {
                                    if (((nextPoint.X <= prevPoint.X) && (nextPoint.X <= renderArea.Left)) ||
                                        ((nextPoint.X >= prevPoint.X) && (nextPoint.X >= renderArea.Right)) ||
                                        ((nextPoint.Y <= prevPoint.Y) && (nextPoint.Y <= renderArea.Top)) ||
                                        ((nextPoint.Y >= prevPoint.Y) && (nextPoint.Y >= renderArea.Bottom)))
                                    {
                                        labelOutOfRange = true;

                                        if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd])
                                        {
                                            DrawLineLabel(_label, renderArea, nextPoint, prevPoint, canvas);
                                        }

                                        DrawLastDataPointLabel(renderArea, canvas, prevPoint, nextPoint, prevDataPoint);
                                    }
                                }
                            }
                            // After each drawn or skipped-by-style point, validity resets so that
                            // the next gap is detected afresh.
                            nextValueIsValid = true;
                            // During a stepped-line handoff prevStyle keeps the old style, so the
                            // flush on the next point uses the old pen.
                            if (!fillSegmentHasChanged)
                            {
                                prevStyle = nextStyle;
                            }
                            // Only accepted points move prevPoint; skipped and invalid points
                            // leave it at the last drawn position.
                            prevPoint = nextPoint;
                        }
                    }
                }
                // If the line never left the area, the end labels go at the final segment. This
                // runs only after the second pass, the one in which the line-label flags can be
                // set.
                if (lineOutOfRange && !labelOutOfRange)
                {
                    labelOutOfRange = true;

                    if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd])
                    {
                        DrawLineLabel(_label, renderArea, nextPoint, prevPoint, canvas);
                    }

                    DrawLastDataPointLabel(renderArea, canvas, prevPoint, nextPoint, prevDataPoint);
                }

                // Flushes any fill still open at the end, closing it down to the baseline under
                // the last point.
                if (fillBeneathCurve && (fillGeoWorking != null))
                {
                    if (fillFigWorking != null)
                    {
                        LineSegment seg = new LineSegment();
                        seg.Point = new Point(prevPoint.X, zeroPos);
                        seg.IsSmoothJoin = true;
                        fillFigWorking.Segments.Add(seg);
                        fillFigWorking.Freeze();
                        fillGeoWorking.Figures.Add(fillFigWorking);
                    }
                    fillGeoWorking.Freeze();
                    canvas.AddPath(prevStyle.LinePen.FillOnlyPen, fillGeoWorking);
                }

                // The open line path is added last so it is drawn over its fill.
                if (geoWorking != null)
                {
                    if (figWorking != null)
                    {
                        figWorking.Freeze();
                        geoWorking.Figures.Add(figWorking);
                    }
                    geoWorking.Freeze();
                    canvas.AddPath(prevStyle.LinePen, geoWorking);
                }

            }
            return renderArea;
        }

        /// <summary>
        /// Formats the last point's X and Y with each axis' DataLabelFormatString and lets
        /// ValueToTextFormat handlers replace the texts. It then places "(x, y)", x alone or y
        /// alone, depending on which of the two current-value flags are on.
        /// </summary>
        private void DrawLastDataPointLabel(Rect renderArea, PlotCanvasBase canvas, Point p1, Point p2, IDataPoint lastPoint)
        {
            if ((_visualElementsVisibility[PlotSeriesVisualElements.CurrentXValueEnd] ||
                 (_visualElementsVisibility[PlotSeriesVisualElements.CurrentYValueEnd])))
            {
                IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
                // The axis format is spliced into a composite format. For example, "F2" gives
                // "{0:F2}", and 3.14159 becomes "3.14" in the current culture.
                string xValueText = string.Format("{0:" + axisX.DataLabelFormatString + "}", lastPoint.X);

                IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
                string yValueText = string.Format("{0:" + axisY.DataLabelFormatString + "}", lastPoint.Y);

                ValueTextFormatEventArgs e = new ValueTextFormatEventArgs(lastPoint.X, lastPoint.Y, null, xValueText, yValueText, null);
                // Handlers may overwrite XValueText and YValueText on the arguments; the values
                // read back below are the possibly changed ones.
                PerformValueToTextFormat(e);
                // The "(x, y)" form uses the current culture for the surrounding format; the
                // labels are anchored at the later of the two points passed in.
                if (_visualElementsVisibility[PlotSeriesVisualElements.CurrentXValueEnd])
                {
                    if (_visualElementsVisibility[PlotSeriesVisualElements.CurrentYValueEnd])
                    {
                        DrawLineLabel(string.Format(CultureInfo.CurrentCulture, "({0}, {1})", e.XValueText, e.YValueText), renderArea, p2, p1, canvas);
                    }
                    else
                    {
                        DrawLineLabel(e.XValueText, renderArea, p2, p1, canvas);
                    }
                }
                else
                {
                    DrawLineLabel(e.YValueText, renderArea, p2, p1, canvas);
                }
            }
        }

        /// <summary>
        /// Places text near p1 on the line towards p2, moving it to where the line crosses the
        /// area's edge when p1 lies outside, then clamping it so the whole block fits inside the
        /// render area.
        /// </summary>
        private void DrawLineLabel(string label, Rect renderArea, Point p1, Point p2, PlotCanvasBase canvas)
        {
            TextBlock textBlock = PlotCanvasBase.MakeTextBlock(label, LabelFontFamily, 8.5, LineColour);
            Size size = WpfSilverlightSupport.GetTextSize(textBlock);

            // A NaN anchor (the line's first point has no predecessor) falls back to the other
            // point.
            if (double.IsNaN(p1.X) || double.IsNaN(p1.Y))
            {
                p1 = p2;
            }

            double dx1;
            // The horizontal position follows the line to the top or bottom edge when p1 is above
            // or below the area; a vertical line simply uses its x.
            if (p2.X == p1.X)
            {
                dx1 = p2.X;
            }
            else if (p1.Y < renderArea.Top)
            {
                dx1 = p1.X + (p2.X - p1.X) * (renderArea.Top - p1.Y) / (p2.Y - p1.Y);
            }
            else if (p1.Y > renderArea.Bottom)
            {
                dx1 = p1.X + (p2.X - p1.X) * (renderArea.Bottom - p1.Y) / (p2.Y - p1.Y);
            }
            else
            {
                dx1 = p1.X;
            }
            if (double.IsNaN(dx1))
            {
                dx1 = p1.X;
            }
            // Keeps the text's full width inside the area; for example, a text 30 wide in an area
            // 400 wide is clamped to 0..370.
            dx1 = Math.Max(renderArea.Left, Math.Min(dx1, renderArea.Right - size.Width));

            double dy1;
            // Vertical position by the same rule along the left and right edges. For example, p1
            // (-20,100) and p2 (20,140) give 100 + 40·20/40 = 120 at the left edge.
            if (p2.Y == p1.Y)
            {
                dy1 = p2.Y;
            }
            else if (p1.X < renderArea.Left)
            {
                dy1 = p1.Y + (p2.Y - p1.Y) * (renderArea.Left - p1.X) / (p2.X - p1.X);
            }
            else if (p1.X > renderArea.Right)
            {
                dy1 = p1.Y + (p2.Y - p1.Y) * (renderArea.Right - p1.X) / (p2.X - p1.X);
            }
            else
            {
                dy1 = p1.Y;
            }
            // When the line runs down the screen towards p2, the text is lifted by its own height
            // so it sits above the line; in the example above, a height of 12 gives 108.
            if (p2.Y > p1.Y)
            {
                dy1 -= size.Height;
            }
            if (double.IsNaN(dy1))
            {
                dy1 = p1.Y;
            }
            // Keeps the text's full height inside the area; a NaN from a zero-length division has
            // already fallen back to p1.Y.
            dy1 = Math.Max(renderArea.Top, Math.Min(dy1, renderArea.Bottom - size.Height));

            canvas.AddChild(textBlock, new Point(dx1, dy1));
        }

        /// <summary>
        /// Reads each pair of entries as a bubble: the first point is the centre, and the second
        /// point's X and Y are radii in axis value units. The bubble outline is built from four
        /// arcs whose ends are each mapped through the axes.
        /// </summary>
        private Rect DrawBubbleSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase dc)
        {
            IDataSeriesStyle currentStyle = this._defaultStyle;

            if (!_visualElementsVisibility[PlotSeriesVisualElements.Fill] &&
                !_visualElementsVisibility[PlotSeriesVisualElements.Line])
            {
                return renderArea;
            }

            Point radiusEndPoint, arcEndPoint;

            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);

            if ((axisX == null) || (axisY == null))
            {
                return renderArea;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            bool valid;

            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);

            // Entries are read in pairs, so an odd Count leaves the last index+1 out of range.
            for (int index = 0; index < _dataSource.Count; index += 2)
            {
                double xValue1 = 0;
                double yValue1 = 0;
                double xValue2 = 0;
                double yValue2 = 0;
                double anotherOneBitesTheDust;
                PathGeometry geo = new PathGeometry();
                PathFigure fig = new PathFigure();
                fig.IsClosed = true;

                IDataPoint dataPoint = _dataSource[index];
                IDataPoint dataPoint2 = _dataSource[index + 1];

                // A centre with HideSymbol set draws no bubble at all.
                if (!dataPoint.HideSymbol)
                {
                    currentStyle = GetStyle(dataPoint.StyleKey) ?? this._defaultStyle;

                    // The outline pen is null when lines are hidden or the style has no line.
                    PlotPen line = _visualElementsVisibility[PlotSeriesVisualElements.Line] && (currentStyle.LineStyle != BelneLia.Visualisation.Controls.Plot.LineStyle.None) ? currentStyle.LinePen : null;

                    radiusEndPoint = GetDataPointLinearPostion(dataPoint, axisX, axisY, out valid);
                    xValue1 = extentX * (radiusEndPoint.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    yValue1 = extentY * (radiusEndPoint.Y - yMinVisible) / (yMaxVisible - yMinVisible);

                    double originalX = PlotSupport.ValueToDouble(axisX, dataPoint.X, out valid);
                    double originalY = PlotSupport.ValueToDouble(axisY, dataPoint.Y, out valid);

                    // Negative radii are clamped to 0 and unconvertible radii become 0, so a bad
                    // radius gives a flat outline rather than an exception.
                    double radiusX = Math.Max(0.0, PlotSupport.ValueToDouble(axisX, dataPoint2.X, out valid));
                    if (!valid)
                    {
                        radiusX = 0.0;
                    }
                    double radiusY = Math.Max(0.0, PlotSupport.ValueToDouble(axisY, dataPoint2.Y, out valid));
                    if (!valid)
                    {
                        radiusY = 0.0;
                    }

                    // The corner at centre plus both radii, mapped to pixels, gives the pixel
                    // radii used when one of the radii is zero.
                    RDataPoint dataPoint3 = new RDataPoint();
                    dataPoint3.X = PlotSupport.DoubleToValue(axisX, originalX + radiusX, out valid);
                    dataPoint3.Y = PlotSupport.DoubleToValue(axisY, originalY + radiusY, out valid);
                    arcEndPoint = GetDataPointLinearPostion(dataPoint3, axisX, axisY, out valid);

                    xValue2 = extentX * (arcEndPoint.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    yValue2 = extentY * (arcEndPoint.Y - yMinVisible) / (yMaxVisible - yMinVisible);

                    // valid here comes from mapping that corner; if it fails, the bubble is
                    // skipped.
                    if (valid)
                    {
                        // Five passes visit top, right, bottom, left and top again (value +Y, +X,
                        // -Y, -X, +Y), so the last arc closes the outline back at its start.
                        for (int passes = 0; passes < 5; ++passes)
                        {
                            int multX = 0;
                            int multY = 0;
                            switch (passes)
                            {
                                case 0:
                                case 4:
                                    multX = 0;
                                    multY = 1;
                                    break;
                                case 1:
                                    multX = 1;
                                    multY = 0;
                                    break;
                                case 2:
                                    multX = 0;
                                    multY = -1;
                                    break;
                                case 3:
                                    multX = -1;
                                    multY = 0;
                                    break;
                            }
                            dataPoint3 = new RDataPoint();
                            dataPoint3.X = PlotSupport.DoubleToValue(axisX, originalX + multX * radiusX, out valid);
                            dataPoint3.Y = PlotSupport.DoubleToValue(axisY, originalY + multY * radiusY, out valid);
                            radiusEndPoint = GetDataPointLinearPostion(dataPoint3, axisX, axisY, out valid);

                            if (valid)
                            {
                                double pt2x;
                                // A zero radius on one axis borrows the other axis' pixel radius
                                // to make a circle. For example, radiusX 0 with radiusY spanning
                                // 20 px puts the side points 20 px left and right of the centre.
                                if (radiusX == 0.0)
                                {
                                    pt2x = xValue1 + multX * Math.Abs(yValue2 - yValue1);
                                }
                                else
                                {
                                    pt2x = extentX * (radiusEndPoint.X - xMinVisible) / (xMaxVisible - xMinVisible);
                                }

                                double pt2y;
                                if (radiusY == 0.0)
                                {
                                    pt2y = yValue1 + multY * Math.Abs(xValue2 - xValue1);
                                }
                                else
                                {
                                    pt2y = extentY * (radiusEndPoint.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                                }

                                // Transposed mappings swap the two pixel values, as in the bar
                                // code.
                                if (((_xMapId & PlotAxisID.YMask) != 0) && ((_yMapId & PlotAxisID.XMask) != 0))
                                {
                                    anotherOneBitesTheDust = pt2x;
                                    pt2x = pt2y;
                                    pt2y = anotherOneBitesTheDust;
                                }

                                radiusEndPoint = new Point(pt2x + renderArea.Left, (renderArea.Bottom - pt2y));

                                // The first pass only sets the start point; arcEndPoint is reused
                                // from here on to hold the previous point.
                                if (passes == 0)
                                {
                                    fig.StartPoint = arcEndPoint = radiusEndPoint;
                                }
                                else
                                {
                                    // Each arc's radii are the distances between consecutive
                                    // points, which equal the pixel radii on linear axes. A pass
                                    // whose point fails to map adds no arc, so the next arc spans
                                    // from the last good point.
                                    fig.Segments.Add(PlotSupport.CreateArcSegment(radiusEndPoint, new Size(Math.Abs(arcEndPoint.X - radiusEndPoint.X), Math.Abs(arcEndPoint.Y - radiusEndPoint.Y)), 0.0, false, SweepDirection.Clockwise));
                                    arcEndPoint = radiusEndPoint;
                                }
                            }
                        }
                        // Added even if some arcs were skipped; the figure is closed either way.
                        geo.Figures.Add(fig);
                        dc.AddPath(line, geo);                        
                    }
                }
            }
            return renderArea;
        }
        #endregion

        #region IPlotRender3D Methods

        /// <summary>
        /// Extent of the 3-D volume along a primary axis. Any other id, such as a secondary axis,
        /// gives 0.
        /// </summary>
        private static double GetAxisExtent(R3DCuboid volume, PlotAxisID axisId)
        {
            switch (axisId)
            {
                case PlotAxisID.X:
                    return volume.Width;
                case PlotAxisID.Y:
                    return volume.Height;
                case PlotAxisID.Z:
                    return volume.Depth;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Builds or reuses the 3-D visual for this series. It always returns the same
        /// ModelVisual3D instance, with its children rebuilt only when something changed.
        /// </summary>
        public System.Windows.Media.Media3D.Visual3D Draw3D(R3DCuboid volume, bool refreshAll)
        {
            // Both containers are created once and reused across renders, so callers can keep the
            // returned visual attached.
            if (_visual3D == null)
            {
                _visual3D = new ModelVisual3D();
            }
            if (_labels3D == null)
            {
                _labels3D = new ModelVisual3D();
            }

            // Nothing changed and no full refresh requested: the previous model is returned as it
            // is.
            if (!refreshAll && !_visualElementsChanged && !DataSource.Updated)
            {
                return _visual3D;
            }

            // The six nested tests accept only mappings in which the three map ids carry different
            // ones of the X, Y and Z bits (the six permutations). Anything else returns the old
            // model with both dirty flags still set.
            if (((_xMapId & PlotAxisID.X) == 0) || ((_yMapId & PlotAxisID.Y) == 0) || ((_zMapId & PlotAxisID.Z) == 0)) 
            {
                if (((_xMapId & PlotAxisID.X) == 0) || ((_yMapId & PlotAxisID.Z) == 0) || ((_zMapId & PlotAxisID.Y) == 0)) 
                {
                    if (((_xMapId & PlotAxisID.Y) == 0) || ((_yMapId & PlotAxisID.X) == 0) || ((_zMapId & PlotAxisID.Z) == 0)) 
                    {
                        if (((_xMapId & PlotAxisID.Y) == 0) || ((_yMapId & PlotAxisID.Z) == 0) || ((_zMapId & PlotAxisID.X) == 0)) 
                        {
                            if (((_xMapId & PlotAxisID.Z) == 0) || ((_yMapId & PlotAxisID.Y) == 0) || ((_zMapId & PlotAxisID.X) == 0)) 
                            {
                                if (((_xMapId & PlotAxisID.Z) == 0) || ((_yMapId & PlotAxisID.X) == 0) || ((_zMapId & PlotAxisID.Y) == 0)) 
                                {
                                    return _visual3D;
                                }
                            }
                        }
                    }
                }
            }
            
            // Cleared before drawing, as in 2-D, so changes made during drawing survive to the
            // next render.
            VisualElementsChanged = false;
            _dataSource.Updated = false;

            // determine the spatial limits available for rendering
            double extentX = 0;
            double extentY = 0;
            double extentZ = 0;

            // Each extent is the volume's size along the axis that the component is mapped to.
            extentX = GetAxisExtent(volume, _xMapId);
            extentY = GetAxisExtent(volume, _yMapId);
            extentZ = GetAxisExtent(volume, _zMapId);

            // Reset first, so a layout that is not an IGraphLayout3D draws symbols and labels
            // without a rotation.
            _normalRotation = null;
            IGraphLayout3D layout = _graph.GraphLayout as IGraphLayout3D;
            if (layout != null)
            {
                _normalRotation = layout.NormalRotation;
            }

            // Clearing _visual3D also detaches _labels3D when it was nested there, so re-adding it
            // below does not duplicate it.
            _visual3D.Children.Clear(); // assuming this supercedes any existing rendering
            _labels3D.Children.Clear();

            if (_visible)
            {
                switch (_dataSource.DataSourceType)
                {
                    // Not yet implemented for 3D
                    case PlotDataSourceType.Bubble:
                    case PlotDataSourceType.HiLo:
                    case PlotDataSourceType.HiLoAvg:
                        break;
                    case PlotDataSourceType.Line:
                    case PlotDataSourceType.SteppedLine:
                        Draw3DLineSeries(volume, extentX, extentY, extentZ);
                        break;
                    case PlotDataSourceType.Bar:
                    case PlotDataSourceType.Histogram:
                        Draw3DBarSeries(volume, extentX, extentY, extentZ);
                        break;
                    case PlotDataSourceType.Surface:
                        Draw3DSurface(volume, extentX, extentY, extentZ);
                        break;
                    case PlotDataSourceType.SurfaceGrid:
                        Draw3DSurfaceGrid(volume, extentX, extentY, extentZ);
                        break;
                }
            }

            // Labels go into the renderer's label layer, and the Contains check stops repeated
            // renders from adding them twice. Without such a renderer they are nested in this
            // series' own model.
            I3DGraphRender renderer = this.Graph.GraphLayout.Renderer as I3DGraphRender;
            if (renderer != null)
            {
                if (!renderer.LabelVisuals.Children.Contains(_labels3D))
                {
                    renderer.LabelVisuals.Children.Add(_labels3D);
                }
            }
            else
            {
                _visual3D.Children.Add(_labels3D);
            }

            return _visual3D;
        }

        /// <summary>
        /// Maps a point to linear space on three axes, stopping at the first failure and returning
        /// the origin with valid false.
        /// </summary>
        private static Point3D GetDataPoint3DLinearPostion(IDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ, out bool valid)
        {
            double x, y, z;
            x = y = z = double.NaN;

            x = axisX.AxisAnnotator.AxisLinearMapValue(axisX, dataPoint.X, out valid);
            if (!valid)
            {
                return new Point3D();
            }
            y = axisY.AxisAnnotator.AxisLinearMapValue(axisY, dataPoint.Y, out valid);
            if (!valid)
            {
                return new Point3D();
            }
            z = axisZ.AxisAnnotator.AxisLinearMapValue(axisZ, dataPoint.Z, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            return new Point3D(x, y, z);
        }

        /// <summary>
        /// Same mapping for values already converted to doubles, as used for stacked 3-D bars.
        /// </summary>
        private static Point3D GetDataPoint3DLinearPostion(double xValue, double yValue, double zValue, IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ, out bool valid)
        {
            double x, y, z;
            x = y = z = double.NaN;

            x = axisX.AxisAnnotator.AxisLinearMapValue(axisX, xValue, out valid);
            if (!valid)
            {
                return new Point3D();
            }
            y = axisY.AxisAnnotator.AxisLinearMapValue(axisY, yValue, out valid);
            if (!valid)
            {
                return new Point3D();
            }
            z = axisZ.AxisAnnotator.AxisLinearMapValue(axisZ, zValue, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            return new Point3D(x, y, z);
        }


        /// <summary>
        /// Maps a point to 3-D scene coordinates and also returns its linear position; an
        /// unmappable point gives the origin with valid false.
        /// </summary>
        private static Point3D DataPointTo3D(R3DCuboid volume, IDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ, double extentX, double extentY, double extentZ, double xMinVisible, double xMaxVisible, double yMinVisible, double yMaxVisible, double zMinVisible, double zMaxVisible, out Point3D linearPosition, out bool valid)
        {
            linearPosition = GetDataPoint3DLinearPostion(dataPoint, axisX, axisY, axisZ, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            return LinearPointTo3D(volume, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, linearPosition);
        }

        /// <summary>
        /// Scales each linear coordinate into the volume and stores it in the scene coordinate
        /// named by the axis' Id, so a data component mapped to another axis lands on that axis.
        /// </summary>
        private static Point3D LinearPointTo3D(R3DCuboid volume, IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ, double extentX, double extentY, double extentZ, double xMinVisible, double xMaxVisible, double yMinVisible, double yMaxVisible, double zMinVisible, double zMaxVisible, Point3D linearPosition)
        {
            double xValue = 0;
            double yValue = 0;
            double zValue = 0;

            // Any axis id other than Y or Z falls to the default branch and is stored as the scene
            // X value.
            switch (axisX.Id)
            {
                case PlotAxisID.Y:
                    yValue = extentX * (linearPosition.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    break;
                case PlotAxisID.Z:
                    zValue = extentX * (linearPosition.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    break;
                default:
                    xValue = extentX * (linearPosition.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    break;
            }
            switch (axisY.Id)
            {
                case PlotAxisID.X:
                    xValue = extentY * (linearPosition.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    break;
                case PlotAxisID.Z:
                    zValue = extentY * (linearPosition.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    break;
                default:
                    yValue = extentY * (linearPosition.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    break;
            }
            switch (axisZ.Id)
            {
                case PlotAxisID.X:
                    xValue = extentZ * (linearPosition.Z - zMinVisible) / (zMaxVisible - zMinVisible);
                    break;
                case PlotAxisID.Y:
                    yValue = extentZ * (linearPosition.Z - zMinVisible) / (zMaxVisible - zMinVisible);
                    break;
                default:
                    zValue = extentZ * (linearPosition.Z - zMinVisible) / (zMaxVisible - zMinVisible);
                    break;
            }

            // Depth is negated. For example, a volume at the origin with extentZ 10 and a linear Z
            // halfway through its window gives scene z = -5.
            Point3D new3DPosition = new Point3D(volume.X + xValue, volume.Y + yValue, -volume.Z - zValue);
            return new3DPosition;
        }

        /// <summary>
        /// Draws line series in 3-D as WireLines groups per style run in the first pass, then
        /// symbols, point labels and the start and end series labels in the second. Unlike 2-D it
        /// ignores the extension point and draws every point regardless of the visible window.
        /// </summary>
        private void Draw3DLineSeries(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            IDataSeriesStyle previousStyle = this._defaultStyle;
            IDataSeriesStyle nextStyle = this._defaultStyle;
            Point3D prevPoint;
            Point3D nextPoint;
            bool valid;

            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = _graph.Axes.GetAxis(_zMapId);

            // The Z axis is taken directly from the graph, without the per-series axis resolution
            // used for X and Y; a missing axis aborts drawing.
            if ((axisX == null) || (axisY == null) || (axisZ == null))
            {
                return;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);

            // The Y annotator is kept in its own variable because the fill baseline below needs it
            // after annotator has moved on to Z.
            IGraphAxisAnnotator annotatorY = axisY.AxisAnnotator;
            double yMinVisible = annotatorY.AxisLinearMapValue(axisY, annotatorY.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotatorY.AxisLinearMapValue(axisY, annotatorY.AnnotatorState.MaxVisible, out valid);

            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);

            Point3D point1;
            // Declared outside the pass loop so the start label and end label are each placed
            // once, during the second pass.
            bool fillFigOpen = false;
            bool lineFigOpen = false;
            bool nextValueIsValid = true;
            WireLines lines = null;
            
            for (int passes = 0; passes < 2; ++passes) // separating the LINE rendering from the POINT rendering
            {
                prevPoint = new Point3D(double.NaN, double.NaN, double.NaN);
                nextPoint = prevPoint;

                IDataPoint currentDataPoint;

                bool fillBeneathCurve = false;
                double zeroPos = volume.Y;
                // Starts at the last entry of the first record and steps one record at a time,
                // like the 2-D line code.
                for (int index = (_dataSource.DataSize - 1); index < (_dataSource.Count); index += DataSource.DataSize)
                {
                    currentDataPoint = _dataSource[index];
                    nextStyle = GetStyle(currentDataPoint.StyleKey) ?? this._defaultStyle;
                    // Points in the same style within 0.5 units of the previous one are skipped in
                    // both passes; invalid points break the line as in 2-D.
                    nextPoint = DataPointTo3D(volume, currentDataPoint, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, out point1, out valid);
                    if (!valid)
                    {
                        nextValueIsValid = false; // this data point probably off scale (inf/NaN)
                    }
                    else if ((!object.ReferenceEquals(nextStyle, previousStyle)) ||
                            !((((nextPoint.X - prevPoint.X) * (nextPoint.X - prevPoint.X)) + ((nextPoint.Y - prevPoint.Y) * (nextPoint.Y - prevPoint.Y)) + ((nextPoint.Z - prevPoint.Z) * (nextPoint.Z - prevPoint.Z))) < 0.25))
                    {
                        if (passes == 0) // line rendering (pass 1)
                        {
                            // In 3-D the fill also requires a non-null, non-transparent fill
                            // brush; the baseline is computed from the Y annotator.
                            fillBeneathCurve = ((DataSourceType == PlotDataSourceType.Line) || (DataSourceType == PlotDataSourceType.SteppedLine)) && ((nextStyle.FillBrush != null) && (nextStyle.FillBrush != PlotSupport.TransparentBrush)) && GetVisualElementVisibility(PlotSeriesVisualElements.Fill);
                            zeroPos = volume.Y;
                            if (fillBeneathCurve)
                            {
                                double zeroLinearValue = Math.Min(annotatorY.AnnotatorState.MaxVisible, Math.Max(annotatorY.AnnotatorState.MinVisible, 0.0));
                                double zeroFraction = annotatorY.AxisFractionMapValue(axisY, zeroLinearValue, out valid);
                                if (valid)
                                {
                                    zeroPos -= zeroFraction * extentY;
                                }
                            }
                            // Needs a valid point, no new segment, a previous point, a line style
                            // and the Line flag on; there is no area clipping here.
                            bool draw = nextValueIsValid && (!currentDataPoint.NewSegment) && !double.IsNaN(prevPoint.X) &&
                                        (nextStyle.LineStyle != BelneLia.Visualisation.Controls.Plot.LineStyle.None) &&
                                        _visualElementsVisibility[PlotSeriesVisualElements.Line];
                            // The current group is finished and added to the model when drawing
                            // stops or the style changes.
                            if (!draw || !object.ReferenceEquals(previousStyle, nextStyle))
                            {
                                if (lines != null)
                                {
                                    this._visual3D.Children.Add(lines);
                                }
                                lines = null;
                            }

                            if (draw)
                            {
                                if (lines == null)
                                {
                                    // A new group takes the style's line colour and width; every
                                    // segment adds both of its endpoints to the list.
                                    lines = new WireLines() { Color = nextStyle.LineColour, Thickness = nextStyle.LineWidth, Lines = new Point3DCollection() };
                                }
                                lines.Lines.Add(prevPoint);
                                lines.Lines.Add(nextPoint);
                            }
                        }
                        else // point rendering (pass 2)
                        {
                            // Every accepted point gets its symbol and label, and the first one
                            // also anchors the start label, aligned to its right.
                            DrawPoint3D(currentDataPoint, nextPoint, nextStyle);
                            if (!lineFigOpen)
                            {
                                lineFigOpen = true;
                                if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelStart])
                                {
                                    Rect labelRect;
                                    _labels3D.Children.Add(PlotSupport.Make3DLabel(Label, LabelFontFamily, 8.5, LineColour, double.PositiveInfinity, 1.0, nextPoint, HorizontalAlignment.Right, VerticalAlignment.Center, PlotAxisID.X, false, _normalRotation, out labelRect));
                                }
                            }
                        }
                        nextValueIsValid = true;
                        previousStyle = nextStyle;
                        prevPoint = nextPoint;
                    }
                }
                // The end label is anchored at the last computed point, aligned to its left.
                if (lineFigOpen && !fillFigOpen)
                {
                    fillFigOpen = true;

                    if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd])
                    {
                        Rect labelRect;
                        _labels3D.Children.Add(PlotSupport.Make3DLabel(Label, LabelFontFamily, 8.5, LineColour, double.PositiveInfinity, 1.0, nextPoint, HorizontalAlignment.Left, VerticalAlignment.Center, PlotAxisID.X, false, _normalRotation, out labelRect));
                    }
                }

                // Adds any group still open at the end of the pass.
                if (lines != null)
                {
                    _visual3D.Children.Add(lines);
                    lines = null;
                }
            }
        }

        /// <summary>
        /// Unlike 2-D, the point label is drawn whether or not a symbol was drawn.
        /// </summary>
        private void DrawPoint3D(IDataPoint dataPoint, Point3D position, IDataSeriesStyle style)
        {
            if (!dataPoint.HideSymbol && _visualElementsVisibility[PlotSeriesVisualElements.Symbol])
            {
                PlotSupport.Draw3DSymbol(_visual3D, position, style.SymbolStyle, style.SymbolColour, style.SymbolScale, _normalRotation);
            }
            DrawPointLabel3D(dataPoint, position);
        }

        /// <summary>
        /// Uses the same label size and colour as 2-D point labels, centred on the point.
        /// </summary>
        private void DrawPointLabel3D(IDataPoint dataPoint, Point3D position)
        {
            if (_visualElementsVisibility[PlotSeriesVisualElements.Label] && (!string.IsNullOrEmpty(dataPoint.Label)))
            {
                Rect labelRect;
                _labels3D.Children.Add(PlotSupport.Make3DLabel(dataPoint.Label, LabelFontFamily, 8.5, Colors.Black, double.PositiveInfinity, 1.0, position, HorizontalAlignment.Center, VerticalAlignment.Center, PlotAxisID.X, false, _normalRotation, out labelRect));
            }
        }

        /// <summary>
        /// Draws each pair of entries as a cuboid of six faces. Stacking is kept per pair of
        /// category values in the graph's shared 3-D offsets, and category spreading is done along
        /// each label axis.
        /// </summary>
        private void Draw3DBarSeries(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            if (!_visualElementsVisibility[PlotSeriesVisualElements.Fill] && !_visualElementsVisibility[PlotSeriesVisualElements.Line])
            {
                return;
            }

            bool valid;

            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = _graph.Axes.GetAxis(_zMapId);

            if ((axisX == null) || (axisY == null) || (axisZ == null))
            {
                return;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;

            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);

            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);

            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);

            IDataSeriesStyle currentStyle = this._defaultStyle;
            for (int index = 0; index < _dataSource.Count; index += 2)
            {
                currentStyle = GetStyle(_dataSource[index].StyleKey) ?? this._defaultStyle;

                // A null fill or a null pen makes MakeFilledRectangle3D leave out the surface or
                // the outline of each face.
                Brush fill = _visualElementsVisibility[PlotSeriesVisualElements.Fill] ? currentStyle.FillBrush : null;
                PlotPen line = _visualElementsVisibility[PlotSeriesVisualElements.Line] && (currentStyle.LineStyle != BelneLia.Visualisation.Controls.Plot.LineStyle.None) ? currentStyle.LinePen : null;

                Point3D point1;
                Point3D point2;

                // Stacking applies only to Bar in Stack layout. Any unconvertible coordinate skips
                // the bar.
                if ((DataSourceType == PlotDataSourceType.Bar) && (_graph.GraphLayout.BarLayout == BarChartLayout.Stack))
                {
                    double doubleX1 = PlotSupport.ValueToDouble(axisX, _dataSource[index].X, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleY1 = PlotSupport.ValueToDouble(axisY, _dataSource[index].Y, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleZ1 = PlotSupport.ValueToDouble(axisZ, _dataSource[index].Z, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleX2 = PlotSupport.ValueToDouble(axisX, _dataSource[index + 1].X, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleY2 = PlotSupport.ValueToDouble(axisY, _dataSource[index + 1].Y, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    double doubleZ2 = PlotSupport.ValueToDouble(axisZ, _dataSource[index + 1].Z, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    // A two-level dictionary: the outer key is the first label-axis value found
                    // (X, then Y, then Z), and the inner key ends up as the last label-axis value.
                    // Each pair of categories thus has its own running total.
                    Dictionary<object, Dictionary<object, double>> stackedBarOffsets = _graph.StackedBarOffsets3D;
                    Dictionary<object, double> stackedBarOffsets2 = null;
                    PlotAxisID stackAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Z;
                    object stackedBarID = null;
                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        stackAxes &= ~PlotAxisID.X;
                        stackedBarID = DataSource[index].X;
                        if (stackedBarOffsets.ContainsKey(stackedBarID))
                        {
                            stackedBarOffsets2 = stackedBarOffsets[stackedBarID];
                        }
                        else
                        {
                            stackedBarOffsets[stackedBarID] = stackedBarOffsets2 = new Dictionary<object, double>();
                        }
                    }
                    if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        stackAxes &= ~PlotAxisID.Y;
                        stackedBarID = DataSource[index].Y;
                        if (stackedBarOffsets2 == null)
                        {
                            if (stackedBarOffsets.ContainsKey(stackedBarID))
                            {
                                stackedBarOffsets2 = stackedBarOffsets[stackedBarID];
                            }
                            else
                            {
                                stackedBarOffsets[stackedBarID] = stackedBarOffsets2 = new Dictionary<object, double>();
                            }
                        }
                    }
                    if (axisZ.DataType == PlotAxisDataType.TextLabel)
                    {
                        stackAxes &= ~PlotAxisID.Z;
                        stackedBarID = DataSource[index].Z;
                        if (stackedBarOffsets2 == null)
                        {
                            if (stackedBarOffsets.ContainsKey(stackedBarID))
                            {
                                stackedBarOffsets2 = stackedBarOffsets[stackedBarID];
                            }
                            else
                            {
                                stackedBarOffsets[stackedBarID] = stackedBarOffsets2 = new Dictionary<object, double>();
                            }

                        }
                    }
                    // No label axis at all leaves stackedBarID null, and the chart is rejected.
                    if (stackedBarID == null)
                    {
                        throw new InvalidOperationException("Must have two label axes for 3-D bar chart.");
                    }

                    // stackAxes is the one axis left that is not a label axis. For example, label
                    // X "Q1" and label Z "North" stack along Y: the first series 0→3 stores 3, and
                    // the next series 0→2 becomes 3→5. One label axis, or three, reach the default
                    // branch and throw.
                    switch (stackAxes)
                    {
                        case PlotAxisID.X:
                            if (stackedBarOffsets2.ContainsKey(stackedBarID))
                            {
                                doubleX1 += stackedBarOffsets2[stackedBarID];
                                doubleX2 += stackedBarOffsets2[stackedBarID];
                            }
                            stackedBarOffsets2[stackedBarID] = doubleX2;
                            break;
                        case PlotAxisID.Y:
                            if (stackedBarOffsets2.ContainsKey(stackedBarID))
                            {
                                doubleY1 += stackedBarOffsets2[stackedBarID];
                                doubleY2 += stackedBarOffsets2[stackedBarID];
                            }
                            stackedBarOffsets2[stackedBarID] = doubleY2;
                            break;
                        case PlotAxisID.Z:
                            if (stackedBarOffsets2.ContainsKey(stackedBarID))
                            {
                                doubleZ1 += stackedBarOffsets2[stackedBarID];
                                doubleZ2 += stackedBarOffsets2[stackedBarID];
                            }
                            stackedBarOffsets2[stackedBarID] = doubleZ2;
                            break;
                        default:
                            throw new InvalidOperationException("Must have two label axes for 3-D bar chart.");
                    }

                    point1 = GetDataPoint3DLinearPostion(doubleX1, doubleY1, doubleZ1, axisX, axisY, axisZ, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    point2 = GetDataPoint3DLinearPostion(doubleX2, doubleY2, doubleZ2, axisX, axisY, axisZ, out valid);
                    if (!valid)
                    {
                        continue;
                    }
                }
                else
                {
                    point1 = GetDataPoint3DLinearPostion(_dataSource[index], axisX, axisY, axisZ, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    point2 = GetDataPoint3DLinearPostion(_dataSource[index + 1], axisX, axisY, axisZ, out valid);
                    if (!valid)
                    {
                        continue;
                    }
                }

                // Category spreading runs on every label axis. Unlike 2-D, it uses the position
                // among all series in the collection, visible or not, of every type.
                if (DataSourceType == PlotDataSourceType.Bar)
                {
                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (_graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            // For example, with 4 series this third one (index 2) starts at -0.45
                            // + 0.9·2/4 = 0 and is 0.225 wide.
                            int seriesIndex = _graph.DataSeriesCollection.IndexOf(this);
                            int seriesCount = _graph.DataSeriesCollection.Count;
                            const double barWidth = 0.9;
                            point1.X += -barWidth / 2.0 + (barWidth * seriesIndex) / seriesCount;
                            point2.X = point1.X + barWidth / seriesCount;
                        }
                        else
                        {
                            point1.X -= 0.45;
                            point2.X += 0.45;
                        }
                    }
                    if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (_graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            int seriesIndex = _graph.DataSeriesCollection.IndexOf(this);
                            int seriesCount = _graph.DataSeriesCollection.Count;
                            const double barWidth = 0.9;
                            point1.Y += -barWidth / 2.0 + (barWidth * seriesIndex) / seriesCount;
                            point2.Y = point1.Y + barWidth / seriesCount;
                        }
                        else
                        {
                            point1.Y -= 0.45;
                            point2.Y += 0.45;
                        }
                    }
                    if (axisZ.DataType == PlotAxisDataType.TextLabel)
                    {
                        // Along a label Z axis, series are spread only for overlay layouts;
                        // otherwise each bar spans the full ±0.45.
                        if ((_graph.GraphLayout.BarLayout == BarChartLayout.Overlay) || (_graph.GraphLayout.BarLayout == BarChartLayout.StaggeredOverlay))
                        {
                            int seriesIndex = _graph.DataSeriesCollection.IndexOf(this);
                            int seriesCount = _graph.DataSeriesCollection.Count;
                            const double barWidth = 0.9;
                            point1.Z += -barWidth / 2.0 + (barWidth * seriesIndex) / seriesCount;
                            point2.Z = point1.Z + barWidth / seriesCount;
                        }
                        else
                        {
                            point1.Z -= 0.45;
                            point2.Z += 0.45;
                        }
                    }
                }

                // Positions are converted to scene coordinates only after the offsets, so the
                // offsets are in linear axis units.
                point1 = LinearPointTo3D(volume, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, point1);
                point2 = LinearPointTo3D(volume, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, point2);

                // First face: the face at the larger Z, spanning both X and Y extremes.
                Point3D topLeft = new Point3D(Math.Min(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                Point3D topRight = new Point3D(Math.Max(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                Point3D bottomLeft = new Point3D(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                Point3D bottomRight = new Point3D(Math.Max(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));

                // Now, create 6 rectangles representing the 6 faces of the cuboid.
                _visual3D.Children.Add(DataSeries.MakeFilledRectangle3D(fill, line, topLeft, topRight, bottomLeft, bottomRight));

                // Each face reuses the previous face's right edge as its left edge. This one is
                // the face at the larger X, running from the larger Z to the smaller Z.
                topLeft = topRight;
                bottomLeft = bottomRight;
                topRight = new Point3D(Math.Max(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));
                bottomRight = new Point3D(Math.Max(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));

                _visual3D.Children.Add(DataSeries.MakeFilledRectangle3D(fill, line, topLeft, topRight, bottomLeft, bottomRight));

                // The face at the smaller Z, running from the larger X back to the smaller X.
                topLeft = topRight;
                bottomLeft = bottomRight;
                topRight = new Point3D(Math.Min(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));
                bottomRight = new Point3D(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));

                _visual3D.Children.Add(DataSeries.MakeFilledRectangle3D(fill, line, topLeft, topRight, bottomLeft, bottomRight));

                // The face at the smaller X, closing the ring of four side faces.
                topLeft = topRight;
                bottomLeft = bottomRight;
                topRight = new Point3D(Math.Min(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                bottomRight = new Point3D(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));

                _visual3D.Children.Add(DataSeries.MakeFilledRectangle3D(fill, line, topLeft, topRight, bottomLeft, bottomRight));

                // Top face at the larger Y, with the corners set explicitly.
                topLeft = new Point3D(Math.Min(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));
                topRight = new Point3D(Math.Max(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));
                bottomLeft = new Point3D(Math.Min(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                bottomRight = new Point3D(Math.Max(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));

                _visual3D.Children.Add(DataSeries.MakeFilledRectangle3D(fill, line, topLeft, topRight, bottomLeft, bottomRight));

                // Bottom face at the smaller Y.
                topLeft = new Point3D(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                topRight = new Point3D(Math.Max(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
                bottomLeft = new Point3D(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));
                bottomRight = new Point3D(Math.Max(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z));

                _visual3D.Children.Add(DataSeries.MakeFilledRectangle3D(fill, line, topLeft, topRight, bottomLeft, bottomRight));
            }
        }

        /// <summary>
        /// Builds a model with an optional filled quad and an optional outline from four corners
        /// given as top-left, top-right, bottom-left and bottom-right.
        /// </summary>
        private static Visual3D MakeFilledRectangle3D(Brush fill, PlotPen line, Point3D topLeft, Point3D topRight, Point3D bottomLeft, Point3D bottomRight)
        {
            ModelVisual3D result = new ModelVisual3D();
            if (fill != null)
            {
                Point3DCollection points = new Point3DCollection();
                // Two triangles, (TL, BL, TR) and (TR, BL, BR), cover the quad.
                Int32Collection triangles = PlotSupport.MakeInt32Collection(new int[] {0, 2, 1, 1, 2, 3});
                // The corners map to the unit square's corners, so the brush is stretched once
                // over each face.
                PointCollection textureCoordinates = new PointCollection();
                textureCoordinates.Add(new Point(0, 0));
                textureCoordinates.Add(new Point(1, 0));
                textureCoordinates.Add(new Point(0, 1));
                textureCoordinates.Add(new Point(1, 1));
                points.Add(new Point3D(topLeft.X, topLeft.Y, topLeft.Z));
                points.Add(new Point3D(topRight.X, topRight.Y, topRight.Z));
                points.Add(new Point3D(bottomLeft.X, bottomLeft.Y, bottomLeft.Z));
                points.Add(new Point3D(bottomRight.X, bottomRight.Y, bottomRight.Z));
                GeometryModel3D geo = new GeometryModel3D() { Geometry = new MeshGeometry3D() { TriangleIndices = triangles, Positions = points, TextureCoordinates = textureCoordinates }, Material = new DiffuseMaterial(fill) };
                result.Children.Add(new System.Windows.Media.Media3D.ModelVisual3D() { Content = geo });
            }
            // The outline runs TL→TR→BR→BL→TL and leaves out a corner equal to the one before it,
            // so a flat face adds no repeated points.
            if (line != null)
            {
                WirePolyline outline = new WirePolyline();
                outline.Points = new Point3DCollection();
                outline.Points.Add(new Point3D(topLeft.X, topLeft.Y, topLeft.Z));
                if (topLeft != topRight)
                {
                    outline.Points.Add(new Point3D(topRight.X, topRight.Y, topRight.Z));
                }
                if (bottomRight != topRight)
                {
                    outline.Points.Add(new Point3D(bottomRight.X, bottomRight.Y, bottomRight.Z));
                }
                if (bottomRight != bottomLeft)
                {
                    outline.Points.Add(new Point3D(bottomLeft.X, bottomLeft.Y, bottomLeft.Z));
                }
                if (bottomLeft != topLeft)
                {
                    outline.Points.Add(new Point3D(topLeft.X, topLeft.Y, topLeft.Z));
                }
                outline.Color = line.StrokeColour;
                outline.Thickness = line.StrokeThickness;
                result.Children.Add(outline);
            }
            return result;
        }

        /// <summary>
        /// Builds a grid surface from points stored row by row. The row length is worked out from
        /// the data order, and each cell is joined to its neighbours above, to the left and
        /// above-right with two triangles and wire lines. Fill texture coordinates come from the
        /// fill axes.
        /// </summary>
        private void Draw3DSurfaceGrid(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            bool drawLines = _visualElementsVisibility[PlotSeriesVisualElements.Line] && (this.LineStyle != Plot.LineStyle.None);
            bool fillSurface = _visualElementsVisibility[PlotSeriesVisualElements.Fill];
            if (!drawLines && !fillSurface)
            {
                return;
            }
            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = _graph.Axes.GetAxis(_zMapId);
            // Fewer than three points cannot form a triangle, so nothing is drawn.
            if ((axisX == null) || (axisY == null) || (axisZ == null) || (_dataSource.Count < 3))
            {
                return;
            }
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);
            Point3D thisOne, prevOne1, lastOne2;
            prevOne1 = lastOne2 = new Point3D();
            IDataPoint dataPoint1, dataPointA, lastDataPoint;
            double linearX1 = annotator.AxisLinearMapValue(axisX, _dataSource[0].X, out valid);
            double linearX2 = annotator.AxisLinearMapValue(axisX, _dataSource[1].X, out valid);
            double linearZ1 = annotator.AxisLinearMapValue(axisZ, _dataSource[0].Z, out valid);
            double linearZ2;
            // swap is true when the first two points share X. The row length is then the index
            // where X first changes; otherwise it is where Z first changes. For example, the order
            // (x0,z0), (x1,z0), (x2,z0), (x0,z1), … gives a row width of 3.
            bool swap = (linearX1 == linearX2);
            int wScanWidth = 0;
            for (int i = 1; i < _dataSource.Count; ++i)
            {
                linearX2 = annotator.AxisLinearMapValue(axisX, _dataSource[i].X, out valid);
                linearZ2 = annotator.AxisLinearMapValue(axisZ, _dataSource[i].Z, out valid);
                if ((swap && (linearX2 != linearX1)) || (!swap && (linearZ2 != linearZ1)))
                {
                    wScanWidth = i;
                    break;
                }
            }
            // Integer division: for example, 10 points in rows of 3 give 3 rows, and the tenth
            // point is left out. A grid narrower or shorter than 2 is not drawn.
            int wScanHeight = (wScanWidth > 0) ? _dataSource.Count / wScanWidth : 0;
            if ((wScanWidth < 2) || (wScanHeight < 2))
            {
                return;
            }

            Point3DCollection points = new Point3DCollection();
            Int32Collection triangles = new Int32Collection();
            PointCollection textureCoords = new PointCollection();
            // Maps in both directions between data points and scene vertices. The Add calls throw
            // ArgumentException if a data point repeats, or if two points land on the same scene
            // position.
            Dictionary<IDataPoint, Point3D> pointToScreen = new Dictionary<IDataPoint, Point3D>();
            Dictionary<Point3D, IDataPoint> screenToPlot = new Dictionary<Point3D, IDataPoint>();
            
            Point3DCollection wireframe = new Point3DCollection();

            int dataIndex;
            for (int wScanRow = 0; wScanRow < wScanHeight; ++wScanRow)
            {
                for (int wScanCol = 0; wScanCol < wScanWidth; ++wScanCol)
                {
                    // Row-major index: row r, column c is entry r·width + c.
                    dataIndex = (wScanRow * wScanWidth) + wScanCol;
                    if (dataIndex >= _dataSource.Count) 
                    {
                        dataPoint1 = RDataPoint.EmptyDataPoint;
                    }
                    else
                    {
                        dataPoint1 = _dataSource[dataIndex];
                    }
                    if (!dataPoint1.IsEmptyDataPoint)
                    {
                        Point3D label3D;
                        thisOne = DataPointTo3D(volume, dataPoint1, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, out label3D, out valid);
                        if (valid)
                        {
                            points.Add(thisOne);
                            // Only validly mapped points become vertices; a neighbour that failed
                            // to map is missing from pointToScreen, so no triangle uses it.
                            pointToScreen.Add(dataPoint1, thisOne);
                            screenToPlot.Add(thisOne, dataPoint1);
                            // The first row only collects vertices; triangles start from the
                            // second row, looking back at the row above.
                            if (wScanRow > 0)
                            {
                                dataIndex = (wScanRow - 1) * wScanWidth + wScanCol;
                                if (dataIndex >= _dataSource.Count)
                                {
                                    dataPointA = RDataPoint.EmptyDataPoint;
                                }
                                else
                                {
                                    dataPointA = _dataSource[dataIndex];
                                }
                                if (pointToScreen.ContainsKey(dataPointA))
                                {
                                    prevOne1 = pointToScreen[dataPointA];
                                    // The left neighbour, the point above and this point form one
                                    // triangle; the wireframe adds left→this and this→above. A new
                                    // segment on this point or on its left neighbour leaves them
                                    // unjoined.
                                    if (wScanCol > 0 && !dataPoint1.NewSegment)
                                    {
                                        lastDataPoint = _dataSource[(wScanWidth * wScanRow + wScanCol) - 1];
                                        if (pointToScreen.ContainsKey(lastDataPoint))
                                        {
                                            lastOne2 = pointToScreen[lastDataPoint];
                                            if (!dataPointA.IsEmptyDataPoint && !lastDataPoint.IsEmptyDataPoint && !dataPoint1.NewSegment && !lastDataPoint.NewSegment)
                                            {
                                                if (fillSurface)
                                                {
                                                    triangles.Add(points.IndexOf(lastOne2));
                                                    triangles.Add(points.IndexOf(prevOne1));
                                                    triangles.Add(points.IndexOf(thisOne));
                                                }
                                                if (drawLines)
                                                {
                                                    wireframe.Add(lastOne2);
                                                    wireframe.Add(thisOne);
                                                    wireframe.Add(thisOne);
                                                    wireframe.Add(prevOne1);
                                                }
                                            }
                                        }
                                    }
                                    // The point above, its right-hand neighbour and this point
                                    // form the second triangle of the cell to the right; the
                                    // wireframe adds this→above and above→above-right.
                                    if (wScanCol < wScanWidth - 1)
                                    {
                                        dataIndex = (wScanRow - 1) * wScanWidth + wScanCol + 1;
                                        if (dataIndex >= _dataSource.Count)
                                        {
                                            lastDataPoint = RDataPoint.EmptyDataPoint;
                                        }
                                        else
                                        {
                                            lastDataPoint = _dataSource[dataIndex];
                                        }
                                        if (pointToScreen.ContainsKey(lastDataPoint))
                                        {
                                            lastOne2 = pointToScreen[lastDataPoint];
                                            if ((!dataPointA.IsEmptyDataPoint) && (!lastDataPoint.IsEmptyDataPoint) && (!dataPoint1.NewSegment) && (!lastDataPoint.NewSegment))
                                            {
                                                if (fillSurface)
                                                {
                                                    triangles.Add(points.IndexOf(thisOne));
                                                    triangles.Add(points.IndexOf(prevOne1));
                                                    triangles.Add(points.IndexOf(lastOne2));
                                                }
                                                if (drawLines)
                                                {
                                                    wireframe.Add(thisOne);
                                                    wireframe.Add(prevOne1);
                                                    wireframe.Add(prevOne1);
                                                    wireframe.Add(lastOne2);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Texture coordinates place each vertex in the fill's unit square, according to its
            // values on the two fill axes.
            if (fillSurface)
            {
                int leftmost = int.MaxValue;
                int rightmost = int.MinValue;
                int topmost = int.MaxValue;
                int bottommost = int.MinValue;
                int loop;
                IGraphAxis xFillAxis = this.Graph.Axes.GetAxis(_xFillMap);
                IGraphAxis yFillAxis = this.Graph.Axes.GetAxis(_yFillMap);
                bool contoured = UseContouredFill;
                // When contoured, or when a bound is null, the range that StretchAxes collected
                // for the fill axis is used; ContouredFill then handles the explicit bounds
                // through colour positions instead.
                double xLin = xFillAxis.AxisAnnotator.AxisLinearMapValue(xFillAxis, (contoured || (_minFillX == null)) ? _axisRanges[_xFillMap].Minimum.Value : _minFillX, out valid);
                double mLin = xFillAxis.AxisAnnotator.AxisLinearMapValue(xFillAxis, (contoured || (_maxFillX == null)) ? _axisRanges[_xFillMap].Maximum.Value : _maxFillX, out valid);
                double yLin = yFillAxis.AxisAnnotator.AxisLinearMapValue(yFillAxis, (contoured || (_minFillY == null)) ? _axisRanges[_yFillMap].Minimum.Value : _minFillY, out valid);
                double nLin = yFillAxis.AxisAnnotator.AxisLinearMapValue(yFillAxis, (contoured || (_maxFillY == null)) ? _axisRanges[_yFillMap].Maximum.Value : _maxFillY, out valid);
                for (loop = 0; loop < points.Count; ++loop)
                {
                    leftmost = Math.Min((int)points[loop].X, leftmost);
                    rightmost = Math.Max((int)points[loop].X, rightmost);
                    topmost = Math.Min((int)points[loop].Y, topmost);
                    bottommost = Math.Max((int)points[loop].Y, bottommost);
                    IDataPoint sP = screenToPlot[points[loop]];
                    double axisXScreen;
                    double axisYScreen;
                    // The fill axis chooses which data component is read, converting it with the
                    // axis mapped to that component's id.
                    if (_xFillMap == PlotAxisID.Y)
                    {
                        axisXScreen = PlotSupport.ValueToDouble(axisY, sP.Y, out valid);
                    }
                    else if (_xFillMap == PlotAxisID.Z)
                    {
                        axisXScreen = PlotSupport.ValueToDouble(axisZ, sP.Z, out valid);
                    }
                    else
                    {
                        axisXScreen = PlotSupport.ValueToDouble(axisX, sP.X, out valid);
                    }
                    if (_yFillMap == PlotAxisID.Y)
                    {
                        axisYScreen = PlotSupport.ValueToDouble(axisY, sP.Y, out valid);
                    }
                    else if (_yFillMap == PlotAxisID.Z)
                    {
                        axisYScreen = PlotSupport.ValueToDouble(axisZ, sP.Z, out valid);
                    }
                    else
                    {
                        axisYScreen = PlotSupport.ValueToDouble(axisX, sP.X, out valid);
                    }
                    // Normalised against the fill range and clamped. For example, a range of 0..10
                    // and a value of 2.5 give 0.25; values outside the range stick to 0 or 1.
                    axisXScreen = Math.Max(0.0, Math.Min(1.0, (xFillAxis.AxisAnnotator.AxisLinearMapValue(xFillAxis, axisXScreen, out valid) - xLin) / (mLin - xLin)));
                    if (_xFillMap == PlotAxisID.Y)
                    {
                        // Flipped for the Y axis so that higher values sit nearer the top of the
                        // brush; 0.25 becomes 0.75.
                        axisXScreen = 1.0 - axisXScreen;
                    }
                    axisYScreen = Math.Max(0.0, Math.Min(1.0, (yFillAxis.AxisAnnotator.AxisLinearMapValue(yFillAxis, axisYScreen, out valid) - yLin) / (nLin - yLin)));
                    if (_yFillMap == PlotAxisID.Y)
                    {
                        axisYScreen = 1.0 - axisYScreen;
                    }
                    textureCoords.Add(new Point(axisXScreen, axisYScreen));
                }

                // The same material on both sides keeps the surface visible when seen from behind.
                Brush fill = ContouredFill;
                this._visual3D.Children.Add(new ModelVisual3D() { Content = new GeometryModel3D() { Geometry = new MeshGeometry3D() { TriangleIndices = triangles, Positions = points, TextureCoordinates = textureCoords }, Material = new DiffuseMaterial(fill), BackMaterial = new DiffuseMaterial(fill) } });
            }
            if (drawLines)
            {
                // Wire lines use the series' line colour; the thickness is left at the WireLines
                // default.
                this._visual3D.Children.Add(new WireLines() { Lines = wireframe, Color = LineColour });
            }
        }

        /// <summary>
        /// Builds a surface from explicit triangles: the first three entries of each record are the
        /// corners. A data point object that appears again reuses its existing vertex, so adjacent
        /// triangles share corners.
        /// </summary>
        private void Draw3DSurface(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            bool drawLines = _visualElementsVisibility[PlotSeriesVisualElements.Line] && (this.LineStyle != Plot.LineStyle.None);
            bool fillSurface = _visualElementsVisibility[PlotSeriesVisualElements.Fill];
            if (!drawLines && !fillSurface)
            {
                return;
            }
            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = _graph.Axes.GetAxis(_zMapId);
            if ((axisX == null) || (axisY == null) || (axisZ == null) || (_dataSource.Count < 3))
            {
                return;
            }
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);
            Point3D thisOne, prevOne1, lastOne2;
            prevOne1 = lastOne2 = new Point3D();
            IDataPoint dataPoint1, dataPoint2, dataPointA;
            Point3DCollection points = new Point3DCollection();
            Int32Collection triangles = new Int32Collection();
            PointCollection textureCoords = new PointCollection();
            Dictionary<IDataPoint, Point3D> pointToScreen = new Dictionary<IDataPoint, Point3D>();
            Dictionary<Point3D, IDataPoint> screenToPlot = new Dictionary<Point3D, IDataPoint>();
            
            Point3DCollection wireframe = new Point3DCollection();

            // Steps one record at a time and reads entries index, +1 and +2, so the last record
            // must have three entries in range.
            for (int dataIndex = 0; dataIndex < _dataSource.Count; dataIndex += _dataSource.DataSize)
            {
                dataPoint1 = _dataSource[dataIndex];
                if (!dataPoint1.IsEmptyDataPoint)
                {
                    Point3D label3D;
                    // A point object already seen reuses its vertex instead of adding a duplicate
                    // position, which screenToPlot.Add would otherwise reject.
                    if (pointToScreen.ContainsKey(dataPoint1))
                    {
                        thisOne = pointToScreen[dataPoint1];
                    }
                    else
                    {
                        thisOne = DataPointTo3D(volume, dataPoint1, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, out label3D, out valid);
                        // A corner that fails to map skips the whole triangle, but corners already
                        // added stay as unused vertices.
                        if (!valid)
                        {
                            continue;
                        }
                        points.Add(thisOne);
                        pointToScreen.Add(dataPoint1, thisOne);
                        screenToPlot.Add(thisOne, dataPoint1);
                    }
                    // The second and third corners follow the same reuse-or-add rule.
                    dataPoint2 = _dataSource[dataIndex + 1];
                    if (pointToScreen.ContainsKey(dataPoint2))
                    {
                        prevOne1 = pointToScreen[dataPoint2];
                    }
                    else
                    {
                        prevOne1 = DataPointTo3D(volume, dataPoint2, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, out label3D, out valid);
                        if (!valid)
                        {
                            continue;
                        }
                        points.Add(prevOne1);
                        pointToScreen.Add(dataPoint2, prevOne1);
                        screenToPlot.Add(prevOne1, dataPoint2);
                    }
                    dataPointA = _dataSource[dataIndex + 2];
                    if (pointToScreen.ContainsKey(dataPointA))
                    {
                        lastOne2 = pointToScreen[dataPointA];
                    }
                    else
                    {
                        lastOne2 = DataPointTo3D(volume, dataPointA, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, out label3D, out valid);
                        if (!valid)
                        {
                            continue;
                        }
                        points.Add(lastOne2);
                        pointToScreen.Add(dataPointA, lastOne2);
                        screenToPlot.Add(lastOne2, dataPointA);
                    }
                    // Vertex indexes are found by searching points, so a reused corner gets its
                    // original index.
                    if (fillSurface)
                    {
                        triangles.Add(points.IndexOf(thisOne));
                        triangles.Add(points.IndexOf(prevOne1));
                        triangles.Add(points.IndexOf(lastOne2));
                    }
                    // Each triangle adds its three edges as separate line pairs, so shared edges
                    // are drawn twice.
                    if (drawLines)
                    {
                        wireframe.Add(thisOne);
                        wireframe.Add(prevOne1);
                        wireframe.Add(prevOne1);
                        wireframe.Add(lastOne2);
                        wireframe.Add(lastOne2);
                        wireframe.Add(thisOne);
                    }
                }
            }
            // The texture coordinates are worked out exactly as for the grid surface: data values
            // on the fill axes normalised to the fill range, flipped for Y.
            if (fillSurface)
            {
                int leftmost = int.MaxValue;
                int rightmost = int.MinValue;
                int topmost = int.MaxValue;
                int bottommost = int.MinValue;
                int loop;
                IGraphAxis xFillAxis = this.Graph.Axes.GetAxis(_xFillMap);
                IGraphAxis yFillAxis = this.Graph.Axes.GetAxis(_yFillMap);
                bool contoured = UseContouredFill;
                double xLin = xFillAxis.AxisAnnotator.AxisLinearMapValue(xFillAxis, (contoured || (_minFillX == null)) ? _axisRanges[_xFillMap].Minimum.Value : _minFillX, out valid);
                double mLin = xFillAxis.AxisAnnotator.AxisLinearMapValue(xFillAxis, (contoured || (_maxFillX == null)) ? _axisRanges[_xFillMap].Maximum.Value : _maxFillX, out valid);
                double yLin = yFillAxis.AxisAnnotator.AxisLinearMapValue(yFillAxis, (contoured || (_minFillY == null)) ? _axisRanges[_yFillMap].Minimum.Value : _minFillY, out valid);
                double nLin = yFillAxis.AxisAnnotator.AxisLinearMapValue(yFillAxis, (contoured || (_maxFillY == null)) ? _axisRanges[_yFillMap].Maximum.Value : _maxFillY, out valid);
                for (loop = 0; loop < points.Count; ++loop)
                {
                    leftmost = Math.Min((int)points[loop].X, leftmost);
                    rightmost = Math.Max((int)points[loop].X, rightmost);
                    topmost = Math.Min((int)points[loop].Y, topmost);
                    bottommost = Math.Max((int)points[loop].Y, bottommost);
                    IDataPoint sP = screenToPlot[points[loop]];
                    double axisXScreen;
                    double axisYScreen;
                    if (_xFillMap == PlotAxisID.Y)
                    {
                        axisXScreen = PlotSupport.ValueToDouble(axisY, sP.Y, out valid);
                    }
                    else if (_xFillMap == PlotAxisID.Z)
                    {
                        axisXScreen = PlotSupport.ValueToDouble(axisZ, sP.Z, out valid);
                    }
                    else
                    {
                        axisXScreen = PlotSupport.ValueToDouble(axisX, sP.X, out valid);
                    }
                    if (_yFillMap == PlotAxisID.Y)
                    {
                        axisYScreen = PlotSupport.ValueToDouble(axisY, sP.Y, out valid);
                    }
                    else if (_yFillMap == PlotAxisID.Z)
                    {
                        axisYScreen = PlotSupport.ValueToDouble(axisZ, sP.Z, out valid);
                    }
                    else
                    {
                        axisYScreen = PlotSupport.ValueToDouble(axisX, sP.X, out valid);
                    }
                    axisXScreen = Math.Max(0.0, Math.Min(1.0, (xFillAxis.AxisAnnotator.AxisLinearMapValue(xFillAxis, axisXScreen, out valid) - xLin) / (mLin - xLin)));
                    if (_xFillMap == PlotAxisID.Y)
                    {
                        axisXScreen = 1.0 - axisXScreen;
                    }
                    axisYScreen = Math.Max(0.0, Math.Min(1.0, (yFillAxis.AxisAnnotator.AxisLinearMapValue(yFillAxis, axisYScreen, out valid) - yLin) / (nLin - yLin)));
                    if (_yFillMap == PlotAxisID.Y)
                    {
                        axisYScreen = 1.0 - axisYScreen;
                    }
                    textureCoords.Add(new Point(axisXScreen, axisYScreen));
                }

                // Contoured or plain fill, applied to both sides of the mesh.
                Brush fill = ContouredFill;
                this._visual3D.Children.Add(new ModelVisual3D() { Content = new GeometryModel3D() { Geometry = new MeshGeometry3D() { TriangleIndices = triangles, Positions = points, TextureCoordinates = textureCoords }, Material = new DiffuseMaterial(fill), BackMaterial = new DiffuseMaterial(fill) } });
            }
            if (drawLines)
            {
                // All triangle edges are drawn as one WireLines model in the series' line colour.
                this._visual3D.Children.Add(new WireLines() { Lines = wireframe, Color = LineColour });
            }
        }
        #endregion
    }
}
