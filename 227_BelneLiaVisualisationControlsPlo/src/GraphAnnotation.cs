using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Concrete class for graph annotations that displays annotation content at a specified position on a graph.
    /// <para>Annotations will be displayed:</para>
    /// <list type="number">
    /// <item>aligned <see cref="Point">relative</see> to the actual rectangle where the graph is drawn (the <see cref="IGraph.CoreArea"/>, or <see cref="AnnotationRelativeTo.Graph"/>); or</item>
    /// <item>aligned <see cref="Point">relative</see> to the axes on which the graph data is plotted (the <see cref="IGraph.RenderArea"/>, or <see cref="AnnotationRelativeTo.Axes"/>); or</item>
    /// <item>aligned to the graph axes at a specified series <see cref="RDataPoint.X">x</see> and <see cref="RDataPoint.Y">y</see> data coordinate (<see cref="AnnotationPositionType.Data"/>).</item>
    /// </list>
    /// <para>The annotation position may updated by calling one of the overloads on <see cref="SetPosition(Point, AnnotationRelativeTo)"/>
    /// specifying either a fractional <see cref="Point"/> position or a series data point.</para>
    /// </summary>
    public class GraphAnnotation : IGraphAnnotation, IAxisRender, IPlotRender
    {
        private String _id;
        /// <summary>
        /// Dirty flag. Every property or position change sets it, and only a subclass's DrawContent
        /// clears it after rebuilding the content; the base class never clears it.
        /// </summary>
        protected bool RefreshRequired
        {
            get { return _refreshRequired; }
            set { _refreshRequired = value; }
        }
        private AnnotationZOrder _zOrder = AnnotationZOrder.PostScooters;
        /// <summary>
        /// The default Left|Top anchor puts the content's top-left corner on the computed point, so
        /// the content extends right and down from there.
        /// </summary>
        private GraphElementPosition _contentAnchor = GraphElementPosition.Left | GraphElementPosition.Top;
        private IGraph _graph;
        private AnnotationPositionType _positionType;
        private GraphAnnotationVisual _content;
        private bool _visible = true;
        private IDataSeries _dataSeries;
        /// <summary>
        /// This is a fraction of the chosen rectangle. DrawRelative flips Y, so (0,0) is the
        /// bottom-left corner and (1,1) the top-right.
        /// </summary>
        private Point _relativePosition = new Point(0.5, 0.5);
        private AnnotationRelativeTo _relativeTo;
        private RDataPoint _dataPosition = new RDataPoint();
        private PlotAxisID _xMapping = PlotAxisID.X;
        private PlotAxisID _yMapping = PlotAxisID.Y;
        private RAnnotationPositionInfo _positionInfo;
        private bool _refreshRequired = true;

        /// <summary>CTOR</summary>
        public GraphAnnotation()
        {
            // Content is created here and never reassigned, so Visual and DrawRelative can rely on
            // it.
            _content = new GraphAnnotationVisual();
            _content.GraphAnnotation = this;
        }
        /// <summary>CTOR</summary>
        public GraphAnnotation(IGraph graph) : this()
        {
            _graph = graph;
        }

        /// <summary>A unique identifier for the annotation</summary>
        public String Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>The containing <see cref="IGraph"/> this annotation was added to</summary>
        public IGraph Graph
        {
            get { return _graph; }
        }

        /// <summary>How the annotation is positioned on the graph</summary>
        public AnnotationPositionType PositionType
        {
            get { return _positionType; }
        }

        /// <summary>Z-order of drawn item (if overlapping)</summary>
        public AnnotationZOrder ZOrder
        {
            get { return _zOrder; }
            set
            {
                if (value == _zOrder) return;
                _zOrder = value;
                _refreshRequired = true;
            }
        }

        /// <summary>How the annotation text is positioned relative to its <see cref="Point">text position</see></summary>
        public GraphElementPosition ContentAnchor
        {
            get { return _contentAnchor; }
            set
            {
                if (_contentAnchor == value) return;
                _contentAnchor = value;
                _refreshRequired = true;
            }
        }

        /// <summary>The visual content of this annotation (store of visual primitives ready for rendering)</summary>
        public GraphAnnotationVisual Content
        {
            get { return _content; }
        }

        /// <summary>Determines whether the annotation content is shown or not</summary>
        public Boolean Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                _refreshRequired = true;
            }
        }

        /// <summary>Positioning information for interrogating the annotation's location</summary>
        public RAnnotationPositionInfo PositionInfo
        {
            get { return _positionInfo; }
        }
        #region Methods

        #region Annotation position
        /// <summary>Set the <see cref="Graph"/>, if not specified at construction time</summary>
        /// <param name="graph">The graph that this annotation should be associated with</param>
        /// <exception cref="InvalidOperationException">Trying to set <see cref="Graph"/> more than once</exception>
        public void Initialise(IGraph graph)
        {
            // The graph can be set only once. Passing the same graph again does nothing; passing a
            // different one throws.
            if (_graph == null)
            {
                _graph = graph;
            }
            else if (_graph != graph)
            {
                throw new InvalidOperationException("Cannot reset annotation's graph after it has been specified.");
            }
        }

        /// <summary>Position the annotation relative to the area of the <see cref="IGraph"/></summary>
        /// <param name="position">A fractional position relative to the chart control</param>
        /// <param name="type">The rectangle that will form the basis of <paramref name="position">position</paramref> calculations</param>
        public void SetPosition(Point position, AnnotationRelativeTo type)
        {
            _relativePosition = position;
            _relativeTo = type;
            _positionType = AnnotationPositionType.Relative;
            _refreshRequired = true;
            // PositionInfo is a snapshot rebuilt by every SetPosition overload, so it always
            // describes the latest position.
            _positionInfo = new RAnnotationPositionInfo(position, type);
        }

        /// <summary><para>Position the annotation at the specified data coordinate on the <see cref="IGraph"/></para>
        /// <para>Specify <paramref name="xValue"/> and/or <paramref name="yValue"/> as <c>null</c> to determine the corresponding <see cref="Point.X"/> and/or <see cref="Point.Y"/>
        /// data values at the time of rendering, based on the value at the <see cref="Point"/> specified.</para></summary>
        /// <param name="xValue">The data value of the annotation <see cref="RDataPoint.X"/> position.</param>
        /// <param name="yValue">The data value of the annotation <see cref="RDataPoint.Y"/> position.</param>
        /// <param name="xAxisMapping">The graph x-axis mapping identifier</param>
        /// <param name="yAxisMapping">The graph y-axis mapping identifier</param>
        /// <exception cref="InvalidOperationException">Non-stacked y-axis mapping not supported on <see cref="PlotAxesStyle.RectXStackedY">rect-x, stacked-y axes</see></exception>
        public void SetPosition(Object xValue, Object yValue, PlotAxisID xAxisMapping, PlotAxisID yAxisMapping)
        {
            // This needs Graph to be set already, either by the constructor or by Initialise.
            // Graphs with a stacked Y axis are rejected here and must use the series overload.
            if (_graph.AxesStyle == PlotAxesStyle.RectXStackedY)
                throw new InvalidOperationException("Cannot set axis mapping for a stacked Y axis. Use SetPosition(object xValue, object yValue, IDataSeries dataSeries) instead.");
            _dataPosition.X = xValue;
            _dataPosition.Y = yValue;
            _xMapping = xAxisMapping;
            _yMapping = yAxisMapping;
            _positionType = AnnotationPositionType.Data;
            _refreshRequired = true;
            _positionInfo = new RAnnotationPositionInfo(xValue, yValue, xAxisMapping, yAxisMapping);
        }
        /// <summary><para>Position the annotation at the specified data coordinate on the <see cref="IGraph"/></para>
        /// <para>Specify <paramref name="xValue"/> and/or <paramref name="yValue"/> as <c>null</c> to determine the corresponding <see cref="Point.X"/> and/or <see cref="Point.Y"/>
        /// data values at the time of rendering, based on the value at the <see cref="Point"/> specified.</para></summary>
        /// <param name="xValue">The data value of the annotation <see cref="RDataPoint.X"/> position.</param>
        /// <param name="yValue">The data value of the annotation <see cref="RDataPoint.Y"/> position.</param>
        /// <param name="dataSeries"><para>The <see cref="IDataSeries"/> data series that contains <paramref name="xValue"/> and <paramref name="yValue"/>.</para>
        /// <para>The axis mapping of the data series identifies the axes that <paramref name="xValue"/> and <paramref name="yValue"/> values are mapped to.</para></param>
        /// <exception cref="ArgumentNullException">Argument <paramref name="dataSeries"/> is null</exception>
        /// <exception cref="ArgumentException">Argument <paramref name="dataSeries"/> is not part of the graph's <see cref="IGraph.DataSeriesCollection"/></exception>
        public void SetPosition(Object xValue, Object yValue, IDataSeries dataSeries)
        {
            if (dataSeries == null)
                throw new ArgumentNullException("dataSeries");
            // The series must already belong to this graph's DataSeriesCollection.
            if (!_graph.DataSeriesCollection.Contains(dataSeries))
                throw new ArgumentException("Data series not recognised in current graph.", "dataSeries");
            _dataPosition.X = xValue;
            _dataPosition.Y = yValue;
            _dataSeries = dataSeries;
            PlotAxisID xId, yId, depthId;
            // Axis mappings are read from the series now rather than at draw time, and the depth
            // mapping is discarded.
            dataSeries.GetAxisMapping(out xId, out yId, out depthId);
            _xMapping = xId;
            _yMapping = yId;
            _positionType = AnnotationPositionType.Data;
            _refreshRequired = true;
            _positionInfo = new RAnnotationPositionInfo(xValue, yValue, dataSeries);
        }
        #endregion

        #region IGraphAnnotation
        /// <summary>An object that can render the content of the annotation when required</summary>
        public IAxisRender Renderer {get { return this;}}

        /// <summary>Returns the visual element considered as a <see cref="Canvas"/>, which is the underlying visual element of the <see cref="Content"/>.</summary>
        /// <remarks>Returns <c>null</c> if the <see cref="PositionType"/> is <see cref="AnnotationPositionType.None"/>
        /// to exclude the content from rendering.</remarks>
        public Canvas Visual {get { return _positionType == AnnotationPositionType.None ? null : _content; }}

        /// <summary>Do nothing: no pre-rendering preparation </summary>
        public virtual void RenderInitialise() {}

        /// <summary>Draw the content to the axis rect, and record the <see cref="Bounds"/> of the drawn content.</summary>
        /// <param name="renderArea">The area available for rendering the whole graph</param>
        /// <param name="refreshAll">A value of <see langword="true"/> clears the graph visual and draws all content.
        /// Otherwise, only any dirty elements will be redrawn and added to the graph visual.</param>
        /// <exception cref="InvalidOperationException">Invalid <see cref="AnnotationPositionType"/> and <see cref="AnnotationRelativeTo"/> values</exception>
        /// <remarks>This method has my have no effect if <see cref="Visible"/> is <see langword="false"/>.</remarks>
        /// <seealso cref="Visual"/>
        public virtual void Draw(ref Rect renderArea, Boolean refreshAll)
        {
            // This overload handles only Relative positions against the graph area; Data and
            // Axes-relative annotations need the axisArea overload. The check runs before the
            // visibility test, so a hidden annotation with such a position still throws.
            if (PositionType != AnnotationPositionType.Relative || _relativeTo == AnnotationRelativeTo.Axes)
                throw new InvalidOperationException("Invalid AnnotationPositionType or AnnotationRelativeTo value.");
            if (!_visible) return;
            // Content is built before positioning because DrawRelative sizes the placement from
            // ContentBounds.
            DrawContent(refreshAll);
            if (_content == null) return;
            DrawRelative(renderArea, renderArea, refreshAll);
        }
        /// <summary>Draw the content to the axis rect, and record the <see cref="Bounds"/> of the drawn content.</summary>
        /// <param name="renderArea">The area available for rendering the whole graph</param>
        /// <param name="axisArea">The total rectangle containing all axes used to render the graph content</param>
        /// <param name="refreshAll">A value of <see langword="true"/> clears the graph visual and draws all content.
        /// Otherwise, only any dirty elements will be redrawn and added to the graph visual.</param>
        /// <remarks>This method has my have no effect if <see cref="Visible"/> is <see langword="false"/>.</remarks>
        /// <seealso cref="Visual"/>
        public virtual void Draw(ref Rect renderArea, ref Rect axisArea, Boolean refreshAll)
        {
            if (!_visible) return;
            DrawContent(refreshAll);
            if (_content == null) return;
            // Relative positions use the axis rectangle only when RelativeTo is Axes, while Data
            // positions always use it. With PositionType None, neither case matches and RenderArea
            // is left as it was.
            Rect positionArea = renderArea;
            if (_relativeTo == AnnotationRelativeTo.Axes) positionArea = axisArea;
            switch (_positionType)
            {
                case AnnotationPositionType.Relative:
                    DrawRelative(positionArea, renderArea, refreshAll);
                    break;
                case AnnotationPositionType.Data:
                    DrawToData(axisArea, refreshAll);
                    break;
            }
        }
        #endregion

        #region Drawing methods
        /// <summary>Build the visual representation of the annotation's <see cref="Content"/></summary>
        /// <param name="refreshAll">Indicates whether all content should be redrawn, or only dirty elements</param>
        protected virtual void DrawContent(Boolean refreshAll)
        {
        }
        /// <summary>Draws the graph content based on underlying <see cref="IncrementalGraphScaler"/> data</summary>
        /// <param name="renderArea">The bounds for drawing the graph content</param>
        /// <param name="refreshAll">Indicates whether all content should be redrawn, or only dirty elements</param>
        private void DrawToData(Rect renderArea, Boolean refreshAll)
        {
            // _dataSeries is null unless the annotation was positioned with the series overload of
            // SetPosition.
            var xaxis = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapping), _dataSeries);
            var yaxis = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapping), _dataSeries);
            if (xaxis == null || yaxis == null)
            {
                // With either axis missing, this NaN position flows into DrawRelative and gives a
                // RenderArea with NaN X and Y.
                _relativePosition = new Point(Double.NaN, Double.NaN);
            }
            else
            {
                renderArea = StackedGraphAxis.GetRenderAreaForSeries(_graph.Axes.GetAxis(_yMapping), _dataSeries, renderArea);
                // Returning here, or for an out-of-bounds value below, leaves the content's
                // previous RenderArea unchanged.
                if (renderArea == Rect.Empty) return;
                Boolean inBounds;
                // The axis fractions returned for x and y become _relativePosition, the same
                // fractional form that Relative positioning uses.
                var x = xaxis.AxisAnnotator.AxisFractionMapValue(xaxis, _dataPosition.X, out inBounds);
                if (!inBounds) return;
                var y = yaxis.AxisAnnotator.AxisFractionMapValue(yaxis, _dataPosition.Y, out inBounds);
                if (!inBounds) return;
                _relativePosition = new Point(x, y);
            }
            DrawRelative(renderArea, renderArea, refreshAll);
        }
        /// <summary>Draws the content at a specified fractional position on the graph</summary>
        /// <param name="renderArea">The bounds for drawing the graph content</param>
        /// <param name="clipArea">Bounds for clipping visuals to the axes area, if required</param>
        /// <param name="refreshAll">Indicates whether all content should be redrawn, or only dirty elements</param>
        private void DrawRelative(Rect renderArea, Rect clipArea, Boolean refreshAll)
        {
            // ContentBounds need not start at the origin. Subtracting its X and Y puts the corner
            // of the bounds, not the canvas origin, on the target point.
            Rect cBounds = _content.ContentBounds;
            Double x = -cBounds.X + _relativePosition.X * renderArea.Width + renderArea.X;
            // Y fractions count up from the bottom but screen Y counts down from the top, hence 1
            // - y. Example: area (20,10,200,100), position (0.25,0.5) and bounds (0,0,40,12) give
            // x = 0.25*200+20 = 70 and y = 0.5*100+10 = 60.
            Double y = -cBounds.Y + (1 - _relativePosition.Y) * renderArea.Height + renderArea.Y;
            // Continuing the example, a Centre|Middle anchor moves the corner to (50,54), centring
            // the content on the point. Left and Top need no shift.
            GraphElementPosition isAxis = _contentAnchor & GraphElementPosition.HorizontalMask;
            switch (isAxis)
            {
                case GraphElementPosition.Centre: x -= cBounds.Width/2; break;
                case GraphElementPosition.Right: x -= cBounds.Width; break;
            }
            switch (_contentAnchor & GraphElementPosition.VerticalMask)
            {
                case GraphElementPosition.Middle: y -= cBounds.Height/2; break;
                case GraphElementPosition.Bottom: y -= cBounds.Height; break;
            }
            _content.RenderArea = new Rect(x, y, cBounds.Width, cBounds.Height);
        }
        #endregion
        #endregion
    }
}
