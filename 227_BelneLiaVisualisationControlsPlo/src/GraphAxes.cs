using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Class to handle a set of plotting axes.
    /// </summary>
    public class GraphAxes : IGraphAxes, I3DPlotRender, IPlotRender
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        private GraphAxes()
        {
        }

        /// <summary>
        /// Constructs an instance of a set of graph axes.
        /// </summary>
        /// <param name="graph">The Graph this object belongs to.</param>
        /// <param name="style">The axes style.</param>
        public GraphAxes(IGraph graph, PlotAxesStyle style)
        {
            _graph = graph;
            _style = style;

            // X and Y keys are always registered first; SetAxis only accepts Ids that are already
            // keys, so every other axis Id must be added to the dictionary before its SetAxis
            // call.
            _axes.Add(PlotAxisID.X, null);
            _axes.Add(PlotAxisID.Y, null);

            // Each style fills its axes and links each one to the axis it crosses: X-type axes
            // link to Y, and Y-type and Z axes link to X. An unlisted style leaves X and Y null,
            // which later loops over _axes would dereference.
            switch (_style)
            {
                case PlotAxesStyle.RectXY:
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
                    break;
                case PlotAxesStyle.RectX2Y:
                    _axes.Add(PlotAxisID.Y2, null);
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y2, new GraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    _axes[PlotAxisID.Y2].LinkedAxisId = PlotAxisID.X;
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Y2;
                    break;
                case PlotAxesStyle.Rect2XY:
                    _axes.Add(PlotAxisID.X2, null);
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.X2, new GraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    _axes[PlotAxisID.X2].LinkedAxisId = PlotAxisID.Y;
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.X2 | PlotAxisID.Y;
                    break;
                case PlotAxesStyle.Rect2X2Y:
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
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.X2 | PlotAxisID.Y | PlotAxisID.Y2;
                    break;
                case PlotAxesStyle.RectXMultiY:
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new MultiGraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    (_axes[PlotAxisID.Y] as IMultiGraphAxis).ChildAxisLayout = ChildAxisLayout.Overlayed;
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
                    break;
                case PlotAxesStyle.RectXStackedY:
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new StackedGraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    // Only X is zoomable for stacked Y, so the Y range set by stacking is never
                    // replaced by a zoom.
                    _zoomableAxes = PlotAxisID.X;
                    break;
                case PlotAxesStyle.TriangXYZ:
                    _axes.Add(PlotAxisID.Z, null);
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Z, new GraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    _axes[PlotAxisID.Z].LinkedAxisId = PlotAxisID.X;
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Z;
                    break;
                case PlotAxesStyle.ThreeDXYZ:
                    _axes.Add(PlotAxisID.Z, null);
                    SetAxis(PlotAxisID.X, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Y, new GraphAxis(graph, new LinearAxisAnnotator()));
                    SetAxis(PlotAxisID.Z, new GraphAxis(graph, new LinearAxisAnnotator()));
                    _axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
                    _axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
                    _axes[PlotAxisID.Z].LinkedAxisId = PlotAxisID.X;
                    _zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Z;
                    break;
            }
        }
        /// <summary>
        /// Gets whether the value ranges of any of the contained axes has changed
        /// since the graph was last rendered.
        /// </summary>
        public bool ValueRangesChanged
        {
            get
            {
                foreach (IGraphAxis axis in _axes.Values)
                {
                    if (axis.ValueRangesChanged)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Get the axes style.
        /// </summary>
        public PlotAxesStyle Style
        {
            get { return _style; }
        }
        /// <summary>
        /// Gets the axes Ids that are zoomable.
        /// Setting the axes that are zoomable modifies the _zoomableAxes
        /// top be valid.
        /// </summary>
        public PlotAxisID ZoomableAxes
        {
            get { return _zoomableAxes; }
            set
            {
                if (_zoomableAxes != value)
                {
                    // The zoomable set is rebuilt from the axis Ids actually present, so bits for
                    // axes this style doesn't have are dropped. For example, setting X|X2 on a
                    // RectXY set stores only X.
                    _zoomableAxes = PlotAxisID.None;
                    foreach (PlotAxisID pid in _axes.Keys)
                    {
                        _zoomableAxes |= (value & pid);
                    }
                }
            }
        }
        /// <summary>
        /// Gets the IPlotRender object associated with this object.
        /// </summary>
        public IPlotRender Renderer
        {
            get { return this; }
        }
        /// <summary>
        /// Gets or sets the whether stretching is require before rendering.
        /// </summary>
        public bool StretchRequired
        {
            get { return _stretchRequired; }
            set { _stretchRequired = value; }
        }
        /// <summary>
        /// Get or Sets the graph area defined relative to the view area
        /// that contains the axes.
        /// </summary>
        public RGraphArea GraphArea
        {
            get
            {
                return _graphArea;
            }
            set
            {
                if (_graphArea != value)
                {
                    _graphArea = value;
                    _refreshRequired = true;
                }
            }
        }
        /// <summary>
        /// Sets the visibility of the specified visual elements for every
        /// child axis.
        /// </summary>
        /// <param name="elements">The elements to set.</param>
        /// <param name="visibility">The visibility to set.</param>
        public void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
        {
            SetVisualElementVisibility(elements, visibility, false);
        }
        /// <summary>
        /// Sets the visibility of the specified visual elements for every
        /// child axis.
        /// </summary>
        /// <param name="elements">The elements to modify visibility for.</param>
        /// <param name="visibility">The visibility to set.</param>
        /// <param name="viceVersa">Set to true to perform the reverse on
        /// all other axes (Id specific).</param>
        public void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
        {
            // set visibility for every axis
            foreach (IGraphAxis axis in _axes.Values)
            {
                axis.SetVisualElementVisibility(elements, visibility, viceVersa);
            }
        }
        /// <summary>
        /// Sets an axis specified by its axis Id i.e. PlotAxisId.X, PlotAxisID.Y.
        /// </summary>
        /// <param name="axisId">The axisId to identify which axis to set.</param>
        /// <param name="axis">The axis.</param>
        public void SetAxis(PlotAxisID axisId, IGraphAxis axis)
        {
            // An Id the style didn't register throws instead of adding a new axis, so the set of
            // axes stays fixed by the style chosen at construction.
            if (_axes.ContainsKey(axisId))
            {
                _axes[axisId] = axis;
                axis.Id = axisId;
                _refreshRequired = true;
            }
            else
            {
                throw new ArgumentException("Invalid axis Id", "axisId");
            }
        }
        /// <summary>
        /// Gets an axis specified by its axis Id
        /// i.e. PlotAxisId.X, PlotAxisID.Y.
        /// </summary>
        /// <param name="axisId">The axisId to identify which axis to get.</param>
        public IGraphAxis GetAxis(PlotAxisID axisId)
        {
            if (_axes.ContainsKey(axisId))
                return _axes[axisId];
            return null;
        }
        /// <summary>
        /// Called when the data series are about to stretch axes, analyse and
        /// or perform calculations required to restretch the axes. i.e. during stacked axes
        /// or FFT transformation, the data range calculation may be split up into
        /// two phases, the first to calculate the data range and the second to stretch
        /// the axes to the required range.
        /// </summary>
        public void BeginDataRangeUpdate()
        {
            foreach (IGraphAxis axis in _axes.Values)
            {
                axis.BeginDataRangeUpdate();
            }
        }
        /// <summary>
        /// Called when the data series has finished stretch the axes, this method
        /// completes any required tidying rup.
        /// </summary>
        public void EndDataRangeUpdate()
        {
            foreach (IGraphAxis axis in _axes.Values)
            {
                axis.EndDataRangeUpdate();
            }
        }
        /// <summary>
        /// Perform a zoom function on the graph axes.
        /// The zoomArea is specified in offsets from the top left of the plot area where
        /// both coordinates are in the range 0 -> 1, dependent on the axis style this method
        /// performs the zooming functionality on the zoomable axes only.
        /// </summary>
        /// <param name="zoomArea">The zoom area specified in offsets from the top left of the plot area.</param>
        public void SetZoom(Rect zoomArea)
        {
            // A reversed rectangle is rejected before any axis is touched, so an invalid zoom
            // never leaves the axes partly zoomed.
            if ((zoomArea.Right < zoomArea.Left) || (zoomArea.Bottom < zoomArea.Top))
            {
                throw new ArgumentException("Invalid zoom region", "zoomArea");
            }

            switch (_style)
            {
                // In 3D and triangular styles the zoom is validated and then ignored; no axis
                // range is changed.
                case PlotAxesStyle.TriangXYZ:
                case PlotAxesStyle.ThreeDXYZ:
                    {
                        // zooming performed by camera, ignore these what so ever
                        return;
                    }
                default:
                    {
                        foreach (IGraphAxis axis in _axes.Values)
                        {
                            // Only axes whose Id bit is in _zoomableAxes are zoomed; the rest keep
                            // their current range. A stacked-Y chart only zooms X.
                            if (0 != (_zoomableAxes & axis.Id))
                            {
                                ValueRange range = new ValueRange();
                                switch (axis.Id)
                                {
                                    case PlotAxisID.X:
                                    case PlotAxisID.X2:
                                        {
                                            // The trailing true is passed to SetAbsolute for both
                                            // X and Y zooms; the offsets are plot-area fractions
                                            // in 0..1, not axis values.
                                            range.SetAbsolute(zoomArea.Left, zoomArea.Right, true);
                                            axis.ZoomRange = range;
                                            break;
                                    }
                                    case PlotAxisID.Y:
                                    case PlotAxisID.Y2:
                                        {
                                            // Zoom offsets run downward from the top, but Y values
                                            // increase upward, so both edges are flipped. For
                                            // example, a zoom area from Top 0.2 to Bottom 0.6
                                            // becomes the range 0.8 down to 0.4.
                                            range.SetAbsolute(1 - zoomArea.Top, 1 - zoomArea.Bottom, true);
                                            axis.ZoomRange = range;
                                            break;
                                        }
                                }
                            }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Perform a zoom reset on every available axis.
        /// </summary>
        public void ZoomReset()
        {
            foreach (IGraphAxis axis in _axes.Values)
            {
                axis.ZoomReset();
            }
        }
        /// <summary>
        /// Returns an enumerator of the child axes contained by this object.
        /// </summary>
        public IEnumerable<IGraphAxis> AxisCollection
        {
            get { return _axes.Values; }
        }
        /// <summary>
        /// Called after axes stretching is deemed to have occurred.
        /// This function performs any prerequisites for rendering.
        /// </summary>
        public void RenderInitialise()
        {
            IDataSeriesCollection dataSeries = _graph.DataSeriesCollection;
            foreach (IDataSeries dataSery in dataSeries)
            {
                // A stretch is needed if it was already flagged, if any data source was updated,
                // or if any axis asks for one; a single true is enough.
                _stretchRequired = _stretchRequired || dataSery.DataSource.Updated;
            }
            foreach (IGraphAxis axis in _axes.Values)
            {
                _stretchRequired = _stretchRequired || axis.StretchRequired;
            }
            if (_stretchRequired)
            {
                StretchAxes(dataSeries);
                // The flag is cleared only after a successful stretch; if StretchAxes throws, the
                // next render tries again.
                _stretchRequired = false;
            }
            // build up the visual
            foreach (IGraphAxis axis in _axes.Values)
            {
                // Any axis whose visual elements changed forces a full layout on the next Draw.
                _refreshRequired = _refreshRequired || axis.VisualElementsChanged;
                axis.Renderer.RenderInitialise();
            }
        }
        /// <summary>
        /// Handles stretching the axes depending on how the automatic scaling
        /// for the axis is set.  The stretching performed ensures a single value
        /// that is crossed by all data sources is visible in all the axes for stacked data series.
        /// </summary>
        /// <param name="dataSeries"></param>
        private void StretchAxes(IDataSeriesCollection dataSeries)
        {
            // Begin and End bracket every series stretch, and End runs in finally, so axes are
            // never left in mid-update when a series throws.
            BeginDataRangeUpdate();
            try
            {
                foreach (IDataSeries dataSery in dataSeries)
                {
                    dataSery.StretchAxes();
                }
                // these are to stop axes appearing that aren't required
                if (_graph.GraphLayout.BarLayout == BarChartLayout.Stack)
                {
                    foreach (IGraphAxis axis in _axes.Values)
                    {
                        if ((axis.DataType != PlotAxisDataType.TextLabel)
                            && (axis.Scaling & PlotAxisScaling.Auto) == PlotAxisScaling.Auto)
                        {
                            bool dataPresent = false;
                            // Minimum starts at Double.MaxValue so the first Math.Min takes the
                            // series value. Maximum starts as NaN to mark "nothing summed yet", so
                            // the first value is assigned rather than added.
                            double minimum = Double.MaxValue;
                            double maximum = Double.NaN;
                            foreach (IDataSeries dataSery in dataSeries)
                            {
                                if (dataSery.DataSourceType == PlotDataSourceType.Bar
                                    && dataSery.AxisRanges.ContainsKey(axis.Id))
                                {
                                    IValueRange range = dataSery.AxisRanges[axis.Id];
                                    if (range != null)
                                    {
                                        dataPresent = true;
                                        minimum = Math.Min(minimum, range.Minimum.Value);
                                        if (Double.IsNaN(maximum))
                                        {
                                            maximum = range.Maximum.Value;
                                        }
                                        else
                                        {
                                            // The maxima of bar series are summed rather than
                                            // compared, because stacked bars reach the sum of
                                            // their heights. For example, series maxima 3, 5 and 2
                                            // stretch the axis to 10, while the minimum stays the
                                            // smallest single minimum.
                                            maximum += range.Maximum.Value;
                                        }
                                    }
                                }
                            }
                            if (!dataPresent)
                            {
                                // case should only occur with bar charts,
                                // but this is a safety check in case this field is set sometime later
                                // after the node has been created.
                                break;
                            }
                            axis.DataRange.Stretch(minimum);
                            axis.DataRange.Stretch(maximum);
                            // Only the first auto-scaled, non-text axis that has bar data is
                            // stretched; the loop exits after it, so later axes keep the ranges
                            // set by the series.
                            break;
                        }
                    }
                }
            }
            finally
            {
                EndDataRangeUpdate();
            }
        }
        /// <summary>
        /// Get the visual for this set of graph axes.
        /// </summary>
        public Canvas Visual
        {
            get
            {
                if (_visual == null)
                {
                    _visual = new AxesVisual();
                    _visual.GraphAxes = this;
                }
                return _visual;
            }
        }
        /// <summary>
        /// Whether to add each axis to the plot.
        /// </summary>
        protected bool AddAxes
        {
            get
            {
                // Axes are laid out only when the plot area is more than 100 units in both
                // directions; a smaller area is drawn without reserving space for the axes.
                return (_plotArea.Height > 100.0 && _plotArea.Width > 100.0);
            }
        }
        /// <summary>
        /// Draws the axes using width/height of rendering area.
        /// </summary>
        /// <param name="renderArea">The area defined relative to the parent that is available for rendering (initially).</param>
        /// <param name="refreshAll">Refreshes every axis from scratch.</param>
        public void Draw(ref Rect renderArea, bool refreshAll)
        {
            PlotCanvasBase axesVisual = Visual as PlotCanvasBase;
            // A pending refresh from SetAxis, GraphArea or changed visual elements turns this call
            // into a full relayout, and the flag is cleared so it happens only once.
            refreshAll = refreshAll || _refreshRequired;
            _refreshRequired = false;
            if (refreshAll)
            {
                axesVisual.RenderArea = renderArea;
                axesVisual.Children.Clear();
                // From here on, renderArea is measured in the visual's own coordinates starting at
                // 0,0. The caller gets it back overwritten with the final plot area.
                renderArea.X = 0.0;
                renderArea.Y = 0.0;
                _plotArea = renderArea;
                // initialise
                _axisFontScaling = 1.0;
                // if the calculations in the loop fail, we try once more with smaller
                // fonts to calculate the renderArea
                if (AddAxes)
                {
                    for (int repeats = 0; repeats < 2; ++repeats)
                    {
                        foreach (IGraphAxis axis in _axes.Values)
                        {
                            axis.AxisFontScaling = _axisFontScaling;
                            Size axisRenderSize = axis.RenderSize;
                            switch (axis.Id)
                            {
                                case PlotAxisID.X:
                                    {
                                        _plotArea.Height -= axisRenderSize.Height;

                                        // the case of a negative (clipped) value
                                        // where the labels may go off the edge of
                                        // the area availble
                                        // cap the size to 50% of the width/height
                                        if ((_plotArea.Left - renderArea.Left) < (axisRenderSize.Width / 2.0 + 5.0))
                                        {
                                            _plotArea.Width -= axisRenderSize.Width / 2.0 + 5.0 - (_plotArea.Left - renderArea.Left);
                                            _plotArea.X = renderArea.Left + axisRenderSize.Width / 2.0 + 5.0;
                                        }
                                        // the case of a positive (clipped) value
                                        if ((renderArea.Right - _plotArea.Right) < (axisRenderSize.Width / 2.0 + 5.0))
                                        {
                                            _plotArea.Width -= axisRenderSize.Width / 2.0 + 5.0 - (renderArea.Right - _plotArea.Right);
                                        }
                                    }
                                    break;
                                case PlotAxisID.X2:
                                    {
                                        _plotArea.Y += axisRenderSize.Height;
                                        _plotArea.Height -= axisRenderSize.Height;

                                        // the case of a negative (clipped) value
                                        // where the labels may go off the edge of
                                        // the area availble
                                        // cap the size to 50% of the width/height
                                        if ((_plotArea.Left - renderArea.Left) < (axisRenderSize.Width / 2.0 + 5.0))
                                        {
                                            _plotArea.Width -= axisRenderSize.Width / 2.0 + 5.0 - (_plotArea.Left - renderArea.Left);
                                            _plotArea.X = renderArea.Left + axisRenderSize.Width / 2.0 + 5.0;
                                        }
                                        // the case of a positive (clipped) value
                                        if ((renderArea.Right - _plotArea.Right) < (axisRenderSize.Width / 2.0 + 5.0))
                                        {
                                            _plotArea.Width -= axisRenderSize.Width / 2.0 + 5.0 - (renderArea.Right - _plotArea.Right);
                                        }
                                    }
                                    break;
                                case PlotAxisID.Y:
                                    {
                                        // The Y axis needs its full label width to the left of the
                                        // plot; only the shortfall beyond any margin already
                                        // reserved is removed, capped so the width can't drop
                                        // below zero.
                                        if (axisRenderSize.Width > (_plotArea.Left - renderArea.Left))
                                        {
                                            _plotArea.Width -= Math.Min(_plotArea.Width, axisRenderSize.Width - (_plotArea.Left - renderArea.Left));
                                            _plotArea.X = renderArea.Left + axisRenderSize.Width;
                                        }
                                        // the case of a negative (clipped) value
                                        // where the labels may go off the edge of
                                        // the area availble
                                        // cap the size to 50% of the width/height
                                        if ((_plotArea.Top - renderArea.Top) < (axisRenderSize.Height / 2.0 + 5.0))
                                        {
                                            _plotArea.Height -= axisRenderSize.Height / 2.0 + 5.0 - (_plotArea.Top - renderArea.Top);
                                            _plotArea.Y = renderArea.Top + axisRenderSize.Height / 2.0 + 5.0;
                                        }
                                        // the case of a positive (clipped) value
                                        if ((renderArea.Bottom - _plotArea.Bottom) < (axisRenderSize.Height / 2.0 + 5.0))
                                        {
                                            _plotArea.Height -= axisRenderSize.Height / 2.0 + 5.0 - (renderArea.Bottom - _plotArea.Bottom);
                                        }
                                    }
                                    break;
                                case PlotAxisID.Y2:
                                    {
                                        // Y2 takes space from the right side only; the plot's X
                                        // position is not moved.
                                        if (axisRenderSize.Width > (renderArea.Right - _plotArea.Right))
                                        {
                                            _plotArea.Width -= axisRenderSize.Width - (renderArea.Right - _plotArea.Right);
                                        }
                                        // the case of a negative (clipped) value
                                        // where the labels may go off the edge of
                                        // the area availble
                                        // cap the size to 50% of the width/height
                                        if ((_plotArea.Top - renderArea.Top) < (axisRenderSize.Height / 2.0 + 5.0))
                                        {
                                            _plotArea.Height -= axisRenderSize.Height / 2.0 + 5.0 - (_plotArea.Top - renderArea.Top);
                                            _plotArea.Y = renderArea.Top + axisRenderSize.Height / 2.0 + 5.0;
                                        }
                                        // the case of a positive (clipped) value
                                        if ((renderArea.Bottom - _plotArea.Bottom) < (axisRenderSize.Height / 2.0 + 5.0))
                                        {
                                            _plotArea.Height -= axisRenderSize.Height / 2.0 + 5.0 - (renderArea.Bottom - _plotArea.Bottom);
                                        }
                                    }
                                    break;
                            }
                        }
                        // Stop after the first pass if the plot area left after reserving space
                        // for every axis is still more than 100 units in both directions;
                        // otherwise retry once with smaller fonts.
                        if (AddAxes)
                            break;

                        // Second and last layout attempt: shrink axis fonts to 80% and restart
                        // from the full render area. If the area is still 100 or less on a side
                        // after this pass, the loop ends anyway and the last reduced area is kept.
                        _axisFontScaling = 0.8;
                        _plotArea = renderArea;
                    }
                }
                // Keep the layout computed from the axis sizes before the fixed graph-area edges
                // change _plotArea; the axis strips below are sized from this unclipped layout.
                _calculatedPlotArea = _plotArea;
                // handle fixed (top-left) graph area definitions here.
                if (!Double.IsNaN(_graphArea.Top))
                {
                    _plotArea.Height = Math.Max(0d, (_plotArea.Height - (_graphArea.Top - _plotArea.Top)));
                    _plotArea.Y = _graphArea.Top;
                }
                if (!Double.IsNaN(_graphArea.Left))
                {
                    _plotArea.Width = Math.Max(0d, (_plotArea.Width - (_graphArea.Left - _plotArea.Left)));
                    _plotArea.X = _graphArea.Left;
                }
                if (!Double.IsNaN(_graphArea.Bottom))
                {
                    _plotArea.Height = Math.Max(0d, (_graphArea.Bottom - _plotArea.Top));
                }
                if (!Double.IsNaN(_graphArea.Right))
                {
                    _plotArea.Width = Math.Max(0d, (_graphArea.Right - _plotArea.Left));
                }
            }

            foreach (IGraphAxis axis in _axes.Values)
            {
                axis.AxisFontScaling = _axisFontScaling;

                Rect axisRenderArea = _plotArea;
                switch (axis.Id)
                {
                    case PlotAxisID.X:
                        // The axis strip is at least 1 unit thick and sits against the plot's
                        // edge, pulled inward if needed so it stays inside the render area.
                        axisRenderArea.Height = Math.Max(1, renderArea.Bottom - _calculatedPlotArea.Bottom);
                        axisRenderArea.Y = Math.Min(_plotArea.Bottom, renderArea.Bottom - axisRenderArea.Height);
                        break;
                    case PlotAxisID.X2:
                        axisRenderArea.Height = Math.Max(1, _calculatedPlotArea.Top - renderArea.Top);
                        axisRenderArea.Y = Math.Max(_plotArea.Top - axisRenderArea.Height, renderArea.Top);
                        break;
                    case PlotAxisID.Y:
                        axisRenderArea.Width = Math.Max(1, _calculatedPlotArea.Left - renderArea.Left);
                        axisRenderArea.X = Math.Max(_plotArea.Left - axisRenderArea.Width, renderArea.Left);
                        break;
                    case PlotAxisID.Y2:
                        axisRenderArea.Width = Math.Max(1, renderArea.Right - _calculatedPlotArea.Right);
                        axisRenderArea.X = Math.Min(_plotArea.Right, renderArea.Right - axisRenderArea.Width);
                        break;
                }
                IAxisRender renderable = axis as IAxisRender;
                (renderable.Visual as PlotCanvasBase).RenderArea = renderArea;
                // _plotArea is passed by ref, so an axis can still adjust the plot area, and later
                // axes in the loop see that change.
                renderable.Draw(ref _plotArea, ref axisRenderArea, refreshAll);
                if (!axesVisual.Children.Contains(renderable.Visual))
                {
                    axesVisual.AddCanvas(renderable.Visual);
                }
            }
            (Visual as AxesVisual).PlotArea = renderArea = _plotArea;
        }

        /// <summary>
        /// Draws the axes using volume available for rendering in 3D Space.
        /// </summary>
        /// <param name="volume">The available space in 3D for rendering the axes.</param>
        /// <param name="refreshAll">True to refresh all, false otherwise.</param>
        public Visual3D Draw3D(R3DCuboid volume, bool refreshAll)
        {
            // Only ThreeDXYZ can be drawn in 3D; TriangXYZ has a Z axis too but is rejected here.
            if (Style != PlotAxesStyle.ThreeDXYZ)
                throw new InvalidOperationException("Axes style is not 3D.");

            if (_visual3D == null)
            {
                _visual3D = new ModelVisual3D();
            }
            refreshAll = refreshAll || _refreshRequired;
            _refreshRequired = false;
            if (refreshAll)
            {
                // A full refresh empties the 3D container. Axis visuals are re-added only when
                // missing, so a redraw without refresh never adds the same visual twice.
                _visual3D.Content = null;
                _visual3D.Children.Clear();
            }
            foreach (IGraphAxis axis in _axes.Values)
            {
                I3DPlotRender renderable = axis as I3DPlotRender;
                if (renderable == null)
                    throw new InvalidOperationException("Axis doesn't support 3D.");
                Visual3D visual = renderable.Draw3D(volume, refreshAll);
                if (!_visual3D.Children.Contains(visual))
                {
                    _visual3D.Children.Add(visual);
                }
            }
            return _visual3D;
        }

        private IGraph _graph;
        private Dictionary<PlotAxisID, IGraphAxis> _axes = new Dictionary<PlotAxisID, IGraphAxis>();
        private PlotAxesStyle _style;
        private PlotAxisID _zoomableAxes;
        private RGraphArea _graphArea = RGraphArea.Undefined;
        private bool _stretchRequired = true;
        private bool _refreshRequired;

        private AxesVisual _visual;
        private Rect _plotArea;
        private Rect _calculatedPlotArea;
        private double _axisFontScaling = 1.0;
        private ModelVisual3D _visual3D;
    }
}
