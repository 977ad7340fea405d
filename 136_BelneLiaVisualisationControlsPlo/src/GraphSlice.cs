/*
 * Marks a span on one axis of a graph with two user-moveable scooters and a filled band between
 * them. Both scooters are created lazily with the slice's current line settings, and the line
 * setters push later changes to both. ScooterMoved passes each move on as a limit for the other
 * scooter. Draw runs only when a refresh is due from the caller, this slice or either scooter. It
 * then draws both scooters into an area that may be narrowed to a linked data series, fills the
 * rectangle spanning both lines, and adds the scooter visuals to its own visual.
 */
using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class GraphSlice : IGraphSlice, IPlotRender
    {
        /// <summary>
        /// Held weakly; _graph is null once the graph is collected, and a scooter created after
        /// that receives a null graph.
        /// </summary>
        private WeakReference _graphWR;
        private SliceScooter _startScooter;
        private SliceScooter _endScooter;
        private PlotAxisID _linkedAxisId;
        private IDataSeries _linkedDataSeries;
        private System.Windows.Media.Color _lineColour = System.Windows.Media.Colors.Black;
        private LineStyle _lineStyle = LineStyle.Dot;
        private double _lineWidth = 2.0;
        private object _tag;
        private string _id;
        private bool _refreshRequired;
        private bool _isVisible = true;
        private PlotPen _fillPen;
        private GraphSliceVisual _visual;

        private GraphSlice()
        {
        }

        public GraphSlice(Graph graph)
        {
            _graphWR = new WeakReference(graph);
        }

        private Graph _graph
        {
            get { return (_graphWR == null) ? null : (_graphWR.Target as Graph); }
        }

        protected bool RefreshRequired
        {
            // Reading this creates both scooters if they do not exist yet, and a pending change in
            // either scooter forces the slice to redraw.
            get { return _refreshRequired || StartScooter.RefreshRequired || EndScooter.RefreshRequired; }
        }

        /// <summary>
        /// Moving the start scooter makes its position the end scooter's MinPosition, and moving
        /// the end scooter makes its position the start scooter's MaxPosition; any other scooter is
        /// ignored.
        /// </summary>
        internal void ScooterMoved(SliceScooter scooter)
        {
            if (scooter == StartScooter)
            {
                EndScooter.MinPosition = scooter.ScooterPosition; 
            }
            else if (scooter == EndScooter)
            {
                StartScooter.MaxPosition = scooter.ScooterPosition;
            }
        }

        internal SliceScooter StartScooter
        {
            get
            {
                if (_startScooter == null)
                {
                    _startScooter = CreateScooter();
                }
                return _startScooter;
            }
        }

        internal SliceScooter EndScooter
        {
            get
            {
                if (_endScooter == null)
                {
                    _endScooter = CreateScooter();
                }
                return _endScooter;
            }
        }

        /// <summary>
        /// Each scooter gets a fresh GUID as its Id and copies the line style, width, colour and
        /// linked axis current at creation, with intersect values and ticks switched off.
        /// </summary>
        private SliceScooter CreateScooter()
        {
            SliceScooter scooter = new SliceScooter(_graph, this) 
                { 
                    Id = Guid.NewGuid().ToString(),
                    LineStyle = _lineStyle,
                    LineWidth = _lineWidth,
                    LineColour = _lineColour,
                    // To avoid tick generation. 
                    ScooterType = ScooterType.Data,
                    LinkedAxisId = _linkedAxisId,
                    UserMoveable = true
                };
            scooter.ShowIntersectValues = scooter.ShowIntersectTicks = false;
            return scooter;
        }

        /// <summary>
        /// Both values read and write the scooters' positions directly, so the slice keeps no copy
        /// of its own.
        /// </summary>
        public object StartValue
        {
            get { return StartScooter.ScooterPosition; }
            set { StartScooter.ScooterPosition = value; }
        }

        public object EndValue
        {
            get { return EndScooter.ScooterPosition; }
            set { EndScooter.ScooterPosition = value; }
        }

        public PlotAxisID LinkedAxisId
        {
            get
            {
                return _linkedAxisId;
            }
            set
            {
                if (_linkedAxisId != value)
                {
                    _linkedAxisId = value;
                    // The new axis goes to both scooters, creating them if they do not exist yet.
                    StartScooter.LinkedAxisId = _linkedAxisId;
                    EndScooter.LinkedAxisId = _linkedAxisId;
                }
            }
        }

        public IGraphAxis LinkedAxis
        {
            // The axis is looked up in the graph on each read rather than stored.
            get { return _graph.Axes.GetAxis(_linkedAxisId); }
            set
            {
                // Assigning null unlinks the slice by storing PlotAxisID.None.
                LinkedAxisId = (value != null) ? value.Id : PlotAxisID.None;
            }
        }

        public IDataSeries LinkedDataSeries
        {
            get { return _linkedDataSeries; }
            set
            {
                if (_linkedDataSeries != value)
                {
                    _linkedDataSeries = value;
                    // A different series can change the band the scooters are drawn in, so a
                    // redraw is flagged.
                    _refreshRequired = true;
                }
            }
        }

        public IPlotRender Renderer
        {
            get { return this; }
        }

        public System.Windows.Media.Brush Fill
        {
            get { return FillPen.Fill; }
            set { FillPen.Fill = value; }
        }

        public PlotPen FillPen
        {
            get
            {
                // Created on first use with a transparent colour and brush, zero width and a
                // hidden stroke, so the slice shows no fill until Fill or the pen is changed.
                if (_fillPen == null)
                {
                    _fillPen = new PlotPen(
                        System.Windows.Media.Colors.Transparent,
                        0.0,
                        LineStyle.None, Support.WpfSilverlightSupport.Brushes.Transparent)
                    { IsStrokeVisible = false };
                }
                return _fillPen;
            }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Line colour of the two scooters for this slice (start and end).
        /// </summary>
        public System.Windows.Media.Color LineColour
        {
            get { return _lineColour; }
            set
            {
                if (_lineColour != value)
                {
                    _lineColour = value;
                    StartScooter.LineColour = _lineColour;
                    EndScooter.LineColour = _lineColour;
                }
            }
        }

        /// <summary>
        /// Line style of the two scooters for this slice (start and end).
        /// </summary>
        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            set 
            {
                if (_lineStyle != value)
                {
                    _lineStyle = value;
                    StartScooter.LineStyle = _lineStyle;
                    EndScooter.LineStyle = _lineStyle;
                }
            }
        }

        /// <summary>
        /// Line width of the two scooters for this slice (start and end).
        /// </summary>
        public double LineWidth
        {
            get { return _lineWidth; }
            set
            {
                if (_lineWidth != value)
                {
                    _lineWidth = value;
                    StartScooter.LineWidth = _lineWidth;
                    EndScooter.LineWidth = _lineWidth;
                }
            }
        }

        public PlotPen LinePen
        {
            // Only the start scooter's pen is returned; the LineColour, LineStyle and LineWidth
            // setters are what change both scooters together.
            get { return StartScooter.LinePen; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    _refreshRequired = true;
                }
            }
        }

        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                }
            }
        }

        public System.Windows.Controls.Canvas Visual
        {
            get
            {
                // Created on first use and linked back to this slice.
                if (_visual == null)
                {
                    _visual = new GraphSliceVisual();
                    _visual.GraphSlice = this;
                }
                return _visual;
            }
        }

        public void RenderInitialise()
        {
            // The slice delegates its setup to its two scooters.
            StartScooter.RenderInitialise();
            EndScooter.RenderInitialise();
        }

        public void Draw(ref System.Windows.Rect renderArea, bool refreshAll)
        {
            // The caller's request, the slice's own flag and both scooter flags are merged, and
            // the slice flag is cleared before drawing; without a refresh nothing is redrawn and
            // the previous children stay in place.
            refreshAll = refreshAll || RefreshRequired;
            _refreshRequired = false;
            if (refreshAll)
            {
                Visual.Children.Clear();
                // Children are cleared before the visibility check, so a hidden slice leaves an
                // empty visual.
                if (!_isVisible)
                {
                    return;
                }
                // The visual always spans the whole render area, while bounds is the area the
                // scooters draw in and may be narrowed below.
                Rect bounds = _visual.RenderArea = renderArea;
                if (_linkedDataSeries != null)
                {
                    // The series axis that is not the linked axis is the one checked for stacking;
                    // if the linked axis matches neither the series' X nor Y mapping, bounds stays
                    // the full render area.
                    PlotAxisID otherAxis = PlotAxisID.None;
                    PlotAxisID xAxis;
                    PlotAxisID yAxis;
                    PlotAxisID zAxis;
                    _linkedDataSeries.GetAxisMapping(out xAxis, out yAxis, out zAxis);
                    if (_linkedAxisId == xAxis)
                    {
                        otherAxis = yAxis;
                    }
                    else if (_linkedAxisId == yAxis)
                    {
                        otherAxis = xAxis;                        
                    }
                    if (otherAxis != PlotAxisID.None)
                    {
                        // On a stacked axis the scooters are confined to the series' band; an
                        // empty band means the series has no area, and the slice draws nothing.
                        IStackedGraphAxis stackedAxis = _graph.Axes.GetAxis(otherAxis) as IStackedGraphAxis;
                        if (stackedAxis != null)
                        {
                            bounds = stackedAxis.GetAxisRenderArea(_linkedDataSeries);
                        }
                        if (bounds == Rect.Empty)
                        {
                            return;
                        }
                    }
                }

                // Both scooters draw into the same bounds with the same refresh flag, which gives
                // their line endpoints a common coordinate space.
                StartScooter.Draw(ref bounds, refreshAll);
                EndScooter.Draw(ref bounds, refreshAll);
                GraphScooterVisual startVisual = StartScooter.Visual as GraphScooterVisual;
                GraphScooterVisual endVisual = EndScooter.Visual as GraphScooterVisual;
                // The fill spans the extremes of both scooter lines, whichever one lies further
                // along. Example: a start line from (50, 0) to (50, 100) and an end line from
                // (120, 0) to (120, 100) give the rectangle from (50, 0) to (120, 100).
                Rect area = new Rect(
                    new Point(
                        Math.Min(Math.Min(startVisual.Start.X, startVisual.Finish.X), Math.Min(endVisual.Start.X, endVisual.Finish.X)), 
                        Math.Min(Math.Min(startVisual.Start.Y, startVisual.Finish.Y), Math.Min(endVisual.Start.Y, endVisual.Finish.Y))),
                    new Point(
                        Math.Max(Math.Max(startVisual.Start.X, startVisual.Finish.X), Math.Max(endVisual.Start.X, endVisual.Finish.X)),
                        Math.Max(Math.Max(startVisual.Start.Y, startVisual.Finish.Y), Math.Max(endVisual.Start.Y, endVisual.Finish.Y))));

                // The fill is added before the scooter visuals, which are placed at offset (0, 0).
                _visual.AddRectangle(FillPen, area);
                _visual.AddChild(startVisual, new Point(0, 0));
                _visual.AddChild(endVisual, new Point(0, 0));
            }
        }
    }
}
