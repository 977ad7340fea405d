/*
 * Places an annotation's visual content on a graph, either at a fractional position within a
 * render area or at data coordinates mapped through the graph's axes. A SetPosition overload
 * chooses the mode, records the inputs and a PositionInfo snapshot, and flags a refresh. The
 * property setters flag a refresh only when the value actually changes. At render time, either
 * Draw overload first lets a subclass rebuild the content through DrawContent. It then resolves
 * the target area and a 0..1 position, and DrawRelative turns that into the content's RenderArea.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class GraphAnnotation : IGraphAnnotation, IAxisRender, IPlotRender
    {
        private string _id;
        /// <summary>
        /// Held weakly, so the annotation does not keep the graph reachable; _graph yields null
        /// once the graph has been collected or if none was ever given.
        /// </summary>
        private WeakReference _graphWR;
        private AnnotationZOrder _zOrder = AnnotationZOrder.PostScooters;
        private GraphElementPosition _contentAnchor = GraphElementPosition.Left | GraphElementPosition.Top;
        private bool _visible = true;
        private AnnotationPositionType _positionType;
        /// <summary>
        /// Fraction of the render area, with x measured from the left and y from the bottom; it
        /// starts at the centre and is overwritten by DrawToData for data positions.
        /// </summary>
        private Point _relativePosition = new Point(0.5, 0.5);
        private RDataPoint _dataPosition = new RDataPoint();
        private GraphAnnotationVisual _content;
        private IDataSeries _dataSeries;
        private PlotAxisID _xMapping = PlotAxisID.X;
        private PlotAxisID _yMapping = PlotAxisID.Y;
        private AnnotationRelativeTo _relativeTo;
        private RAnnotationPositionInfo _positionInfo;
        /// <summary>
        /// Starts true so the first DrawContent in a subclass builds the content; the setters below
        /// set it, and a subclass clears it after rebuilding.
        /// </summary>
        private bool _refreshRequired = true;

        public GraphAnnotation()
        {
            _content = new GraphAnnotationVisual();
            _content.GraphAnnotation = this;
        }

        public GraphAnnotation(IGraph graph) : this()
        {
            _graphWR = new WeakReference(graph);
        }

        private IGraph _graph
        {
            get { return (_graphWR == null) ? null : (_graphWR.Target as IGraph); }
        }

        protected bool RefreshRequired
        {
            get { return _refreshRequired; }
            set { _refreshRequired = value; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public IGraph Graph
        {
            get { return _graph; }
        }

        public AnnotationPositionType PositionType
        {
            get { return _positionType; }
        }

        public AnnotationZOrder ZOrder
        {
            get { return _zOrder; }
            set
            {
                if (value != _zOrder)
                {
                    _zOrder = value;
                    _refreshRequired = true;
                }
            }
        }

        public GraphElementPosition ContentAnchor
        {
            get { return _contentAnchor; }
            set
            {
                if (_contentAnchor != value)
                {
                    _contentAnchor = value;
                    _refreshRequired = true;
                }
            }
        }

        public GraphAnnotationVisual Content
        {
            get { return _content; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    _refreshRequired = true;
                }
            }
        }

        public RAnnotationPositionInfo PositionInfo
        {
            get { return _positionInfo; }
        }

        /// <summary>
        /// Accepts a graph only when none is held, which includes a graph that has since been
        /// collected; passing the same graph again does nothing, and passing a different one
        /// throws.
        /// </summary>
        public void Initialise(IGraph graph)
        {
            if (_graph == null)
            {
                _graphWR = new WeakReference(graph);
            }
            else if (_graph != graph)
            {
                throw new InvalidOperationException("Cannot reset annotation's graph after it has been specified.");
            }
        }

        /// <summary>
        /// Switches to relative positioning; the point becomes the fraction DrawRelative uses, so
        /// for example (0.5, 0.5) puts the anchor point at the centre of the chosen area.
        /// </summary>
        public void SetPosition(Point position, AnnotationRelativeTo type)
        {
            _relativePosition = position;
            _relativeTo = type;
            _positionType = AnnotationPositionType.Relative;
            _refreshRequired = true;
            _positionInfo = new RAnnotationPositionInfo(position, type);
        }

        public void SetPosition(object xValue, object yValue, PlotAxisID xAxisMapping, PlotAxisID yAxisMapping)
        {
            // The axis-mapping form is refused for stacked-Y graphs, where the series overload is
            // needed so the series' own band can be found; this line reads the graph, so a graph
            // must already be held.
            if (_graph.AxesStyle == PlotAxesStyle.RectXStackedY)
            {
                throw new InvalidOperationException("Cannot set axis mapping for a stacked Y axis. Use SetPosition(object xValue, object yValue, IDataSeries dataSeries) instead.");
            }

            _dataPosition.X = xValue;
            _dataPosition.Y = yValue;
            _xMapping = xAxisMapping;
            _yMapping = yAxisMapping;
            _positionType = AnnotationPositionType.Data;
            _refreshRequired = true;
            _positionInfo = new RAnnotationPositionInfo(xValue, yValue, xAxisMapping, yAxisMapping);
        }

        public void SetPosition(object xValue, object yValue, IDataSeries dataSeries)
        {
            if (dataSeries == null)
            {
                throw new ArgumentNullException("dataSeries");
            }
            // The series must belong to this graph; its X and Y axis mappings are copied and its Z
            // mapping is discarded.
            if (!_graph.DataSeriesCollection.Contains(dataSeries))
            {
                throw new ArgumentException("Data series not recognised in current graph.", "dataSeries");
            }
            _dataPosition.X = xValue;
            _dataPosition.Y = yValue;
            _dataSeries = dataSeries;
            PlotAxisID xMapping;
            PlotAxisID yMapping;
            PlotAxisID zMapping;
            dataSeries.GetAxisMapping(out xMapping, out yMapping, out zMapping);
            _xMapping = xMapping;
            _yMapping = yMapping;
            _positionType = AnnotationPositionType.Data;
            _refreshRequired = true;
            _positionInfo = new RAnnotationPositionInfo(xValue, yValue, dataSeries);
        }

        #region IAxisRender

        public IAxisRender Renderer
        {
            get { return this; }
        }

        public Canvas Visual
        {
            // Null while the position type still holds its default value, which is its state until
            // a SetPosition call changes it.
            get { return (_positionType == default(AnnotationPositionType)) ? null : _content; }
        }

        public virtual void RenderInitialise()
        {
        }

        public virtual void Draw(ref Rect renderArea, bool refreshAll)
        {
            // The axis-render path handles only relative positions measured against the whole
            // render area, which also serves as the clip area; data positions and axis-relative
            // positions throw here and belong to the plot-render overload.
            if (PositionType != AnnotationPositionType.Relative || _relativeTo == AnnotationRelativeTo.Axes)
            {
                throw new InvalidOperationException("Invalid AnnotationPositionType or AnnotationRelativeTo value.");
            }

            if (!_visible)
            {
                return;
            }

            // Content is rebuilt before it is measured, so DrawRelative works from current
            // ContentBounds.
            DrawContent(refreshAll);
            if (_content == null)
            {
                return;
            }

            DrawRelative(renderArea, renderArea, refreshAll);
        }
        #endregion

        #region IPlotRender

        public virtual void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
        {
            if (!_visible)
            {
                return;
            }

            DrawContent(refreshAll);
            if (_content == null)
            {
                return;
            }

            // Relative positions measure against the axis area when RelativeTo is Axes and against
            // the full render area otherwise; data positions always use the axis area.
            Rect relativeArea = renderArea;
            if (_relativeTo == AnnotationRelativeTo.Axes)
            {
                relativeArea = axisArea;
            }

            if (_positionType == AnnotationPositionType.Relative)
            {
                DrawRelative(relativeArea, renderArea, refreshAll);
            }
            else if (_positionType == AnnotationPositionType.Data)
            {
                DrawToData(axisArea, refreshAll);
            }
        }

        /// <summary>
        /// Hook for subclasses to rebuild Content; the base does nothing, leaving Content empty.
        /// </summary>
        protected virtual void DrawContent(bool refreshAll)
        {
        }

        private void DrawToData(Rect renderArea, bool refreshAll)
        {
            // Each axis is resolved for the annotation's series, which is null when the
            // axis-mapping overload set the position.
            IGraphAxis xAxis = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_xMapping), _dataSeries);
            IGraphAxis yAxis = MultiGraphAxis.GetAxisForSeries(_graph.Axes.GetAxis(_yMapping), _dataSeries);
            if (xAxis == null || yAxis == null)
            {
                // With either axis missing, the position becomes NaN, and DrawRelative then
                // computes NaN coordinates for the content.
                _relativePosition = new Point(Double.NaN, Double.NaN);
            }
            else
            {
                // Narrows the area to the series' band on a stacked Y axis; an empty result means
                // the series has no band, so the content keeps its previous RenderArea.
                renderArea = StackedGraphAxis.GetRenderAreaForSeries(_graph.Axes.GetAxis(_yMapping), _dataSeries, renderArea);
                if (renderArea == Rect.Empty)
                {
                    return;
                }
                bool outRange;
                // AxisFractionMapValue converts the data value into a fraction along the axis, the
                // same 0..1 form used by relative positions.
                double x = xAxis.AxisAnnotator.AxisFractionMapValue(xAxis, _dataPosition.X, out outRange);
                if (outRange == false)
                {
                    return;
                }
                double y = yAxis.AxisAnnotator.AxisFractionMapValue(yAxis, _dataPosition.Y, out outRange);
                if (outRange == false)
                {
                    return;
                }
                _relativePosition = new Point(x, y);
            }

            DrawRelative(renderArea, renderArea, refreshAll);
        }

        private void DrawRelative(Rect renderArea, Rect clipArea, bool refreshAll)
        {
            Rect extent = _content.ContentBounds;
            // The anchor point is the fraction of the area, with y flipped because screen y grows
            // downward, minus the content's own bounds offset. Example: area (10, 20, 200, 100),
            // position (0.5, 0.25) and bounds (0, 0, 40, 10) give x = 0.5 × 200 + 10 = 110 and y =
            // 0.75 × 100 + 20 = 95.
            double x = -extent.X + (_relativePosition.X * renderArea.Width) + renderArea.X;
            double y = -extent.Y + ((1.0 - _relativePosition.Y) * renderArea.Height) + renderArea.Y;

            // Left and Top need no shift, so the anchor point becomes the content's top-left
            // corner; in the example above Centre|Middle moves the content to (90, 90) and
            // Right|Bottom to (70, 85).
            switch (_contentAnchor & GraphElementPosition.HorizontalMask)
            {
                case GraphElementPosition.Centre:
                    x -= (extent.Width / 2);
                    break;
                case GraphElementPosition.Right:
                    x -= extent.Width;
                    break;
            }
            switch (_contentAnchor & GraphElementPosition.VerticalMask)
            {
                case GraphElementPosition.Middle:
                    y -= (extent.Height / 2);
                    break;
                case GraphElementPosition.Bottom:
                    y -= extent.Height;
                    break;
            }

            _content.RenderArea = new Rect(x, y, extent.Width, extent.Height);
        }

        #endregion
    }
}
