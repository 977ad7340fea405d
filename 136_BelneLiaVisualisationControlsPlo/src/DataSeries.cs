using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Visual representation of a data source on a <see cref="Graph"/>.
    /// </summary>
    public class DataSeries : IDataSeries, ISurfaceDataSeries, IPlotRender, I3DPlotRender
    {
        private IPlotDataSource _dataSource;

        private bool _visible = true;
        private string _label;
        private FontFamily _labelTypeface;
        private FontStyle? _labelFontStyle;
        private FontWeight? _labelFontWeight;
        private TextDecorationCollection _labelTextDecorations;
        private Dictionary<PlotSeriesVisualElements, bool> _visualElementsVisibility =
            new Dictionary<PlotSeriesVisualElements, bool>();
        private PlotAxisID _xMapId = PlotAxisID.X;
        private PlotAxisID _yMapId = PlotAxisID.Y;
        private PlotAxisID _zMapId = PlotAxisID.Z;
        private WeakReference _graphWR;
        private bool _visualElementsChanged = true;
        private object _axisGroup;
        private object _tag;
        /// <summary>
        /// An empty marker means no extension. LastDataPoint and the drawing loops test
        /// IsEmptyDataPoint, not null.
        /// </summary>
        private IDataPoint _extensionPoint = RDataPoint.EmptyDataPoint;
        private Dictionary<object, IDataSeriesStyle> _styles;
        private DataSeriesStyle _defaultStyle;
        /// <summary>
        /// The cursor for GetIntersect's next-intersect search. It holds a data index, not an
        /// intersect count.
        /// </summary>
        private int _lastIntersectIndex;

        private AxisRanges _axisRanges = new AxisRanges();

        private PlotAxisID _contouredFillAxis;
        private PlotAxisID _xFillMap = PlotAxisID.X;
        /// <summary>
        /// By default the fill maps the X and Z data axes, so surface textures cover the ground
        /// plane.
        /// </summary>
        private PlotAxisID _yFillMap = PlotAxisID.Z;
        private object _minFillX;
        private object _minFillY;
        private object _maxFillX;
        private object _maxFillY;

        private PlotCanvasBase _visual = new DataSeriesVisual();
        private ModelVisual3D _visual3D;
        private ModelVisual3D _labels3D;
        private AxisAngleRotation3D _normalRotation;
        private R3DCuboid _volume;

        /// <summary>
        /// Category value → this series' stack shift from the last Draw, read by GetIntersect.
        /// </summary>
        private Dictionary<object, double> _stackOffsets = new Dictionary<object, double>();

        /// <summary>
        /// Gets a reference to the <see cref="Graph"/> containing this <see cref="DataSeries"/>.
        /// </summary>
        private IGraph _graph
        {
            get
            {
                if (this._graphWR == null)
                {
                    return null;
                }
                return this._graphWR.Target as IGraph;
            }
        }

        /// <summary>
        /// Constructs a new <see cref="DataSeries"/> for the specified graph.
        /// </summary>
        /// <param name="graph">The <see cref="Graph"/> containing this <see cref="DataSeries"/>.</param>
        public DataSeries(IGraph graph)
        {
            // The graph is held weakly, so this series does not keep it alive. Graph and _graph
            // return null once it is collected.
            _graphWR = new WeakReference(graph);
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
            _styles = new Dictionary<object, IDataSeriesStyle>();
            _defaultStyle = new DataSeriesStyle(this);
            (_visual as DataSeriesVisual).DataSeries = this;
        }

        private DataSeries() { }

        /// <summary>
        /// Gets or sets a value indicating whether the visual element(s) for the 
        /// series is to be recreated at the next render.
        /// </summary>
        internal bool VisualElementsChanged
        {
            get { return this._visualElementsChanged; }
            set { this._visualElementsChanged = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IPlotDataSource"/> for this <see cref="DataSeries"/>.
        /// </summary>
        public IPlotDataSource DataSource
        {
            get
            {
                if (this._dataSource == null)
                {
                    this._dataSource = new DataStore();
                }
                return this._dataSource;
            }
            set
            {
                if (this._dataSource != value)
                {
                    // value must not be null; its DataSourceType is read before the assignment.
                    // Switching to a source of another type resets the default visibilities.
                    if (this.DataSourceType != value.DataSourceType)
                    {
                        this.SetDefaultVisibilities(value.DataSourceType);
                    }
                    this._dataSource = value;
                    // A new source is marked updated so the next Draw rebuilds, even if nothing
                    // else changed.
                    this._dataSource.Updated = true;
                }
            }
        }

        private void SetDefaultVisibilities(PlotDataSourceType dataSourceType)
        {
            _visualElementsVisibility[PlotSeriesVisualElements.Label] = false;
            _visualElementsVisibility[PlotSeriesVisualElements.Line] = true;
            _visualElementsVisibility[PlotSeriesVisualElements.Symbol] = true;
            _visualElementsVisibility[PlotSeriesVisualElements.LineLabelStart] = false;
            _visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd] = false;
            // Fill is on by default only for area-like types (bars, histograms and surfaces).
            _visualElementsVisibility[PlotSeriesVisualElements.Fill] =
                dataSourceType == PlotDataSourceType.Bar
                || dataSourceType == PlotDataSourceType.Histogram
                || dataSourceType == PlotDataSourceType.Surface
                || dataSourceType == PlotDataSourceType.SurfaceGrid;
            _visualElementsVisibility[PlotSeriesVisualElements.HiLoLine] =
            _visualElementsVisibility[PlotSeriesVisualElements.HiLoTicks] =
                dataSourceType == PlotDataSourceType.HiLo
                || dataSourceType == PlotDataSourceType.HiLoAvg;
        }

        /// <summary>
        /// Gets or sets the type of data for this series.
        /// This is merely a helper, getting or setting the value on the underlying <see cref="IPlotDataSource"/>.
        /// If this source is a <see cref="DataStore"/> and the type is changed, then the default visibilities for 
        /// visual elements of this series are set.
        /// </summary>
        public PlotDataSourceType DataSourceType
        {
            get
            {
                return this.DataSource.DataSourceType;
            }
            set
            {
                IPlotDataStore dataStore = this.DataSource as IPlotDataStore;
                if (dataStore != null)
                {
                    if (dataStore.DataSourceType != value)
                    {
                        dataStore.DataSourceType = value;
                        this.SetDefaultVisibilities(value);
                    }
                    return;
                }

                // The type can only be changed on a source implementing IPlotDataStore. Other
                // sources report it read-only.
                throw new InvalidOperationException((string)PlotSupport.Resources["dataSourceTypeError"]);
            }
        }

        private bool Is3D
        {
            get
            {
                var graph = this._graph;
                return graph != null && graph.Is3D;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="LineStyle"/> used to draw lines connecting this series' data points on a 2-D plot.
        /// </summary>
        public LineStyle LineStyle
        {
            get { return this._defaultStyle.LineStyle; }
            set
            {
                this._defaultStyle.LineStyle = value;
                // In 3-D the style is baked into the generated geometry, so a style change must
                // force a rebuild. 2-D pens are read live.
                if (this.Is3D) { this.VisualElementsChanged = true; }
            }
        }

        /// <summary>
        /// Represents a <see cref="SymbolStyle"/> used to draw symbols representing this series' data points on a 2-D plot.
        /// </summary>
        public SymbolStyle SymbolStyle
        {
            get { return this._defaultStyle.SymbolStyle; }
            set
            {
                this._defaultStyle.SymbolStyle = value;
                if (this.Is3D) { this.VisualElementsChanged = true; }
            }
        }

        /// <summary>
        /// Gets or sets the line width for lines connecting this series' data points on a plot or a symbol outline thickness.
        /// </summary>
        /// <seealso cref="LineStyle"/>
        /// <seealso cref="SymbolStyle"/>
        public double LineWidth
        {
            get { return this._defaultStyle.LineWidth; }
            set
            {
                this._defaultStyle.LineWidth = value;
                if (this.Is3D) { this.VisualElementsChanged = true; }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Color"/> used for drawing lines connecting this series' data points on a plot.
        /// </summary>
        /// <seealso cref="LineStyle"/>
        public Color LineColour
        {
            get { return this._defaultStyle.LineColour; }
            set
            {
                this._defaultStyle.LineColour = value;
                if (this.Is3D) { this.VisualElementsChanged = true; }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Color"/> used for drawing data point symbols.
        /// </summary>
        /// <seealso cref="SymbolStyle"/>
        public Color SymbolColour
        {
            get { return this._defaultStyle.SymbolColour; }
            set
            {
                this._defaultStyle.SymbolColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> used for shading the interior of lines or symbols of this series on a plot.
        /// </summary>
        public Brush FillBrush
        {
            get { return this._defaultStyle.FillBrush; }
            set
            {
                this._defaultStyle.FillBrush = value;
                if (this.Is3D) { this.VisualElementsChanged = true; }
            }
        }

        /// <summary>
        /// Gets or sets the legend and line label for this <see cref="DataSeries"/>.
        /// </summary>
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="FontFamily"/> for the line label.
        /// </summary>
        public FontFamily LabelFontFamily
        {
            get { return this._labelTypeface ?? (this._labelTypeface = PlotSupport.SystemMessageTypeface); }
            set
            {
                if (this._labelTypeface != value)
                {
                    this._labelTypeface = value;
                    this.VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="FontStyle"/> for the text of lines labels.
        /// </summary>
        public FontStyle? LabelFontStyle
        {
            get { return _labelFontStyle; }

            set
            {
                if (_labelFontStyle != value)
                {
                    _labelFontStyle = value;
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="FontWeight"/> for the text of lines labels.
        /// </summary>
        public FontWeight? LabelFontWeight
        {
            get { return _labelFontWeight; }

            set
            {
                if (_labelFontWeight != value)
                {
                    _labelFontWeight = value;
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="TextDecorationCollection"/> for the text of lines labels.
        /// </summary>
        public TextDecorationCollection LabelTextDecorations
        {
            get { return _labelTextDecorations; }

            set
            {
                if (_labelTextDecorations != value)
                {
                    _labelTextDecorations = value;
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a scaling value for how large data points symbols are drawn.
        /// </summary>
        public double SymbolScale
        {
            get { return this._defaultStyle.SymbolScale; }
            set
            {
                this._defaultStyle.SymbolScale = value;
                if (this.Is3D) { this.VisualElementsChanged = true; }
            }
        }

        /// <summary>
        /// Gets or sets a value inidicating if this series and all its visual elements are visible on the plot.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }

            set
            {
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
        /// Returns the <see cref="ICollection{T}"/> containing the keys for the <see cref="DataSeriesStyle"/>s bound to this series.
        /// </summary>
        /// <seealso cref="GetStyle"/>
        /// <seealso cref="NewStyle"/>
        public ICollection<object> StyleKeys
        {
            get { return _styles.Keys; }
        }

        /// <summary>
        /// Represents a consumer defined reference object for grouping collections of <see cref="DataSeries"/> objects.
        /// </summary>
        /// <seealso cref="IGraphAxis.AxisGroup"/>
        public object AxisGroup
        {
            get { return _axisGroup; }

            set
            {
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
        /// Represents a consumer defined reference object for tagging.
        /// </summary>
        public object Tag
        {
            get { return this._tag; }
            set { this._tag = value; }
        }

        /// <summary>
        /// Gets or sets an optional last data point that is used when stretching and rendering the <see cref="DataSeries"/>.
        /// </summary>
        public IDataPoint ExtensionPoint
        {
            get { return this._extensionPoint; }

            set
            {
                if (_extensionPoint != value)
                {
                    _extensionPoint = value;
                    VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets the current last point of the series - the last point or the extension point if one has been set.
        /// </summary>
        internal IDataPoint LastDataPoint
        {
            get
            {
                var ep = this.ExtensionPoint;
                // An empty source gives null here, unless an extension point is set.
                var last = this.DataSource.Count > 0 ? this.DataSource[this.DataSource.Count - 1] : null;
                if (ep == null || ep.IsEmptyDataPoint)
                {
                    return last;
                }
                // Builds a merged point: empty fields of the extension point take the last stored
                // point's values. NewSegment and HideSymbol always come from the extension point.
                return new RDataPoint
                {
                    X = ep.X == null && last != null ? last.X : ep.X,
                    Y = ep.Y == null && last != null ? last.Y : ep.Y,
                    Z = ep.Z == null && last != null ? last.Z : ep.Z,
                    Label = string.IsNullOrEmpty(ep.Label) && last != null ? last.Label : ep.Label,
                    NewSegment = ep.NewSegment,
                    StyleKey = ep.StyleKey == null && last != null ? last.StyleKey : ep.StyleKey,
                    HideSymbol = ep.HideSymbol
                };
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the data points plotted by this series can be individually interacted with inside a <see cref="GraphPlotSurface"/>.
        /// </summary>
        public bool IsUserInteractive { get; set; }

        /// <summary>
        /// Gets or sets a .NET numeric format string used by the scooter to format the Y value.
        /// </summary>
        public string ScooterValueFormat { get; set; }

        /// <summary>
        /// When wired up to a plot, can be used to intercept value-to-text conversions performed by elements of the graph such as axes, scooters and labels.
        /// </summary>
        /// <seealso cref="ValueTextFormatEventArgs"/>
        public event EventHandler<ValueTextFormatEventArgs> ValueToTextFormat;

        /// <summary>
        /// Perform a value-to-text conversion on behalf of this <see cref="DataSeries"/>.
        /// </summary>
        /// <param name="e">The <see cref="ValueTextFormatEventArgs"/> holding data on the value of the data point being interrogated.</param>
        public void PerformValueToTextFormat(ValueTextFormatEventArgs e)
        {
            if (ValueToTextFormat != null)
            {
                ValueToTextFormat(this, e);
            }
        }

        /// <summary>
        /// When wired up to a plot, can be used to react when the user drags a data point on the plot.
        /// </summary>
        /// <seealso cref="PointDragEventArgs"/>
        public event EventHandler<PointDragEventArgs> PointDrag;

        /// <summary>
        /// When wired up to a plot, will be invoked whenever the mouse enters a data point on the plot.
        /// </summary>
        public event EventHandler<PointEventArgs> MouseEnterPoint;

        /// <summary>
        /// When wired up to a plot, will be invoked whenever the mouse leaves a data point on the plot.
        /// </summary>
        public event EventHandler<PointEventArgs> MouseLeavePoint;

        /// <summary>
        /// Perform a point drag on behalf of this <see cref="DataSeries"/>.
        /// </summary>
        /// <param name="e">The <see cref="PointDragEventArgs"/> holding the dragged data point and drag visuals.</param>
        public void PerformPointDrag(PointDragEventArgs e)
        {
            if (PointDrag != null)
            {
                PointDrag(this, e);
            }
        }

        /// <summary>
        /// Perform a point mouse enter on behalf of this <see cref="DataSeries"/>.
        /// </summary>
        /// <param name="e">The <see cref="PointEventArgs"/> holding the mouse entered data point and visual.</param>
        public void PerformMouseEnterPoint(PointEventArgs e)
        {
            if (MouseEnterPoint != null)
            {
                MouseEnterPoint(this, e);
            }
        }

        /// <summary>
        /// Perform a point mouse leave on behalf of this <see cref="DataSeries"/>.
        /// </summary>
        /// <param name="e">The <see cref="PointEventArgs"/> holding the mouse left data point and visual.</param>
        public void PerformMouseLeavePoint(PointEventArgs e)
        {
            if (MouseLeavePoint != null)
            {
                MouseLeavePoint(this, e);
            }
        }

        private bool SetVisualElementVisibility(PlotSeriesVisualElements elements, PlotSeriesVisualElements elementToSet, bool visibility)
        {
            // An element is touched only when its bit is set in the mask. The return value reports
            // a real change, so unchanged calls do not force a redraw.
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
        /// Sets a value indicating if the specified visual elements of this <see cref="DataSeries"/> are visible on a plot.
        /// </summary>
        /// <param name="elements">The visual elements to set.</param>
        /// <param name="visibility">A value indicating if the visual elements are visible.</param>
        /// <seealso cref="PlotSeriesVisualElements"/>
        public void SetVisualElementVisibility(PlotSeriesVisualElements elements, bool visibility)
        {
            bool changed = false;
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.Fill, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.Label, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.Legend, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.Line, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.Symbol, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelStart, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelEnd, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoLine, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoTicks, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentXValueEnd, visibility);
            changed |= SetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentYValueEnd, visibility);
            VisualElementsChanged |= changed;
        }

        private bool GetVisualElementVisibility(PlotSeriesVisualElements elements, PlotSeriesVisualElements elementToGet)
        {
            // True only when the element is in the mask and visible.
            return (elements & elementToGet) == elementToGet && _visualElementsVisibility[elementToGet];
        }

        /// <summary>
        /// Gets a value indicating if all of the specified visual elements of this <see cref="DataSeries"/> visible on a plot.
        /// </summary>
        /// <param name="elements">The visual elements to check.</param>
        /// <returns>A value indicating if all of the visual elements as specified are visible.</returns>
        /// <seealso cref="PlotSeriesVisualElements"/>
        public bool GetVisualElementVisibility(PlotSeriesVisualElements elements)
        {
            // Returns true when any one of the requested elements is visible.
            return GetVisualElementVisibility(elements, PlotSeriesVisualElements.Fill)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.Label)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.Legend)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.Line)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.Symbol)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelStart)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.LineLabelEnd)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoLine)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.HiLoTicks)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentXValueEnd)
            || GetVisualElementVisibility(elements, PlotSeriesVisualElements.CurrentYValueEnd);
        }

        /// <summary>
        /// Maps the specified data series graph axes to this <see cref="DataSeries"/>, representing
        /// and specifying which data series axes are to be used as the X and Y axes
        /// when this specific <see cref="DataSeries"/> is rendered.
        /// </summary>
        /// <param name="xMapId">The ID of the data series axis to use as the X-axis for <see cref="Visual"/>.</param>
        /// <param name="yMapId">The ID of the data series axis to use as the Y-axis for <see cref="Visual"/>.</param>
        /// <param name="zMapId">The ID of the data series axis to use as the Z-axis for <see cref="Visual"/>.
        /// This is ignored if the data series is not a 3-D visual.</param>
        /// <seealso cref="PlotAxisID"/>
        /// <remarks>In a two dimensional graph, a single <see cref="DataSeries"/> uses two <see cref="GraphAxis"/>s,
        /// one for the X-dimension and one for the Y-dimension. In a three dimensional graph, a <see cref="DataSeries"/>
        /// uses three <see cref="GraphAxis"/>s, one for the X-dimension, one for the Y-dimension and one for the Z-dimension (See
        /// <see cref="Graph.AxesStyle"/>).</remarks>
        public void SetAxisMapping(PlotAxisID xMapId, PlotAxisID yMapId, PlotAxisID zMapId)
        {
            if ((_xMapId != xMapId) || (_yMapId != yMapId) || (_zMapId != zMapId))
            {
                _xMapId = xMapId;
                _yMapId = yMapId;
                _zMapId = zMapId;
                VisualElementsChanged = true;
            }
        }

        /// <summary>
        /// Retrieves the current data series axis mappings for this <see cref="DataSeries"/>, which represent
        /// the current graph axes used as as the X and Y axes when this <see cref="DataSeries"/>
        /// rendered.
        /// </summary>
        /// <param name="xMapId">A reference object which receives the ID of the data series graph 
        /// axis currently being used as the X-axis for <see cref="Visual"/>.</param>
        /// <param name="yMapId">A reference object which receives the ID of the data series graph 
        /// axis currently being used as the Y-axis for <see cref="Visual"/>.</param>
        /// <param name="zMapId">A reference object which receives the ID of the data series graph 
        /// axis currently being used as the Z-axis for <see cref="Visual"/>.</param>
        /// <remarks>In a two dimensional graph, a single <see cref="DataSeries"/> uses two <see cref="GraphAxis"/>s,
        /// one for the X-dimension and one for the Y-dimension. In a three dimensional graph, a <see cref="DataSeries"/>
        /// uses three <see cref="GraphAxis"/>s, one for the X-dimension, one for the Y-dimension and one for the Z-dimension (See
        /// <see cref="Graph.AxesStyle"/>).</remarks>
        public void GetAxisMapping(out PlotAxisID xMapId, out PlotAxisID yMapId, out PlotAxisID zMapId)
        {
            xMapId = _xMapId;
            yMapId = _yMapId;
            zMapId = _zMapId;
        }

        /// <summary>
        /// Gets the <see cref="PlotPen"/> for graph line drawing.
        /// </summary>
        public PlotPen LinePen
        {
            get { return this._defaultStyle.LinePen; }
        }

        /// <summary>
        /// Gets the <see cref="PlotPen"/> for symbols drawing.
        /// </summary>
        public PlotPen SymbolPen
        {
            get { return this._defaultStyle.SymbolPen; }
        }

        /// <summary>
        /// Gets the <see cref="Graph"/> containing this <see cref="DataSeries"/>, or null if this object is not owned by a Graph.
        /// </summary>
        public IGraph Graph
        {
            get { return this._graph; }
        }

        /// <summary>
        /// Gets this.
        /// </summary>
        public IPlotRender Renderer
        {
            get { return this; }
        }

        /// <summary>
        /// Creates a new <see cref="DataSeriesStyle"/> for this series and returns it.
        /// </summary>
        /// <param name="key">The key to associate with the style to be created.</param>
        /// <returns>The new <see cref="DataSeriesStyle"/> created for the series.</returns>
        /// <seealso cref="DataPoint.StyleKey"/>
        /// <seealso cref="GetStyle"/>
        public IDataSeriesStyle NewStyle(object key)
        {
            // NewStyle returns an existing style for a key rather than replacing it. New styles
            // start as a copy of the default.
            if (_styles.ContainsKey(key))
            {
                return _styles[key];
            }

            DataSeriesStyle style = _defaultStyle.Clone();
            _styles.Add(key, style);
            return style;
        }

        /// <summary>
        /// Gets the <see cref="DataSeriesStyle"/> associated with a particular key.
        /// </summary>
        /// <param name="key">The <see cref="object.GetHashCode"/> of the <paramref name="key"/> is used
        /// to find an associated <see cref="DataSeriesStyle"/> in the collection for this series. The
        /// <paramref name="key"/> may be <c>null</c>.</param>
        /// <returns>The associated <see cref="DataSeriesStyle"/> or <c>null</c> if either the key is <c>null</c>
        /// or there is no associated <see cref="DataSeriesStyle"/>.</returns>
        /// <seealso cref="DataPoint.StyleKey"/>
        /// <seealso cref="NewStyle"/>
        public IDataSeriesStyle GetStyle(object key)
        {
            // A null key is checked first; the dictionary throws on a null key.
            if (key != null && _styles.ContainsKey(key))
            {
                return _styles[key];
            }
            return null;
        }

        /// <summary>
        /// Removes the <see cref="DataSeriesStyle"/> associated with a particular key from the
        /// collection for this series.
        /// </summary>
        /// <param name="key">The <see cref="object.GetHashCode"/> of the <paramref name="key"/> is used
        /// to find an associated <see cref="DataSeriesStyle"/> in the collection for this series. The
        /// <paramref name="key"/> may be <c>null</c>.</param>
        /// <seealso cref="DataPoint.StyleKey"/> 
        public void RemoveStyle(object key)
        {
            if (key != null)
            {
                _styles.Remove(key);
            }
        }

        /// <summary>
        /// Clear all of the per-data point styles.
        /// </summary>
        public void ClearStyles()
        {
            _styles.Clear();
        }

        /// <summary>
        /// Stretches the ranges of mapped graph axes to encompass this <see cref="DataSeries"/>.
        /// </summary>
        public void StretchAxes()
        {
            // Hidden series leave the axes and their recorded ranges untouched, so ranges from an
            // earlier stretch stay.
            if (!_visible)
            {
                return;
            }

            var graph = _graph;
            IGraphAxis axisX = graph.Axes.GetAxis(_xMapId);
            IGraphAxis axisY = graph.Axes.GetAxis(_yMapId);
            IGraphAxis axisZ = graph.Axes.GetAxis(_zMapId);

            // Ranges are rebuilt on each stretch. Contoured fill and surface textures read them
            // later.
            _axisRanges.Clear();
            // Each element is cast to RDataPoint, so a source yielding other IDataPoint types
            // throws here.
            foreach (RDataPoint dataPoint in DataSource)
            {
                if (axisX != null)
                {
                    StretchAxis(axisX, dataPoint.X);
                }
                if (axisY != null)
                {
                    StretchAxis(axisY, dataPoint.Y);
                }
                if (axisZ != null)
                {
                    StretchAxis(axisZ, dataPoint.Z);
                }
            }
        }

        private void StretchAxis(IGraphAxis axis, object value)
        {
            // The axis is stretched with every value. Only values valid for the axis count towards
            // this series' own range.
            axis.Stretch(value, this);
            bool valid;
            double convertedValue = PlotSupport.ValueToDouble(axis, value, out valid);
            if (valid && axis.AxisAnnotator.ValueIsValid(axis, value))
            {
                IValueRange valueRange;
                if (_axisRanges.ContainsKey(axis.Id))
                {
                    valueRange = _axisRanges[axis.Id];
                }
                else
                {
                    _axisRanges[axis.Id] = valueRange = new ValueRange();
                }
                valueRange.Stretch(convertedValue);
            }
        }

        /// <summary>
        /// A mapping of axis ID to value range.
        /// </summary>
        public IAxisRanges AxisRanges
        {
            get { return this._axisRanges; }
        }

        /// <summary>
        /// Get the intersection of this series with a supplied value sweep across a graph axis
        /// </summary>
        /// <param name="value">The sweep value to use for the interception.</param>
        /// <param name="getNextIntersect">A value indicating to return the next intersect beyond the one last returned.
        ///     For example, if failing to set this flag after calling this method and receiving a return value,
        ///     another call (<see cref="getNextIntersect"/> flags as <c>false</c>) results in the same intersect value being returned.
        ///     However, setting <see cref="getNextIntersect"/> to <c>true</c> causes the last intersect 
        ///     value to be updated and the value at the next intersect point to be returned.</param>
        /// <param name="valueAxisId">An ID identifying which axis the sweep value is on.</param>
        /// <param name="intersectAxisId">An ID identifying which axis to calculate the intersect value on.</param>
        /// <returns>Returns the value at the intersect of this series with the sweep value, null if there is no intersect.</returns>
        public object GetIntersect(object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId)
        {
            return this.GetIntersect(value, getNextIntersect, valueAxisId, intersectAxisId, false, false);
        }

        /// <summary>
        /// Get the intersection of this series with a supplied value sweep across a graph axis
        /// </summary>
        /// <param name="value">The sweep value to use for the interception.</param>
        /// <param name="getNextIntersect">A value indicating to return the next intersect beyond the one last returned.
        ///     For example, if failing to set this flag after calling this method and receiving a return value,
        ///     another call (<see cref="getNextIntersect"/> flags as <c>false</c>) results in the same intersect value being returned.
        ///     However, setting <see cref="getNextIntersect"/> to <c>true</c> causes the last intersect 
        ///     value to be updated and the value at the next intersect point to be returned.</param>
        /// <param name="valueAxisId">An ID identifying which axis the sweep value is on.</param>
        /// <param name="intersectAxisId">An ID identifying which axis to calculate the intersect value on.</param>
        /// <param name="ignoreOffsets">A value indicating to ignore any offsets for intersection calculation. Otherwise if the plot
        /// has multiple series that are stacked, then the intersection value will have its stack offsets added
        /// to the calculation, so it references the current y position of the physical bar.</param>
        /// <returns>Returns the value at the intersect of this series with the sweep value, null if there is no intersect.</returns>
        public object GetIntersect(
            object value,
            bool getNextIntersect,
            PlotAxisID valueAxisId,
            PlotAxisID intersectAxisId,
            bool ignoreOffsets)
        {
            return this.GetIntersect(value, getNextIntersect, valueAxisId, intersectAxisId, ignoreOffsets, false);
        }

        /// <summary>
        /// Get the intersection of this series with a supplied value sweep across a graph axis
        /// </summary>
        /// <param name="value">The sweep value to use for the interception.</param>
        /// <param name="getNextIntersect">A value indicating to return the next intersect beyond the one last returned.
        ///     For example, if failing to set this flag after calling this method and receiving a return value,
        ///     another call (<see cref="getNextIntersect"/> flags as <c>false</c>) results in the same intersect value being returned.
        ///     However, setting <see cref="getNextIntersect"/> to <c>true</c> causes the last intersect 
        ///     value to be updated and the value at the next intersect point to be returned.</param>
        /// <param name="valueAxisId">An ID identifying which axis the sweep value is on.</param>
        /// <param name="intersectAxisId">An ID identifying which axis to calculate the intersect value on.</param>
        /// <param name="ignoreOffsets">A value indicating to ignore any offsets for intersection calculation. Otherwise if the plot
        /// has multiple series that are stacked, then the intersection value will have its stack offsets added
        /// to the calculation, so it references the current y position of the physical bar.</param>
        /// <param name="ignoreSegmentBreaks">A value indicating to ignore segment breaks when considering intersections.</param>
        /// <returns>Returns the value at the intersect of this series with the sweep value, null if there is no intersect.</returns>
        public object GetIntersect(
            object value,
            bool getNextIntersect,
            PlotAxisID valueAxisId,
            PlotAxisID intersectAxisId,
            bool ignoreOffsets,
            bool ignoreSegmentBreaks)
        {
            // A fresh search resets the cursor. With getNextIntersect the scan continues from the
            // segment matched last time.
            if (getNextIntersect == false)
            {
                // When traversing a new axis, start on the left hand (or bottom).
                this._lastIntersectIndex = this.DataSource.DataSize - 1;
            }

            int end;
            switch (this.DataSourceType)
            {
                case PlotDataSourceType.Bar:
                    // For the side-by-side layout, the axis gets expanded to allow space for the bars.
                    if (getNextIntersect == false)
                    {
                        _lastIntersectIndex = -1;
                    }
                    // Points are stored in groups of DataSize, and end indexes the last point of a
                    // group. Example: with DataSize 2 and a cursor of -1, the first bar segment is
                    // points 0..1, the next is 2..3, and so on.
                    end = this._lastIntersectIndex + this.DataSource.DataSize;
                    break;
                case PlotDataSourceType.Bubble:
                    // For bubbles, a segment runs from one group's first point to the next group's
                    // first point, one index earlier than for other types.
                    end = this._lastIntersectIndex + this.DataSource.DataSize - 1;
                    break;
                default:
                    end = this._lastIntersectIndex + this.DataSource.DataSize;
                    break;
            }

            IGraphAxis valueAxis = this._graph.Axes.GetAxis(valueAxisId);
            IGraphAxis intersectAxis = this._graph.Axes.GetAxis(intersectAxisId);
            bool valid;
            // A sweep value that cannot be converted on the value axis gives no intersect.
            // Conversions inside the loop do not re-check validity.
            double convertedValue = PlotSupport.ValueToDouble(valueAxis, value, out valid);
            if (!valid)
            {
                return null;
            }

            // The loop may reach end == Count. That slot stands for the extension point, which is
            // used only when one is set.
            for (; end <= this.DataSource.Count; end += this.DataSource.DataSize)
            {
                int begin = end - this.DataSource.DataSize;
                // For bars, begin is moved up to the group's second point, so a segment compares
                // the two bars' ends rather than a bar's own start and end.
                if (this.DataSourceType == PlotDataSourceType.Bar)
                {
                    // Specific to bar charts. Because each bar pair is represented by a single
                    // bubble between the bars, we need this hack.
                    begin++;
                }
                IDataPoint end1;
                if (end == this.DataSource.Count)
                {
                    if (this.ExtensionPoint.IsEmptyDataPoint)
                    {
                        break;
                    }
                    end1 = LastDataPoint;
                }
                else
                {
                    end1 = this.DataSource[end];
                }
                if (end1 != null)
                {
                    IDataPoint begin1 = this.DataSource[begin];
                    object valueBegin, valueEnd;
                    // valueBegin is taken from end1 and valueEnd from begin1. The interpolation
                    // below keeps the same pairing, so the result does not depend on which name
                    // holds which end.
                    if (valueAxisId == _xMapId)
                    {
                        valueBegin = end1.X;
                        valueEnd = begin1.X;
                    }
                    else if (valueAxisId == _yMapId)
                    {
                        valueBegin = end1.Y;
                        valueEnd = begin1.Y;
                    }
                    else
                    {
                        valueBegin = end1.Z;
                        valueEnd = begin1.Z;
                    }
                    object intersectBegin, intersectEnd;
                    if (intersectAxisId == _xMapId)
                    {
                        intersectBegin = end1.X;
                        intersectEnd = begin1.X;
                    }
                    else if (intersectAxisId == _yMapId)
                    {
                        intersectBegin = end1.Y;
                        intersectEnd = begin1.Y;
                    }
                    else
                    {
                        intersectBegin = end1.Z;
                        intersectEnd = begin1.Z;
                    }
                    double convertedValueBegin = PlotSupport.ValueToDouble(valueAxis, valueBegin, out valid);
                    double convertedValueEnd = PlotSupport.ValueToDouble(valueAxis, valueEnd, out valid);

                    // When bars are stacked, the shifts recorded during the last Draw are added,
                    // so the test runs against the bar's drawn position rather than its raw value.
                    if (this.DataSourceType == PlotDataSourceType.Bar)
                    {
                        if (this._stackOffsets.ContainsKey(intersectBegin))
                        {
                            convertedValueBegin += this._stackOffsets[intersectBegin];
                        }
                        if (this._stackOffsets.ContainsKey(intersectEnd))
                        {
                            convertedValueEnd += this._stackOffsets[intersectEnd];
                        }
                    }

                    // A segment matches when the sweep value lies between its two ends, in either
                    // direction. An end exactly equal to the sweep only counts on a fresh search;
                    // when stepping to the next intersect it is skipped, so the point just
                    // returned is not found again. Example: with ends 4 and 6 and a sweep of 5,
                    // both forms of the test pass; with ends 5 and 6 the segment only matches when
                    // getNextIntersect is false.
                    if ((convertedValueBegin >= convertedValue // Normal interpolation, crossing our line travering to the right.
                            && (convertedValueEnd < convertedValue
                            || (!getNextIntersect && convertedValueEnd == convertedValue)))
                        || (convertedValueBegin <= convertedValue
                            && (convertedValueEnd > convertedValue
                            || (!getNextIntersect && convertedValueEnd == convertedValue))))
                    {
                        // The index is recorded before the segment-break check. A later call with
                        // getNextIntersect then resumes after this segment, even when this call
                        // returns null. For bubbles it is kept one entry on, at the record's last
                        // entry, so the one-entry step back is applied only once per search.
                        this._lastIntersectIndex = this.DataSourceType == PlotDataSourceType.Bubble ? end + 1 : end;
                        if (!ignoreSegmentBreaks && end1.NewSegment)
                        {
                            return null;
                        }

                        object pBegin, pEnd;
                        if (intersectAxisId == _xMapId)
                        {
                            pBegin = end1.X;
                            pEnd = begin1.X;
                        }
                        else if (intersectAxisId == _yMapId)
                        {
                            pBegin = end1.Y;
                            pEnd = begin1.Y;
                        }
                        else
                        {
                            pBegin = end1.Z;
                            pEnd = begin1.Z;
                        }
                        // Interpolate.
                        double deltaSweep = PlotSupport.ValueToDouble(valueAxis, value, out valid);
                        double dPBegin = PlotSupport.ValueToDouble(intersectAxis, pBegin, out valid);
                        double dPEnd = PlotSupport.ValueToDouble(intersectAxis, pEnd, out valid);
                        double dIntersect;
                        if (this.DataSourceType == PlotDataSourceType.Bar)
                        {
                            // Convert to bar top edge.
                            if (Math.Abs(dPBegin) < Math.Abs(dPEnd))
                            {
                                dIntersect = dPEnd;
                            }
                            else
                            {
                                dIntersect = dPBegin;
                            }
                            // Account for stacking.
                            if (!ignoreOffsets
                                && this._stackOffsets.ContainsKey(value))
                            {
                                dIntersect += this._stackOffsets[value];
                            }
                        }
                        else if (this.DataSourceType == PlotDataSourceType.SteppedLine)
                        {
                            // A stepped line holds the earlier point's value until the step, so no
                            // interpolation is done.
                            dIntersect = dPEnd;
                        }
                        else if (convertedValueBegin == convertedValueEnd)
                        {
                            // Both ends sit at the same sweep value, so the ratio above would
                            // divide by zero. The midpoint of the two intersect values is used
                            // instead.
                            dIntersect = (dPBegin + dPEnd) / 2.0;
                        }
                        else
                        {
                            // Linear interpolation along the intersect axis. Example: the sweep is
                            // 5, the value-axis ends are 6 (begin) and 4 (end), and the
                            // intersect-axis ends are 20 and 10. The result is (5 - 4) * (20 - 10)
                            // / (6 - 4) + 10 = 15.
                            dIntersect = (deltaSweep - convertedValueEnd) * (dPBegin - dPEnd) / (convertedValueBegin - convertedValueEnd) + dPEnd;
                        }
                        return PlotSupport.DoubleToValue(intersectAxis, dIntersect, out valid);
                    }
                }
            }
            return null;
        }

        private bool UseContouredFill
        {
            // None is excluded explicitly, since a default _contouredFillAxis would otherwise
            // match a _yFillMap of None.
            get { return this._contouredFillAxis == this._yFillMap && this._contouredFillAxis != PlotAxisID.None; }
        }

        private Brush ContouredFill
        {
            get
            {
                // Contouring applies only when the contour axis is the fill's Y mapping and is not
                // None. Otherwise the plain fill brush is used unchanged.
                if (!this.UseContouredFill)
                {
                    // Contoured fill not supported for non-default axes.
                    return this.FillBrush;
                }

                // Builds a vertical linear gradient, ret, used only as a colour source for
                // sampling. The brush actually returned gets its own stop collection at the end.
                var ret = new LinearGradientBrush();
                var fillGradientBrush = this.FillBrush as GradientBrush;
                if (fillGradientBrush != null)
                {
                    // User has defined a color gradient.
                    var fillGradient = new GradientStopCollection();
                    // Stops are copied into a new collection so the user's brush is not changed,
                    // since its collection may be frozen or shared.
                    foreach (var fromStop in fillGradientBrush.GradientStops)
                    {
                        fillGradient.Add(new GradientStop
                        {
                            Color = fromStop.Color,
                            Offset = fromStop.Offset
                        });
                    }
                    ret.GradientStops = fillGradient;

                    var linerBrush = fillGradientBrush as LinearGradientBrush;
                    if (linerBrush != null)
                    {
                        ret.StartPoint = linerBrush.StartPoint;
                        ret.EndPoint = linerBrush.EndPoint;
                    }
                }
                else
                {
                    // Any brush that is neither a gradient nor solid, including null, samples as
                    // transparent.
                    Color startColor = Colors.Transparent;
                    Color endColor = Colors.Transparent;
                    var solidColorBrush = this.FillBrush as SolidColorBrush;
                    if (solidColorBrush != null)
                    {
                        // A solid brush with contours off is returned as is. With contours on, it
                        // becomes a two-stop gradient of the same colour, so the contour lines can
                        // be cut into it.
                        if (!this.ContoursVisible)
                        {
                            // Not going to do any fancy colouring.
                            return solidColorBrush;
                        }
                        startColor = endColor = solidColorBrush.Color;
                    }

                    ret.GradientStops = new GradientStopCollection();
                    ret.GradientStops.Add(new GradientStop { Color = startColor, Offset = 0 });
                    ret.GradientStops.Add(new GradientStop { Color = endColor, Offset = 1 });
                    ret.StartPoint = new Point(0.5, 0);
                    ret.EndPoint = new Point(0.5, 1);
                }

                var gradient = new GradientStopCollection();
                var axis = _graph.Axes.GetAxis(_yFillMap);
                var axisAnnotator = axis.AxisAnnotator;
                var minorGridLines = axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines);
                var majorGridLines = axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines);
                // Requires StretchAxes to have recorded a range for the fill axis. The indexer is
                // read directly, with no presence check.
                var axisRange = _axisRanges[axis.Id];
                // An explicit fill minimum or maximum overrides the data range for colour lookup.
                // Tick filtering and stop offsets still use the data range.
                var minY = this._minFillY != null ? PlotSupport.ValueToDouble(axis, this._minFillY, out bool valid) : axisRange.Minimum.Value;
                var maxY = this._maxFillY != null ? PlotSupport.ValueToDouble(axis, this._maxFillY, out valid) : axisRange.Maximum.Value;
                var minVisible = axisRange.Minimum.Value;
                var maxVisible = axisRange.Maximum.Value;
                var linearMin = axisAnnotator.AxisLinearMapValue(axis, minVisible, out valid);
                var linearMax = axisAnnotator.AxisLinearMapValue(axis, maxVisible, out valid);
                // This is the half-width of a contour band in gradient offset units. With contours
                // on, each band spans linear ± 0.00125, which is 0.25% of the gradient height.
                // With contours off it is 0, so the paired stops collapse onto one offset.
                var lineThickness = this.ContoursVisible ? 0.00125 : 0;

                // Start the color gradient.
                gradient.Add(new GradientStop
                {
                    Color = PlotSupport.GetColorAtPoint(ret, new Point(0.5, 0)),
                    Offset = 0
                });

                // Annotations inside the visible range only, exclusive at both ends. The ends are
                // covered by the fixed stops at offsets 0 and 1 added before and after this loop.
                for (var i = axisAnnotator.Annotations.Count - 1; i >= 0; i--)
                {
                    var annotation = axisAnnotator.Annotations[i];
                    var value = PlotSupport.ValueToDouble(axis, axisAnnotator.AxisLinearUnmapValue(axis, annotation.LinearPos, out valid), out valid);
                    if (value <= minVisible || value >= maxVisible)
                    {
                        continue;
                    }

                    // Normalize the value.
                    value = Math.Max(0, Math.Min(1, 1 - (value - minY) / (maxY - minY)));

                    // The stop offset uses the annotation's linear position within the visible
                    // linear range, inverted the same way, so contour lines line up with the axis
                    // ticks on non-linear axes. The colour is looked up at the value-based
                    // position instead.
                    var linear = 1 - (annotation.LinearPos - linearMin) / (linearMax - linearMin);
                    if (double.IsNaN(value) || double.IsInfinity(value))
                    {
                        continue;
                    }

                    // Add the gradients for the contour.
                    if (annotation.TickType == TickType.Minor)
                    {
                        // This stop holds the base colour up to the edge of the band. Without it,
                        // the gradient would blend from the previous stop straight into the grey
                        // line.
                        gradient.Add(new GradientStop
                        {
                            Color = PlotSupport.GetColorAtPoint(ret, new Point(0.5, value - lineThickness)),
                            Offset = linear - lineThickness
                        });

                        if (this.ContoursVisible & minorGridLines)
                        {
                            // Two grey stops at the band edges make a hard-edged line. The stop
                            // after them returns to the base colour just past the band. The same
                            // pattern is used in black for major ticks.
                            gradient.Add(new GradientStop
                            {
                                Color = Support.XmlSupport.ColourFromXml("#FF606060"),
                                Offset = linear - lineThickness
                            });
                            gradient.Add(new GradientStop
                            {
                                Color = Support.XmlSupport.ColourFromXml("#FF606060"),
                                Offset = linear + lineThickness
                            });
                            gradient.Add(new GradientStop
                            {
                                Color = PlotSupport.GetColorAtPoint(ret, new Point(0.5, value + lineThickness)),
                                Offset = linear + lineThickness
                            });
                        }
                    }
                    else if (annotation.TickType == TickType.Major)
                    {
                        gradient.Add(new GradientStop
                        {
                            Color = PlotSupport.GetColorAtPoint(ret, new Point(0.5, value - lineThickness)),
                            Offset = linear - lineThickness
                        });

                        if (this.ContoursVisible & majorGridLines)
                        {
                            gradient.Add(new GradientStop
                            {
                                Color = Colors.Black,
                                Offset = linear - lineThickness
                            });
                            gradient.Add(new GradientStop
                            {
                                Color = Colors.Black,
                                Offset = linear + lineThickness
                            });
                            gradient.Add(new GradientStop
                            {
                                Color = PlotSupport.GetColorAtPoint(ret, new Point(0.5, value + lineThickness)),
                                Offset = linear + lineThickness
                            });
                        }
                    }
                }

                // Add the final gradient.
                gradient.Add(new GradientStop
                {
                    Color = PlotSupport.GetColorAtPoint(ret, new Point(0.5, 1.0)),
                    Offset = 1
                });

                ret.GradientStops = gradient;
                ret.StartPoint = new Point(0.5, 0);
                ret.EndPoint = new Point(0.5, 1);

                return ret;
            }
        }

        /// <summary>
        /// Gets or sets the axis that controls the contour drawing of the fill.
        /// </summary>
        public PlotAxisID ContouredFillAxis
        {
            get { return this._contouredFillAxis; }
            set
            {
                if (this._contouredFillAxis != value)
                {
                    this._contouredFillAxis = value;
                    this.VisualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to support fill contours.
        /// </summary>
        public bool ContoursVisible { get; set; }

        /// <summary>
        /// Maps the specified data series axes to this series, representing
        /// and specifying which data series axes are to be used as the
        /// X and Y axes when this specific <see cref="DataSeries"/> is rendered.
        /// </summary>
        /// <param name="xMap">The ID of the data series axis to use as the XAxis for <see cref="DataSeries.Visual"/>.</param>
        /// <param name="yMap">The ID of the data series axis to use as the YAxis for <see cref="DataSeries.Visual"/>.</param>
        /// <param name="minX">The minimum X value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <param name="maxX">The maximum X value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <param name="minY">The minimum Y value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <param name="maxY">The maximum Y value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <remarks>
        /// This <see cref="DataSeries"/> uses two <see cref="GraphAxis"/>s,
        /// one for the X-dimension and one for the Y-dimension, to define the extent of the fill.
        ///
        /// Some conditions apply:
        /// <list type="bullet">
        /// <item><description><paramref name="xMap"/> must be unique.</description></item>
        /// <item><description><paramref name="yMap"/> must be unique.</description></item>
        /// <item><description><paramref name="xMap"/> and <paramref name="yMap"/> must <see cref="PlotAxisAlignment"/> to opposite constraints for a valid fill area.</description></item>
        /// </list>
        /// </remarks>
        /// <seealso cref="PlotAxisID"/>
        /// <exception cref="InvalidOperationException">This series <see cref="DataSourceType"/> does not support fill mapping.</exception>
        public void FillMapping(PlotAxisID xMap, PlotAxisID yMap, object minX, object maxX, object minY, object maxY)
        {
            // Fill mapping only applies to surface types.
            if (this.DataSourceType != PlotDataSourceType.Surface
                && this.DataSourceType != PlotDataSourceType.SurfaceGrid)
            {
                throw new InvalidOperationException("Cannot set fill mapping on a DataSource that is not a surface.");
            }

            // Values are compared by reference, so a boxed number equal in value but a different
            // object still counts as a change.
            if (this._xFillMap != xMap
                || this._yFillMap != yMap
                || this._minFillX != minX
                || this._maxFillX != maxX
                || this._minFillY != minY
                || this._maxFillY != maxY)
            {
                this._xFillMap = xMap;
                this._yFillMap = yMap;
                this._minFillX = minX;
                this._maxFillX = maxX;
                this._minFillY = minY;
                this._maxFillY = maxY;
                this.VisualElementsChanged = true;
            }
        }

        /// <summary>
        /// Retrieves the current data series mapping for this <see cref="DataSeries"/>, representing
        /// and specifying which data series axes are to be used as the
        /// X and Y axes when this specific <see cref="DataSeries"/> is rendered.
        /// </summary>
        /// <param name="xMap">A reference object which receives the ID of the data series graph 
        /// axis to use as the XAxis for <see cref="DataSeries.Visual"/>.</param>
        /// <param name="yMap">A reference object which receives the ID of the data series graph 
        /// axis to use as the YAxis for <see cref="DataSeries.Visual"/>.</param>
        /// <param name="minX">The minimum X value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <param name="maxX">The maximum X value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <param name="minY">The minimum Y value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        /// <param name="maxY">The maximum Y value to draw, or <c>null</c> to draw to the visible extent of the plot.</param>
        internal void GetFillMapping(out PlotAxisID xMap, out PlotAxisID yMap,
            out object minX, out object maxX, out object minY, out object maxY)
        {
            xMap = this._xFillMap;
            yMap = this._yFillMap;
            minX = this._minFillX;
            maxX = this._maxFillX;
            minY = this._minFillY;
            maxY = this._maxFillY;
        }

        /// <summary>
        /// Called by the parent graph at the start of the rendering of the associated series.
        /// </summary>
        public void RenderInitialise()
        {
            // Only the first series in the collection clears the shared stack tables. Later series
            // must keep adding to them during the same render pass.
            if ((_graph.DataSeriesCollection.IndexOf(this) == 0))
            {
                _graph.StackedBarOffsets.Clear();
                _graph.StackedBarOffsets3D.Clear();

            }
        }

        /// <summary>
        /// Gets the <see cref="PlotCanvasBase"/> holding the visual representation of the
        /// data series for a specific plot axes mapping.
        /// </summary>
        /// <seealso cref="DataSeries.SetAxisMapping"/>
        /// <seealso cref="IDataSeries.GetAxisMapping"/>
        public Canvas Visual
        {
            get { return this._visual; }
        }

        /// <summary>
        /// Performs the rendering and layout of the specified graph series.
        /// </summary>
        /// <param name="renderArea">The area reserverd for rendering to the graph series.</param>
        /// <param name="refreshAll">Set to <c>true</c> to force the creation of all graph elements,
        /// false to force the recreation of new graph elements.</param>
        public void Draw(ref Rect renderArea, bool refreshAll)
        {
            // Skips the work when nothing has changed. The visual keeps its previous children.
            if (!refreshAll && !_visualElementsChanged && !DataSource.Updated)
            {
                // Nothing's changed
                return;
            }

            // Stack shifts are rebuilt on every draw. GetIntersect reads the values from the last
            // draw.
            this._stackOffsets = new Dictionary<object, double>();

            // Draws only when one mapping is on an X axis and the other on a Y axis, in either
            // order. Two X or two Y mappings draw nothing, and the flags stay set.
            if (((_xMapId & PlotAxisID.XMask) != 0) && ((_yMapId & PlotAxisID.YMask) != 0)
                || ((_yMapId & PlotAxisID.XMask) != 0) && ((_xMapId & PlotAxisID.YMask) != 0))
            {
                // The flags are cleared before drawing. An exception during drawing therefore
                // still leaves the series marked as drawn.
                VisualElementsChanged = false;
                _dataSource.Updated = false;
                double extentX = 0.0;
                double extentY = 0.0;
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

                _visual.Children.Clear();
                _visual.RenderArea = renderArea;

                if (_visible)
                {
                    // Children are placed relative to the series canvas, whose placement is set by
                    // RenderArea above. The origin is zeroed after that assignment.
                    renderArea.X = renderArea.Y = 0;
                    switch (_dataSource.DataSourceType)
                    {
                        case PlotDataSourceType.Line:
                        case PlotDataSourceType.SteppedLine:
                            renderArea = this.DrawLineSeries(renderArea, extentX, extentY, this._visual);
                            break;
                        case PlotDataSourceType.Bar:
                        case PlotDataSourceType.Histogram:
                            renderArea = this.DrawBarSeries(renderArea, extentX, extentY, this._visual);
                            break;
                        case PlotDataSourceType.Bubble:
                            renderArea = this.DrawBubbleSeries(renderArea, extentX, extentY, this._visual);
                            break;
                        case PlotDataSourceType.HiLo:
                        case PlotDataSourceType.HiLoAvg:
                            renderArea = this.DrawHiLoSeries(renderArea, extentX, extentY, this._visual);
                            break;
                        default:
                            break;
                    }
                }
                (_visual as DataSeriesVisual).SetChildClips();
            }
        }

        private Rect DrawBarSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            if (!this._visualElementsVisibility[PlotSeriesVisualElements.Fill]
                && !this._visualElementsVisibility[PlotSeriesVisualElements.Line])
            {
                // No need to even bother.
                return renderArea;
            }

            Point begin, end;
            var graph = this._graph;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(graph.Axes.GetAxis(_yMapId), this);
            // A missing axis for either mapping draws nothing.
            if (axisX == null || axisY == null) return renderArea;

            bool valid;
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            IDataSeriesStyle style = this._defaultStyle;
            // Bars are stored as pairs: even index = bar start, odd index = bar end. The style
            // comes from the start point. An odd point count would read past the end.
            for (int barPair = 0; barPair < _dataSource.Count; barPair += 2)
            {
                style = GetStyle(_dataSource[barPair].StyleKey) ?? this._defaultStyle;
                PlotPen pen = style.LinePen;
                // The pen is shared with the style, so these flags persist on it after the draw.
                pen.IsFillVisible = this._visualElementsVisibility[PlotSeriesVisualElements.Fill];
                pen.IsStrokeVisible = this._visualElementsVisibility[PlotSeriesVisualElements.Line] && style.LineStyle != LineStyle.None;
                double pointXBegin = 0.0;
                double pointYBegin = 0.0;
                double pointXEnd = 0.0;
                double pointYEnd = 0.0;
                var dataPointBegin = this._dataSource[barPair];
                var dataPointEnd = this._dataSource[barPair + 1];

                if ((this.DataSourceType == PlotDataSourceType.Bar)
                    && (graph.GraphLayout.BarLayout == BarChartLayout.Stack))
                {
                    // This is a little hacktastic, but deals with the extra stacking-related bits,
                    // without either introducing a bunch of new axis logic or meddling with the 
                    // steady-as-she-goes offset support provided by the original code, which was
                    // only designed to deal with the side-by-side liner, and the GDI+ version.
                    double beginX = PlotSupport.ValueToDouble(axisX, dataPointBegin.X, out valid);
                    if (!valid) continue;

                    double beginY = PlotSupport.ValueToDouble(axisY, dataPointBegin.Y, out valid);
                    if (!valid) continue;

                    double endX = PlotSupport.ValueToDouble(axisX, dataPointEnd.X, out valid);
                    if (!valid) continue;

                    double endY = PlotSupport.ValueToDouble(axisY, dataPointEnd.Y, out valid);
                    if (!valid) continue;

                    // Stacking is shared across series through the graph's offset table, keyed by
                    // category value. Example: series A draws 0..5 in category "Q1" and stores 5.
                    // Series B then draws 0..3 there, which becomes 5..8, and stores 8 for the
                    // next series.
                    var stackOffsets = this._graph.StackedBarOffsets;
                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        var categoryX = dataPointBegin.X;
                        if (stackOffsets.ContainsKey(categoryX))
                        {
                            beginY += stackOffsets[categoryX];
                            endY += stackOffsets[categoryX];
                            // Keeps this series' own shift so that GetIntersect can add it back
                            // later.
                            this._stackOffsets[categoryX] = stackOffsets[categoryX];
                        }
                        // The stored value is the stacked end, not the raw value, so each later
                        // series stacks on the running total. This relies on series being drawn in
                        // collection order, with RenderInitialise clearing the table at series 0.
                        stackOffsets[categoryX] = endY;
                    }
                    else if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        var categoryY = dataPointBegin.Y;
                        if (stackOffsets.ContainsKey(categoryY))
                        {
                            beginX += stackOffsets[categoryY];
                            endX += stackOffsets[categoryY];
                            this._stackOffsets[categoryY] = stackOffsets[categoryY];
                        }
                        stackOffsets[categoryY] = endX;
                    }

                    begin = GetDataPointLinearPostion(beginX, beginY, axisX, axisY, out valid);
                    if (!valid) continue;

                    end = GetDataPointLinearPostion(endX, endY, axisX, axisY, out valid);
                    if (!valid) continue;
                }
                else
                {
                    // bubble between "axisId" only exists for the bar layout, and each connects to bars
                    // in order to stretch the axis in that layout. Other layouts don't get stretched.
                    begin = GetDataPointLinearPostion(dataPointBegin, axisX, axisY, out valid);
                    if (!valid) continue;

                    end = GetDataPointLinearPostion(dataPointEnd, axisX, axisY, out valid);
                    if (!valid) continue;
                }

                if (this.DataSourceType == PlotDataSourceType.Bar)
                {
                    // We need to compensate for the shift of half an axis unit. 
                    // This is specific to bar charts because each bar pair is represented by a single
                    // bubble half way between the two bars on the axis, whereas the rest of the algorithms
                    // handle a single value rendering a single bubble.
                    int barPairIndex = 0,
                        barPairCount = 0;
                    // The position and count are taken over visible bar series only. Hidden or
                    // non-bar series therefore leave no empty slot.
                    foreach (var ser in this._graph.DataSeriesCollection.Where(s => s.DataSourceType == PlotDataSourceType.Bar && s.Visible))
                    {
                        if (ser == this)
                        {
                            barPairIndex = barPairCount;
                        }
                        barPairCount++;
                    }

                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            const double totalBarWidth = 0.9;
                            // Side-by-side bars divide a 0.9 category slot evenly, leaving a 0.1
                            // gap between categories. Example: with 3 visible bar series, the
                            // series at index 1 starts at -0.45 + 0.3 = -0.15 from the category
                            // centre and is 0.3 wide.
                            begin.X += -totalBarWidth / 2 + totalBarWidth * barPairIndex / barPairCount;
                            end.X = begin.X + totalBarWidth / barPairCount;
                        }
                        else if (graph.GraphLayout.BarLayout == BarChartLayout.StaggeredOverlay)
                        {
                            // Because it's outside the renderArea, we need to squish the widths
                            // enough to fit within the given "gap" otherwise series are missing.
                            double staggerWidth = Math.Min(0.1, 0.45 / barPairCount);
                            var totalBarWidth = 0.9 - staggerWidth * (barPairCount - 1);
                            // On the X axis the last series gets the smallest offset. On the Y
                            // axis, below, the first one does, so the stagger is mirrored between
                            // the two orientations.
                            begin.X += -0.45 + staggerWidth * (barPairCount - 1 - barPairIndex);
                            end.X = begin.X + totalBarWidth;
                        }
                        else
                        {
                            // Overlay bars each fill the whole 0.9 slot around the category
                            // centre.
                            begin.X -= 0.45;
                            end.X += 0.45;
                        }
                    }
                    else if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            const double totalBarWidth = 0.9;
                            begin.Y += -totalBarWidth / 2 + totalBarWidth * barPairIndex / barPairCount;
                            end.Y = begin.Y + totalBarWidth / barPairCount;
                        }
                        else if (graph.GraphLayout.BarLayout == BarChartLayout.StaggeredOverlay)
                        {
                            // Because it's outside the renderArea, we need to squish the widths
                            // enough to fit within the given "gap" otherwise series are missing.
                            double staggerWidth = Math.Min(0.1, 0.45 / barPairCount);
                            var totalBarWidth = 0.9 - staggerWidth * (barPairCount - 1);
                            begin.Y += -0.45 + staggerWidth * (barPairIndex);
                            end.Y = begin.Y + totalBarWidth;
                        }
                        else
                        {
                            begin.Y -= 0.45;
                            end.Y += 0.45;
                        }
                    }
                }

                // Linear to pixel. Example: an extent of 400 px, a visible linear range of 0..10
                // and a value of 2.5 give 100 px.
                pointXBegin = extentX * (begin.X - xMinVisible) / (xMaxVisible - xMinVisible);
                pointYBegin = extentY * (begin.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                pointXEnd = extentX * (end.X - xMinVisible) / (xMaxVisible - xMinVisible);
                pointYEnd = extentY * (end.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                var isSwapXYMaps = false;
                // When X data is mapped to a vertical axis and Y to a horizontal one, the pixel
                // coordinates are swapped so that the bar lies horizontally.
                if ((_xMapId & PlotAxisID.YMask) != 0 && (_yMapId & PlotAxisID.XMask) != 0)
                {
                    var temp = pointXBegin;
                    pointXBegin = pointYBegin;
                    pointYBegin = temp;
                    temp = pointXEnd;
                    pointXEnd = pointYEnd;
                    pointYEnd = temp;

                    isSwapXYMaps = true;
                }

                // Screen Y grows downward, so the value is measured up from the bottom of the
                // render area.
                begin = new Point(pointXBegin + renderArea.Left, renderArea.Bottom - pointYBegin);
                end = new Point(pointXEnd + renderArea.Left, renderArea.Bottom - pointYEnd);

                canvas.AddPath(
                    pen,
                    PlotSupport.CreateRectangleGeometry(new Rect(begin, end))
                    );

                // Place the interaction symbol in the top right corner of the bar.
                if (this.IsUserInteractive)
                {
                    // Places the interaction circle at the top corner of the bar, then a second
                    // one at the end point.
                    if (isSwapXYMaps && dataPointEnd.X is string || dataPointEnd.Y is string)
                    {
                        DrawInteractionSymbol(dataPointEnd, new Point(end.X, begin.Y), canvas, style);
                    }
                    else
                    {
                        DrawInteractionSymbol(dataPointEnd, new Point(begin.X, end.Y), canvas, style);
                    }
                    DrawInteractionSymbol(dataPointEnd, end, canvas, style);
                }
            }

            return renderArea;
        }

        private static Point GetDataPointLinearPostion(IDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, out bool valid)
        {
            double x = axisX.AxisAnnotator.AxisLinearMapValue(axisX, dataPoint.X, out valid);
            double y = axisY.AxisAnnotator.AxisLinearMapValue(axisY, dataPoint.Y, out valid);
            return new Point(x, y);
        }

        private static Point GetDataPointLinearPostion(double xValue, double yValue, IGraphAxis axisX, IGraphAxis axisY, out bool valid)
        {
            double x = axisX.AxisAnnotator.AxisLinearMapValue(axisX, xValue, out valid);
            double y = axisY.AxisAnnotator.AxisLinearMapValue(axisY, yValue, out valid);
            return new Point(x, y);
        }

        private Rect DrawHiLoSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            IDataSeriesStyle style = this._defaultStyle;
            var graph = this._graph;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(graph.Axes.GetAxis(_yMapId), this);
            if (axisX == null || axisY == null) return renderArea;

            bool valid;
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            Point pointEnd = new Point(Double.NaN, Double.NaN);
            Point pointBegin = pointEnd;
            System.Windows.Point screenPointStartEnd = pointEnd;
            System.Windows.Point screenPointEndEnd = pointEnd;
            // Groups are DataSize long, and only the first two points of a group (high and low)
            // are read here.
            for (int pointIndex = 0; pointIndex < _dataSource.Count; pointIndex += this._dataSource.DataSize)
            {
                var dataPointBegin = this._dataSource[pointIndex];
                var dataPointEnd = this._dataSource[pointIndex + 1];
                style = GetStyle(dataPointBegin.StyleKey) ?? this._defaultStyle;
                pointBegin = DataPointToScreen(
                    renderArea, dataPointBegin, axisX, axisY, extentX, extentY,
                    xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, out double linearOpenX, out double linearOpenY, out valid);
                if (!valid) continue;

                pointEnd = DataPointToScreen(
                    renderArea, dataPointEnd, axisX, axisY, extentX, extentY,
                    xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, out double linearCloseX, out double linearCloseY, out valid);
                if (!valid) continue;

                // Skip this pair if it is indistinguishable from the last pair.
                if ((pointBegin.X - screenPointStartEnd.X) * (pointBegin.X - screenPointStartEnd.X)
                    + (pointBegin.Y - screenPointStartEnd.Y) * (pointBegin.Y - screenPointStartEnd.Y) < 0.25f
                    && (pointEnd.X - screenPointEndEnd.X) * (pointEnd.X - screenPointEndEnd.X)
                    + (pointEnd.Y - screenPointEndEnd.Y) * (pointEnd.Y - screenPointEndEnd.Y) < 0.25f)
                {
                    continue;
                }

                // The fill joins this pair's ends to the previous pair's ends into a
                // quadrilateral, drawn only when both pairs overlap the render area. On the first
                // pair the previous ends are NaN, so the comparisons fail and no fill is drawn.
                if (!dataPointBegin.NewSegment
                    && !dataPointEnd.NewSegment
                    && style.FillBrush != null && this._visualElementsVisibility[PlotSeriesVisualElements.Fill]
                    && ((Math.Max(pointBegin.X, pointEnd.X) >= renderArea.Left && Math.Min(screenPointStartEnd.X, screenPointEndEnd.X) <= renderArea.Right)
                        || (Math.Min(pointBegin.X, pointEnd.X) <= renderArea.Right && Math.Max(screenPointStartEnd.X, screenPointEndEnd.X) >= renderArea.Left))
                    && ((Math.Max(pointBegin.Y, pointEnd.Y) >= renderArea.Top && Math.Min(screenPointStartEnd.Y, screenPointEndEnd.Y) <= renderArea.Bottom)
                        || (Math.Min(pointBegin.Y, pointEnd.Y) <= renderArea.Bottom && Math.Max(screenPointStartEnd.Y, screenPointEndEnd.Y) >= renderArea.Top))
                    )
                {
                    PointCollection fillPolygon = new PointCollection();
                    fillPolygon.Add(screenPointEndEnd);
                    fillPolygon.Add(pointEnd);
                    fillPolygon.Add(pointBegin);
                    fillPolygon.Add(screenPointStartEnd);
                    // A null pen is passed; the fill styling is left to the canvas.
                    canvas.AddPolygon(null, fillPolygon, FillRule.Nonzero);
                }

                if (!dataPointBegin.HideSymbol)
                {
                    // Tick width.
                    var orientationVector = new Point(
                        pointBegin.X - pointEnd.X,
                        pointBegin.Y - pointEnd.Y);

                    Point nComponent;
                    if (orientationVector.X == 0.0)
                    {
                        // A vertical open-to-close line gets a horizontal tick of half-length 5
                        // px. The next branch handles the horizontal case. Both branches avoid a
                        // divide by zero below.
                        nComponent = new Point(5, 0);
                    }
                    else if (orientationVector.Y == 0.0)
                    {
                        nComponent = new Point(0, 5);
                    }
                    else
                    {
                        // x_n / y_n = x / y.   x_n^2 + y_n^2 = 25.   (x/y) x_n = y_n   (x/y)^2.x_n^2 + x_n^2 = 25
                        // x_n^2 = 25/(1 + x^2/y^2)   x_n = 5 / sqrt(1 + x^2/y^2)
                        double nx = 5.0 / Math.Sqrt(1 + orientationVector.X * orientationVector.X / (orientationVector.Y * orientationVector.Y));
                        nComponent = new Point(nx, Math.Sqrt(25.0 - nx * nx));
                    }

                    // Ticks are drawn only for ends inside the visible linear range, while the
                    // fill and line are clipped against the screen rectangle instead.
                    if (linearOpenX >= xMinVisible
                        && linearOpenX <= xMaxVisible
                        && linearOpenY >= yMinVisible
                        && linearOpenY <= yMaxVisible)
                    {
                        this.DrawTick(dataPointBegin, pointBegin, canvas, nComponent, style);
                    }

                    if (linearCloseX >= xMinVisible
                        && linearCloseX <= xMaxVisible
                        && linearCloseY >= yMinVisible
                        && linearCloseY <= yMaxVisible)
                    {
                        this.DrawTick(dataPointEnd, pointEnd, canvas, nComponent, style);
                    }

                    if (!dataPointBegin.NewSegment
                        && !dataPointEnd.NewSegment
                        && style.LineStyle != LineStyle.None
                        && this._visualElementsVisibility[PlotSeriesVisualElements.HiLoLine]
                        && ((pointBegin.X >= renderArea.Left && pointEnd.X <= renderArea.Right)
                            || (pointBegin.X <= renderArea.Right && pointEnd.X >= renderArea.Left)) // X in range.
                        && ((pointBegin.Y >= renderArea.Top && pointEnd.Y <= renderArea.Bottom)
                            || (pointBegin.Y <= renderArea.Bottom && pointEnd.Y >= renderArea.Top)) // Y in range.
                        )
                    {
                        canvas.AddLine(style.LinePen, pointBegin, pointEnd);
                    }
                }

                screenPointStartEnd = pointBegin;
                screenPointEndEnd = pointEnd;
            }

            // HiLoAvg also draws a line through the last point of each group, which DrawLineSeries
            // picks up with its DataSize stride.
            if (this.DataSourceType == PlotDataSourceType.HiLoAvg)
            {
                return this.DrawLineSeries(renderArea, extentX, extentY, canvas);
            }

            return renderArea;
        }

        /// <summary>
        /// Calculate the linear space to screen projection of a data point.
        /// </summary>
        /// <param name="renderArea">The area for the plot.</param>
        /// <param name="dataPoint">The data point to transform.</param>
        /// <param name="axisX">The X axis for the plot.</param>
        /// <param name="axisY">The Y axis for the plot.</param>
        /// <param name="extentX">The width of the plot canvas.</param>
        /// <param name="extentY">The height of the plot canvas.</param>
        /// <param name="xMinVisible">The minimum value on the X axis.</param>
        /// <param name="xMaxVisible">The maximum value on the X axis.</param>
        /// <param name="yMinVisible">The minimum value on the Y axis.</param>
        /// <param name="yMaxVisible">The maximum value on the Y axis.</param>
        /// <param name="linearX">The X linear value of the dataPoint.</param>
        /// <param name="linearY">The Y linear value of the dataPoint.</param>
        /// <param name="valid">A value indicating if the transformed value is valid.</param>
        /// <returns>The screen position of the transformed value.</returns>
        private Point DataPointToScreen(
            Rect renderArea,
            IDataPoint dataPoint,
            IGraphAxis axisX, IGraphAxis axisY,
            double extentX, double extentY,
            double xMinVisible, double xMaxVisible,
            double yMinVisible, double yMaxVisible,
            out double linearX, out double linearY,
            out bool valid)
        {
            double pointX = 0;
            double pointY = 0;

            // linearY is NaN when X fails, so callers testing the visible range on an invalid
            // point fail that test.
            linearY = double.NaN;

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

            pointX = extentX * (linearX - xMinVisible) / (xMaxVisible - xMinVisible);
            pointY = extentY * (linearY - yMinVisible) / (yMaxVisible - yMinVisible);
            // Only the exact Y/Y2 with X/X2 swap exchanges coordinates. The masks are not used
            // here, unlike the bar and bubble code.
            if (_xMapId == PlotAxisID.Y || _xMapId == PlotAxisID.Y2)
            {
                if (_yMapId == PlotAxisID.X || _yMapId == PlotAxisID.X2)
                {
                    double tmp = pointX;
                    pointX = pointY;
                    pointY = tmp;
                }
            }

            return new Point(pointX + renderArea.Left, renderArea.Bottom - pointY);
        }

        private bool DrawTick(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas, Point orientationVector, IDataSeriesStyle style)
        {
            bool drawn = false;
            if (_visualElementsVisibility[PlotSeriesVisualElements.HiLoTicks])
            {
                var tickStart = new Point(screenPoint.X - orientationVector.X, screenPoint.Y - orientationVector.Y);
                var tickEnd = new Point(screenPoint.X + orientationVector.X, screenPoint.Y + orientationVector.Y);
                canvas.AddLine(style.SymbolPen, tickStart, tickEnd);
                drawn = true;
            }
            // The label is still tried when ticks are hidden.
            return drawn || this.DrawPointLabel(dataPoint, screenPoint, canvas);
        }

        private bool DrawPoint(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas, IDataSeriesStyle style)
        {
            bool drawn = false;
            if (!dataPoint.HideSymbol && _visualElementsVisibility[PlotSeriesVisualElements.Symbol])
            {
                PlotSupport.Draw2DSymbol(canvas, screenPoint, style.SymbolStyle, style.SymbolPen, style.SymbolScale, this.IsUserInteractive ? dataPoint : null);
                drawn = true;
            }
            else if (this.IsUserInteractive)
            {
                DrawInteractionSymbol(dataPoint, screenPoint, canvas, style);
            }
            // A non-short-circuit OR, so the label is drawn even when a symbol was drawn.
            return this.DrawPointLabel(dataPoint, screenPoint, canvas) | drawn;
        }

        private static void DrawInteractionSymbol(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas, IDataSeriesStyle style)
        {
            var symbol = PlotSupport.Draw2DSymbol(
                canvas,
                screenPoint,
                SymbolStyle.Circle,
                new PlotPen(Colors.Transparent, 0, LineStyle.None, Support.WpfSilverlightSupport.Brushes.Transparent),
                style.SymbolScale,
                dataPoint);
            // Interaction circles are transparent and raised above normal content, so they catch
            // the mouse without being seen.
            Panel.SetZIndex(symbol, 1000);
        }

        private bool DrawPointLabel(IDataPoint dataPoint, Point screenPoint, PlotCanvasBase canvas)
        {
            if (_visualElementsVisibility[PlotSeriesVisualElements.Label] && !string.IsNullOrEmpty(dataPoint.Label))
            {
                // Point labels use a fixed 8.5 size and black text, whatever the line colour.
                canvas.AddText(dataPoint.Label, LabelFontFamily, 8.5, Colors.Black, PlotSupport.TransparentBrush, screenPoint, LabelFontStyle, LabelFontWeight, LabelTextDecorations);
                return true;
            }
            return false;
        }

        private Rect DrawLineSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            IDataSeriesStyle style = this._defaultStyle;
            IDataSeriesStyle lastStyle = this._defaultStyle;
            Point pointEnd;
            Point pointBegin;
            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            // For the merged-Y layout, the Y axis comes from MergedGraphAxis.
            if (this.Graph.AxesStyle == PlotAxesStyle.RectXMergedY)
            {
                axisY = MergedGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            }
            if (axisX == null || axisY == null)
            {
                return renderArea;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            double linearX, linearY;
            bool createdLabelStart = false;
            bool createdLabelEnd = false;
            bool lastValid = true;
            // Two passes: pass 0 builds lines and fills, pass 1 adds symbols and labels. The later
            // children then sit above the lines.
            for (int i = 0; i < 2; i++)
            {
                PathFigure lineFigure = null;
                PathGeometry lineGeometry = null;
                PathFigure fillFigure = null;
                PathGeometry fillGeometry = null;
                LineSegment lineSegment, fillSegment;
                IDataPoint dataPoint;
                IDataPoint lastDataPoint = this.LastDataPoint;
                pointEnd = new Point(double.NaN, double.NaN);
                pointBegin = pointEnd;
                bool fill = false;
                double yFillBaseLine = renderArea.Bottom;
                bool styleChangePending = false;
                // Reads the last point of each group (index DataSize-1, 2*DataSize-1, …). The loop
                // runs one step past Count to add the extension point when one is set.
                for (int pointIndex = _dataSource.DataSize - 1; pointIndex < _dataSource.Count + 1; pointIndex += _dataSource.DataSize)
                {
                    if (pointIndex < _dataSource.Count)
                    {
                        dataPoint = _dataSource[pointIndex];
                    }
                    else
                    {
                        if (this.ExtensionPoint.IsEmptyDataPoint)
                        {
                            break;
                        }
                        // The extension point is merged with the last stored point, so any of its
                        // fields left empty are inherited.
                        dataPoint = lastDataPoint;
                    }

                    if (dataPoint == null)
                    {
                        continue;
                    }

                    style = GetStyle(dataPoint.StyleKey) ?? _defaultStyle;
                    // Turns off fill on the shared line pen. Area fills use FillOnlyPen instead.
                    style.LinePen.IsFillVisible = false;
                    pointBegin = DataPointToScreen(renderArea, dataPoint, axisX, axisY, extentX, extentY,
                                                xMinVisible, xMaxVisible, yMinVisible, yMaxVisible,
                                                out linearX, out linearY, out valid);
                    if (!valid)
                    {
                        lastValid = false;
                        continue;
                    }

                    // Skip this point if it is indistinguishable from the last one.
                    if (style == lastStyle
                        && (pointBegin.X - pointEnd.X) * (pointBegin.X - pointEnd.X)
                        + (pointBegin.Y - pointEnd.Y) * (pointBegin.Y - pointEnd.Y) < 0.25)
                    {
                        continue;
                    }

                    if (i == 0)
                    {
                        fill = (this.DataSourceType == PlotDataSourceType.Line || this.DataSourceType == PlotDataSourceType.SteppedLine)
                            && this.GetVisualElementVisibility(PlotSeriesVisualElements.Fill);
                        yFillBaseLine = renderArea.Bottom;
                        if (fill)
                        {
                            // The fill drops to the Y value 0, clamped into the visible range.
                            // Example: visible 10..50 gives a baseline at 10 (the bottom); visible
                            // -20..20 gives the 0 line. The value is taken from the Y annotator
                            // because annotator was last set to the Y axis.
                            double yMinVisibleFillBaseLine = Math.Min(annotator.AnnotatorState.MaxVisible, Math.Max(annotator.AnnotatorState.MinVisible, 0));
                            double fraction = annotator.AxisFractionMapValue(axisY, yMinVisibleFillBaseLine, out valid);
                            if (valid)
                            {
                                yFillBaseLine -= fraction * extentY;
                            }
                        }

                        // A segment needs a valid previous point, no segment break, a visible line
                        // style and the element turned on. When fill is off it must also overlap
                        // the render area. With fill on, off-screen segments are kept so that the
                        // fill polygon stays closed.
                        bool drawLine = lastValid
                            && !dataPoint.NewSegment
                            && !double.IsNaN(pointEnd.X) && style.LineStyle != LineStyle.None && _visualElementsVisibility[PlotSeriesVisualElements.Line]
                            && (fill
                                || ((pointBegin.X >= renderArea.Left && pointEnd.X <= renderArea.Right)
                                    || (pointBegin.X <= renderArea.Right && pointEnd.X >= renderArea.Left)) // X in range.
                                && ((pointBegin.Y >= renderArea.Top && pointEnd.Y <= renderArea.Bottom)
                                    || (pointBegin.Y <= renderArea.Bottom && pointEnd.Y >= renderArea.Top))); // Y in range.

                        // End any current line if we can't draw it or it has changed style.
                        if (!drawLine || lastStyle != style || styleChangePending)
                        {
                            // For a stepped line the first style change is deferred one point. The
                            // horizontal run to the step keeps the old style, and the split
                            // happens on the next point.
                            if (lastStyle != style && !styleChangePending && this.DataSourceType == PlotDataSourceType.SteppedLine)
                            {
                                // A stepped line keeps the old style up to the step.
                                styleChangePending = true;
                            }
                            else
                            {
                                styleChangePending = false;
                                if (fill && fillFigure != null && fillGeometry != null)
                                {
                                    // Closes the fill polygon by dropping from the last point down
                                    // to the baseline. The figure began at the baseline, so the
                                    // outline is closed.
                                    fillSegment = new LineSegment { Point = new Point(pointEnd.X, yFillBaseLine), IsSmoothJoin = true };
                                    fillFigure.Segments.Add(fillSegment);
                                    fillSegment.Freeze();
                                    fillGeometry.Figures.Add(fillFigure);
                                    fillGeometry.Freeze();
                                    // Finished figures are drawn with lastStyle, the style the
                                    // segments were built in, not the style of the point that
                                    // ended them.
                                    canvas.AddPath(lastStyle.LinePen.FillOnlyPen, fillGeometry);
                                    fillGeometry = null;
                                }
                                fillFigure = null;

                                if (lineFigure != null && lineGeometry != null)
                                {
                                    lineFigure.Freeze();
                                    lineGeometry.Figures.Add(lineFigure);
                                    lineGeometry.Freeze();
                                    canvas.AddPath(lastStyle.LinePen, lineGeometry);
                                }
                                lineFigure = null;
                                lineGeometry = null;
                            }
                        }

                        if (drawLine)
                        {
                            // Make sure there is a current line.
                            if (lineFigure == null)
                            {
                                // Coordinates are clamped to ±1e6 px, so points far off-screen
                                // still give finite, bounded geometry.
                                pointEnd.X = Math.Min(1e6, Math.Max(pointEnd.X, -1e6));
                                pointEnd.Y = Math.Min(1e6, Math.Max(pointEnd.Y, -1e6));
                                lineFigure = new PathFigure { StartPoint = pointEnd };
                                if (fill)
                                {
                                    fillFigure = new PathFigure
                                    {
                                        StartPoint = new Point(pointEnd.X, yFillBaseLine),
                                        IsClosed = true,
                                        IsFilled = true
                                    };
                                    fillSegment = new LineSegment { Point = pointEnd, IsSmoothJoin = true };
                                    fillFigure.Segments.Add(fillSegment);
                                }
                            }

                            if (lineGeometry == null)
                            {
                                lineGeometry = new PathGeometry();
                            }
                            if (fill && fillGeometry == null)
                            {
                                fillGeometry = new PathGeometry();
                            }

                            pointBegin.X = Math.Min(1e6, Math.Max(pointBegin.X, -1e6));
                            pointBegin.Y = Math.Min(1e6, Math.Max(pointBegin.Y, -1e6));
                            if (this.DataSourceType == PlotDataSourceType.SteppedLine)
                            {
                                // A stepped line goes horizontally at the previous Y first, then
                                // vertically to the new point. The fill follows the same corner.
                                lineSegment = new LineSegment { Point = new Point(pointBegin.X, pointEnd.Y), IsSmoothJoin = true };
                                lineFigure.Segments.Add(lineSegment);
                                if (fill)
                                {
                                    fillSegment = new LineSegment { Point = new Point(pointBegin.X, pointEnd.Y), IsSmoothJoin = true };
                                    fillFigure.Segments.Add(fillSegment);
                                }
                            }

                            lineSegment = new LineSegment { Point = pointBegin, IsSmoothJoin = true };
                            lineFigure.Segments.Add(lineSegment);
                            if (fill)
                            {
                                fillSegment = new LineSegment { Point = pointBegin, IsSmoothJoin = true };
                                fillFigure.Segments.Add(fillSegment);
                            }
                        }
                    }
                    else
                    {
                        // Symbols are drawn only for points inside the visible linear range.
                        // Labels are still worked out from screen edges below.
                        if (linearX >= xMinVisible && linearX <= xMaxVisible
                            && linearY >= yMinVisible && linearY <= yMaxVisible)
                        {
                            this.DrawPoint(dataPoint, pointBegin, canvas, style);
                        }

                        if (!createdLabelStart)
                        {
                            // The start label is placed at the first point that is inside, or
                            // moving into, the render area.
                            if (((pointEnd.X <= pointBegin.X && pointBegin.X >= renderArea.Left)
                                    || (pointEnd.X >= pointBegin.X && pointBegin.X <= renderArea.Right))
                                && ((pointEnd.Y <= pointBegin.Y && pointBegin.Y >= renderArea.Top)
                                    || (pointEnd.Y >= pointBegin.Y && pointBegin.Y <= renderArea.Bottom)))
                            {
                                createdLabelStart = true;
                                if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelStart])
                                {
                                    this.DrawLineLabel(_label, renderArea, pointEnd, pointBegin, canvas);
                                }
                            }
                        }

                        if (createdLabelStart && !createdLabelEnd)
                        {
                            // The end label is placed when the line leaves the render area. If it
                            // never leaves, the check after the loop places it at the last point.
                            if ((pointBegin.X <= pointEnd.X && pointBegin.X <= renderArea.Left)
                                || (pointBegin.X >= pointEnd.X && pointBegin.X >= renderArea.Right)
                                || (pointBegin.Y <= pointEnd.Y && pointBegin.Y <= renderArea.Top)
                                || (pointBegin.Y >= pointEnd.Y && pointBegin.Y >= renderArea.Bottom))
                            {
                                createdLabelEnd = true;
                                if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd])
                                {
                                    this.DrawLineLabel(_label, renderArea, pointBegin, pointEnd, canvas);
                                }
                                // The last point's value label is tied to the end label position,
                                // not to the real last point.
                                this.DrawLastDataPointLabel(renderArea, canvas, pointEnd, pointBegin, lastDataPoint);
                            }
                        }
                    }

                    lastValid = true;
                    if (!styleChangePending)
                    {
                        lastStyle = style;
                    }
                    pointEnd = pointBegin;
                }

                // Runs after each pass. In pass 0 createdLabelStart is still false, so labels are
                // only ever placed once, in pass 1.
                if (createdLabelStart && !createdLabelEnd)
                {
                    createdLabelEnd = true;
                    if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd])
                    {
                        this.DrawLineLabel(_label, renderArea, pointBegin, pointEnd, canvas);
                    }
                    this.DrawLastDataPointLabel(renderArea, canvas, pointEnd, pointBegin, lastDataPoint);
                }

                // Close off any fill we've not got anything to suffix to.
                if (fill && fillGeometry != null)
                {
                    if (fillFigure != null)
                    {
                        fillSegment = new LineSegment { Point = new Point(pointEnd.X, yFillBaseLine), IsSmoothJoin = true };
                        fillFigure.Segments.Add(fillSegment);
                        fillFigure.Freeze();
                        fillGeometry.Figures.Add(fillFigure);
                    }
                    fillGeometry.Freeze();
                    canvas.AddPath(lastStyle.LinePen.FillOnlyPen, fillGeometry);
                }

                // End any current line we've not got anything to suffix to.
                if (lineGeometry != null)
                {
                    if (lineFigure != null)
                    {
                        lineFigure.Freeze();
                        lineGeometry.Figures.Add(lineFigure);
                    }
                    lineGeometry.Freeze();
                    canvas.AddPath(lastStyle.LinePen, lineGeometry);

                    // A transparent copy of the line on top, used for selection.
                    Path selectionPath = canvas.AddPath(lastStyle.LinePen, lineGeometry);
                    selectionPath.SetBinding(Shape.StrokeThicknessProperty, new Binding("StrokeThickness") { Converter = new AddValueConverter { Addition = 2 } });
                    selectionPath.SetBinding(PlotSelection.SelectedBackgroundProperty, new Binding("VisibleStroke"));
                    PlotSelection.SetElementType(selectionPath, PlotSelectedElementType.DataSeries);
                    selectionPath.Fill = Brushes.Transparent;
                    selectionPath.Stroke = Brushes.Transparent;
                    // The Z-index 9999 keeps the selection path above the symbols, whose
                    // interaction circles use 1000.
                    Panel.SetZIndex(selectionPath, 9999);
                }
            }

            return renderArea;
        }

        private void DrawLastDataPointLabel(Rect renderArea, PlotCanvasBase canvas, Point p1, Point p2, IDataPoint lastPoint)
        {
            if (!_visualElementsVisibility[PlotSeriesVisualElements.CurrentXValueEnd]
                && !_visualElementsVisibility[PlotSeriesVisualElements.CurrentYValueEnd])
            {
                return;
            }

            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(this.Graph.Axes.GetAxis(_xMapId), this);
            // The axis format string is spliced into a composite format. Example: a format of "F2"
            // gives "{0:F2}". An empty format gives "{0:}", the default ToString.
            string xText = string.Format("{0:" + axisX.DataLabelFormatString + "}", lastPoint.X);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(this.Graph.Axes.GetAxis(_yMapId), this);
            string yText = string.Format("{0:" + axisY.DataLabelFormatString + "}", lastPoint.Y);
            var formatArgs = new ValueTextFormatEventArgs(lastPoint.X, lastPoint.Y, null, xText, yText, null);
            // Handlers may replace XValueText or YValueText before the label is drawn.
            this.PerformValueToTextFormat(formatArgs);

            if (_visualElementsVisibility[PlotSeriesVisualElements.CurrentXValueEnd])
            {
                if (_visualElementsVisibility[PlotSeriesVisualElements.CurrentYValueEnd])
                {
                    this.DrawLineLabel(
                        string.Format(CultureInfo.CurrentCulture, "({0}, {1})", formatArgs.XValueText, formatArgs.YValueText),
                        renderArea, p2, p1, canvas);
                }
                else
                {
                    this.DrawLineLabel(formatArgs.XValueText, renderArea, p2, p1, canvas);
                }
            }
            else
            {
                this.DrawLineLabel(formatArgs.YValueText, renderArea, p2, p1, canvas);
            }
        }

        private void DrawLineLabel(string label, Rect renderArea, Point p1, Point p2, PlotCanvasBase canvas)
        {
            TextBlock textBlock = PlotCanvasBase.MakeTextBlock(label, LabelFontFamily, 8.5, LineColour, LabelFontStyle, LabelFontWeight, LabelTextDecorations);
            Size textSize = Support.WpfSilverlightSupport.GetTextSize(textBlock);
            // With no previous point (NaN), the label is placed at p2.
            if (double.IsNaN(p1.X) || double.IsNaN(p1.Y))
            {
                p1 = p2;
            }

            // Place the label where the line crosses the render area edge.
            double x;
            // Moves x to where the segment crosses the top or bottom edge when p1 is outside.
            // Example: p1 = (0, -10), p2 = (10, 10) and a top of 0 give x = 0 + 10 * 10 / 20 = 5.
            if (p2.X == p1.X)
            {
                x = p2.X;
            }
            else if (p1.Y < renderArea.Top)
            {
                x = p1.X + (p2.X - p1.X) * (renderArea.Top - p1.Y) / (p2.Y - p1.Y);
            }
            else if (p1.Y > renderArea.Bottom)
            {
                x = p1.X + (p2.X - p1.X) * (renderArea.Bottom - p1.Y) / (p2.Y - p1.Y);
            }
            else
            {
                x = p1.X;
            }
            if (double.IsNaN(x))
            {
                x = p1.X;
            }
            // Keeps the whole text width inside the render area.
            x = Math.Max(renderArea.Left, Math.Min(x, renderArea.Right - textSize.Width));

            double y;
            if (p2.Y == p1.Y)
            {
                y = p2.Y;
            }
            else if (p1.X < renderArea.Left)
            {
                y = p1.Y + (p2.Y - p1.Y) * (renderArea.Left - p1.X) / (p2.X - p1.X);
            }
            else if (p1.X > renderArea.Right)
            {
                y = p1.Y + (p2.Y - p1.Y) * (renderArea.Right - p1.X) / (p2.X - p1.X);
            }
            else
            {
                y = p1.Y;
            }
            // When the line heads down the screen, the label is lifted by its height so that it
            // sits above the line.
            if (p2.Y > p1.Y)
            {
                y -= textSize.Height;
            }
            if (double.IsNaN(y))
            {
                y = p1.Y;
            }
            // Keeps the whole text height inside the render area. The top wins if the area is
            // shorter than the text.
            y = Math.Max(renderArea.Top, Math.Min(y, renderArea.Bottom - textSize.Height));

            canvas.AddChild(textBlock, new Point(x, y));
        }

        private Rect DrawBubbleSeries(Rect renderArea, double extentX, double extentY, PlotCanvasBase canvas)
        {
            IDataSeriesStyle style = this._defaultStyle;
            if (!this._visualElementsVisibility[PlotSeriesVisualElements.Fill]
                && !this._visualElementsVisibility[PlotSeriesVisualElements.Line])
            {
                // No need to even bother.
                return renderArea;
            }

            Point previous = new Point();
            Point edge, centre, extent;
            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            if (axisX == null || axisY == null) return renderArea;

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            // Bubbles are stored as pairs: centre point, then a point whose X and Y are the radii
            // in axis units.
            for (int bubble = 0; bubble < _dataSource.Count; bubble += 2)
            {
                double centreX = 0.0;
                double centreY = 0.0;
                double extentPointX = 0.0;
                double extentPointY = 0.0;
                double edgeX = 0.0;
                double edgeY = 0.0;
                var geometry = new PathGeometry();
                var figure = new PathFigure { IsClosed = true };
                var dataPointCentre = this._dataSource[bubble];
                var dataPointSize = this._dataSource[bubble + 1];
                if (dataPointCentre.HideSymbol)
                {
                    continue;
                }

                style = GetStyle(dataPointCentre.StyleKey) ?? this._defaultStyle;
                PlotPen pen = this._visualElementsVisibility[PlotSeriesVisualElements.Line] && style.LineStyle != LineStyle.None ? style.LinePen : null;

                centre = GetDataPointLinearPostion(dataPointCentre, axisX, axisY, out valid);
                centreX = extentX * (centre.X - xMinVisible) / (xMaxVisible - xMinVisible);
                centreY = extentY * (centre.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                double valueX = PlotSupport.ValueToDouble(axisX, dataPointCentre.X, out valid);
                double valueY = PlotSupport.ValueToDouble(axisY, dataPointCentre.Y, out valid);
                // Negative or unconvertible radii become 0.
                double radiusX = Math.Max(0, PlotSupport.ValueToDouble(axisX, dataPointSize.X, out valid));
                if (!valid)
                {
                    radiusX = 0;
                }
                double radiusY = Math.Max(0, PlotSupport.ValueToDouble(axisY, dataPointSize.Y, out valid));
                if (!valid)
                {
                    radiusY = 0;
                }

                // The radius is converted to a screen distance by mapping centre + radius through
                // the axes, so logarithmic or other non-linear axes give the right size.
                extent = GetDataPointLinearPostion(
                    new RDataPoint
                    {
                        X = PlotSupport.DoubleToValue(axisX, valueX + radiusX, out valid),
                        Y = PlotSupport.DoubleToValue(axisY, valueY + radiusY, out valid)
                    },
                    axisX, axisY, out valid);
                extentPointX = extentX * (extent.X - xMinVisible) / (xMaxVisible - xMinVisible);
                extentPointY = extentY * (extent.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                // Validity here reflects the last mapping only. An invalid centre conversion is
                // not checked separately.
                if (!valid)
                {
                    continue;
                }

                // Walk round the top, right, bottom and left edges, then back to the top.
                for (int quadrant = 0; quadrant < 5; quadrant++)
                {
                    int directionX = 0;
                    int directionY = 0;
                    switch (quadrant)
                    {
                        case 0:
                        case 4:
                            directionX = 0;
                            directionY = 1;
                            break;
                        case 1:
                            directionX = 1;
                            directionY = 0;
                            break;
                        case 2:
                            directionX = 0;
                            directionY = -1;
                            break;
                        case 3:
                            directionX = -1;
                            directionY = 0;
                            break;
                    }

                    edge = GetDataPointLinearPostion(
                        new RDataPoint
                        {
                            X = PlotSupport.DoubleToValue(axisX, valueX + directionX * radiusX, out valid),
                            Y = PlotSupport.DoubleToValue(axisY, valueY + directionY * radiusY, out valid)
                        },
                        axisX, axisY, out valid);
                    // A failing edge is skipped without updating previous, so the next arc spans
                    // the gap.
                    if (!valid)
                    {
                        continue;
                    }

                    if (radiusX == 0.0)
                    {
                        // With a zero X radius, the Y radius in pixels is used horizontally,
                        // giving a circle sized by the one radius supplied. The next branch does
                        // the same for Y.
                        edgeX = centreX + directionX * Math.Abs(extentPointY - centreY);
                    }
                    else
                    {
                        edgeX = extentX * (edge.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    }
                    if (radiusY == 0.0)
                    {
                        edgeY = centreY + directionY * Math.Abs(extentPointX - centreX);
                    }
                    else
                    {
                        edgeY = extentY * (edge.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    }

                    // When the X/Y mapping is swapped, edge coordinates are swapped, as in the bar
                    // code.
                    if ((_xMapId & PlotAxisID.YMask) != 0 && (_yMapId & PlotAxisID.XMask) != 0)
                    {
                        var temp = edgeX;
                        edgeX = edgeY;
                        edgeY = temp;
                    }

                    edge = new Point(edgeX + renderArea.Left, renderArea.Bottom - edgeY);
                    if (quadrant == 0)
                    {
                        figure.StartPoint = previous = edge;
                    }
                    else
                    {
                        figure.Segments.Add(PlotSupport.CreateArcSegment(
                            edge,
                            new Size(Math.Abs(previous.X - edge.X), Math.Abs(previous.Y - edge.Y)),
                            0,
                            false,
                            SweepDirection.Clockwise));
                        previous = edge;
                    }
                }

                geometry.Figures.Add(figure);
                canvas.AddPath(pen, geometry);
            }

            return renderArea;
        }

        /// <summary>
        /// Only the plain X, Y and Z IDs have extents. Secondary axes (X2, Y2) give 0, so they
        /// collapse in 3-D.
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

        internal bool Point3DToXYZ(Point3D point3D, out object x, out object y, out object z)
        {
            x = y = z = null;
            if (!ValidDouble(point3D.X) || !ValidDouble(point3D.Y) || !ValidDouble(point3D.Z))
            {
                return false;
            }

            double extentX = 0.0, extentY = 0.0, extentZ = 0.0;
            extentX = GetAxisExtent(this._volume, _xMapId);
            extentY = GetAxisExtent(this._volume, _yMapId);
            extentZ = GetAxisExtent(this._volume, _zMapId);
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(this._graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(this._graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = this._graph.Axes.GetAxis(_zMapId);
            if (axisX == null || axisY == null || axisZ == null) return false;

            bool valid;
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);
            var linear = Point3DToLinearPoint(
                this._volume, axisX, axisY, axisZ,
                extentX, extentY, extentZ,
                xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible,
                point3D);

            x = axisX.AxisAnnotator.AxisLinearUnmapValue(axisX, linear.X, out valid);
            if (!valid)
            {
                return false;
            }
            y = axisY.AxisAnnotator.AxisLinearUnmapValue(axisY, linear.Y, out valid);
            if (!valid)
            {
                return false;
            }
            z = axisZ.AxisAnnotator.AxisLinearUnmapValue(axisZ, linear.Z, out valid);
            if (!valid)
            {
                return false;
            }
            return true;
        }

        private static bool ValidDouble(double x)
        {
            // IsInfinity already covers both signed infinities. The result is true only for finite
            // numbers.
            return !double.IsInfinity(x) && !double.IsNaN(x) && !double.IsNegativeInfinity(x) && !double.IsPositiveInfinity(x);
        }

        /// <summary>
        /// Calculate the linear space to 3-D space projection of a data point.
        /// </summary>
        /// <param name="volume">The volume for the plot.</param>
        /// <param name="dataPoint">The data point to transform.</param>
        /// <param name="axisX">The X axis for the plot.</param>
        /// <param name="axisY">The Y axis for the plot.</param>
        /// <param name="axisZ">The Z axis for the plot.</param>
        /// <param name="extentX">The width of the plot canvas.</param>
        /// <param name="extentY">The height of the plot canvas.</param>
        /// <param name="extentZ">The depth of the plot canvas.</param>
        /// <param name="xMinVisible">The minimum value on the X axis.</param>
        /// <param name="xMaxVisible">The maximum value on the X axis.</param>
        /// <param name="yMinVisible">The minimum value on the Y axis.</param>
        /// <param name="yMaxVisible">The maximum value on the Y axis.</param>
        /// <param name="zMinVisible">The minimum value on the Z axis.</param>
        /// <param name="zMaxVisible">The maximum value on the Z axis.</param>
        /// <param name="linearPosition">The linear position of the dataPoint.</param>
        /// <param name="valid">A value indicating if the transformed value is valid.</param>
        /// <returns>The 3-D position of the transformed value.</returns>
        private static Point3D DataPointTo3D(
            R3DCuboid volume,
            IDataPoint dataPoint,
            IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ,
            double extentX, double extentY, double extentZ,
            double xMinVisible, double xMaxVisible,
            double yMinVisible, double yMaxVisible,
            double zMinVisible, double zMaxVisible,
            out Point3D linearPosition,
            out bool valid)
        {
            // Data value → axis linear value → 3-D position. A point is valid only if each axis
            // maps it and the result is finite and inside the visible box.
            linearPosition = GetDataPoint3DLinearPostion(dataPoint, axisX, axisY, axisZ, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            Point3D p = LinearPointTo3D(volume, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, linearPosition, out valid);

            valid = valid && ValidDouble(p.X) && ValidDouble(p.Y) && ValidDouble(p.Z);
            return p;
        }

        private static Point3D GetDataPoint3DLinearPostion(IDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ, out bool valid)
        {
            double pointX = 0;
            double pointY = double.NaN;
            double pointZ = double.NaN;

            pointX = axisX.AxisAnnotator.AxisLinearMapValue(axisX, dataPoint.X, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            pointY = axisY.AxisAnnotator.AxisLinearMapValue(axisY, dataPoint.Y, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            pointZ = axisZ.AxisAnnotator.AxisLinearMapValue(axisZ, dataPoint.Z, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            return new Point3D(pointX, pointY, pointZ);
        }

        private static Point3D GetDataPoint3DLinearPostion(double xValue, double yValue, double zValue, IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ, out bool valid)
        {
            double pointX = 0;
            double pointY = double.NaN;
            double pointZ = double.NaN;

            pointX = axisX.AxisAnnotator.AxisLinearMapValue(axisX, xValue, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            pointY = axisY.AxisAnnotator.AxisLinearMapValue(axisY, yValue, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            pointZ = axisZ.AxisAnnotator.AxisLinearMapValue(axisZ, zValue, out valid);
            if (!valid)
            {
                return new Point3D();
            }

            return new Point3D(pointX, pointY, pointZ);
        }

        private static Point3D LinearPointTo3D(
            R3DCuboid volume,
            IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ,
            double extentX, double extentY, double extentZ,
            double xMinVisible, double xMaxVisible,
            double yMinVisible, double yMaxVisible,
            double zMinVisible, double zMaxVisible,
            Point3D linearPosition,
            out bool valid)
        {
            ClipPoints ignored;
            return LinearPointTo3D(volume, axisX, axisY, axisZ, extentX, extentY, extentZ, xMinVisible, xMaxVisible, yMinVisible, yMaxVisible, zMinVisible, zMaxVisible, linearPosition, out valid, false, out ignored);
        }

        [Flags]
        private enum ClipPoints
        {
            None = 0,
            XMin = 1,
            XMax = 2,
            YMin = 4,
            YMax = 8,
            ZMin = 16,
            ZMax = 32,
        }

        private static Point3D LinearPointTo3D(
            R3DCuboid volume,
            IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ,
            double extentX, double extentY, double extentZ,
            double xMinVisible, double xMaxVisible,
            double yMinVisible, double yMaxVisible,
            double zMinVisible, double zMaxVisible,
            Point3D linearPosition,
            out bool valid,
            bool clipToExtent,
            out ClipPoints clipPoints)
        {
            double pointX = 0, pointY = 0, pointZ = 0;

            valid = false;

            clipPoints = ClipPoints.None;
            var linearPosX = linearPosition.X;
            var linearPosY = linearPosition.Y;
            var linearPosZ = linearPosition.Z;
            // With clipping, a point outside the box is pulled onto its face and flagged with that
            // face. Example: a linear X of 12 with a visible range of 0..10 becomes 10 and sets
            // XMax.
            if (clipToExtent)
            {
                linearPosX = Math.Min(xMaxVisible, Math.Max(xMinVisible, linearPosX));
                clipPoints |= (linearPosX > linearPosition.X ? ClipPoints.XMin : 0) | (linearPosX < linearPosition.X ? ClipPoints.XMax : 0);
                linearPosY = Math.Min(yMaxVisible, Math.Max(yMinVisible, linearPosY));
                clipPoints |= (linearPosY > linearPosition.Y ? ClipPoints.YMin : 0) | (linearPosY < linearPosition.Y ? ClipPoints.YMax : 0);
                linearPosZ = Math.Min(zMaxVisible, Math.Max(zMinVisible, linearPosZ));
                clipPoints |= (linearPosZ > linearPosition.Z ? ClipPoints.ZMin : 0) | (linearPosZ < linearPosition.Z ? ClipPoints.ZMax : 0);
            }

            // The validity check runs after any clamping. A clipped point is therefore always
            // valid, while without clipping anything outside the box is invalid.
            valid = linearPosX >= xMinVisible && linearPosX <= xMaxVisible
                && linearPosY >= yMinVisible && linearPosY <= yMaxVisible
                && linearPosZ >= zMinVisible && linearPosZ <= zMaxVisible;

            linearPosX = extentX * (linearPosX - xMinVisible) / (xMaxVisible - xMinVisible);
            linearPosY = extentY * (linearPosY - yMinVisible) / (yMaxVisible - yMinVisible);
            linearPosZ = extentZ * (linearPosZ - zMinVisible) / (zMaxVisible - zMinVisible);

            // Places each scaled value into the 3-D coordinate named by its axis ID. This is how
            // an X-data axis can be drawn along Y or Z.
            switch (axisX.Id)
            {
                case PlotAxisID.Y:
                    pointY = linearPosX;
                    break;
                case PlotAxisID.Z:
                    pointZ = linearPosX;
                    break;
                default:
                    pointX = linearPosX;
                    break;
            }
            switch (axisY.Id)
            {
                case PlotAxisID.X:
                    pointX = linearPosY;
                    break;
                case PlotAxisID.Z:
                    pointZ = linearPosY;
                    break;
                default:
                    pointY = linearPosY;
                    break;
            }
            switch (axisZ.Id)
            {
                case PlotAxisID.X:
                    pointX = linearPosZ;
                    break;
                case PlotAxisID.Y:
                    pointY = linearPosZ;
                    break;
                default:
                    pointZ = linearPosZ;
                    break;
            }

            // Z is negated, so larger Z values go further into the scene from the volume's front
            // face.
            return new Point3D(volume.X + pointX, volume.Y + pointY, -volume.Z - pointZ);
        }

        private static Point3D Point3DToLinearPoint(
            R3DCuboid volume,
            IGraphAxis axisX, IGraphAxis axisY, IGraphAxis axisZ,
            double extentX, double extentY, double extentZ,
            double xMinVisible, double xMaxVisible,
            double yMinVisible, double yMaxVisible,
            double zMinVisible, double zMaxVisible,
            Point3D point3D)
        {
            // Reverses the offsets and Z negation applied in LinearPointTo3D.
            point3D.X = point3D.X - volume.X;
            point3D.Y = point3D.Y - volume.Y;
            point3D.Z = -volume.Z - point3D.Z;
            double linearX = 0, linearY = 0, linearZ = 0;
            switch (axisX.Id)
            {
                case PlotAxisID.Y:
                    linearX = point3D.Y * (xMaxVisible - xMinVisible) / extentX + xMinVisible;
                    break;
                case PlotAxisID.Z:
                    linearX = point3D.Z * (xMaxVisible - xMinVisible) / extentX + xMinVisible;
                    break;
                default:
                    linearX = point3D.X * (xMaxVisible - xMinVisible) / extentX + xMinVisible;
                    break;
            }
            switch (axisY.Id)
            {
                case PlotAxisID.X:
                    linearY = point3D.X * (yMaxVisible - yMinVisible) / extentY + yMinVisible;
                    break;
                case PlotAxisID.Z:
                    linearY = point3D.Z * (yMaxVisible - yMinVisible) / extentY + yMinVisible;
                    break;
                default:
                    linearY = point3D.Y * (yMaxVisible - yMinVisible) / extentY + yMinVisible;
                    break;
            }
            switch (axisZ.Id)
            {
                case PlotAxisID.X:
                    linearZ = point3D.X * (zMaxVisible - zMinVisible) / extentZ + zMinVisible;
                    break;
                case PlotAxisID.Y:
                    linearZ = point3D.Y * (zMaxVisible - zMinVisible) / extentZ + zMinVisible;
                    break;
                default:
                    linearZ = point3D.Z * (zMaxVisible - zMinVisible) / extentZ + zMinVisible;
                    break;
            }

            return new Point3D(linearX, linearY, linearZ);
        }

        /// <summary>
        /// Returns the Visual3D for this graph series.
        /// </summary>
        /// <param name="volume">The render area volume in 3-D pixel space.</param>
        /// <param name="refreshAll">A value indicating whether to refresh all elements or appropriate ones.</param>
        /// <returns>A <see cref="Visual3D"/> representing this graph series.</returns>
        public Visual3D Draw3D(R3DCuboid volume, bool refreshAll)
        {
            if (this._visual3D == null)
            {
                this._visual3D = new ModelVisual3D();
            }
            if (this._labels3D == null)
            {
                this._labels3D = new ModelVisual3D();
            }
            if (!refreshAll && !_visualElementsChanged && !DataSource.Updated)
            {
                // Nothing's changed
                return this._visual3D;
            }

            // Accepts only mappings where X, Y and Z data each use a different one of the three
            // axes, across all six orderings. Any other mapping returns the existing visual
            // unchanged, with the change flags still set.
            if ((((_xMapId & PlotAxisID.X) == 0
                    || (_yMapId & PlotAxisID.Y) == 0
                    || (_zMapId & PlotAxisID.Z) == 0)
                &&
                ((_xMapId & PlotAxisID.X) == 0
                    || (_yMapId & PlotAxisID.Z) == 0
                    || (_zMapId & PlotAxisID.Y) == 0)
                &&
                ((_xMapId & PlotAxisID.Y) == 0
                    || (_yMapId & PlotAxisID.X) == 0
                    || (_zMapId & PlotAxisID.Z) == 0)
                &&
                ((_xMapId & PlotAxisID.Y) == 0
                    || (_yMapId & PlotAxisID.Z) == 0
                    || (_zMapId & PlotAxisID.X) == 0)
                &&
                ((_xMapId & PlotAxisID.Z) == 0
                    || (_yMapId & PlotAxisID.Y) == 0
                    || (_zMapId & PlotAxisID.X) == 0)
                &&
                ((_xMapId & PlotAxisID.Z) == 0
                    || (_yMapId & PlotAxisID.X) == 0
                    || (_zMapId & PlotAxisID.Y) == 0)))
            {
                // Unsupported axis mapping.
                return this._visual3D;
            }

            // The flags are cleared before drawing, as in the 2-D Draw.
            VisualElementsChanged = false;
            _dataSource.Updated = false;

            this._volume = volume;
            double extentX = 0.0, extentY = 0.0, extentZ = 0.0;
            extentX = GetAxisExtent(volume, _xMapId);
            extentY = GetAxisExtent(volume, _yMapId);
            extentZ = GetAxisExtent(volume, _zMapId);

            this._normalRotation = null;
            IGraphLayout3D layout = _graph.GraphLayout as IGraphLayout3D;
            if (layout != null)
            {
                this._normalRotation = layout.NormalRotation;
            }

            PlotSupport.Clear3DVisual(this._visual3D);
            PlotSupport.Clear3DVisual(this._labels3D);
            // The hit-test map is cleared with the visuals, so stale visuals are never reported.
            this._visual3DDataPoints.Clear();

            if (_visible)
            {
                switch (_dataSource.DataSourceType)
                {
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

            I3DGraphRender render = this.Graph.GraphLayout.Renderer as I3DGraphRender;
            if (render != null)
            {
                // Labels go on the renderer's shared label layer when there is one, added only
                // once. Otherwise they are children of this visual.
                if (!render.LabelVisuals.Children.Contains(this._labels3D))
                {
                    render.LabelVisuals.Children.Add(this._labels3D);
                }
            }
            else
            {
                this._visual3D.Children.Add(this._labels3D);
            }

            return this._visual3D;
        }

        private void Draw3DLineSeries(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            IDataSeriesStyle style = this._defaultStyle;
            IDataSeriesStyle lastStyle = this._defaultStyle;
            Point3D pointEnd;
            Point3D pointBegin;
            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = _graph.Axes.GetAxis(_zMapId);
            if (axisX == null || axisY == null || axisZ == null)
            {
                return;
            }

            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            IGraphAxisAnnotator annotatorY = axisY.AxisAnnotator;
            double yMinVisible = annotatorY.AxisLinearMapValue(axisY, annotatorY.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotatorY.AxisLinearMapValue(axisY, annotatorY.AnnotatorState.MaxVisible, out valid);
            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);
            Point3D point3D;
            bool createtLabelStart = false;
            bool createdLabelEnd = false;
            bool lastValid = true;
            WireLines currentWireLines = null;
            // Two passes, as in 2-D: wires first, then symbols and labels.
            for (int i = 0; i < 2; i++)
            {
                pointEnd = new Point3D(double.NaN, double.NaN, double.NaN);
                pointBegin = pointEnd;
                // Unlike 2-D there is no extension point; only stored points are drawn.
                for (int pointIndex = DataSource.DataSize - 1; pointIndex < _dataSource.Count; pointIndex += this._dataSource.DataSize)
                {
                    var dataPoint = this._dataSource[pointIndex];
                    style = GetStyle(dataPoint.StyleKey) ?? _defaultStyle;
                    pointBegin = DataPointTo3D(volume, dataPoint,
                                                axisX, axisY, axisZ,
                                                extentX, extentY, extentZ,
                                                xMinVisible, xMaxVisible,
                                                yMinVisible, yMaxVisible,
                                                zMinVisible, zMaxVisible,
                                                out point3D, out valid);
                    if (!valid)
                    {
                        lastValid = false;
                        continue;
                    }

                    // Skip this point if it is indistinguishable from the last one.
                    if (style == lastStyle
                        && (pointBegin.X - pointEnd.X) * (pointBegin.X - pointEnd.X)
                        + (pointBegin.Y - pointEnd.Y) * (pointBegin.Y - pointEnd.Y)
                        + (pointBegin.Z - pointEnd.Z) * (pointBegin.Z - pointEnd.Z) < 0.25f)
                    {
                        continue;
                    }

                    if (i == 0)
                    {
                        // The fill flag and baseline are worked out here but no fill geometry is
                        // built.
                        bool fill = (this.DataSourceType == PlotDataSourceType.Line || this.DataSourceType == PlotDataSourceType.SteppedLine)
                            && style.FillBrush != null && style.FillBrush != PlotSupport.TransparentBrush
                            && this.GetVisualElementVisibility(PlotSeriesVisualElements.Fill);
                        double yFillBaseLineValue = volume.Y;
                        if (fill)
                        {
                            double yMinVisibleFillBaseLine = Math.Min(annotatorY.AnnotatorState.MaxVisible, Math.Max(annotatorY.AnnotatorState.MinVisible, 0));
                            double c = annotatorY.AxisFractionMapValue(axisY, yMinVisibleFillBaseLine, out valid);
                            if (valid)
                            {
                                yFillBaseLineValue -= c * extentY;
                            }
                        }


                        bool drawLine = lastValid
                            && !dataPoint.NewSegment
                            && !double.IsNaN(pointEnd.X) && style.LineStyle != LineStyle.None && _visualElementsVisibility[PlotSeriesVisualElements.Line];

                        // End any current line if we can't draw it or it has changed style.
                        if (!drawLine || style != lastStyle)
                        {
                            if (currentWireLines != null)
                            {
                                _visual3D.Children.Add(currentWireLines);
                            }
                            currentWireLines = null;
                        }

                        if (drawLine)
                        {
                            // Make sure there is a current line.
                            if (currentWireLines == null)
                            {
                                currentWireLines = new WireLines
                                {
                                    Color = style.LineColour,
                                    Thickness = style.LineWidth,
                                    Lines = new Point3DCollection()
                                };
                            }

                            // WireLines takes pairs of points, each pair one segment. Consecutive
                            // segments repeat the shared point.
                            currentWireLines.Lines.Add(pointEnd);
                            currentWireLines.Lines.Add(pointBegin);
                        }
                    }
                    else
                    {
                        this.DrawPoint3D(dataPoint, pointBegin, style);
                        // The start label goes at the first valid point drawn, with no edge test
                        // as in 2-D.
                        if (!createtLabelStart)
                        {
                            createtLabelStart = true;
                            if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelStart])
                            {
                                Rect labelArea;
                                this._labels3D.Children.Add(PlotSupport.Make3DLabel(Label, LabelFontFamily, 8.5, LineColour, double.PositiveInfinity, 1, pointBegin, HorizontalAlignment.Right, VerticalAlignment.Center, PlotAxisID.X, false, _normalRotation, out labelArea, LabelFontStyle, LabelFontWeight, LabelTextDecorations));
                            }
                        }
                    }

                    lastValid = true;
                    lastStyle = style;
                    pointEnd = pointBegin;
                }

                if (createtLabelStart && !createdLabelEnd)
                {
                    createdLabelEnd = true;
                    if (_visualElementsVisibility[PlotSeriesVisualElements.LineLabelEnd])
                    {
                        Rect labelArea;
                        _labels3D.Children.Add(PlotSupport.Make3DLabel(Label, LabelFontFamily, 8.5, LineColour, double.PositiveInfinity, 1, pointBegin, HorizontalAlignment.Left, VerticalAlignment.Center, PlotAxisID.X, false, _normalRotation, out labelArea, LabelFontStyle, LabelFontWeight, LabelTextDecorations));
                    }
                }

                // End any current line we've not got anything to suffix to.
                if (currentWireLines != null)
                {
                    _visual3D.Children.Add(currentWireLines);
                    // Only the final wire group is registered for hit-testing, with no data
                    // points. Groups ended earlier by a break or a style change are added to the
                    // visual only.
                    this._visual3DDataPoints.Add(currentWireLines, null);
                    currentWireLines = null;
                }
            }
        }

        private void DrawPoint3D(IDataPoint dataPoint, Point3D position, IDataSeriesStyle style)
        {
            if (!dataPoint.HideSymbol && _visualElementsVisibility[PlotSeriesVisualElements.Symbol])
            {
                var symbol = PlotSupport.Draw3DSymbol(this._visual3D, position, style.SymbolStyle, style.SymbolColour, style.SymbolScale, this._normalRotation);
                if (symbol != null)
                {
                    this._visual3DDataPoints.Add(symbol, new[] { dataPoint });
                }
            }
            this.DrawPointLabel3D(dataPoint, position);
        }

        private void DrawPointLabel3D(IDataPoint dataPoint, Point3D position)
        {
            if (_visualElementsVisibility[PlotSeriesVisualElements.Label] && !string.IsNullOrEmpty(dataPoint.Label))
            {
                Rect labelArea;
                this._labels3D.Children.Add(PlotSupport.Make3DLabel(dataPoint.Label, LabelFontFamily, 8.5, Colors.Black, double.PositiveInfinity, 1, position, HorizontalAlignment.Center, VerticalAlignment.Center, PlotAxisID.X, false, _normalRotation, out labelArea, LabelFontStyle, LabelFontWeight, LabelTextDecorations));
            }
        }

        private void Draw3DBarSeries(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            if (!this._visualElementsVisibility[PlotSeriesVisualElements.Fill]
                && !this._visualElementsVisibility[PlotSeriesVisualElements.Line])
            {
                // No need to even bother.
                return;
            }

            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapId), this);
            IGraphAxis axisZ = _graph.Axes.GetAxis(_zMapId);
            if (axisX == null || axisY == null || axisZ == null)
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
            IDataSeriesStyle style = this._defaultStyle;
            // 3-D bars use the same start/end pairing as 2-D.
            for (int barPair = 0; barPair < _dataSource.Count; barPair += 2)
            {
                style = GetStyle(_dataSource[barPair].StyleKey) ?? this._defaultStyle;
                Brush fill = this._visualElementsVisibility[PlotSeriesVisualElements.Fill] ? style.FillBrush : null;
                PlotPen line = this._visualElementsVisibility[PlotSeriesVisualElements.Line] && style.LineStyle != LineStyle.None ? style.LinePen : null;

                IDataPoint dataPointBegin = this._dataSource[barPair];
                IDataPoint dataPointEnd = this._dataSource[barPair + 1];

                Point3D linearPointBegin, linearPointEnd;
                if ((this.DataSourceType == PlotDataSourceType.Bar)
                    && (_graph.GraphLayout.BarLayout == BarChartLayout.Stack))
                {
                    // This is a little hacktastic, but deals with the extra stacking-related bits,
                    // without either introducing a bunch of new axis logic or meddling with the 
                    // steady-as-she-goes offset support provided by the original code, which was
                    // only designed to deal with the side-by-side liner, and the GDI+ version.
                    double beginX = PlotSupport.ValueToDouble(axisX, dataPointBegin.X, out valid);
                    if (!valid) continue;

                    double beginY = PlotSupport.ValueToDouble(axisY, dataPointBegin.Y, out valid);
                    if (!valid) continue;

                    double beginZ = PlotSupport.ValueToDouble(axisZ, dataPointBegin.Z, out valid);
                    if (!valid) continue;

                    double endX = PlotSupport.ValueToDouble(axisX, dataPointEnd.X, out valid);
                    if (!valid) continue;

                    double endY = PlotSupport.ValueToDouble(axisY, dataPointEnd.Y, out valid);
                    if (!valid) continue;

                    double endZ = PlotSupport.ValueToDouble(axisZ, dataPointEnd.Z, out valid);
                    if (!valid) continue;

                    var stackOffsets = this._graph.StackedBarOffsets3D;
                    Dictionary<object, double> offsets = null;

                    // We need to handle "grid" data series in a slightly different manner.
                    // That is, we treat them like bars but horizontal rather than vertical.
                    PlotAxisID categoryIDs = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Z;
                    object categoryObject = null;
                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        categoryIDs &= ~PlotAxisID.X;
                        categoryObject = dataPointBegin.X;
                        if (stackOffsets.ContainsKey(categoryObject))
                        {
                            // The offset table is nested: first text-label axis value → (last
                            // text-label axis value → running total). This stacks each cell of a
                            // two-category grid separately.
                            offsets = stackOffsets[categoryObject];
                        }
                        else
                        {
                            stackOffsets[categoryObject] = offsets = new Dictionary<object, double>();
                        }
                    }
                    if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        categoryIDs &= ~PlotAxisID.Y;
                        categoryObject = dataPointBegin.Y;
                        if (offsets == null)
                        {
                            if (stackOffsets.ContainsKey(categoryObject))
                            {
                                offsets = stackOffsets[categoryObject];
                            }
                            else
                            {
                                stackOffsets[categoryObject] = offsets = new Dictionary<object, double>();
                            }
                        }
                    }
                    if (axisZ.DataType == PlotAxisDataType.TextLabel)
                    {
                        categoryIDs &= ~PlotAxisID.Z;
                        categoryObject = dataPointBegin.Z;
                        if (offsets == null)
                        {
                            if (stackOffsets.ContainsKey(categoryObject))
                            {
                                offsets = stackOffsets[categoryObject];
                            }
                            else
                            {
                                stackOffsets[categoryObject] = offsets = new Dictionary<object, double>();
                            }
                        }
                    }
                    // A null category means no text-label axis, or a null category value on the
                    // last one. Both are rejected.
                    if (categoryObject == null)
                    {
                        throw new InvalidOperationException("Must have two label axes for 3-D bar chart.");
                    }
                    switch (categoryIDs)
                    {
                        case PlotAxisID.X:
                            if (offsets.ContainsKey(categoryObject))
                            {
                                beginX += offsets[categoryObject];
                                endX += offsets[categoryObject];
                            }
                            offsets[categoryObject] = endX;
                            break;
                        case PlotAxisID.Y:
                            if (offsets.ContainsKey(categoryObject))
                            {
                                beginY += offsets[categoryObject];
                                endY += offsets[categoryObject];
                            }
                            offsets[categoryObject] = endY;
                            break;
                        case PlotAxisID.Z:
                            if (offsets.ContainsKey(categoryObject))
                            {
                                beginZ += offsets[categoryObject];
                                endZ += offsets[categoryObject];
                            }
                            offsets[categoryObject] = endZ;
                            break;
                        default:
                            throw new InvalidOperationException("Must have two label axes for 3-D bar chart.");
                    }

                    linearPointBegin = GetDataPoint3DLinearPostion(beginX, beginY, beginZ, axisX, axisY, axisZ, out valid);
                    if (!valid) continue;

                    linearPointEnd = GetDataPoint3DLinearPostion(endX, endY, endZ, axisX, axisY, axisZ, out valid);
                    if (!valid) continue;
                }
                else
                {
                    // bubble between "axisId" only exists for the bar layout, and each connects to bars
                    // in order to stretch the axis in that layout. Other layouts don't get stretched.
                    linearPointBegin = GetDataPoint3DLinearPostion(dataPointBegin, axisX, axisY, axisZ, out valid);
                    if (!valid) continue;

                    linearPointEnd = GetDataPoint3DLinearPostion(dataPointEnd, axisX, axisY, axisZ, out valid);
                    if (!valid) continue;
                }

                if (this.DataSourceType == PlotDataSourceType.Bar)
                {
                    // We need to compensate for the shift of half an axis unit. 
                    // This is specific to bar charts because each bar pair is represented by a single
                    // bubble half way between the two bars on the axis, whereas the rest of the algorithms
                    // handle a single value rendering a single bubble.
                    if (axisX.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (_graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            // In 3-D the slot index and count come from the whole series
                            // collection, including hidden and non-bar series, unlike the 2-D bar
                            // code.
                            int barPairIndex = _graph.DataSeriesCollection.IndexOf(this),
                                barPairCount = _graph.DataSeriesCollection.Count;
                            const double totalBarWidth = 0.9;
                            // Example: with 4 series and index 2, the bar starts at -0.45 + 0.45 =
                            // 0 and is 0.225 wide.
                            linearPointBegin.X += -totalBarWidth / 2 + totalBarWidth * barPairIndex / barPairCount;
                            linearPointEnd.X = linearPointBegin.X;
                            linearPointEnd.X += totalBarWidth / barPairCount;
                        }
                        else
                        {
                            linearPointBegin.X -= 0.45;
                            linearPointEnd.X += 0.45;
                        }
                    }
                    if (axisY.DataType == PlotAxisDataType.TextLabel)
                    {
                        if (_graph.GraphLayout.BarLayout == BarChartLayout.SideBySide)
                        {
                            int barPairIndex = _graph.DataSeriesCollection.IndexOf(this),
                                barPairCount = _graph.DataSeriesCollection.Count;
                            const double totalBarWidth = 0.9;
                            linearPointBegin.Y += -totalBarWidth / 2 + totalBarWidth * barPairIndex / barPairCount;
                            linearPointEnd.Y = linearPointBegin.Y;
                            linearPointEnd.Y += totalBarWidth / barPairCount;
                        }
                        else
                        {
                            linearPointBegin.Y -= 0.45;
                            linearPointEnd.Y += 0.45;
                        }
                    }
                    if (axisZ.DataType == PlotAxisDataType.TextLabel)
                    {
                        // A layout equal to the enum default, or staggered overlay, spreads series
                        // side by side along Z. Every other layout fills the slot.
                        if (_graph.GraphLayout.BarLayout == default(BarChartLayout) || _graph.GraphLayout.BarLayout == BarChartLayout.StaggeredOverlay)
                        {
                            int barPairIndex = _graph.DataSeriesCollection.IndexOf(this),
                                barPairCount = _graph.DataSeriesCollection.Count;
                            const double totalBarWidth = 0.9;
                            linearPointBegin.Z += -totalBarWidth / 2 + totalBarWidth * barPairIndex / barPairCount;
                            linearPointEnd.Z = linearPointBegin.Z;
                            linearPointEnd.Z += totalBarWidth / barPairCount;
                        }
                        else
                        {
                            linearPointBegin.Z -= 0.45;
                            linearPointEnd.Z += 0.45;
                        }
                    }
                }

                ClipPoints pointBeginExtra, pointEndExtra;
                Point3D pointBegin = LinearPointTo3D(volume,
                                                    axisX, axisY, axisZ,
                                                    extentX, extentY, extentZ,
                                                    xMinVisible, xMaxVisible,
                                                    yMinVisible, yMaxVisible,
                                                    zMinVisible, zMaxVisible,
                                                    linearPointBegin, out valid, true, out pointBeginExtra);
                if (!valid) continue;

                Point3D pointEnd = LinearPointTo3D(volume,
                                                    axisX, axisY, axisZ,
                                                    extentX, extentY, extentZ,
                                                    xMinVisible, xMaxVisible,
                                                    yMinVisible, yMaxVisible,
                                                    zMinVisible, zMaxVisible,
                                                    linearPointEnd, out valid, true, out pointEndExtra);
                if (!valid) continue;

                // If we're draw to the edge, don't draw faces for the side against the edge.
                if ((pointBeginExtra & pointEndExtra) != 0)
                {
                    continue;
                }

                var dataPoints = new[] { dataPointBegin, dataPointEnd };
                // Builds four side faces by walking round the box. Each face reuses the previous
                // face's far edge as its near edge. The top and bottom follow, without outlines.
                var initial = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                var initialOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                var initialOppositeOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                var oppositeOppositeOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));

                // miss4thLine leaves out each side's closing edge, which is the next side's first
                // edge, so shared edges are not drawn twice.
                this._visual3D.Children.Add(this.MakeFilledRectangle3D(fill, line, initial, initialOpposite, initialOppositeOpposite, oppositeOppositeOpposite, true, dataPoints));

                initial = initialOpposite;
                initialOppositeOpposite = oppositeOppositeOpposite;
                initialOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                oppositeOppositeOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                this._visual3D.Children.Add(this.MakeFilledRectangle3D(fill, line, initial, initialOpposite, initialOppositeOpposite, oppositeOppositeOpposite, true, dataPoints));

                initial = initialOpposite;
                initialOppositeOpposite = oppositeOppositeOpposite;
                initialOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                oppositeOppositeOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                this._visual3D.Children.Add(this.MakeFilledRectangle3D(fill, line, initial, initialOpposite, initialOppositeOpposite, oppositeOppositeOpposite, true, dataPoints));

                initial = initialOpposite;
                initialOppositeOpposite = oppositeOppositeOpposite;
                initialOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                oppositeOppositeOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                this._visual3D.Children.Add(this.MakeFilledRectangle3D(fill, line, initial, initialOpposite, initialOppositeOpposite, oppositeOppositeOpposite, true, dataPoints));

                // Top.
                initial = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                initialOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                initialOppositeOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                oppositeOppositeOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Max(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                // The top and bottom take a null pen. Their edges already come from the side
                // outlines.
                this._visual3D.Children.Add(this.MakeFilledRectangle3D(fill, null, initial, initialOpposite, initialOppositeOpposite, oppositeOppositeOpposite, false, dataPoints));

                // Bottom.
                initial = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                initialOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Max(pointBegin.Z, pointEnd.Z));
                initialOppositeOpposite = new Point3D(Math.Min(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                oppositeOppositeOpposite = new Point3D(Math.Max(pointBegin.X, pointEnd.X),
                    Math.Min(pointBegin.Y, pointEnd.Y),
                    Math.Min(pointBegin.Z, pointEnd.Z));
                this._visual3D.Children.Add(this.MakeFilledRectangle3D(fill, null, initial, initialOpposite, initialOppositeOpposite, oppositeOppositeOpposite, false, dataPoints));
            }
        }

        private Visual3D MakeFilledRectangle3D(
            Brush fill,
            PlotPen line,
            Point3D topLeft,
            Point3D topRight,
            Point3D bottomLeft,
            Point3D bottomRight,
            bool miss4thLine,
            IDataPoint[] dataPoints)
        {
            var visual = new ModelVisual3D();

            if (fill != null)
            {
                var points = new Point3DCollection();
                // Two triangles, (0,2,1) and (1,2,3), over corners ordered topLeft, topRight,
                // bottomLeft, bottomRight. The winding decides which side is the front face.
                var indexes = PlotSupport.MakeInt32Collection(0, 2, 1, 1, 2, 3);
                var texturePoints = new PointCollection();
                texturePoints.Add(new Point(0, 0));
                texturePoints.Add(new Point(1, 0));
                texturePoints.Add(new Point(0, 1));
                texturePoints.Add(new Point(1, 1));
                points.Add(new Point3D(topLeft.X, topLeft.Y, topLeft.Z));
                points.Add(new Point3D(topRight.X, topRight.Y, topRight.Z));
                points.Add(new Point3D(bottomLeft.X, bottomLeft.Y, bottomLeft.Z));
                points.Add(new Point3D(bottomRight.X, bottomRight.Y, bottomRight.Z));
                var geoModel = new GeometryModel3D
                {
                    Geometry = new MeshGeometry3D
                    {
                        TriangleIndices = indexes,
                        Positions = points,
                        TextureCoordinates = texturePoints
                    },
                    Material = new DiffuseMaterial(fill)
                };
                var geoModelVisual = new ModelVisual3D { Content = geoModel };
                visual.Children.Add(geoModelVisual);
                if (dataPoints != null && dataPoints.Length > 0)
                {
                    // Each filled face and outline is mapped to its bar's two data points for
                    // hit-testing.
                    this._visual3DDataPoints[geoModelVisual] = dataPoints;
                }
            }
            if (line != null)
            {
                var wirePolyline = new WirePolyline
                {
                    Points = new Point3DCollection()
                };
                wirePolyline.Points.Add(new Point3D(topLeft.X, topLeft.Y, topLeft.Z));
                // Equal corners are skipped so that flat faces do not add zero-length segments.
                if (topLeft != topRight)
                {
                    wirePolyline.Points.Add(new Point3D(topRight.X, topRight.Y, topRight.Z));
                }
                if (bottomRight != topRight)
                {
                    wirePolyline.Points.Add(new Point3D(bottomRight.X, bottomRight.Y, bottomRight.Z));
                }
                if (bottomRight != bottomLeft)
                {
                    wirePolyline.Points.Add(new Point3D(bottomLeft.X, bottomLeft.Y, bottomLeft.Z));
                }
                if (bottomLeft != topLeft && !miss4thLine)
                {
                    wirePolyline.Points.Add(new Point3D(topLeft.X, topLeft.Y, topLeft.Z));
                }
                wirePolyline.Color = line.StrokeColour;
                wirePolyline.Thickness = line.StrokeThickness;
                visual.Children.Add(wirePolyline);
                if (dataPoints != null && dataPoints.Length > 0)
                {
                    this._visual3DDataPoints[wirePolyline] = dataPoints;
                }
            }

            return visual;
        }

        internal Dictionary<Visual3D, IDataPoint[]> Visual3DDataPoints
        {
            get { return this._visual3DDataPoints; }
        }

        /// <summary>
        /// Visual → data points it represents, used for 3-D hit-testing. Null values mark visuals
        /// with no point mapping.
        /// </summary>
        private Dictionary<Visual3D, IDataPoint[]> _visual3DDataPoints = new Dictionary<Visual3D, IDataPoint[]>();

        private void Draw3DSurfaceGrid(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            // Wire drawing uses the default line style only; per-point styles do not apply to
            // surfaces.
            bool wire = this._visualElementsVisibility[PlotSeriesVisualElements.Line] && this.LineStyle != LineStyle.None;
            bool fill = this._visualElementsVisibility[PlotSeriesVisualElements.Fill];
            if (!wire && !fill)
            {
                return;
            }

            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(this._graph.Axes.GetAxis(this._xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(this._graph.Axes.GetAxis(this._yMapId), this);
            IGraphAxis axisZ = this._graph.Axes.GetAxis(this._zMapId);
            // Fewer than three points cannot form a triangle.
            if (axisX == null || axisY == null || axisZ == null || this._dataSource.Count < 3)
            {
                return;
            }

            // Position of data points in valid linear space.
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);
            Point3D pointBegin;
            IDataSeriesStyle style = this._defaultStyle;
            Point3D intersectedLeft = new Point3D();
            Point3D intersectedBelow = new Point3D();

            IDataPoint dataPointBegin;
            IDataPoint dataPointEnd;
            IDataPoint dataPointBelow;


            // The grid dimension is found from how the first points change. If the first two share
            // X, the row length is the index where X first changes; otherwise it is where Z first
            // changes. Example: Z sweeping 0,1,2 at X = 0, then X = 1, gives 3 points per row. The
            // X annotator is used here for both X and Z, because annotator was last set to the Z
            // axis.
            double x1LinearValue = annotator.AxisLinearMapValue(axisX, _dataSource[0].X, out valid);
            double z1LinearValue = annotator.AxisLinearMapValue(axisZ, _dataSource[0].Z, out valid);
            double x2LinearValue = annotator.AxisLinearMapValue(axisX, _dataSource[1].X, out valid);
            double zNLinearValue;
            bool findDimension1 = (x1LinearValue == x2LinearValue);
            int numberOfPointsPerDimension = 0;
            for (int pointIndex = 1; pointIndex < _dataSource.Count; pointIndex++)
            {
                x2LinearValue = annotator.AxisLinearMapValue(axisX, _dataSource[pointIndex].X, out valid);
                zNLinearValue = annotator.AxisLinearMapValue(axisZ, _dataSource[pointIndex].Z, out valid);
                if ((findDimension1 && x2LinearValue != x1LinearValue)
                    || (!findDimension1 && zNLinearValue != z1LinearValue))
                {
                    numberOfPointsPerDimension = pointIndex;
                    break;
                }

            }

            // At least 2 points are needed in a row to form one cell edge.
            if (numberOfPointsPerDimension < 2)
            {
                // Not enough to create one rectangle along constant dimension.
                return;
            }

            // At least 2 rows are needed. Points past the last whole row are ignored.
            if (_dataSource.Count / numberOfPointsPerDimension < 2)
            {
                // Not enough rectangles to create a surface.
                return;
            }

            var vertices = new Point3DCollection();
            var indexes = new Int32Collection();
            var textures = new PointCollection();
            var pointAndIndex = new Dictionary<IDataPoint, PointAndIndex>();
            var dataPoints = new Dictionary<Point3D, IDataPoint>();
            var pointCollection = new Point3DCollection(); // Used to support line drawing.
            int idx = 0;
            for (int pointIndexOuter = 0; pointIndexOuter < _dataSource.Count / numberOfPointsPerDimension; pointIndexOuter++)
            {
                for (int pointIndexInner = 0; pointIndexInner < numberOfPointsPerDimension; pointIndexInner++)
                {
                    int pointIndex = numberOfPointsPerDimension * pointIndexOuter + pointIndexInner;
                    dataPointBegin = pointIndex < _dataSource.Count ? _dataSource[pointIndex] : RDataPoint.EmptyDataPoint;
                    if (dataPointBegin.IsEmptyDataPoint)
                    {
                        continue;
                    }

                    Point3D linearPoint;
                    pointBegin = DataPointTo3D(volume, dataPointBegin,
                                                axisX, axisY, axisZ,
                                                extentX, extentY, extentZ,
                                                xMinVisible, xMaxVisible,
                                                yMinVisible, yMaxVisible,
                                                zMinVisible, zMaxVisible, out linearPoint, out valid);
                    // Invalid (out-of-box) points and repeated point objects are skipped, so each
                    // data point gets one vertex. Cells touching a skipped point are left open.
                    if (!valid || pointAndIndex.ContainsKey(dataPointBegin))
                    {
                        continue;
                    }

                    var beginPointAndIndex = new PointAndIndex { point = pointBegin, index = idx++ };
                    pointAndIndex.Add(dataPointBegin, beginPointAndIndex);

                    vertices.Add(pointBegin);
                    dataPoints[pointBegin] = dataPointBegin;

                    // The first row has no row below it, so it only adds vertices.
                    if (pointIndexOuter == 0)
                    {
                        continue;
                    }

                    pointIndex = numberOfPointsPerDimension * (pointIndexOuter - 1) + pointIndexInner;
                    dataPointBelow = pointIndex < _dataSource.Count ? _dataSource[pointIndex] : RDataPoint.EmptyDataPoint;
                    if (!pointAndIndex.ContainsKey(dataPointBelow))
                    {
                        continue;
                    }

                    var belowPointAndIndex = pointAndIndex[dataPointBelow];
                    intersectedBelow = belowPointAndIndex.point;

                    // Triangle with the point to the left.
                    if (pointIndexInner > 0 && !dataPointBegin.NewSegment)
                    {
                        dataPointEnd = _dataSource[numberOfPointsPerDimension * pointIndexOuter + pointIndexInner - 1];
                        if (pointAndIndex.ContainsKey(dataPointEnd))
                        {
                            var leftPointAndIndex = pointAndIndex[dataPointEnd];
                            intersectedLeft = leftPointAndIndex.point;

                            if (!dataPointBelow.IsEmptyDataPoint && !dataPointEnd.IsEmptyDataPoint
                                && !dataPointBegin.NewSegment && !dataPointEnd.NewSegment)
                            {
                                if (fill)
                                {
                                    indexes.Add(leftPointAndIndex.index);
                                    indexes.Add(belowPointAndIndex.index);
                                    indexes.Add(beginPointAndIndex.index);
                                }

                                if (wire)
                                {
                                    // The wire segments pair left→this and this→below. The second
                                    // triangle adds below→below-right, so each grid edge is drawn
                                    // once.
                                    pointCollection.Add(intersectedLeft);
                                    pointCollection.Add(pointBegin);
                                    pointCollection.Add(pointBegin);
                                    pointCollection.Add(intersectedBelow);
                                }
                            }
                        }
                    }

                    // Triangle with the point below and to the right.
                    if (pointIndexInner < numberOfPointsPerDimension - 1)
                    {
                        pointIndex = numberOfPointsPerDimension * (pointIndexOuter - 1) + pointIndexInner + 1;
                        dataPointEnd = pointIndex < _dataSource.Count ? _dataSource[pointIndex] : RDataPoint.EmptyDataPoint;
                        if (pointAndIndex.ContainsKey(dataPointEnd))
                        {
                            Point3D intersectedBelowNext = pointAndIndex[dataPointEnd].point;

                            if (!dataPointBelow.IsEmptyDataPoint && !dataPointEnd.IsEmptyDataPoint
                                && !dataPointBegin.NewSegment && !dataPointEnd.NewSegment)
                            {
                                if (fill)
                                {
                                    // IndexOf looks up by position, so two points at the same 3-D
                                    // spot share the first vertex found.
                                    indexes.Add(vertices.IndexOf(pointBegin));
                                    indexes.Add(vertices.IndexOf(intersectedBelow));
                                    indexes.Add(vertices.IndexOf(intersectedBelowNext));
                                }

                                if (wire)
                                {
                                    pointCollection.Add(pointBegin);
                                    pointCollection.Add(intersectedBelow);
                                    pointCollection.Add(intersectedBelow);
                                    pointCollection.Add(intersectedBelowNext);
                                }
                            }
                        }
                    }
                }
            }

            if (fill)
            {
                // Work out the texture mappings.
                int minIntX = int.MaxValue;
                int maxIntX = int.MinValue;
                int minIntZ = int.MaxValue;
                int maxIntZ = int.MinValue;
                var xAxis = this.Graph.Axes.GetAxis(this._xFillMap);
                var zAxis = this.Graph.Axes.GetAxis(this._yFillMap);
                var contouredAxis = this.UseContouredFill;
                // With a contoured fill, the data range always sets the texture range, ignoring
                // explicit fill limits. This needs StretchAxes to have recorded a range for both
                // fill axes.
                var minX = xAxis.AxisAnnotator.AxisLinearMapValue(xAxis, contouredAxis || this._minFillX == null ? this._axisRanges[this._xFillMap].Minimum.Value : this._minFillX, out valid);
                var maxX = xAxis.AxisAnnotator.AxisLinearMapValue(xAxis, contouredAxis || this._maxFillX == null ? this._axisRanges[this._xFillMap].Maximum.Value : this._maxFillX, out valid);
                var minZ = zAxis.AxisAnnotator.AxisLinearMapValue(zAxis, contouredAxis || this._minFillY == null ? this._axisRanges[this._yFillMap].Minimum.Value : this._minFillY, out valid);
                var maxZ = zAxis.AxisAnnotator.AxisLinearMapValue(zAxis, contouredAxis || this._maxFillY == null ? this._axisRanges[this._yFillMap].Maximum.Value : this._maxFillY, out valid);
                for (int i = 0; i < vertices.Count; i++)
                {
                    var vertex = vertices[i];
                    minIntX = Math.Min((int)vertex.X, minIntX);
                    maxIntX = Math.Max((int)vertex.X, maxIntX);
                    minIntZ = Math.Min((int)vertex.Y, minIntZ);
                    maxIntZ = Math.Max((int)vertex.Y, maxIntZ);

                    // Requires each vertex position to be in dataPoints. Duplicate positions keep
                    // the last data point stored.
                    var point = dataPoints[vertex];
                    double valueX;
                    if (this._xFillMap == PlotAxisID.Y)
                    {
                        valueX = PlotSupport.ValueToDouble(axisY, point.Y, out valid);
                    }
                    else if (this._xFillMap == PlotAxisID.Z)
                    {
                        valueX = PlotSupport.ValueToDouble(axisZ, point.Z, out valid);
                    }
                    else
                    {
                        valueX = PlotSupport.ValueToDouble(axisX, point.X, out valid);
                    }
                    double valueZ;
                    if (this._yFillMap == PlotAxisID.Y)
                    {
                        valueZ = PlotSupport.ValueToDouble(axisY, point.Y, out valid);
                    }
                    else if (this._yFillMap == PlotAxisID.Z)
                    {
                        valueZ = PlotSupport.ValueToDouble(axisZ, point.Z, out valid);
                    }
                    else
                    {
                        valueZ = PlotSupport.ValueToDouble(axisX, point.X, out valid);
                    }

                    // Texture coordinates run 0..1 over the fill range, clamped. Example: a range
                    // of 0..50 and a value of 20 give 0.4. A fill axis mapped to Y is flipped so
                    // that high values sit at the top of the brush.
                    valueX = Math.Max(0, Math.Min(1, (xAxis.AxisAnnotator.AxisLinearMapValue(xAxis, valueX, out valid) - minX) / (maxX - minX)));
                    if (this._xFillMap == PlotAxisID.Y)
                    {
                        valueX = 1 - valueX;
                    }
                    valueZ = Math.Max(0, Math.Min(1, (zAxis.AxisAnnotator.AxisLinearMapValue(zAxis, valueZ, out valid) - minZ) / (maxZ - minZ)));
                    if (this._yFillMap == PlotAxisID.Y)
                    {
                        valueZ = 1 - valueZ;
                    }
                    textures.Add(new Point(valueX, valueZ));
                }

                // Create the visual.
                var contouredFill = this.ContouredFill;
                var visual = new ModelVisual3D
                {
                    Content = new GeometryModel3D
                    {
                        Geometry = new MeshGeometry3D
                        {
                            TriangleIndices = indexes,
                            Positions = vertices,
                            TextureCoordinates = textures
                        },
                        Material = new DiffuseMaterial(contouredFill),
                        BackMaterial = new DiffuseMaterial(contouredFill)
                    }
                };
                this._visual3D.Children.Add(visual);
                this._visual3DDataPoints.Add(visual, null);
            }

            if (wire)
            {
                this._visual3D.Children.Add(new WireLines { Lines = pointCollection, Color = this.LineColour });
            }
        }

        private struct PointAndIndex
        {
            public Point3D point;
            public int index;
        }

        private void Draw3DSurface(R3DCuboid volume, double extentX, double extentY, double extentZ)
        {
            bool wire = this._visualElementsVisibility[PlotSeriesVisualElements.Line] && this.LineStyle != LineStyle.None;
            bool fill = this._visualElementsVisibility[PlotSeriesVisualElements.Fill];
            if (!wire && !fill)
            {
                return;
            }

            bool valid;
            IGraphAxis axisX = MultiGraphAxis.GetAxisForSeries(this._graph.Axes.GetAxis(this._xMapId), this);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries(this._graph.Axes.GetAxis(this._yMapId), this);
            IGraphAxis axisZ = this._graph.Axes.GetAxis(this._zMapId);
            if (axisX == null || axisY == null || axisZ == null || this._dataSource.Count < 3)
            {
                return;
            }

            // Position of data points in valid linear space.
            IGraphAxisAnnotator annotator = axisX.AxisAnnotator;
            double xMinVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotator.AxisLinearMapValue(axisX, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisY.AxisAnnotator;
            double yMinVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotator.AxisLinearMapValue(axisY, annotator.AnnotatorState.MaxVisible, out valid);
            annotator = axisZ.AxisAnnotator;
            double zMinVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MinVisible, out valid);
            double zMaxVisible = annotator.AxisLinearMapValue(axisZ, annotator.AnnotatorState.MaxVisible, out valid);
            Point3D pointEnd;
            Point3D pointBegin;
            IDataSeriesStyle style = this._defaultStyle;
            Point3D intersectedBelow = new Point3D();

            IDataPoint dataPointBegin;
            IDataPoint dataPointEnd;
            IDataPoint dataPointBelow;


            var vertices = new Point3DCollection();
            var indexes = new Int32Collection();
            var textures = new PointCollection();
            var pointCollection = new Point3DCollection(); // Used to support line drawing.
            var pointAndIndex = new Dictionary<IDataPoint, Point3D>();
            var dataPoints = new Dictionary<Point3D, IDataPoint>();
            // A plain surface is stored as triangles: each group of DataSize points starts with
            // three corners. A DataSize below 3 would read past the group, and a short final group
            // past the end of the data.
            for (int pointIndex = 0; pointIndex < _dataSource.Count; pointIndex += _dataSource.DataSize)
            {
                dataPointBegin = pointIndex < _dataSource.Count ? _dataSource[pointIndex] : RDataPoint.EmptyDataPoint;
                if (dataPointBegin.IsEmptyDataPoint)
                {
                    continue;
                }

                Point3D getmeapoint;
                // Vertices are shared by data point object, so triangles built from the same point
                // objects join up.
                if (pointAndIndex.ContainsKey(dataPointBegin))
                {
                    pointBegin = pointAndIndex[dataPointBegin];
                }
                else
                {
                    pointBegin = DataPointTo3D(volume, dataPointBegin,
                    axisX, axisY, axisZ,
                    extentX, extentY, extentZ,
                    xMinVisible, xMaxVisible,
                    yMinVisible, yMaxVisible,
                    zMinVisible, zMaxVisible, out getmeapoint, out valid);
                    // An invalid corner skips the whole triangle. Corners added earlier stay as
                    // unused vertices.
                    if (!valid)
                    {
                        continue;
                    }

                    vertices.Add(pointBegin);
                    pointAndIndex.Add(dataPointBegin, pointBegin);
                    dataPoints[pointBegin] = dataPointBegin;
                }
                dataPointEnd = _dataSource[pointIndex + 1];
                if (pointAndIndex.ContainsKey(dataPointEnd))
                {
                    pointEnd = pointAndIndex[dataPointEnd];
                }
                else
                {
                    pointEnd = DataPointTo3D(volume, dataPointEnd,
                    axisX, axisY, axisZ,
                    extentX, extentY, extentZ,
                    xMinVisible, xMaxVisible,
                    yMinVisible, yMaxVisible,
                    zMinVisible, zMaxVisible, out getmeapoint, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    vertices.Add(pointEnd);
                    pointAndIndex.Add(dataPointEnd, pointEnd);
                    dataPoints[pointEnd] = dataPointEnd;
                }

                dataPointBelow = _dataSource[pointIndex + 2];
                if (pointAndIndex.ContainsKey(dataPointBelow))
                {
                    intersectedBelow = pointAndIndex[dataPointBelow];
                }
                else
                {
                    intersectedBelow = DataPointTo3D(volume, dataPointBelow,
                    axisX, axisY, axisZ,
                    extentX, extentY, extentZ,
                    xMinVisible, xMaxVisible,
                    yMinVisible, yMaxVisible,
                    zMinVisible, zMaxVisible, out getmeapoint, out valid);
                    if (!valid)
                    {
                        continue;
                    }

                    vertices.Add(intersectedBelow);
                    pointAndIndex.Add(dataPointBelow, intersectedBelow);
                    dataPoints[intersectedBelow] = dataPointBelow;
                }

                if (fill)
                {
                    indexes.Add(vertices.IndexOf(pointBegin));
                    indexes.Add(vertices.IndexOf(pointEnd));
                    indexes.Add(vertices.IndexOf(intersectedBelow));
                }

                if (wire)
                {
                    // Each triangle adds its three edges as point pairs. Shared edges are drawn
                    // once per triangle.
                    pointCollection.Add(pointBegin);
                    pointCollection.Add(pointEnd);
                    pointCollection.Add(pointEnd);
                    pointCollection.Add(intersectedBelow);
                    pointCollection.Add(intersectedBelow);
                    pointCollection.Add(pointBegin);
                }
            }

            if (fill)
            {
                // Work out the texture mappings.
                int minIntX = int.MaxValue;
                int maxIntX = int.MinValue;
                int minIntZ = int.MaxValue;
                int maxIntZ = int.MinValue;
                var xAxis = this.Graph.Axes.GetAxis(this._xFillMap);
                var zAxis = this.Graph.Axes.GetAxis(this._yFillMap);
                var contouredAxis = this.UseContouredFill;
                var minX = xAxis.AxisAnnotator.AxisLinearMapValue(xAxis, contouredAxis || this._minFillX == null ? this._axisRanges[this._xFillMap].Minimum.Value : this._minFillX, out valid);
                var maxX = xAxis.AxisAnnotator.AxisLinearMapValue(xAxis, contouredAxis || this._maxFillX == null ? this._axisRanges[this._xFillMap].Maximum.Value : this._maxFillX, out valid);
                var minZ = zAxis.AxisAnnotator.AxisLinearMapValue(zAxis, contouredAxis || this._minFillY == null ? this._axisRanges[this._yFillMap].Minimum.Value : this._minFillY, out valid);
                var maxZ = zAxis.AxisAnnotator.AxisLinearMapValue(zAxis, contouredAxis || this._maxFillY == null ? this._axisRanges[this._yFillMap].Maximum.Value : this._maxFillY, out valid);
                for (int i = 0; i < vertices.Count; i++)
                {
                    var vertex = vertices[i];
                    minIntX = Math.Min((int)vertex.X, minIntX);
                    maxIntX = Math.Max((int)vertex.X, maxIntX);
                    minIntZ = Math.Min((int)vertex.Y, minIntZ);
                    maxIntZ = Math.Max((int)vertex.Y, maxIntZ);

                    var point = dataPoints[vertex];
                    double valueX;
                    if (this._xFillMap == PlotAxisID.Y)
                    {
                        valueX = PlotSupport.ValueToDouble(axisY, point.Y, out valid);
                    }
                    else if (this._xFillMap == PlotAxisID.Z)
                    {
                        valueX = PlotSupport.ValueToDouble(axisZ, point.Z, out valid);
                    }
                    else
                    {
                        valueX = PlotSupport.ValueToDouble(axisX, point.X, out valid);
                    }
                    double valueZ;
                    if (this._yFillMap == PlotAxisID.Y)
                    {
                        valueZ = PlotSupport.ValueToDouble(axisY, point.Y, out valid);
                    }
                    else if (this._yFillMap == PlotAxisID.Z)
                    {
                        valueZ = PlotSupport.ValueToDouble(axisZ, point.Z, out valid);
                    }
                    else
                    {
                        valueZ = PlotSupport.ValueToDouble(axisX, point.X, out valid);
                    }

                    valueX = Math.Max(0, Math.Min(1, (xAxis.AxisAnnotator.AxisLinearMapValue(xAxis, valueX, out valid) - minX) / (maxX - minX)));
                    if (this._xFillMap == PlotAxisID.Y)
                    {
                        valueX = 1 - valueX;
                    }
                    valueZ = Math.Max(0, Math.Min(1, (zAxis.AxisAnnotator.AxisLinearMapValue(zAxis, valueZ, out valid) - minZ) / (maxZ - minZ)));
                    if (this._yFillMap == PlotAxisID.Y)
                    {
                        valueZ = 1 - valueZ;
                    }
                    textures.Add(new Point(valueX, valueZ));
                }

                // Create the visual.
                var contouredFill = this.ContouredFill;
                var visual = new ModelVisual3D
                {
                    Content = new GeometryModel3D
                    {
                        Geometry = new MeshGeometry3D
                        {
                            TriangleIndices = indexes,
                            Positions = vertices,
                            TextureCoordinates = textures
                        },
                        Material = new DiffuseMaterial(contouredFill),
                        BackMaterial = new DiffuseMaterial(contouredFill)
                    }
                };
                this._visual3D.Children.Add(visual);
                this._visual3DDataPoints.Add(visual, null);
            }

            if (wire)
            {
                this._visual3D.Children.Add(new WireLines { Lines = pointCollection, Color = this.LineColour });
            }
        }
    }
}
