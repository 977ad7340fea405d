using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace BelneLia.IntegratedUI.Controls.Plot {
    /// <summary>
    /// Represents an XY data series of points and corresponding metadata such as series
    /// color, style, label to be rendered on an XY graph.
    /// </summary>
    public class DataSeries : IDataSeries, IPlotRender {
        IPlotDataSource _dataSource;
        string _label;
        Typeface _labelTypeface;
        IGraph _graph;
        /// <summary>
        /// Passed to the axes to link axes that share scaling with this series.
        /// </summary>
        object _axisGroup; // passed to axis AddSeries as an optional string linking a group of axes to the series axis mapping
        object _tag;
        Dictionary<PlotSeriesVisualElements, bool> _visualElementsVisibility = new Dictionary<PlotSeriesVisualElements, bool> ();
        Dictionary<object, IDataSeriesStyle> _styles;
        DataSeriesStyle _defaultStyle;
        /// <summary>
        /// Index into the data source where the last crossing was found, and the point from which
        /// GetIntersect resumes.
        /// </summary>
        int _lastIntersectIndex;
        bool _visible = true; // Manages whether the data series should be included for rendering
        
        /// <summary>
        /// Which graph axis each data coordinate maps to. Swapping X and Y rotates the series on
        /// screen.
        /// </summary>
        PlotAxisID _xMapId = PlotAxisID.X; // ID to use with IData in axis AddSeries method, affects rescaling and data set linear mapping
        PlotAxisID _yMapId = PlotAxisID.Y; // and must be included in this series' parent IGraph reference
        PlotAxisID _zMapId = PlotAxisID.Z;
        
        /// <summary>
        /// Starts true so the first Draw always renders.
        /// </summary>
        bool _visualElementsChanged = true; // used to signal that rebuild of visualElements is necessary
        DrawingVisual _visual = new DrawingVisual ();

        // DataSeries objects can only be instantiated by a parent IGraph object.
        DataSeries () {}
        public DataSeries (IGraph graph) {
            _graph = graph;
            _visualElementsVisibility.Add (PlotSeriesVisualElements.Fill, false);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.Label, false);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.Legend, true);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.Line, true);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.Symbol, true);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.LineLabelStart, false);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.LineLabelEnd, false);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.HiLoLine, false);
            _visualElementsVisibility.Add (PlotSeriesVisualElements.HiLoTicks, false);

            _styles = new Dictionary<object, IDataSeriesStyle> ();
            _defaultStyle = new DataSeriesStyle (this);
        }

        internal bool VisualElementsChanged {
            get {
                return _visualElementsChanged;
            }
            set {
                _visualElementsChanged = value;
            }
        }

        public IPlotDataSource DataSource {
            get {
                // A DataStore is created on first access, so the getter never returns null.
                if (_dataSource == null) _dataSource = new DataStore ();
                return _dataSource;
            }
            set {
                if (_dataSource != value) {
                    // Visibility defaults are reset only when the kind of data changes. The check
                    // reads the old source before it is replaced, and value must not be null.
                    if (DataSourceType != value.DataSourceType) SetDefaultVisibilities (value.DataSourceType);
                    _dataSource = value;
                    // Marking the new source updated forces the next Draw to repaint.
                    _dataSource.Updated = true;
                }
            }
        }

        void SetDefaultVisibilities (PlotDataSourceType dataSourceType) {
            _visualElementsVisibility [PlotSeriesVisualElements.Label] = false;
            _visualElementsVisibility [PlotSeriesVisualElements.Line] = true;
            _visualElementsVisibility [PlotSeriesVisualElements.Symbol] = true;
            _visualElementsVisibility [PlotSeriesVisualElements.LineLabelStart] = false;
            _visualElementsVisibility [PlotSeriesVisualElements.LineLabelEnd] = false;
            // Bars, histograms and surfaces fill by default, and high/low kinds show their range
            // lines and ticks.
            _visualElementsVisibility [PlotSeriesVisualElements.Fill] = (dataSourceType == PlotDataSourceType.Bar || dataSourceType == PlotDataSourceType.Histogram || dataSourceType == PlotDataSourceType.Surface) ? true : false;
            _visualElementsVisibility [PlotSeriesVisualElements.HiLoLine] = _visualElementsVisibility [PlotSeriesVisualElements.HiLoTicks] = (dataSourceType == PlotDataSourceType.HiLo || dataSourceType == PlotDataSourceType.HiLoAvg) ? true : false;
        }

        public PlotDataSourceType DataSourceType {
            get {
                return DataSource.DataSourceType;
            }
            set {
                IPlotDataStore store;
                // The type can only be changed on a data store. Other sources fix their own type.
                if ((store = DataSource as IPlotDataStore) != null) {
                    if (store.DataSourceType != value) {
                        store.DataSourceType = value;
                        SetDefaultVisibilities (value);
                    }
                } else
                    throw new InvalidOperationException ((string)PlotSupport.Resources ["dataSourceTypeError"]);
            }
        }

        /// <summary>
        /// Gets or sets the default DataSeries line style that is applied to all rendered
        /// lines if a specific line style is not defined for a particular data point using
        /// the IDataPoint.LineStyle property.
        /// </summary>
        public LineStyle LineStyle {
            get {
                return _defaultStyle.LineStyle;
            }
            set {
                _defaultStyle.LineStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the default DataSeries symbol style that is applied to all rendered
        /// symbols if a specific symbol style is not defined for a particular data point
        /// using the IDataPoint.SymbolStyle property.
        /// </summary>
        public SymbolStyle SymbolStyle {
            get {
                return _defaultStyle.SymbolStyle;
            }
            set {
                _defaultStyle.SymbolStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the default DataSeries line widths that is applied to all rendered
        /// lines if a specific line width is not defined for a particular data point using
        /// the IDataPoint.LineWidth property.
        /// </summary>
        public double LineWidth {
            get {
                return _defaultStyle.LineWidth;
            }
            set {
                _defaultStyle.LineWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the default DataSeries line color that is applied to all rendered
        /// lines if a specific line color is not defined for a particular data point using
        /// the IDataPoint.LineColour property.
        /// </summary>
        public Color LineColour {
            get {
                return _defaultStyle.LineColour;
            }
            set {
                _defaultStyle.LineColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the default DataSeries symbol color that is applied to all rendered
        /// symbols if a specific symbol color is not defined for a particular data point
        /// using the IDataPoint.SymbolColour property.
        /// </summary>
        public Color SymbolColour {
            get {
                return _defaultStyle.SymbolColour;
            }
            set {
                _defaultStyle.SymbolColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the data series brush that is applied to all rendered symbols and
        /// fill areas between the series and its associated axes
        /// </summary>
        public Brush FillBrush {
            get {
                return _defaultStyle.FillBrush;
            }
            set {
                _defaultStyle.FillBrush = value;
            }
        }

        /// <summary>
        /// Gets or sets the data series string that is applied to all rendered labels
        /// associated with the data series or lack a specific label string defined for a
        /// particular data point using the IDataPoint.Label property.
        /// </summary>
        public string Label {
            get {
                return _label;
            }
            set {
                if (_label != value) {
                    _label = value;
                    _visualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Windows.Media.Typeface associated with any rendered labels.
        /// </summary>
        public Typeface LabelTypeface {
            get {
                return _labelTypeface ?? PlotSupport.SystemMessageTypeface;
            }
            set {
                if (_labelTypeface != value) {
                    _labelTypeface = value;
                    _visualElementsChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the data series scaling factor that is applied to all rendered
        /// symbols that do not have an explicit scale provided by the IDataPoint.SymbolScale
        /// property.
        /// </summary>
        public double SymbolScale {
            get {
                return _defaultStyle.SymbolScale;
            }
            set {
                _defaultStyle.SymbolScale = value;
            }
        }

        /// <summary>
        /// Gets or sets the boolean flag that manages whether the data series should be
        /// included for rendering and hit testing. By default data series are visible.
        /// Overall data series visibility is also affected by the visibility of its symbols,
        /// lines, or labels.
        /// </summary>
        public bool Visible {
            get {
                return _visible;
            }
            set {
                if (_visible != value) {
                    _visible = value;
                    _visualElementsChanged = true;
                    // Visibility and axis group changes also mark the data updated, since they
                    // affect axis stretching as well as drawing.
                    if (_dataSource != null) _dataSource.Updated = true;
                }
            }
        }

        /// <summary>
        /// Gets a collection containing the style keys for all defined data series styles.
        /// </summary>
        public ICollection<object> StyleKeys {
            get {
                return _styles.Keys;
            }
        }

        /// <summary>
        /// Gets the axis group object that was passed to the selected axes to link the series
        /// axis mapping using IGraphAxis.AddSeries. Axis group objects are intended to link
        /// related axes, for example left and right Y axes that use the same scaling.
        /// </summary>
        public object AxisGroup {
            get {
                return _axisGroup;
            }
            set {
                if (_axisGroup != value) {
                    _axisGroup = value;
                    _visualElementsChanged = true;
                    if (_dataSource != null) _dataSource.Updated = true;
                }
            }
        }
        
        /// <summary>
        /// Gets the tag that is associated with the data series.
        /// </summary>
        public object Tag {
            get {
                return _tag;
            }
            set {
                _tag = value;
            }
        }
        
        void SetVisualElementVisibility (PlotSeriesVisualElements elements, PlotSeriesVisualElements elementToSet, bool visibility) {
            // Only the flag is updated when every bit of elementToSet is present in elements.
            if ((elements & elementToSet) == elementToSet)
                _visualElementsVisibility [elementToSet] = visibility;
        }

        /// <summary>
        /// Method to set individual visibility for plot series visual elements which can include the data point symbols,
        /// lines, labels, legend, and fill areas.
        /// </summary>
        /// <param name="elements">A PlotSeriesVisualElements flags instance defining which visual elements should be set.</param>
        /// <param name="visibility">A boolean to specify whether the visual elements should be displayed.</param>
        public void SetVisualElementVisibility (PlotSeriesVisualElements elements, bool visibility) {
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.Fill, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.Label, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.Legend, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.Line, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.Symbol, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.LineLabelStart, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.LineLabelEnd, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.HiLoLine, visibility);
            SetVisualElementVisibility (elements, PlotSeriesVisualElements.HiLoTicks, visibility);
            _visualElementsChanged = true;
        }

        bool GetVisualElementVisibility (PlotSeriesVisualElements elements, PlotSeriesVisualElements elementToGet) {
            return (elements & elementToGet) == elementToGet ? _visualElementsVisibility [elementToGet] : false;
        }

        /// <summary>
        /// Method to get individual visibility for plot series visual elements which can include the data point symbols,
        /// lines, labels, legend, and fill areas.
        /// </summary>
        /// <param name="elements">A PlotSeriesVisualElements flags instance defining which visual elements need to be queried.</param>
        /// <returns>True if any visual element specified in the elements parameter is visible. False otherwise.</returns>
        public bool GetVisualElementVisibility (PlotSeriesVisualElements elements) {
            // Returns true when any requested element is visible, not only when all of them are.
            return GetVisualElementVisibility (elements, PlotSeriesVisualElements.Fill) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.Label) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.Legend) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.Line) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.Symbol) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.LineLabelStart) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.LineLabelEnd) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.HiLoLine) ||
                    GetVisualElementVisibility (elements, PlotSeriesVisualElements.HiLoTicks);
        }

        /// <summary>
        /// Method to set the axis mapping within the IData object.
        /// </summary>
        /// <param name="xMapId">A PlotAxisID enumeration value defining the X data mapping within the IData object.
        /// The default value is PlotAxisID.X and supports cases of <= 2 dimensions. Assigning to PlotAxisID.X2, Y, or
        /// Y2 permits data mapping using them as the primary range while the data series rendering remains unchanged
        /// (especially important with parametric curves where lines care more about path rendering than primary axes).
        /// Intended to be used primarily with PlotDataSourceType.Line but can also be assigned valid PlotAxisID
        /// to map Y axis data to the X axis and vice versa.</param>
        /// <param name="yMapId">A PlotAxisID enumeration value defining the Y data mapping within the IData object.
        /// The default value is PlotAxisID.Y and supports cases of <= 2 dimensions. Assigning to PlotAxisID.Y2, X, or
        /// X2 permits data mapping using them as the primary range while the data series rendering remains unchanged
        /// (especially important with parametric curves where lines care more about path rendering than primary axes).
        /// Intended to be used primarily with PlotDataSourceType.Line but can also be assigned valid PlotAxisID
        /// to map Y axis data to the X axis and vice versa.</param>
        /// <param name="zMapId">A PlotAxisID enumeration value defining the Z data mapping within the IData object.
        /// The default value is PlotAxisID.Z.</param>
        public void SetAxisMapping (PlotAxisID xMapId, PlotAxisID yMapId, PlotAxisID zMapId) {
            _xMapId = xMapId;
            _yMapId = yMapId;
            _zMapId = zMapId;
            // The new mapping takes effect at the next Draw or StretchAxes.
            _visualElementsChanged = true;
        }

        /// <summary>
        /// Method to get the axis mapping within the IData object.
        /// </summary>
        /// <param name="xMapId">Reference variable for a PlotAxisID enumeration value defining the X data mapping within the IData object.
        /// The default mapping is PlotAxisID.X. When mapped to something else this can indicate a parametric curve where different
        /// axes are treated like the "primary" axes. Primary axes primarily influence data range calculations while considering
        /// minor axes as secondary constraints to be applied after primary axes.</param>
        /// <param name="yMapId">Reference variable for a PlotAxisID enumeration value defining the Y data mapping within the IData object.
        /// The default mapping is PlotAxisID.Y. When mapped to something else this can indicate a parametric curve where different
        /// axes are treated like the "primary" axes. Primary axes primarily influence data range calculations while considering
        /// minor axes as secondary constraints to be applied after primary axes.</param>
        /// <param name="zMapId">Reference variable for a PlotAxisID enumeration value defining the Z data mapping within the IData object.
        /// The default mapping is PlotAxisID.Z.</param>
        public void GetAxisMapping (out PlotAxisID xMapId, out PlotAxisID yMapId, out PlotAxisID zMapId) {
            xMapId = _xMapId;
            yMapId = _yMapId;
            zMapId = _zMapId;
        }

        /// <summary>
        /// Gets a frozen System.Windows.Pen object used to draw line segments between data points. Defaults to the default series line color if an alternative
        /// line color is not defined for the data point. Symbol and line pen thickness are considered independently.
        /// </summary>
        public Pen LinePen {
            get {
                return _defaultStyle.LinePen;
            }
        }

        /// <summary>
        /// Gets a frozen System.Windows.Pen object used to draw data point symbols. Defaults to the default series symbol color if an alternative
        /// symbol color is not defined for the data point. Symbol and line pen thickness are considered independently.
        /// </summary>
        public Pen SymbolPen {
            get {
                return _defaultStyle.SymbolPen;
            }
        }

        /// <summary>
        /// Provides a view of the graph to which the DataSeries object applies
        /// </summary>
        public IGraph Graph {
            get {
                return _graph;
            }
        }

        /// <summary>
        /// Provides access to IPlotRender interface from IDataSeries
        /// </summary>
        public IPlotRender Renderer {
            get {
                return this;
            }
        }

        /// <summary>
        /// Creates a new data series style with the specified style key. If the style already exists, returns the existing style.
        /// </summary>
        /// <param name="key">The style key.</param>
        /// <returns>The newly created style, or the existing style if it was previously created.</returns>
        public IDataSeriesStyle NewStyle (object key) {
            if (_styles.ContainsKey (key))
                return _styles [key];
            else {
                // A new style starts as a copy of the default style as it is now, and later
                // changes to the default do not reach it. An existing key returns its style
                // unchanged.
                DataSeriesStyle style = _defaultStyle.Clone ();
                _styles.Add (key, style);
                return style;
            }
        }

        /// <summary>
        /// Gets the style with the specified style key.
        /// </summary>
        /// <param name="key">The style key.</param>
        /// <returns>The style with the given key, or null if no such style exists.</returns>
        public IDataSeriesStyle GetStyle (object key) {
            // A null key, such as a point without a style key, yields null so callers fall back to
            // the default style.
            return key != null && _styles.ContainsKey (key) ? _styles [key] : null;
        }

        /// <summary>
        /// Removes the style with the specified style key.
        /// </summary>
        /// <param name="key">The key of the style to be removed.</param>
        public void RemoveStyle (object key) {
            _styles.Remove (key);
        }

        #region IPlotRender Interface
        public void StretchAxes () {
            // Hidden series do not take part in axis fitting.
            if (!_visible) return;
            IGraphAxis xAxis = _graph.Axes.GetAxis (_xMapId);
            IGraphAxis yAxis = _graph.Axes.GetAxis (_yMapId);
            IGraphAxis zAxis = _graph.Axes.GetAxis (_zMapId);

            // Every entry of every record stretches the axes, so bubble sizes and high/low pairs
            // are included too.
            foreach (RDataPoint point in DataSource) {
                if (xAxis != null) xAxis.Stretch (point.X, this);
                if (yAxis != null) yAxis.Stretch (point.Y, this);
                if (zAxis != null) zAxis.Stretch (point.Z, this);
            }
        }

        /// <summary>
        /// Finds the next crossing of value along valueAxisId and returns the matching coordinate
        /// on intersectAxisId, or null when there is none. Records are DataSize entries long, and
        /// each step compares one record's entry with the same entry of the record before it.
        /// </summary>
        public object GetIntersect (object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId) {
            bool valid;

            // A fresh search starts at the last entry of the first record, so the first comparison
            // is between the first and second records. With DataSize 2 the walk starts at i = 3
            // and j = 1. A follow-up search resumes one record past the last crossing found.
            if (!getNextIntersect)
                _lastIntersectIndex = this.DataSource.DataSize - 1;
            int i = _lastIntersectIndex + this.DataSource.DataSize;

            // Bubble records hold the centre first and the size second, so the walk steps back one
            // entry to compare centres rather than sizes.
            if (this.DataSourceType == PlotDataSourceType.Bubble) i--;
            
            RDataPoint ptLater;
            RDataPoint ptEarlier;
            IGraphAxis valueAxis = _graph.Axes.GetAxis (valueAxisId);
            IGraphAxis intersectAxis = _graph.Axes.GetAxis (intersectAxisId);
            double v = PlotSupport.ValueToDouble (valueAxis, value, out valid);
            if (!valid) return null;
            
            while (i < this.DataSource.Count) {
                int j = i - this.DataSource.DataSize;
                ptLater = this.DataSource [i];
                ptEarlier = this.DataSource [j];
                
                object valueLater, valueEarlier;
                if (valueAxisId == _xMapId) {
                    valueLater = ptLater.X;
                    valueEarlier = ptEarlier.X;
                } else if (valueAxisId == _yMapId) {
                    valueLater = ptLater.Y;
                    valueEarlier = ptEarlier.Y;
                } else {
                    valueLater = ptLater.Z;
                    valueEarlier = ptEarlier.Z;
                }

                double iLater = PlotSupport.ValueToDouble (valueAxis, valueLater, out valid);
                double iEarlier = PlotSupport.ValueToDouble (valueAxis, valueEarlier, out valid);
                
                // A crossing counts when the value is reached or passed in either direction. Since
                // the earlier value must be strictly on one side, a run of points sitting exactly
                // on v yields only one hit.
                if ((iLater >= v && iEarlier < v) || (iLater <= v && iEarlier > v)) {
                    // The index is saved before the segment check, so a crossing that falls on a
                    // segment break still advances the next search past it. It is kept at the last
                    // entry of the record, so the bubble step back is applied only once per search.
                    _lastIntersectIndex = this.DataSourceType == PlotDataSourceType.Bubble ? i + 1 : i;
                    // A point starting a new segment is not joined to the previous one, so there
                    // is no line to interpolate on.
                    if (ptLater.NewSegment) return null;

                    if (intersectAxisId == _xMapId) {
                        valueLater = ptLater.X;
                        valueEarlier = ptEarlier.X;
                    } else if (intersectAxisId == _yMapId) {
                        valueLater = ptLater.Y;
                        valueEarlier = ptEarlier.Y;
                    } else {
                        valueLater = ptLater.Z;
                        valueEarlier = ptEarlier.Z;
                    }
                    v = PlotSupport.ValueToDouble (valueAxis, value, out valid);
                    double later = PlotSupport.ValueToDouble (intersectAxis, valueLater, out valid);
                    double earlier = PlotSupport.ValueToDouble (intersectAxis, valueEarlier, out valid);
                    // Linear interpolation between the two points. With v = 5, iEarlier = 4,
                    // iLater = 6, earlier = 10 and later = 20, the result is (5 - 4) * 10 / 2 + 10
                    // = 15.
                    double intersectPointValue = (v - iEarlier) * (later - earlier) / (iLater - iEarlier) + earlier;
                    
                    return PlotSupport.DoubleToValue (intersectAxis, intersectPointValue, out valid);
                }
                i += this.DataSource.DataSize;
            }
            return null;
        }

        #region Visual
        public void RenderInitialise () {
        }

        public Visual Visual {
            get {
                return _visual;
            }
        }

        // Draws the outputs from sources within the IData object onto the Windows.Media.DrawingContext dc.
        // Axes must provide dimension extents along X and Y for which to draw within the renderArea rect.
        public void Draw (ref Rect renderArea, bool refreshAll) {
            if (!refreshAll && !_visualElementsChanged && !DataSource.Updated) return;
            // Drawing needs one mapping on an X axis and the other on a Y axis, either as given or
            // swapped. Any other combination, such as both on Y axes, draws nothing.
            if (((_xMapId & PlotAxisID.XMask) == 0 || (_yMapId & PlotAxisID.YMask) == 0) &&
                ((_xMapId & PlotAxisID.YMask) == 0 || (_yMapId & PlotAxisID.XMask) == 0)) return; // not drawable with this configuration

            // The flags are cleared before drawing, so a change made during drawing still triggers
            // the next redraw.
            _visualElementsChanged = false;
            _dataSource.Updated = false;
            double extentX = 0, extentY = 0;

            // A series mapped onto a Y axis spans the render height, so with swapped mappings the
            // extents are swapped too.
            switch (_xMapId) {
                case PlotAxisID.X:
                case PlotAxisID.X2:
                    extentX = renderArea.Width;
                    break;
                case PlotAxisID.Y:
                case PlotAxisID.Y2:
                    extentX = renderArea.Height;
                    break;
            }
            
            switch (_yMapId) {
                case PlotAxisID.X:
                case PlotAxisID.X2:
                    extentY = renderArea.Width;
                    break;
                case PlotAxisID.Y:
                case PlotAxisID.Y2:
                    extentY = renderArea.Height;
                    break;
            }

            // RenderOpen replaces the previous content of the visual. An invisible series is
            // therefore drawn as empty rather than left showing stale content.
            DrawingContext dc = _visual.RenderOpen ();
            try {

                if (_visible) {
                    switch (_dataSource.DataSourceType) {

                        case PlotDataSourceType.Line:
                            renderArea = DrawLineSeries (renderArea, extentX, extentY, dc);
                            break;

                        case PlotDataSourceType.Bar:
                        case PlotDataSourceType.Histogram:
                            renderArea = DrawBarSeries (renderArea, extentX, extentY, dc);
                            break;

                        case PlotDataSourceType.Bubble:
                            renderArea = DrawBubbleSeries (renderArea, extentX, extentY, dc);
                            break;

                        case PlotDataSourceType.HiLo:
                        case PlotDataSourceType.HiLoAvg:
                            renderArea = DrawHiLoSeries (renderArea, extentX, extentY, dc);
                            break;

                        default:
                            break;
                    }
                }
            } finally {
                if (dc != null) dc.Close ();
            }
        }

        /// <summary>
        /// Bar and histogram data come in pairs, and each pair gives opposite corners of one
        /// rectangle.
        /// </summary>
        Rect DrawBarSeries (Rect renderArea, double extentX, double extentY, DrawingContext dc) {
            if (!_visualElementsVisibility [PlotSeriesVisualElements.Fill] && !_visualElementsVisibility [PlotSeriesVisualElements.Line]) return renderArea;
            Point point1;
            Point point2;
            bool valid;

            IGraphAxis axisX = _graph.Axes.GetAxis (_xMapId);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries (_graph.Axes.GetAxis (_yMapId), this);
            IGraphAxisAnnotator annotatorX = axisX.AxisAnnotator;
            IGraphAxisAnnotator annotatorY = axisY.AxisAnnotator;
            double xMinVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MaxVisible, out valid);
            double yMinVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MaxVisible, out valid);
            IDataSeriesStyle style = _defaultStyle;

            dc.PushClip (new RectangleGeometry (renderArea));
            try {
                for (int j = 0; j < _dataSource.Count; j += 2) {
                    style = GetStyle (_dataSource [j].StyleKey) ?? _defaultStyle;
                    Brush fill = _visualElementsVisibility [PlotSeriesVisualElements.Fill] ? style.FillBrush : null;
                    Pen pen = (_visualElementsVisibility [PlotSeriesVisualElements.Line] && style.LineStyle != LineStyle.None) ? style.LinePen : null;
                    double xLinearScreenStart = 0;
                    double yLinearScreenStart = 0;
                    double xLinearScreenEnd = 0;
                    double yLinearScreenEnd = 0;

                    point1 = GetDataPointLinearPostion (_dataSource [j], axisX, axisY, out valid);
                    if (!valid) continue;
                    point2 = GetDataPointLinearPostion (_dataSource [j + 1], axisX, axisY, out valid);
                    if (!valid) continue;
                    // Label Axes don't start at large number but say 1.0 for the first label, so add 0.5 to each end of bars along those axes
                    if (DataSourceType == PlotDataSourceType.Bar) {
                        if (axisX.DataType == PlotAxisDataType.TextLabel) { point1.X -= 0.5; point2.X += 0.5; }
                        if (axisY.DataType == PlotAxisDataType.TextLabel) { point1.Y -= 0.5; point2.Y += 0.5; }
                    }

                    xLinearScreenStart = extentX * (point1.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    yLinearScreenStart = extentY * (point1.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    xLinearScreenEnd = extentX * (point2.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    yLinearScreenEnd = extentY * (point2.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    // With the mapping swapped, the screen axes trade places, so the bar is drawn
                    // rotated.
                    if ((_xMapId & PlotAxisID.YMask) != 0 && (_yMapId & PlotAxisID.XMask) != 0) {
                        double temp = xLinearScreenStart;
                        xLinearScreenStart = yLinearScreenStart;
                        yLinearScreenStart = temp;
                        temp = xLinearScreenEnd;
                        xLinearScreenEnd = yLinearScreenEnd;
                        yLinearScreenEnd = temp;                        
                    }

                    // Screen Y grows downward, so the value is measured up from renderArea.Bottom.
                    point1 = new Point (xLinearScreenStart + renderArea.Left, renderArea.Bottom - yLinearScreenStart);
                    point2 = new Point (xLinearScreenEnd + renderArea.Left, renderArea.Bottom - yLinearScreenEnd);

                    dc.DrawRectangle (fill, pen, new Rect (point1, point2));
                }

            } finally {
                dc.Pop ();
            }
            return renderArea;
        }

        static Point GetDataPointLinearPostion (RDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, out bool valid) {
            double x = axisX.AxisAnnotator.AxisLinearMapValue (axisX, dataPoint.X, out valid);
            double y = axisY.AxisAnnotator.AxisLinearMapValue (axisY, dataPoint.Y, out valid);
            return new Point (x, y);
        }
        /// <summary>
        /// Each record holds a high and a low point. A quadrilateral is filled between consecutive
        /// ranges, each range is joined by a line, and ticks are drawn at both ends.
        /// </summary>
        Rect DrawHiLoSeries (Rect renderArea, double extentX, double extentY, DrawingContext dc) {
            IDataSeriesStyle curStyle = _defaultStyle;
            Point prevScreenHiLow;
            Point prevScreenHiTick;

            IGraphAxis axisX = _graph.Axes.GetAxis (_xMapId);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries (_graph.Axes.GetAxis (_yMapId), this);
            IGraphAxisAnnotator annotatorX = axisX.AxisAnnotator;
            IGraphAxisAnnotator annotatorY = axisY.AxisAnnotator;
            bool valid;
            double xMinVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MaxVisible, out valid);
            double yMinVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MaxVisible, out valid);
            prevScreenHiLow = prevScreenHiTick = new Point (double.NaN, double.NaN);

            dc.PushClip (new RectangleGeometry (renderArea));
            try {
                double yLinearScreenLow, yLinearScreenHigh, xLinearScreenHighLow, yLinearScreenLowHigh;
                Point screenHighLow = new Point (double.NaN, double.NaN);
                Point screenHighTick = new Point (double.NaN, double.NaN);
                RDataPoint high;
                RDataPoint low;

                for (int i = 0; i < _dataSource.Count; i += _dataSource.DataSize) {
                    high = _dataSource [i];
                    low = _dataSource [i + 1];
                    curStyle = GetStyle (high.StyleKey) ?? _defaultStyle;
                    screenHighTick = DataPointToScreen (renderArea, high, axisX, axisY,
                                                        extentX, extentY,
                                                        xMinVisible, xMaxVisible,
                                                        yMinVisible, yMaxVisible,
                                                        out xLinearScreenHighLow,
                                                        out yLinearScreenHigh,
                                                        out valid);
                    if (!valid) continue;

                    screenHighLow = DataPointToScreen (renderArea, low, axisX, axisY,
                                                        extentX, extentY,
                                                        xMinVisible, xMaxVisible,
                                                        yMinVisible, yMaxVisible,
                                                        out yLinearScreenLowHigh,
                                                        out yLinearScreenLow,
                                                        out valid);
                    if (!valid) continue;

                    // A range within half a pixel of the previous one at both ends is skipped, as
                    // in the line series.
                    if ((screenHighTick.X - prevScreenHiTick.X)*(screenHighTick.X - prevScreenHiTick.X) +
                        (screenHighTick.Y - prevScreenHiTick.Y)*(screenHighTick.Y - prevScreenHiTick.Y) < 0.25 &&
                        (screenHighLow.X - prevScreenHiLow.X)*(screenHighLow.X - prevScreenHiLow.X) +
                        (screenHighLow.Y - prevScreenHiLow.Y)*(screenHighLow.Y - prevScreenHiLow.Y) < 0.25) continue;    // < 0.5 pixel

                    // The fill between this range and the previous one is drawn only when neither
                    // point starts a new segment and the band reaches into the render area on both
                    // axes.
                    if (!high.NewSegment && !low.NewSegment && curStyle.FillBrush != null && _visualElementsVisibility [PlotSeriesVisualElements.Fill] &&
                        ((Math.Max (screenHighTick.X, screenHighLow.X) >= renderArea.Left && Math.Min (prevScreenHiTick.X, prevScreenHiLow.X) <= renderArea.Right) ||
                        (Math.Min (screenHighTick.X, screenHighLow.X) <= renderArea.Right && Math.Max (prevScreenHiTick.X, prevScreenHiLow.X) >= renderArea.Left)) &&
                        ((Math.Max (screenHighTick.Y, screenHighLow.Y) >= renderArea.Top && Math.Min (prevScreenHiTick.Y, prevScreenHiLow.Y) <= renderArea.Bottom) ||
                        (Math.Min (screenHighTick.Y, screenHighLow.Y) <= renderArea.Bottom && Math.Max (prevScreenHiTick.Y, prevScreenHiLow.Y) >= renderArea.Top))) {
                        StreamGeometry streamGeometry = new StreamGeometry ();
                        streamGeometry.FillRule = FillRule.Nonzero;

                        using (StreamGeometryContext sgc = streamGeometry.Open ()) {
                            sgc.BeginFigure (prevScreenHiLow, true, true);
                            sgc.LineTo (screenHighLow, false, true);
                            sgc.LineTo (screenHighTick, false, true);
                            sgc.LineTo (prevScreenHiTick, false, true);
                        }
                        streamGeometry.Freeze ();

                        dc.DrawGeometry (curStyle.FillBrush, null, streamGeometry);
                    }

                    if (!high.HideSymbol) {
                        Vector tickVector;
                        double dX = screenHighTick.X - screenHighLow.X;
                        double dY = screenHighTick.Y - screenHighLow.Y;
                        if (dX == 0) tickVector = new Vector (5, 0);
                        else if (dY == 0) tickVector = new Vector (0, 5);
                        else {
                            // The tick has length 5 pixels, and its components are proportioned to
                            // |dY| and |dX| of the range. With dX = 3 and dY = 4 the tick is (4,
                            // 3). Vertical and horizontal ranges use fixed ticks instead.
                            double tickX = 5.0 / Math.Sqrt (1 + (dX * dX)/(dY * dY));
                            tickVector = new Vector (tickX, Math.Sqrt (25 - tickX * tickX)); // scale Hypoteneuse 5 ticks scaled from slope vector
                        }
                        // Each tick is drawn only when its point lies within the visible linear
                        // range.
                        if (xLinearScreenHighLow >= xMinVisible && xLinearScreenHighLow <= xMaxVisible &&
                            yLinearScreenHigh >= yMinVisible && yLinearScreenHigh <= yMaxVisible) DrawTick (high, screenHighTick, dc, tickVector, curStyle);
                        if (yLinearScreenLowHigh >= xMinVisible && yLinearScreenLowHigh <= xMaxVisible &&
                            yLinearScreenLow >= yMinVisible && yLinearScreenLow <= yMaxVisible) DrawTick (low, screenHighLow, dc, tickVector, curStyle);

                        if (!high.NewSegment && !low.NewSegment && curStyle.LineStyle != LineStyle.None && _visualElementsVisibility [PlotSeriesVisualElements.HiLoLine] &&
                            ((screenHighTick.X >= renderArea.Left && screenHighLow.X <= renderArea.Right) ||
                            (screenHighTick.X <= renderArea.Right && screenHighLow.X >= renderArea.Left)) &&
                            ((screenHighTick.Y >= renderArea.Top && screenHighLow.Y <= renderArea.Bottom) ||
                            (screenHighTick.Y <= renderArea.Bottom && screenHighLow.Y >= renderArea.Top)))
                            dc.DrawLine (curStyle.LinePen, screenHighTick, screenHighLow);
                    }
                    prevScreenHiTick = screenHighTick;
                    prevScreenHiLow = screenHighLow;
                }
            } finally {
                dc.Pop ();
            }

            // HiLoAvg also draws the average as a line series over the last entry of each record,
            // on top of the ranges.
            return DataSourceType == PlotDataSourceType.HiLoAvg ? DrawLineSeries (renderArea, extentX, extentY, dc) : renderArea;
        }

        /// <summary>
        /// Maps a data point to screen coordinates. linearX and linearY return the axis linear
        /// values, and linearY stays NaN when X cannot be mapped. When valid is false the returned
        /// point is meaningless.
        /// </summary>
        Point DataPointToScreen (Rect renderArea, RDataPoint dataPoint, IGraphAxis axisX, IGraphAxis axisY, 
                                            double extentX, double extentY, 
                                            double xMinVisible, double xMaxVisible, double yMinVisible, double yMaxVisible, 
                                            out double linearX,
                                            out double linearY, 
                                            out bool valid) {
            double xLinearScreen = 0;
            double yLinearScreen = 0;

            linearY = double.NaN;

            linearX = axisX.AxisAnnotator.AxisLinearMapValue (axisX, dataPoint.X, out valid);
            if (!valid) return new Point();

            linearY = axisY.AxisAnnotator.AxisLinearMapValue (axisY, dataPoint.Y, out valid);
            if (!valid) return new Point();

            xLinearScreen = extentX * (linearX - xMinVisible) / (xMaxVisible - xMinVisible);
            yLinearScreen = extentY * (linearY - yMinVisible) / (yMaxVisible - yMinVisible);

            // Exactly Y/Y2 onto X/X2 swaps the screen axes.
            if ((_xMapId == PlotAxisID.Y || _xMapId == PlotAxisID.Y2) && (_yMapId == PlotAxisID.X || _yMapId == PlotAxisID.X2)) {
                double temp = xLinearScreen;
                xLinearScreen = yLinearScreen;
                yLinearScreen = temp;
            }
            
            return new Point (xLinearScreen + renderArea.Left, renderArea.Bottom - yLinearScreen);
        }

        bool DrawTick (RDataPoint dataPoint, Point screenPoint, DrawingContext dc, Vector orientationVector, IDataSeriesStyle style) {
            bool renderedSymbol = false;
            if (_visualElementsVisibility [PlotSeriesVisualElements.HiLoTicks]) {
                Point tickStart = Point.Subtract (screenPoint, orientationVector);
                Point tickEnd = Point.Add (screenPoint, orientationVector);
                dc.DrawLine (style.SymbolPen, tickStart, tickEnd);
                renderedSymbol = true;
            }
            // A label is drawn only when the symbol was not. The return value tells whether
            // anything was drawn.
            return renderedSymbol || DrawPointLabel (dataPoint, screenPoint, dc);
        }

        bool DrawPoint (RDataPoint dataPoint, Point screenPoint, DrawingContext dc, IDataSeriesStyle style) {
            bool renderedSymbol = false;
            if (!dataPoint.HideSymbol && _visualElementsVisibility [PlotSeriesVisualElements.Symbol]) {
                PlotSupport.Draw2DSymbol (dc, screenPoint, style.SymbolStyle, style.SymbolPen, style.SymbolScale);
                renderedSymbol = true;
            }
            return renderedSymbol || DrawPointLabel (dataPoint, screenPoint, dc);
        }

        bool DrawPointLabel (RDataPoint dataPoint, Point screenPoint, DrawingContext dc) {
            if (_visualElementsVisibility [PlotSeriesVisualElements.Label] && !String.IsNullOrEmpty (dataPoint.Label)) {
                FormattedText ft = PlotSupport.MakeFormattedText (dataPoint.Label, this.LabelTypeface, 8.5, Colors.Black);
                dc.DrawText (ft, screenPoint);
                return true;
            }
            return false;
        }

        Rect DrawLineSeries (Rect renderArea, double extentX, double extentY, DrawingContext dc) {
            IDataSeriesStyle curStyle = _defaultStyle;
            IDataSeriesStyle prevStyle = _defaultStyle;
            Point screenPoint;
            Point prevScreenPoint;

            IGraphAxis axisX = _graph.Axes.GetAxis (_xMapId);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries (_graph.Axes.GetAxis (_yMapId), this);
            IGraphAxisAnnotator annotatorX = axisX.AxisAnnotator;
            IGraphAxisAnnotator annotatorY = axisY.AxisAnnotator;
            bool valid;
            double xMinVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MaxVisible, out valid);
            double yMinVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MaxVisible, out valid);

            screenPoint = new Point (double.NaN, double.NaN);
            prevScreenPoint = screenPoint;
            double xLinearScreen;
            double yLinearScreen;
            bool inBoundsStart = false, inBoundsEnd = false, prevValid = true;

            dc.PushClip (new RectangleGeometry (renderArea));
            try {
                // Pass 0 builds and draws the line and fill geometry. Pass 1 draws symbols, point
                // labels and line labels so they sit on top of every line. The per-point filtering
                // is the same in both passes, so both visit the same points.
                for (int pass = 0; pass < 2; pass++) {
                    PathFigure pathFigure = null;
                    PathGeometry pathGeometry = null;
                    PathFigure areaFigure = null;
                    PathGeometry areaGeometry = null;

                    LineSegment segment;
                    RDataPoint dataPoint;
                    bool isFilled = false;
                    double areaBottom = renderArea.Bottom;
                    prevScreenPoint = new Point (double.NaN, double.NaN);
                    prevStyle = _defaultStyle;
                    prevValid = true;

                    // Only the last entry of each DataSize-long record is plotted as the line
                    // point.
                    for (int i = _dataSource.DataSize - 1; i < _dataSource.Count; i+= _dataSource.DataSize) {
                        dataPoint = _dataSource [i];
                        curStyle = GetStyle (dataPoint.StyleKey) ?? _defaultStyle;
                        screenPoint = DataPointToScreen (renderArea, dataPoint, axisX, axisY,
                                                         extentX, extentY,
                                                         xMinVisible, xMaxVisible,
                                                         yMinVisible, yMaxVisible,
                                                         out xLinearScreen,
                                                         out yLinearScreen, 
                                                         out valid);
                        // For a point to connect to the next it must be valid with an adequate style with coordinates that are not too close together
                        if (!valid) {
                            prevValid = valid;
                            continue;
                        }
                        // A squared distance below 0.25 means the points are less than half a
                        // pixel apart. On the first point the previous point is NaN, the test is
                        // false, and the point is kept. A change of style is never skipped, so the
                        // style boundary survives.
                        if (curStyle == prevStyle && (screenPoint.X - prevScreenPoint.X)*(screenPoint.X - prevScreenPoint.X) +
                                                     (screenPoint.Y - prevScreenPoint.Y)*(screenPoint.Y - prevScreenPoint.Y) < 0.25)
                            continue; // skip consecutive points within half a pixel

                        if (pass == 0) { // Assemble the data from the dataSource until the points can't be combined
                            // Fill applies only to plain line series. A Transparent brush is
                            // treated as no fill, which avoids building area geometry that would
                            // not be seen.
                            isFilled = DataSourceType == PlotDataSourceType.Line && curStyle.FillBrush != null && curStyle.FillBrush != Brushes.Transparent && 
                                        GetVisualElementVisibility (PlotSeriesVisualElements.Fill);
                            areaBottom = renderArea.Bottom;
                            if (isFilled) {             // areaBottom needs to be set to the fill area baseline
                                                        // nonsensical values are allowed beyond the edges as they still draw to the visible area
                                double clippedLinear = Math.Min (annotatorY.AnnotatorState.MaxVisible, Math.Max (annotatorY.AnnotatorState.MinVisible, 0));
                                double areaBottomLinear = annotatorY.AxisFractionMapValue (axisY, clippedLinear, out valid);
                                // The fraction is measured from the bottom, so a fraction of 0.25
                                // with extentY 400 raises the baseline 100 pixels above
                                // renderArea.Bottom.
                                if (valid) areaBottom -= areaBottomLinear * extentY;      // areaBottom supports parallel Y axes (not enough for axis log maps)
                            }
                            // A segment is drawn only when both ends are valid, it is not a
                            // segment break, the line is visible, and it touches the render area
                            // on both axes. Filled series skip the bounds test so the area stays
                            // continuous off screen.
                            bool inRenderArea = prevValid && !dataPoint.NewSegment && !double.IsNaN (prevScreenPoint.X) && curStyle.LineStyle != LineStyle.None &&
                                _visualElementsVisibility [PlotSeriesVisualElements.Line] &&
                                (isFilled ||
                                    ((screenPoint.X >= renderArea.Left && prevScreenPoint.X <= renderArea.Right) ||
                                    (screenPoint.X <= renderArea.Right && prevScreenPoint.X >= renderArea.Left)) &&
                                    ((screenPoint.Y >= renderArea.Top && prevScreenPoint.Y <= renderArea.Bottom) ||
                                    (screenPoint.Y <= renderArea.Bottom && prevScreenPoint.Y >= renderArea.Top)));
                            // An unjoinable point or a change of style closes the current figure.
                            // It is drawn with the previous style so each run keeps its own pen
                            // and brush.
                            if (!inRenderArea || prevStyle != curStyle) {
                                if (isFilled && areaFigure != null && areaGeometry != null) {
                                    // The area figure is closed by dropping from the last point to
                                    // the baseline.
                                    segment = new LineSegment ();
                                    segment.Point = new Point (prevScreenPoint.X, areaBottom);
                                    segment.IsSmoothJoin = true;
                                    areaFigure.Segments.Add (segment);
                                    areaFigure.Freeze ();

                                    areaGeometry.Figures.Add (areaFigure);
                                    areaGeometry.Freeze ();

                                    dc.DrawGeometry (prevStyle.FillBrush, null, areaGeometry);
                                    areaGeometry = null;
                                }
                                areaFigure = null;
                                if (pathFigure != null && pathGeometry != null) {
                                    pathFigure.Freeze ();
                                    pathGeometry.Figures.Add (pathFigure);
                                    pathGeometry.Freeze ();

                                    dc.DrawGeometry (null, prevStyle.LinePen, pathGeometry);
                                }
                                pathFigure = null;
                                pathGeometry = null;
                            }
                            if (inRenderArea) {
                                // only the last set of visible points will be continuous, so simplify each contiguous sequence here independently
                                if (pathFigure == null) {
                                    // Coordinates are clamped to ±1e6 so points mapped far outside
                                    // the view do not reach the geometry as huge or infinite
                                    // values.
                                    prevScreenPoint.X = Math.Min (1e6, Math.Max (prevScreenPoint.X, -1e6));
                                    prevScreenPoint.Y = Math.Min (1e6, Math.Max (prevScreenPoint.Y, -1e6));
                                    pathFigure = new PathFigure ();
                                    pathFigure.StartPoint = prevScreenPoint;
                                    if (isFilled) {
                                        areaFigure = new PathFigure ();
                                        areaFigure.StartPoint = new Point (prevScreenPoint.X, areaBottom);
                                        areaFigure.IsClosed = true;
                                        areaFigure.IsFilled = true;
                                        segment = new LineSegment ();
                                        segment.Point = prevScreenPoint;
                                        segment.IsSmoothJoin = true;
                                        areaFigure.Segments.Add (segment);
                                    }
                                }
                                if (pathGeometry == null) {
                                    pathGeometry = new PathGeometry ();
                                }
                                if (isFilled && areaGeometry == null)
                                    areaGeometry = new PathGeometry ();

                                screenPoint.X = Math.Min (1e6, Math.Max (screenPoint.X, -1e6));
                                screenPoint.Y = Math.Min (1e6, Math.Max (screenPoint.Y, -1e6));
                                segment = new LineSegment ();
                                segment.Point = screenPoint;
                                segment.IsSmoothJoin = true;
                                pathFigure.Segments.Add (segment);
                                if (isFilled) {
                                    segment = new LineSegment ();
                                    segment.Point = screenPoint;
                                    segment.IsSmoothJoin = true;
                                    areaFigure.Segments.Add (segment);
                                }
                            }
                        } else {        // pass == 1, draw the incrementally uncombinable outputs independently that weren't included in the path geometry
                            // Symbols are drawn only when the point's linear value lies inside the
                            // visible range on both axes.
                            if (xLinearScreen >= xMinVisible && xLinearScreen <= xMaxVisible &&
                                yLinearScreen >= yMinVisible && yLinearScreen <= yMaxVisible) { // don't draw points with invalid linear mapping or out of the visible range
                                DrawPoint (dataPoint, screenPoint, dc, curStyle);
                            }
                            // The first segment that heads into the render area marks where the
                            // series enters the plot, and the start label is placed there once.
                            if (!inBoundsStart &&
                                ((prevScreenPoint.X <= screenPoint.X && screenPoint.X >= renderArea.Left) ||
                                (prevScreenPoint.X >= screenPoint.X && screenPoint.X <= renderArea.Right)) &&
                                ((prevScreenPoint.Y <= screenPoint.Y && screenPoint.Y >= renderArea.Top) ||
                                (prevScreenPoint.Y >= screenPoint.Y && screenPoint.Y <= renderArea.Bottom))) {     // We have a segment within the graph  on which to draw a label.

                                inBoundsStart = true;
                                if (_visualElementsVisibility [PlotSeriesVisualElements.LineLabelStart]) {
                                    DrawLineLabel (ref renderArea, prevScreenPoint, screenPoint, dc);
                                }
                            }
                            // After entering, the first point that moves out past an edge marks
                            // the exit, and the end label is placed there once.
                            if (inBoundsStart && !inBoundsEnd &&
                                ((screenPoint.X <= prevScreenPoint.X && screenPoint.X <= renderArea.Left) ||
                                (screenPoint.X >= prevScreenPoint.X && screenPoint.X >= renderArea.Right) ||
                                (screenPoint.Y <= prevScreenPoint.Y && screenPoint.Y <= renderArea.Top) ||
                                (screenPoint.Y >= prevScreenPoint.Y && screenPoint.Y >= renderArea.Bottom))) {     // The line leaves the graph here, so draw the end label.

                                inBoundsEnd = true;
                                if (_visualElementsVisibility [PlotSeriesVisualElements.LineLabelEnd]) {
                                    DrawLineLabel (ref renderArea, screenPoint, prevScreenPoint, dc);
                                }
                            }
                        }
                        prevValid = true;
                        prevStyle = curStyle;
                        prevScreenPoint = screenPoint;
                    }
                    // A series that never leaves the area puts its end label at the last point.
                    if (inBoundsStart && !inBoundsEnd) {
                        inBoundsEnd = true;
                        if (_visualElementsVisibility [PlotSeriesVisualElements.LineLabelEnd])
                            DrawLineLabel (ref renderArea, screenPoint, prevScreenPoint, dc);
                    }
                    // Any figure still open at the end of the data is closed and drawn here with
                    // the last style used.
                    if (isFilled && areaGeometry != null) {
                        if (areaFigure != null) {
                            segment = new LineSegment ();
                            segment.Point = new Point (prevScreenPoint.X, areaBottom);
                            segment.IsSmoothJoin = true;
                            areaFigure.Segments.Add (segment);
                            areaFigure.Freeze ();

                            areaGeometry.Figures.Add (areaFigure);
                        }
                        areaGeometry.Freeze ();

                        dc.DrawGeometry (curStyle.FillBrush, null, areaGeometry);
                    }
                    if (pathGeometry != null) {
                        if (pathFigure != null) {
                            pathFigure.Freeze ();

                            pathGeometry.Figures.Add (pathFigure);
                        }
                        pathGeometry.Freeze ();

                        dc.DrawGeometry (null, curStyle.LinePen, pathGeometry);
                    }
                }
            } finally {
                dc.Pop ();
            }
            return renderArea;
        }

        /// <summary>
        /// Places the series label where the segment from p1 to p2 crosses the render area edge,
        /// then clamps it so the text stays fully inside.
        /// </summary>
        void DrawLineLabel (ref Rect renderArea, Point p1, Point p2, DrawingContext dc) {
            FormattedText ft = PlotSupport.MakeFormattedText (_label, this.LabelTypeface, 8.5, this.LineColour);
            // At the start of the data there is no previous point, so the label is placed at p2.
            if (double.IsNaN (p1.X) || double.IsNaN (p1.Y)) p1 = p2;
            double x;
            if (p2.X == p1.X) x = p2.X;
            else if (p1.Y < renderArea.Top) x = p1.X + (p2.X - p1.X) * (renderArea.Top - p1.Y) / (p2.Y - p1.Y);
            else if (p1.Y > renderArea.Bottom) x = p1.X + (p2.X - p1.X) * (renderArea.Bottom - p1.Y) / (p2.Y - p1.Y);
            else x = p1.X;
            x = Math.Max (renderArea.Left, Math.Min (x, renderArea.Right - ft.Width));
            double y;
            if (p2.Y == p1.Y) y = p2.Y;
            else if (p1.X < renderArea.Left) y = p1.Y + (p2.Y - p1.Y) * (renderArea.Left - p1.X) / (p2.X - p1.X);
            else if (p1.X > renderArea.Right) y = p1.Y + (p2.Y - p1.Y) * (renderArea.Right - p1.X) / (p2.X - p1.X);
            else y = p1.Y;
            y = Math.Max (renderArea.Top, Math.Min (y, renderArea.Bottom - ft.Extent));
            dc.DrawText (ft, new Point (x, y));
        }

        /// <summary>
        /// Each record is a centre point followed by a size point, and the size values are radii in
        /// data units along X and Y. The bubble is four arcs through the top, right, bottom and
        /// left edges.
        /// </summary>
        Rect DrawBubbleSeries (Rect renderArea, double extentX, double extentY, DrawingContext dc) {
            IDataSeriesStyle curStyle = _defaultStyle;
            if (!_visualElementsVisibility [PlotSeriesVisualElements.Fill] && !_visualElementsVisibility [PlotSeriesVisualElements.Line]) return renderArea;
            Point firstScreenPoint = new Point ();
            Point screenPointEdge;
            Point screenPointCenter;
            bool valid;

            IGraphAxis axisX = _graph.Axes.GetAxis (_xMapId);
            IGraphAxis axisY = MultiGraphAxis.GetAxisForSeries (_graph.Axes.GetAxis (_yMapId), this);
            IGraphAxisAnnotator annotatorX = axisX.AxisAnnotator;
            IGraphAxisAnnotator annotatorY = axisY.AxisAnnotator;
            double xMinVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MinVisible, out valid);
            double xMaxVisible = annotatorX.AxisLinearMapValue (axisX, annotatorX.AnnotatorState.MaxVisible, out valid);
            double yMinVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MinVisible, out valid);
            double yMaxVisible = annotatorY.AxisLinearMapValue (axisY, annotatorY.AnnotatorState.MaxVisible, out valid);
            BevelBitmapEffect bevel = new BevelBitmapEffect ();
            bevel.EdgeProfile = EdgeProfile.CurvedOut;
            bevel.Relief = 0.05;
            bevel.Smoothness = 0;

            dc.PushClip (new RectangleGeometry (renderArea));
            // The bevel effect applies to all bubbles. The two Pops in the finally block undo this
            // effect and the clip in reverse order.
            dc.PushEffect (bevel, null);
            try {
                for (int i = 0; i < _dataSource.Count; i+= 2) {
                    double xLinearScreenCenter = 0;
                    double yLinearScreenCenter = 0;
                    double xLinearScreenEdge = 0;
                    double yLinearScreenEdge = 0;
                    double xLinearScreenNew = 0;
                    double yLinearScreenNew = 0;
                    PathGeometry pathGeometry = new PathGeometry ();
                    PathFigure pathFigure = new PathFigure ();
                    pathFigure.IsClosed = true;
                    RDataPoint point1 = _dataSource [i];
                    RDataPoint point2 = _dataSource [i + 1];

                    if (point1.HideSymbol) continue;

                    curStyle = GetStyle (point1.StyleKey) ?? _defaultStyle;
                    Brush fillBrush = this._visualElementsVisibility [PlotSeriesVisualElements.Fill] ? curStyle.FillBrush : null;
                    Pen linePen = this._visualElementsVisibility [PlotSeriesVisualElements.Line] && curStyle.LineStyle != LineStyle.None ? curStyle.LinePen : null;
                    screenPointCenter = GetDataPointLinearPostion (point1, axisX, axisY, out valid);
                    xLinearScreenCenter = extentX * (screenPointCenter.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    yLinearScreenCenter = extentY * (screenPointCenter.Y - yMinVisible) / (yMaxVisible - yMinVisible);

                    double xDataVal = PlotSupport.ValueToDouble (axisX, point1.X, out valid);
                    double yDataVal = PlotSupport.ValueToDouble (axisY, point1.Y, out valid);
                    // Negative or unconvertible radii are treated as 0.
                    double xDataNew = Math.Max (0, PlotSupport.ValueToDouble (axisX, point2.X, out valid));
                    if (!valid) xDataNew = 0;
                    double yDataNew = Math.Max (0, PlotSupport.ValueToDouble (axisY, point2.Y, out valid));
                    if (!valid) yDataNew = 0;
                    screenPointEdge = GetDataPointLinearPostion (
                        new RDataPoint ()
                        { X = PlotSupport.DoubleToValue (axisX, xDataVal + xDataNew, out valid),
                          Y = PlotSupport.DoubleToValue (axisY, yDataVal + yDataNew, out valid)
                        },
                        axisX, axisY, out valid);
                    xLinearScreenEdge = extentX * (screenPointEdge.X - xMinVisible) / (xMaxVisible - xMinVisible);
                    yLinearScreenEdge = extentY * (screenPointEdge.Y - yMinVisible) / (yMaxVisible - yMinVisible);
                    if (!valid) continue;

                    // Pass 4 repeats the top point of pass 0 so the final arc closes the outline.
                    for (int pass = 0; pass < 5; pass ++) {
                        int dX, dY;
                        switch (pass) {
                            case 0: case 4: dX = 0; dY = 1; break;
                            case 1: dX = 1; dY = 0; break;
                            case 2: dX = 0; dY = -1; break;
                            case 3: default: dX = -1; dY = 0; break;
                        }
                        screenPointEdge = GetDataPointLinearPostion (
                            new RDataPoint ()
                            { 
                                X = PlotSupport.DoubleToValue (axisX, xDataVal + dX * xDataNew, out valid),
                                Y = PlotSupport.DoubleToValue (axisY, yDataVal + dY * yDataNew, out valid) 
                            },
                            axisX, axisY, out valid);
                        if (!valid) continue;
                        // A zero radius on one axis borrows the screen radius of the other, so a
                        // bubble with a single size is round on screen.
                        if (xDataNew == 0) xLinearScreenNew = xLinearScreenCenter + dX * Math.Abs (yLinearScreenEdge - yLinearScreenCenter);
                        else xLinearScreenNew = extentX * (screenPointEdge.X - xMinVisible) / (xMaxVisible - xMinVisible);
                        if (yDataNew == 0) yLinearScreenNew = yLinearScreenCenter + dY * Math.Abs (xLinearScreenEdge - xLinearScreenCenter);
                        else yLinearScreenNew = extentY * (screenPointEdge.Y - yMinVisible) / (yMaxVisible - yMinVisible);

                        if ((_xMapId & PlotAxisID.YMask) != 0 && (_yMapId & PlotAxisID.XMask) != 0) {
                            double temp = xLinearScreenNew;
                            xLinearScreenNew = yLinearScreenNew;
                            yLinearScreenNew = temp;
                        }

                        screenPointEdge = new Point (xLinearScreenNew + renderArea.Left, renderArea.Bottom - yLinearScreenNew);

                        if (pass == 0) {
                            firstScreenPoint = screenPointEdge;
                            pathFigure.StartPoint = screenPointEdge;
                        } else {
                            // construct the bubble segment with relative vertices an arc for differing segment lengths
                            pathFigure.Segments.Add (
                                new ArcSegment (
                                    screenPointEdge, 
                                    new Size (
                                        Math.Abs (firstScreenPoint.X - screenPointEdge.X), 
                                        Math.Abs (firstScreenPoint.Y - screenPointEdge.Y)
                                        ),
                                    0,      // rotation angle
                                    false,  // is large angle
                                    SweepDirection.Clockwise,
                                    true    // isSmoothJoin
                                    )
                                );
                            firstScreenPoint = screenPointEdge;
                        }
                    }
                    pathGeometry.Figures.Add (pathFigure);
                    dc.DrawGeometry (fillBrush, linePen, pathGeometry);
                }
            } finally {
                dc.Pop ();
                dc.Pop ();
            }
            return renderArea;
        }
        #endregion Visual
        #endregion IPlotRender Interface
    }
}
