/*
 * Holds the plot's axes in a dictionary keyed by axis identifier, creates them according to the
 * axes style given to the constructor, and lays them out around the plot. RenderInitialise must
 * run before drawing: it decides whether axis data ranges need stretching, and in the stacked bar
 * layout it sums bar maxima on each auto-scaled axis. Draw reserves room for each axis's rendered
 * size inside the render area, retrying once at a smaller font scaling if the plot would become
 * too small. It then narrows the plot to any configured graph area and asks each axis to draw into
 * a strip beside it, collecting the axis canvases on one shared AxesVisual. Setters that change
 * layout raise a refresh flag, which the next Draw or Draw3D consumes as a full redraw.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Media3D;
  
    /// <summary>
    /// Axes implementation class
    /// </summary>
    /// <remarks>
    /// This sole purpose of this class is to draw graph axes on canvas.
    /// It implements IGraphAxes interface.
    /// </remarks>
    public class GraphAxes : IGraphAxes, IPlotRender, I3DPlotRender
    {
        /// <summary>
        /// Model of graph
        /// </summary>
        private WeakReference _graphWR;

        /// <summary>
        /// Axes style
        /// </summary>
        private PlotAxesStyle _style;

        /// <summary>
        /// Zoomable axes
        /// </summary>
        private PlotAxisID _zoomableAxes;

        /// <summary>
        /// Flag to indicate if full refresh is required
        /// </summary>
        private bool _refreshRequired;

        /// <summary>
        /// Visual to draw all axes
        /// </summary>
        private AxesVisual _visual;

        /// <summary>
        /// The plot area
        /// </summary>
        private Rect _plotArea;

        /// <summary>
        /// Calculated plot area
        /// </summary>
        private Rect _calculatedPlotArea;

        /// <summary>
        /// Visual 3D to draw all axes
        /// </summary>
        private ModelVisual3D _visual3D;

        /// <summary>
        /// Model of the graph.
        /// </summary>
        private IGraph _graph
        {
            get
            {
                // The graph is held only through a weak reference, so this returns null once the
                // graph object has been garbage collected, or if no reference was ever set.
                return (this._graphWR != null) ?
                       this._graphWR.Target as IGraph :
                       null;
            }
        }

        /// <summary>
        /// Dictionary of axes
        /// </summary>
        private Dictionary<PlotAxisID, IGraphAxis> _axes = new Dictionary<PlotAxisID, IGraphAxis>();

        /// <summary>
        /// Graph area
        /// </summary>
        private RGraphArea _graphArea = RGraphArea.Undefined;

        /// <summary>
        /// Flag to indicate if data range stretching is required
        /// </summary>
        private bool _stretchRequired = true;

        /// <summary>
        /// The axes font scaling value
        /// </summary>
        private double _axesFontScaling = 1;

        /// <summary>
        /// The axis font scaling
        /// </summary>
        private double _axisFontScaling = 1;

        /// <summary>
        /// Prevents a default instance of the <see cref="GraphAxes"/> class from being created.
        /// </summary>
        private GraphAxes() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphAxes" /> class.
        /// </summary>
        /// <param name="graph">The graph.</param>
        /// <param name="style">The style.</param>
        public GraphAxes(IGraph graph, PlotAxesStyle style)
        {
            // Keeping only a weak reference here means this axes object does not keep the graph
            // alive, although every axis created below receives the graph directly.
            _graphWR = new WeakReference(graph);
            _style = style;
            // X and Y slots are registered before the switch because SetAxis accepts only
            // identifiers already in the dictionary and throws otherwise. Styles with extra axes
            // add their keys first for the same reason.
            _axes.Add(PlotAxisID.X, null);
            _axes.Add(PlotAxisID.Y, null);
             
            // Each style fills its slots, links each axis to the axis it is plotted against, and
            // sets the default zoomable set. A style not listed leaves X and Y as null entries and
            // _zoomableAxes at its default value.
            switch (_style)
            {
                case PlotAxesStyle.RectXY:
                    {
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                        // Each primary axis links to the other direction: X to Y and Y to X.
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
                        break;
                    }
                case PlotAxesStyle.RectX2Y:
                    {
                        // The Y2 slot must exist before the SetAxis call below, or that call
                        // throws.
                        _axes.Add(PlotAxisID.Y2, null);
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y2, new GraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                        // The secondary Y axis is linked to X, the same as the primary Y axis.
                        _axes[PlotAxisID.Y2].LinkedAxisId = PlotAxisID.X;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Y2;
                        break;
                    }
                case PlotAxesStyle.Rect2XY:
                    {
                        _axes.Add(PlotAxisID.X2, null);
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                        // The secondary X axis is linked to Y, the same as the primary X axis.
                        SetAxis(PlotAxisID.X2, new GraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                        _axes[PlotAxisID.X2].LinkedAxisId = PlotAxisID.Y;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.X2 | PlotAxisID.Y;
                        break;
                    }
                case PlotAxesStyle.Rect2X2Y:
                    {
                        _axes.Add(PlotAxisID.X2, null);
                        _axes.Add(PlotAxisID.Y2, null);
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.X2, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y2, new GraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                        _axes[PlotAxisID.X2].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y2].LinkedAxisId = PlotAxisID.X;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.X2 | PlotAxisID.Y | PlotAxisID.Y2;
                        break;
                    }
                case PlotAxesStyle.RectXMultiY:
                    {
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        // Y is a multi-axis; it is set to the Overlayed child layout just after
                        // the links are made.
                        SetAxis(PlotAxisID.Y, new MultiGraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                        (_axes[PlotAxisID.Y] as IMultiGraphAxis).ChildAxisLayout = ChildAxisLayout.Overlayed;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
                        break;
                    }
                case PlotAxesStyle.RectXStackedY:
                    {
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        // Y is a stacked axis here, and only X goes into the zoomable set below.
                        SetAxis(PlotAxisID.Y, new StackedGraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;

                        // Because Y is left out of this set, SetZoom never assigns a zoom range to
                        // the stacked Y axis.
                        this._zoomableAxes = PlotAxisID.X;
                        break;
                    }
                case PlotAxesStyle.RectXMergedY:
                    {
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y, new MergedGraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
                        break;
                    }
                // The triangular and 3D styles build the same three linear axes, with Z linked to
                // X. SetZoom returns early for both styles, so this zoomable set has no effect on
                // zooming.
                case PlotAxesStyle.TriangXYZ:
                case PlotAxesStyle.ThreeDXYZ:
                    {
                        _axes.Add(PlotAxisID.Z, null);
                        SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                        SetAxis(PlotAxisID.Z, new GraphAxis(graph, new LinearAxisAnnotator()));
                        _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                        _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                        _axes[PlotAxisID.Z].LinkedAxisId = PlotAxisID.X;

                        this._zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Z;
                        break;
                    } 
            }
        }

        /// <summary>
        /// Gets or sets the axes font scaling factor.
        /// </summary>
        /// <value>
        /// The axes font scaling.
        /// </value>
        /// <remarks>
        /// The plot's axes labels will be scaled by this value.
        /// Axes' minimum label height will still be adhered to but the width
        /// may be scaled upwards to compensate. A value of 1 is no scaling.
        /// </remarks>
        public double AxesFontScaling
        {
            get { return this._axesFontScaling; }
            set
            {
                // Only a real change raises the refresh flag. The next Draw then does a full
                // relayout even if its caller passes refreshAll as false.
                if (this._axesFontScaling != value)
                {
                    this._axesFontScaling = value;
                    this._refreshRequired = true;
                }
            }
        }

        /// <summary>
        /// Indicate if any axis has it's range changed.
        /// </summary>
        public bool ValueRangesChanged
        {
            get
            {
                foreach (var axis in this._axes.Values)
                {
                    // Returns true at the first axis that reports a change. It is false only when
                    // every axis reports none.
                    if (axis.ValueRangesChanged)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets graph axes style.
        /// </summary>
        public PlotAxesStyle Style
        {
            get { return this._style; }
        }

        /// <summary>
        /// Gets or sets zoomable axes.
        /// </summary>
        public PlotAxisID ZoomableAxes
        {
            get { return this._zoomableAxes; }
            set
            {
                if (this._zoomableAxes != value)
                {
                    // The set is rebuilt from scratch and keeps only the bits of value that match
                    // an axis slot in this style. For example, in RectXY, setting X | Y2 yields
                    // just X, because there is no Y2 slot.
                    this._zoomableAxes = PlotAxisID.None;
                    foreach (var axisId in this._axes.Keys)
                    {
                        this._zoomableAxes |= (value & axisId);
                    }
                }
            }
        }

        /// <summary>
        /// Gets graph axes renderer.
        /// </summary>
        public IPlotRender Renderer
        {
            // The object is its own renderer, so RenderInitialise and Draw below are the render
            // entry points.
            get { return this; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether axes data range stretching is required.
        /// </summary>
        public bool StretchRequired
        {
            get
            {
                return this._stretchRequired;
            }

            set
            {
                // Setting true forces StretchAxes on the next RenderInitialise, which resets the
                // flag after stretching.
                this._stretchRequired = value;
            }
        }

        /// <summary>
        /// Gets or sets graph drawing area.
        /// </summary>
        /// <remarks>
        /// This area defines part of the plot area where the graph
        /// is to be drawn. Any drawn artefacts outside this area
        /// will be clipped.
        /// </remarks>
        public RGraphArea GraphArea
        {
            get { return this._graphArea; }
            set
            {
                // Only an actual change raises the refresh flag. In Draw, each edge of the graph
                // area that is not NaN overrides that side of the plot area.
                if (this._graphArea != value)
                {
                    this._graphArea = value;
                    this._refreshRequired = true;
                }
            }
        }

        /// <summary>
        /// Sets graph area component visibility.
        /// </summary>
        /// <param name="elements">Element to be set.</param>
        /// <param name="visibility">Visibility setting.</param>
        public void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
        {
            // Calls the three-argument overload with viceVersa set to false.
            this.SetVisualElementVisibility(elements, visibility, false);
        }

        /// <summary>
        /// Sets graph area components visibility.
        /// </summary>
        /// <param name="elements">Element to be set.</param>
        /// <param name="visibility">Visibility setting.</param>
        /// <param name="viceVersa">Set the opposite visibility true or false.</param>
        public void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
        {
            foreach (IGraphAxis axis in this._axes.Values)
            {
                // Each axis receives the same arguments and decides for itself how viceVersa
                // applies.
                axis.SetVisualElementVisibility(elements, visibility, viceVersa);
            }
        }

        /// <summary>
        /// Sets graph axis.
        /// </summary>
        /// <param name="axisId">Axis identifier.</param>
        /// <param name="axis">Graph axis instance.</param>
        public void SetAxis(PlotAxisID axisId, IGraphAxis axis)
        {
            // Replacing an axis assigns it the slot's identifier and forces a full redraw on the
            // next Draw. The slot is written before axis.Id is set, so the axis must not be null.
            if (this._axes.ContainsKey(axisId))
            {
                this._axes[axisId] = axis;
                axis.Id = axisId;
                this._refreshRequired = true;
            }
            else
                throw new ArgumentException("Invalid axis Id", "axisId");
        }

        /// <summary>
        /// Gets graph axis.
        /// </summary>
        /// <param name="axisId">Axis identifier.</param>
        /// <returns>Graph axis instance.</returns>
        public IGraphAxis GetAxis(PlotAxisID axisId)
        {
            // Unlike SetAxis, an identifier without a slot in this style gives null instead of an
            // exception.
            return (this._axes.ContainsKey(axisId)) ? this._axes[axisId] : null;
        }

        /// <summary>
        /// Marks the start of data range change.
        /// </summary>
        public void BeginDataRangeUpdate()
        {
            foreach (IGraphAxis axis in this._axes.Values)
            {
                // StretchAxes pairs this with EndDataRangeUpdate inside a finally block, so every
                // axis sees one batched range change.
                axis.BeginDataRangeUpdate();
            }
        }

        /// <summary>
        /// Marks the end of data range change.
        /// </summary>
        public void EndDataRangeUpdate()
        {
            foreach (IGraphAxis axis in this._axes.Values)
            {
                axis.EndDataRangeUpdate();
            }
        }

        /// <summary>
        /// Sets zoom area for applicable axes.
        /// </summary>
        /// <param name="zoomArea">Zoom area.</param>
        public void SetZoom(Rect zoomArea)
        {
            // A rectangle with zero width or height passes this check; only inverted edges are
            // rejected.
            if (zoomArea.Right < zoomArea.Left || zoomArea.Bottom < zoomArea.Top)
                throw new ArgumentException("Invalid zoom region", "zoomArea");

            // The triangular and 3D styles ignore zoom requests without raising an error.
            switch (this._style)
            {
                case PlotAxesStyle.TriangXYZ:
                case PlotAxesStyle.ThreeDXYZ:
                    return;
            }

            foreach (IGraphAxis axis in this._axes.Values)
            {
                // Only axes whose identifier bit is in the zoomable set are zoomed. A Z axis, or
                // any identifier other than X, X2, Y and Y2, falls through the inner switch
                // unchanged.
                if ((this._zoomableAxes & axis.Id) != 0)
                {
                    // A new range object is created for each axis, so no two axes share one range
                    // instance.
                    ValueRange zoomRange = new ValueRange();
                    switch (axis.Id)
                    {
                        case PlotAxisID.X:
                        case PlotAxisID.X2:
                            zoomRange.SetAbsolute(zoomArea.Left, zoomArea.Right, true);
                            axis.ZoomRange = zoomRange;
                            break;
                        case PlotAxisID.Y:
                        case PlotAxisID.Y2:
                            // The vertical values are subtracted from 1, which flips the
                            // rectangle's downward-growing coordinates. For example, Top 0.2 and
                            // Bottom 0.6 are passed to SetAbsolute as 0.8 and 0.4.
                            zoomRange.SetAbsolute(1-zoomArea.Top, 1-zoomArea.Bottom, true);
                            axis.ZoomRange = zoomRange;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets zoom on all axes.
        /// </summary>
        public void ZoomReset()
        {
            foreach (IGraphAxis axis in this._axes.Values)
            {
                // Every axis is reset, including axes outside the zoomable set.
                axis.ZoomReset();
            }
        }

        /// <summary>
        /// Gets graph axis collection.
        /// </summary>
        public IEnumerable<IGraphAxis> AxisCollection
        {
            // Exposes the dictionary's live value collection, so it reflects later SetAxis calls.
            get { return this._axes.Values; }
        }

        /// <summary>
        /// Initialises renderer resources.
        /// </summary>
        public void RenderInitialise()
        {
            IDataSeriesCollection dataSeries = this._graph.DataSeriesCollection;
            foreach (IDataSeries series in dataSeries)
            {
                // The stretch flag builds up with OR. It stays true if it was already set, and
                // becomes true if any series' data source reports Updated or any axis reports
                // StretchRequired.
                this._stretchRequired = this._stretchRequired || series.DataSource.Updated;
            }

            foreach (IGraphAxis axis in this._axes.Values)
            {
                this._stretchRequired = this._stretchRequired || axis.StretchRequired;
            }

            if (this._stretchRequired)
            {
                // Stretching happens at most once per call, after which the flag is reset. Later
                // calls stretch again only if an update or axis request appears.
                this.StretchAxes(dataSeries);
                this._stretchRequired = false;
            }

            foreach (IGraphAxis axis in this._axes.Values)
            {
                // Changes to any axis's visual elements are folded into the refresh flag, so the
                // next Draw relays everything out. Each axis's own renderer is then initialised.
                this._refreshRequired = this._refreshRequired || axis.VisualElementsChanged;
                ((IPlotRender)axis.Renderer).RenderInitialise();
            }
        }

        /// <summary>
        /// Stretches axes data range based on all data series.
        /// </summary>
        /// <param name="dataSeries">The data series.</param>
        private void StretchAxes(IDataSeriesCollection dataSeries)
        {                   
            // The begin and end calls bracket all series stretching. The finally block ensures
            // EndDataRangeUpdate runs even if a series throws.
            this.BeginDataRangeUpdate();
            try
            {
                foreach (IDataSeries series in dataSeries)
                {
                    // Each series first stretches the axes it uses with its own ranges.
                    series.StretchAxes();
                }

                // In the stacked bar layout, bars on one axis pile on top of each other. The axis
                // must therefore also cover the sum of the bars' maxima, not only the largest
                // single maximum.
                if (this._graph.GraphLayout.BarLayout == BarChartLayout.Stack)
                {
                    foreach (IGraphAxis axis in this._axes.Values)
                    {
                        // Text-label axes, and axes without the Auto scaling bit, keep only what
                        // the per-series stretch gave them.
                        if (axis.DataType != PlotAxisDataType.TextLabel &&
                            (axis.Scaling & PlotAxisScaling.Auto) == PlotAxisScaling.Auto)
                        {
                            bool barFound = false;
                            // min starts at MaxValue so the first Math.Min takes the bar's
                            // minimum. max starts as NaN to mark that no bar has been seen, so the
                            // first maximum is taken as is and later ones are added. For example,
                            // bar ranges 0..3 and 1..5 give min 0 and max 3 + 5 = 8.
                            double min = double.MaxValue;
                            double max = double.NaN;
                            foreach (IDataSeries series in dataSeries)
                            {
                                // Only bar series that carry a range for this axis identifier, and
                                // whose range is not null, take part.
                                if (series.DataSourceType == PlotDataSourceType.Bar &&
                                    series.AxisRanges.ContainsKey(axis.Id))
                                {
                                    IValueRange range = series.AxisRanges[axis.Id];
                                    if (range != null)
                                    {
                                        barFound = true;
                                        min = Math.Min(min, range.Minimum.Value);
                                        if (Double.IsNaN(max))
                                        {
                                            max = range.Maximum.Value;
                                        }
                                        else
                                        {
                                            max += range.Maximum.Value;
                                        }
                                    }
                                }
                            }
                            // An axis that no bar series uses keeps the per-series stretch and
                            // gets no summed range.
                            if (!barFound)
                            {
                                continue;
                            }

                            // The summed values are passed to Stretch on top of what the series
                            // contributed during the per-series pass.
                            axis.DataRange.Stretch(min);
                            axis.DataRange.Stretch(max);
                            continue;
                        }
                    }
                }
            }
            finally
            {
                this.EndDataRangeUpdate();
            }
        }

        /// <summary>
        /// Gets visual to be drawn on canvas.
        /// </summary>
        public Canvas Visual
        {
            get
            {
                // The AxesVisual is created on first access and linked back to this object. Every
                // later call returns the same instance.
                if (this._visual == null)
                {
                    this._visual = new AxesVisual();
                    this._visual.GraphAxes = this;
                }
                return this._visual;
            }
        }

        /// <summary>
        /// Gets a value indicating whether axes should be added.
        /// </summary>
        protected bool AddAxes
        {
            // Axes are placed only while the plot area is larger than MinPlotSize in both
            // directions. Draw checks this before and after reserving axis space to decide whether
            // to retry.
            get { return this._plotArea.Height > PlotSupport.MinPlotSize && this._plotArea.Width > PlotSupport.MinPlotSize; }
        }

        /// <summary>
        /// Draws axes on render area.
        /// </summary>
        /// <param name="renderArea">Render area.</param>
        /// <param name="refreshAll">Flag to indicate if all should be redrawn.</param>
        public void Draw(ref Rect renderArea, bool refreshAll)
        {
            // The shared canvas collects every axis canvas as a child.
            var parentCanvas = this.Visual as PlotCanvasBase;
            // A pending internal refresh, raised by setters, SetAxis or axis visual changes,
            // upgrades this call to a full relayout. The flag is consumed here.
            refreshAll = refreshAll || this._refreshRequired;
            this._refreshRequired = false;

            if (refreshAll)
            {
                // The canvas receives the caller's area first. The working rectangle is then moved
                // to the origin, so all layout below is in the canvas's own coordinates.
                parentCanvas.RenderArea = renderArea;
                parentCanvas.Children.Clear();
                renderArea.X = 0;
                renderArea.Y = 0;
                this._plotArea = renderArea;
                // Prescale fonts
                this._axisFontScaling = AxesFontScaling;

                try
                {
                    // There are at most two passes. The first uses the requested font scaling. If
                    // reserving axis space leaves the plot too small, the plot area is reset and a
                    // second pass runs at 80 percent of that scaling. If the second pass also
                    // fails, the plot area ends as the full render area at the reduced scaling.
                    for(var count=0;count<2;count++)
                    { 
                        // If the render area itself is no larger than MinPlotSize, no space is
                        // reserved in either pass, and the plot keeps the whole render area.
                        if (AddAxes)
                        { 
                            foreach (IGraphAxis axis in this._axes.Values)
                            {
                                // The scaling is assigned before RenderSize is read, so the
                                // measurement uses this pass's scaling.
                                axis.AxisFontScaling = this._axisFontScaling;
                                var axisSize = axis.RenderSize;

                                switch (axis.Id)
                                {
                                    case PlotAxisID.X:
                                        // The X axis takes its height from the bottom. It also
                                        // needs a horizontal margin of half its size width plus 5
                                        // on each side. For a width of 100 that margin is 55: if
                                        // the plot's left edge is 20 from the render edge, the
                                        // width shrinks by 35 and the left edge moves to 55.
                                        this._plotArea.Height -= axisSize.Height;
                                        // The gaps are measured against the current plot area, so
                                        // space already reserved by an axis handled earlier can
                                        // satisfy this margin with no further change.
                                        if (this._plotArea.Left - renderArea.Left < (axisSize.Width / 2 + 5))
                                        {
                                            this._plotArea.Width -= axisSize.Width / 2 + 5 - (this._plotArea.Left - renderArea.Left);
                                            this._plotArea.X = renderArea.Left + axisSize.Width / 2 + 5;
                                        }
                                        if (renderArea.Right - this._plotArea.Right < (axisSize.Width / 2 + 5))
                                        {
                                            this._plotArea.Width -= axisSize.Width / 2 + 5 - (renderArea.Right - this._plotArea.Right);
                                        }
                                        break;
                                    case PlotAxisID.X2:
                                        // The secondary X axis takes its height from the top by
                                        // moving the origin down and reducing the height. It then
                                        // applies the same horizontal margins as X.
                                        this._plotArea.Y += axisSize.Height;
                                        this._plotArea.Height -= axisSize.Height;
                                        if (this._plotArea.Left - renderArea.Left < (axisSize.Width / 2 + 5))
                                        {
                                            this._plotArea.Width -= axisSize.Width  / 2 + 5 - (this._plotArea.Left - renderArea.Left);
                                            this._plotArea.X = renderArea.Left + axisSize.Width / 2 + 5;
                                        }
                                        if (renderArea.Right - this._plotArea.Right < axisSize.Width / 2 + 5)
                                        {
                                            this._plotArea.Width -= axisSize.Width / 2 + 5 - (renderArea.Right - this._plotArea.Right);
                                        }
                                        break;
                                    case PlotAxisID.Y:
                                        // The Y axis needs a left gap of its full size width. The
                                        // shortfall is removed from the width, clamped so the
                                        // width cannot go below zero, and the left edge is set
                                        // just past the axis. For example, width 60 with no
                                        // existing gap moves the left edge to 60.
                                        if (axisSize.Width > this._plotArea.Left - renderArea.Left)
                                        {
                                            this._plotArea.Width -= Math.Min(this._plotArea.Width, (axisSize.Width - (this._plotArea.Left - renderArea.Left)));
                                            this._plotArea.X = renderArea.Left + axisSize.Width;
                                        }
                                        // A vertical margin of half the Y axis's size height plus
                                        // 5 is kept at both top and bottom.
                                        if (this._plotArea.Top - renderArea.Top < (axisSize.Height / 2 + 5))
                                        {
                                            this._plotArea.Height -= axisSize.Height / 2 + 5 - (this._plotArea.Top - renderArea.Top);
                                            this._plotArea.Y = renderArea.Top + axisSize.Height / 2 + 5;
                                        } 
                                        if (renderArea.Bottom - this._plotArea.Bottom < (axisSize.Height / 2 + 5))
                                        {
                                            this._plotArea.Height -= axisSize.Height / 2 + 5 - (renderArea.Bottom - this._plotArea.Bottom);
                                        }
                                        break;
                                    case PlotAxisID.Y2:
                                        // The secondary Y axis takes its shortfall from the right
                                        // side by reducing only the width. This reduction is not
                                        // clamped. Rect throws ArgumentException if a width would
                                        // become negative, and that exception ends up in the empty
                                        // catch below.
                                        if (axisSize.Width > renderArea.Right - this._plotArea.Right)
                                        {
                                            this._plotArea.Width -= (axisSize.Width - (renderArea.Right - this._plotArea.Right));
                                        }
                                        if (this._plotArea.Top - renderArea.Top < (axisSize.Height / 2 + 5))
                                        {
                                            this._plotArea.Height -= axisSize.Height / 2 + 5 - (this._plotArea.Top - renderArea.Top);
                                            this._plotArea.Y = renderArea.Top + axisSize.Height / 2 + 5;
                                        }
                                        if (renderArea.Bottom - this._plotArea.Bottom < (axisSize.Height / 2 + 5))
                                        {
                                            this._plotArea.Height -= axisSize.Height / 2 + 5 - (renderArea.Bottom - this._plotArea.Bottom);
                                        }
                                        break;
                                }
                            }

                            // Retry condition. If the reservations pushed the plot to MinPlotSize
                            // or below, the area is restored and fonts drop to 80 percent for the
                            // next pass; otherwise the loop stops.
                            if (!AddAxes)
                            {
                                this._axisFontScaling = 0.8 * AxesFontScaling;
                                this._plotArea = renderArea;
                            }
                            else
                                break;
                        }
                    }
                }
                catch
                {
                }

                // Any exception during layout is swallowed, leaving _plotArea as far as layout
                // got. This snapshot is taken before the graph area is applied, so the axis strips
                // below are measured from it and keep their thickness when the plot is narrowed.
                this._calculatedPlotArea = this._plotArea;

                // Each edge of the graph area that is not NaN overrides one side. Top and left
                // move the origin and shrink the size by the distance moved, while bottom and
                // right set the size from the current top or left. For example, top 10 with height
                // 200 and graph area Top 30 gives Y 30 and height 180; Math.Max keeps sizes
                // non-negative.
                if (!double.IsNaN(this._graphArea.Top))
                {
                    this._plotArea.Height = Math.Max(0, this._plotArea.Height - (this._graphArea.Top - this._plotArea.Top));
                    this._plotArea.Y = this._graphArea.Top;
                }
                if (!double.IsNaN(this._graphArea.Left))
                {
                    this._plotArea.Width = Math.Max(0, this._plotArea.Width - (this._graphArea.Left - this._plotArea.Left));
                    this._plotArea.X = this._graphArea.Left;
                }
                if (!double.IsNaN(this._graphArea.Bottom))
                {
                    this._plotArea.Height = Math.Max(0, this._graphArea.Bottom - this._plotArea.Top);
                }
                if (!double.IsNaN(this._graphArea.Right))
                {
                    this._plotArea.Width = Math.Max(0, this._graphArea.Right - this._plotArea.Left);
                }
            }
            // This runs on every Draw, not only on full refreshes. Axes therefore redraw using the
            // areas from the last layout.
            foreach (IGraphAxis axis in this._axes.Values)
            {
                // This is the scaling chosen by the last full layout, including any 80 percent
                // reduction.
                axis.AxisFontScaling = this._axisFontScaling;
                // Each axis gets a copy of the plot area whose thickness is replaced by the strip
                // between the unclipped plot edge and the render edge, at least 1.
                var cross = this._plotArea;
                switch (axis.Id)
                {
                    case PlotAxisID.X:
                        // For example, render bottom 400 and calculated bottom 370 give a strip 30
                        // high. It starts at the plot bottom, but no lower than 370, so it stays
                        // inside the render area.
                        cross.Height = Math.Max(1, renderArea.Bottom - this._calculatedPlotArea.Bottom);
                        cross.Y = Math.Min(this._plotArea.Bottom, renderArea.Bottom - cross.Height);
                        break;
                    case PlotAxisID.X2:
                        cross.Height = Math.Max(1, this._calculatedPlotArea.Top - renderArea.Top);
                        cross.Y = Math.Max(this._plotArea.Top - cross.Height, renderArea.Top);
                        break;
                    case PlotAxisID.Y:
                        // The Y strip spans from the render area's left edge to the unclipped
                        // plot's left edge. It is placed just left of the current plot, but never
                        // before the render area's left edge.
                        cross.Width = Math.Max(1, this._calculatedPlotArea.Left - renderArea.Left);
                        cross.X = Math.Max(this._plotArea.Left - cross.Width, renderArea.Left);
                        break;
                    case PlotAxisID.Y2:
                        cross.Width = Math.Max(1, renderArea.Right - this._calculatedPlotArea.Right);
                        cross.X = Math.Min(this._plotArea.Right, renderArea.Right - cross.Width);
                        break;
                }

                IAxisRender axisRenderer = axis as IAxisRender;

                // Force the renderarea to occupy the whole visual area
                (axisRenderer.Visual as PlotCanvasBase).RenderArea = renderArea;

                // The plot area is passed by reference, so an axis may adjust it. Its final value
                // becomes the AxesVisual's PlotArea and is written back to the caller's
                // renderArea.
                axisRenderer.Draw(ref this._plotArea, ref cross, refreshAll);

                // A full refresh clears the children, so each axis canvas is added again once.
                // Otherwise the Contains check prevents duplicates.
                if (!parentCanvas.Children.Contains(axisRenderer.Visual))
                {
                    parentCanvas.AddCanvas(axisRenderer.Visual);
                }
            }
            (this.Visual as AxesVisual).PlotArea = renderArea = this._plotArea;
        }

        /// <summary>
        /// Only the ThreeDXYZ style is accepted, even though TriangXYZ builds the same three axes.
        /// The container visual is created on the first call and emptied on a full refresh. Each
        /// axis then draws its own 3D visual into the same volume.
        /// </summary>
        public Visual3D Draw3D(R3DCuboid volume, bool refreshAll)
        {
            if (this.Style != PlotAxesStyle.ThreeDXYZ)
            {
                throw new InvalidOperationException("Axes style is not 3D.");
            }
            if (this._visual3D == null)
            {
                this._visual3D = new ModelVisual3D(); 
            }

            refreshAll = refreshAll || this._refreshRequired;
            // As in Draw, a pending internal refresh turns this call into a full refresh and is
            // consumed.
            this._refreshRequired = false;

            if (refreshAll)
            {
                this._visual3D.Content = null;
                this._visual3D.Children.Clear();
            }
            foreach (IGraphAxis axis in this._axes.Values)
            {
                // The requested scaling is used directly; there is no reduced-font retry in 3D.
                axis.AxisFontScaling = this.AxesFontScaling;
                var axisRenderer = axis as I3DPlotRender;
                // Any axis without 3D support stops the drawing with an exception, which can
                // happen after earlier axes' visuals were already added.
                if (axisRenderer == null)
                {
                    throw new InvalidOperationException("Axis doesn't support 3D.");
                }

                var axisVisual3D = axisRenderer.Draw3D(volume, refreshAll);
                // Axes may return the same visual across calls; the Contains check keeps it from
                // being added twice.
                if (!this._visual3D.Children.Contains(axisVisual3D))
                {
                    this._visual3D.Children.Add(axisVisual3D);
                }
            }
            return this._visual3D;
        }    
    }
}
