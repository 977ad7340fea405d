using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Represents a graph slice, which is a filled shape on a <see cref="Graph"/> bounded by the slice <see cref="StartValue"/>,
    /// <see cref="EndValue"/> and the extent of the <see cref="LinkedAxis"/>, which may have a stacked <see cref="GraphSlice.LinkedDataSeries"/>.
    /// <para>A graph slice contains two instances of <see cref="SliceScooter"/>, which enables the user to manipulate the slice
    /// interactively.</para>
    /// </summary>
    /// <see cref="Graph.RefreshSlices"/>
    /// <see cref="GraphSliceCollection"/>
    public class GraphSlice : IGraphSlice
    {
        private Graph _graph;
        private SliceScooter _startScooter;
        private SliceScooter _endScooter;
        private PlotAxisID _linkedAxisId;
        private IDataSeries _linkedDataSeries;
        private Object _tag;
        private String _id;
        private Boolean _refreshRequired;
        private Color _lineColour = System.Windows.Media.Colors.Black;
        private LineStyle _lineStyle = LineStyle.Dot;
        private Double _lineWidth = 2.0;
        private PlotPen _fillPen;
        private Boolean _isVisible = true;
        private GraphSliceVisual _visual;

        private GraphSlice()
        {}

        /// <summary>CTOR</summary>
        public GraphSlice(Graph graph)
        {
            _graph = graph;
        }

        #region IPlotRender

        /// <summary>Whether the element requires a refresh</summary>
        protected Boolean RefreshRequired
        {
            // The slice's own changes and either scooter's changes all count, so moving one
            // scooter redraws the whole slice, fill included.
            get { return _refreshRequired || StartScooter.RefreshRequired || EndScooter.RefreshRequired; }
        }

        /// <summary>
        /// Each scooter bounds the other: the end cannot go below the start's position and the
        /// start cannot go beyond the end's. This keeps StartValue at or before EndValue.
        /// </summary>
        internal void ScooterMoved(SliceScooter scooter)
        {
            if (scooter == StartScooter) EndScooter.MinPosition = scooter.ScooterPosition;
            else if (scooter == EndScooter) StartScooter.MaxPosition = scooter.ScooterPosition;
        }

        internal SliceScooter StartScooter
        {
            get
            {
                // Scooters are created on first use. Every setter below that touches the scooters
                // creates both of them.
                if (_startScooter == null) _startScooter = CreateScooter();
                return _startScooter;
            }
        }

        internal SliceScooter EndScooter
        {
            get
            {
                if (_endScooter == null) _endScooter = CreateScooter();
                return _endScooter;
            }
        }

        private SliceScooter CreateScooter()
        {
            // A new scooter copies the slice's current line settings and axis, and later changes
            // reach it through the property setters.
            SliceScooter scooter = new SliceScooter(_graph, this);
            scooter.Id = Guid.NewGuid().ToString();
            scooter.LineStyle = _lineStyle;
            scooter.LineWidth = _lineWidth;
            scooter.LineColour = _lineColour;
            scooter.ScooterType = ScooterType.Data;
            scooter.LinkedAxisId = _linkedAxisId;
            scooter.UserMoveable = true;
            scooter.ShowIntersectValues = scooter.ShowIntersectTicks = false;
            return scooter;
        }

        /// <summary>The slice start value, which must be at or before <see cref="EndValue"/></summary>
        public Object StartValue 
        {
            get { return StartScooter.ScooterPosition; }
            set { StartScooter.ScooterPosition = value; }
        }

        /// <summary>The slice end value, which must be at or after <see cref="StartValue"/></summary>
        public Object EndValue
        {
            get { return EndScooter.ScooterPosition; }
            set { EndScooter.ScooterPosition = value; }
        }

        /// <summary>The linked <see cref="Graph"/> axis identifier that this slice is mapped to.
        /// <para>In the case of a stacked Y axis, the <see cref="PlotAxisID.X"/> axis will be linked to a data series axis identified by
        /// <see cref="LinkedDataSeries"/>.</para></summary>
        public PlotAxisID LinkedAxisId
        {
            get { return _linkedAxisId; }
            set
            {
                // The slice's own dirty flag is not set here; the new axis is handed to both
                // scooters instead.
                if (_linkedAxisId == value) return;
                _linkedAxisId = value;
                StartScooter.LinkedAxisId = _linkedAxisId;
                EndScooter.LinkedAxisId = _linkedAxisId;
            }
        }

        /// <summary>The linked <see cref="Graph"/> axis that this slice is mapped to.
        /// <para>In the case of a stacked Y axis, the <see cref="IGraphAxes.XAxis"/> axis will be the linked axis, and
        /// <see cref="LinkedDataSeries"/> identifies a stacked data series axis.</para></summary>
        public IGraphAxis LinkedAxis
        {
            get {return _graph.Axes.GetAxis(_linkedAxisId);}
            set
            {
                // A null axis unlinks the slice by mapping it to PlotAxisID.None.
                if (value != null)
                    LinkedAxisId = value.Id;
                else
                    LinkedAxisId = PlotAxisID.None;
            }
        }

        /// <summary>The linked <see cref="IDataSeries"/> whose axis this slice is to be used for rendering</summary>
        /// <see cref="LinkedAxis"/>
        /// <see cref="IGraphAxes.YAxis">Stacked y axis</see>
        public IDataSeries LinkedDataSeries
        {
            get { return _linkedDataSeries; }
            set
            {
                if (_linkedDataSeries == value) return;
                _linkedDataSeries = value;
                _refreshRequired = true;
            }
        }

        /// <summary>Object that can render the element when required</summary>
        public IPlotRender Renderer {get { return this; }}

        /// <summary>The interior <see cref="Brush"/> to use for the slice</summary>
        public Brush Fill
        {
            get { return FillPen.Fill; }
            set { FillPen.Fill = value; }
        }

        /// <summary>The interior <see cref="PlotPen"/> to use for the slice</summary>
        public PlotPen FillPen
        {
            get
            {
                // The default fill is transparent with its stroke hidden, so the slice shows only
                // its lines until Fill is set.
                if (_fillPen == null)
                    _fillPen = new PlotPen(Colors.Transparent, 0, LineStyle.None, WpfSilverlightSupport.Brushes.Transparent) {IsStrokeVisible = false};
                return _fillPen;
            }
        }

        /// <summary>A user-defined object that can be used for element identification (optional argument)</summary>
        public Object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>The colour for the <see cref="LineStyle">line style</see></summary>
        public Color LineColour
        {
            get { return _lineColour; }
            set
            {
                if (_lineColour == value) return;
                _lineColour = value;
                StartScooter.LineColour = _lineColour;
                EndScooter.LineColour = _lineColour;
            }
        }
        /// <summary>The dash style of the drawn line</summary>
        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            set
            {
                if (_lineStyle == value) return;
                _lineStyle = value;
                StartScooter.LineStyle = _lineStyle;
                EndScooter.LineStyle = _lineStyle;
            }
        }
        /// <summary>The pen width of the drawn line</summary>
        public Double LineWidth
        {
            get { return _lineWidth; }
            set
            {
                if (_lineWidth == value) return;
                _lineWidth = value;
                StartScooter.LineWidth = _lineWidth;
                EndScooter.LineWidth = _lineWidth;
            }
        }
        /// <summary>The <see cref="PlotPen"/> to be used, if required</summary>
        public PlotPen LinePen { get { return StartScooter.LinePen; } }
        /// <summary>Whether the slice is visible on the <see cref="Graph"/>.</summary>
        public Boolean IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible == value) return;
                _isVisible = value;
                _refreshRequired = true;
            }
        }

        /// <summary>A unique identifier assigned to the slice at creation time</summary>
        public String Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
            }
        }

        /// <summary>Returns the visual element considered as a <see cref="Canvas"/>, which is the underlying visual element of the content.</summary>
        public Canvas Visual
        {
            get
            {
                // Created lazily. Draw reads Visual before it uses _visual directly, which
                // guarantees the field is set by then.
                if (_visual == null)
                {
                    _visual = new GraphSliceVisual();
                    _visual.GraphSlice = this;
                }
                return _visual;
            }
        }

        /// <summary>Perform any preparations necessary prior to rendering, given the current state of the content</summary>
        public void RenderInitialise() {StartScooter.RenderInitialise(); EndScooter.RenderInitialise();}
        /// <summary>Draw the content to the <paramref name="renderArea">render area</paramref></summary>
        /// <param name="renderArea">The area available for rendering the whole graph</param>
        /// <param name="refreshAll">A value of <see langword="true"/> clears the graph visual and draws all content.
        /// Otherwise, only any dirty elements will be redrawn and added to the graph visual.</param>
        public void Draw(ref Rect renderArea, Boolean refreshAll)
        {
            // The slice's own flag is cleared even when nothing needs redrawing.
            refreshAll = refreshAll || RefreshRequired;
            _refreshRequired = false;
            if (!refreshAll) return;
            // Children are cleared before the visibility test, so hiding a slice leaves an empty
            // visual rather than the last drawing.
            Visual.Children.Clear();
            if (!_isVisible) return;
            Rect scooterArea = _visual.RenderArea = renderArea;
            // The linked axis is one of the series' two mapped axes. If the other one is stacked,
            // it supplies the series' band as the scooter area.
            if (_linkedDataSeries != null)
            {
                PlotAxisID axisID = PlotAxisID.None;
                PlotAxisID ycId, yeId, dcId;
                _linkedDataSeries.GetAxisMapping(out ycId, out yeId, out dcId);
                if (_linkedAxisId == ycId) axisID = yeId;
                else if (_linkedAxisId == yeId) axisID = ycId;
                if (axisID != PlotAxisID.None)
                {
                    IGraphAxis yAxis = _graph.Axes.GetAxis(axisID);
                    if (yAxis is IStackedGraphAxis)
                    {
                        scooterArea = ((IStackedGraphAxis)yAxis).GetAxisRenderArea(_linkedDataSeries);
                    }
                    // When the band is Rect.Empty, the slice is left with no children.
                    if (scooterArea == Rect.Empty) return;
                }
            }
            // Scooters are drawn first because their line endpoints define the fill rectangle.
            StartScooter.Draw(ref scooterArea, refreshAll);
            EndScooter.Draw(ref scooterArea, refreshAll);
            GraphScooterVisual startVisual = StartScooter.Visual as GraphScooterVisual;
            GraphScooterVisual endVisual = EndScooter.Visual as GraphScooterVisual;
            Point startPos = startVisual.Start, startFinish = startVisual.Finish;
            Point endPos = endVisual.Start, endFinish = endVisual.Finish;
            // The fill is the bounding box of both scooter lines. Example: a start line
            // (10,0)-(10,100) and an end line (50,0)-(50,100) give a rectangle from (10,0) to
            // (50,100).
            Rect fillRect = new Rect(new Point(Math.Min(Math.Min(startPos.X, startFinish.X), Math.Min(endPos.X, endFinish.X)), Math.Min(Math.Min(startVisual.Start.Y, startVisual.Finish.Y), Math.Min(endVisual.Start.Y, endVisual.Finish.Y))),
                new Point(Math.Max(Math.Max(startVisual.Start.X, startVisual.Finish.X), Math.Max(endVisual.Start.X, endVisual.Finish.X)), Math.Max(Math.Max(startVisual.Start.Y, startVisual.Finish.Y), Math.Max(endVisual.Start.Y, endVisual.Finish.Y))));
            // The fill is added before the scooter visuals so the lines render on top of it.
            _visual.AddRectangle(FillPen, fillRect);
            _visual.AddChild(startVisual, new Point(0, 0));
            _visual.AddChild(endVisual, new Point(0, 0));
        }
        #endregion
    }
}
