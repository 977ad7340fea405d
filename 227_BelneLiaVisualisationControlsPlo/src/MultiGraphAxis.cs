/*
 * Builds one plot axis that holds a separate child axis for each data series or axis group, so
 * that several series with different value ranges can share one side of a plot. Child axes are
 * created during a stretch pass: the first Stretch(value, dataSeries) call clears the mapping, and
 * each later call finds or creates the series' axis through GetAxis. RenderInitialise ends the
 * pass and collects the distinct visible child axes. EnsureRenderSize then measures them into
 * _axisSpacing, which the Draw overload that takes an axis area reads. Settings written to the
 * parent are copied to every child, and the class acts as its own annotator, forwarding most calls
 * to the annotator stored in the base class.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;
using System.Globalization;
namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// The AxisAnnotator getter returns this object, so annotator calls made through the axis reach
    /// the explicit IGraphAxisAnnotator members below, which either combine the child axes or
    /// forward to BaseAnnotator.
    /// </summary>
    public class MultiGraphAxis : GraphAxis, IMultiGraphAxis, IGraphAxis, IGraphAxisAnnotator
    {
        #region Constructor
        /// <summary>
        /// The parent's own ticks, grid lines and labels start hidden because the child axes draw
        /// them. The field initializer has already set the layout to Overlayed when this body runs.
        /// </summary>
        public MultiGraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator) : base(graph, axisAnnotator)
        {
            SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks|
                                       PlotAxisVisualElements.MinorTicks|
                                       PlotAxisVisualElements.MajorGridLines|
                                       PlotAxisVisualElements.MinorGridLines|
                                       PlotAxisVisualElements.Labels, false);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Lets callers ask for the axis that belongs to a series without knowing whether the
        /// parent is a multi axis. A plain axis is returned unchanged. A multi axis answers with
        /// GetAxis(dataSeries, false), so the result is null for a series that has no child axis
        /// yet.
        /// </summary>
        static public IGraphAxis GetAxisForSeries(IGraphAxis parentAxis, IDataSeries dataSeries)
        {
            IGraphAxis graphAxis = parentAxis;
            IMultiGraphAxis multiAxis = parentAxis as IMultiGraphAxis;
            if (multiAxis != null)
                graphAxis = multiAxis.GetAxis(dataSeries);
            return graphAxis;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Maps each data series to the child axis it is drawn against. Several series can map to
        /// the same axis object when they share an axis group.
        /// </summary>
        protected Dictionary<IDataSeries, IGraphAxis> Axes
        {
            get { return _axes; }
        }

        /// <summary>
        /// The real annotator held by the base class, which the overridden AxisAnnotator getter
        /// hides by returning this.
        /// </summary>
        protected IGraphAxisAnnotator BaseAnnotator
        {
            get { return base.AxisAnnotator; }
        }
        /// <summary>
        /// Finds a series' child axis, or creates one when addIfNotFound is true. A series with an
        /// AxisGroup equal to one already mapped reuses that series' axis. Otherwise a new
        /// GraphAxis is built with a fresh annotator of the same registered type as the base
        /// annotator and configured by SetChildAxis. The title is set on every successful lookup.
        /// </summary>
        protected IGraphAxis GetAxis(IDataSeries dataSeries, bool addIfNotFound)
        {
            IGraphAxis graphAxis = null;
            if (_axes.ContainsKey(dataSeries))
                graphAxis = _axes[dataSeries];
            else if (addIfNotFound)
            {
                // A null group never matches, so each series without a group gets its own axis.
                graphAxis = FindAxisByAxisGroup(dataSeries.AxisGroup);
                if (graphAxis == null)
                {
                    // A new annotator instance is created rather than sharing BaseAnnotator, so
                    // each child axis keeps its own annotator state.
                    graphAxis = new GraphAxis(Graph, Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[BaseAnnotator.AnnotatorType]) as IGraphAxisAnnotator);
                    SetChildAxis(dataSeries, graphAxis);
                }
                // Only the new series is added as a key. A reused axis therefore appears under
                // several keys.
                _axes.Add(dataSeries, graphAxis);
            }
            if (graphAxis != null)
            {
                // A string group names the shared axis. For a group of any other type, the title
                // becomes the label of the series looked up most recently.
                if (dataSeries.AxisGroup is string)
                    graphAxis.Title = dataSeries.AxisGroup.ToString();
                else
                    graphAxis.Title = dataSeries.Label;
            }
            return graphAxis;
        }

        /// <summary>
        /// Linear scan over the mapped series, using the group object's own Equals. For example,
        /// two series that both carry the group "Pressure" resolve to one axis.
        /// </summary>
        protected IGraphAxis FindAxisByAxisGroup(object axisGroup)
        {
            if (axisGroup != null)
            {
                foreach (var t in _axes.Keys)
                {
                    if (axisGroup.Equals(t.AxisGroup))
                        return _axes[t];
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the parent's id, zoom ranges, colours, fonts, callbacks, format and data type
        /// into a newly created child, then applies the series colours last. As a result, series
        /// colours override the Labels and tick colours copied from the parent.
        /// </summary>
        protected virtual void SetChildAxis(IDataSeries dataSeries, IGraphAxis axis)
        {
            axis.Id = Id;
            // The child starts at the parent's current zoom window. ZoomRange_ValueChanged keeps
            // the two in step after that.
            axis.ZoomRange.SetAbsolute(ZoomRange.Minimum.Value, ZoomRange.Maximum.Value, true);
            axis.InitialZoomRange.SetAbsolute(InitialZoomRange.Minimum.Value, InitialZoomRange.Maximum.Value, true);
            SetChildAxisElementVisibilities(axis);
            axis.SetVisualElementColour(PlotAxisVisualElements.Edge, GetVisualElementColour(PlotAxisVisualElements.Edge));
            axis.SetVisualElementColour(PlotAxisVisualElements.Title, GetVisualElementColour(PlotAxisVisualElements.Title));
            axis.TitleFontFamily = TitleFontFamily;
            axis.LabelValues = LabelValues;
            axis.MapCallback = MapCallback;
            axis.LabelCallback = LabelCallback;
            axis.GridCallback = GridCallback;
            axis.LabelOrientation = LabelOrientation;
            axis.AxisFontScaling = AxisFontScaling;
            axis.DataLabelFormatString = DataLabelFormatString;
            axis.DataType = DataType;
            axis.LinkedAxisId = LinkedAxisId;
            SetAxisFromDataSeries(dataSeries, axis);
        }

        /// <summary>
        /// Chooses which parts of a child axis are drawn for the current layout. Stacked leaves the
        /// child's visibility untouched.
        /// </summary>
        private void SetChildAxisElementVisibilities(IGraphAxis axis)
        {
            if (_childAxisLayout == ChildAxisLayout.Stacked)
                return;

            // Starts from a base where minor ticks and grid lines, title and edge are hidden. Each
            // layout then switches back on only what it needs.
            axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks | PlotAxisVisualElements.MinorGridLines | PlotAxisVisualElements.Title | PlotAxisVisualElements.Edge, false);
            switch (_childAxisLayout)
            {
                case ChildAxisLayout.Overlayed:
                    axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.Labels, true);
                    break;
                case ChildAxisLayout.SideBySide:
                    // Side by side, each child has its own strip, so it also shows its edge and
                    // minor ticks.
                    axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MinorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.Labels | PlotAxisVisualElements.Edge, true);
                    break;
                case ChildAxisLayout.TitledSideBySide:
                    // Titled side by side adds each child's own title. The parent's title is
                    // hidden in this layout by SubAxisLayout.
                    axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MinorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.Labels | PlotAxisVisualElements.Title | PlotAxisVisualElements.Edge, true);
                    break;
                default:
                    // Reached for None: the child draws no ticks, grid lines or labels.
                    axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.Labels, false);
                    break;
            }
        }

        /// <summary>
        /// Colours a child axis from its series' line colour. Grid lines are faded by halving alpha
        /// once for major and twice for minor, so an opaque A of 255 gives 127 and then 63.
        /// </summary>
        protected virtual void SetAxisFromDataSeries(IDataSeries dataSeries, IGraphAxis axis)
        {
            var edgeColour = dataSeries.LineColour;
            axis.SetVisualElementColour(PlotAxisVisualElements.Labels, edgeColour);
            axis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, edgeColour);
            axis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, edgeColour);
            // Color is a struct, so changing edgeColour here does not touch the series' own
            // colour.
            edgeColour.A = (Byte)(edgeColour.A >> 1);
            axis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, edgeColour);
            edgeColour.A = (Byte)(edgeColour.A >> 1);
            axis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, edgeColour);
        }
        /// <summary>
        /// Layout changes reapply child visibilities and set which parts of the parent stay
        /// visible. A request for Stacked is ignored, and setting the current value does nothing.
        /// </summary>
        protected virtual ChildAxisLayout SubAxisLayout
        {
            get { return _childAxisLayout; }
            set
            {
                if (_childAxisLayout != value)
                {
                    // Stacked is only supported on the parent axis
                    if (value == ChildAxisLayout.Stacked)
                        return;
                    _childAxisLayout = value;
                    // Marks the axis for redraw, because both parent and child visibilities
                    // change.
                    VisualElementsChanged = true;
                    foreach (var axis in _axes.Values)
                        SetChildAxisElementVisibilities(axis);
                    if (_childAxisLayout == ChildAxisLayout.None)
                    {
                        // Fill through edge to edge of axis
                        Scaling = PlotAxisScaling.None;
                        // With no child axes drawn, the parent uses a fixed unscaled range so that
                        // content can reach both ends.
                        DataRange.SetAbsolute(-5, 105, true);
                    }
                    // Show the edge, title and tickmarks, but not grid lines and labels. They are rendered in sub axes.
                    SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MinorTicks, _childAxisLayout == ChildAxisLayout.None);
                    SetVisualElementVisibility(PlotAxisVisualElements.Edge, _childAxisLayout == ChildAxisLayout.Overlayed || _childAxisLayout == ChildAxisLayout.None);
                    SetVisualElementVisibility(PlotAxisVisualElements.Title, _childAxisLayout == ChildAxisLayout.Overlayed || _childAxisLayout == ChildAxisLayout.SideBySide || _childAxisLayout == ChildAxisLayout.None);
                }
            }
        }

        #region IMultiGraphAxis
        /// <summary>
        /// Interface access to the layout goes through SubAxisLayout, so the Stacked rule and the
        /// redraw flag also apply here.
        /// </summary>
        ChildAxisLayout IMultiGraphAxis.ChildAxisLayout
        {
            get { return SubAxisLayout; }
            set { SubAxisLayout = value; }
        }
        /// <summary>
        /// Lookup only. Child axes are created solely during Stretch, never from this call.
        /// </summary>
        IGraphAxis IMultiGraphAxis.GetAxis(IDataSeries dataSeries)
        {
            return GetAxis(dataSeries, false);
        }
		#endregion
        #endregion

        #region GraphAxis overrides
        /// <summary>
        /// The getter returns this so that rendering and mapping pass through the combining members
        /// below. The setter stores the real annotator in the base class and gives each existing
        /// child a new instance of the same registered type.
        /// </summary>
        public override IGraphAxisAnnotator AxisAnnotator
        {
            get { return this; }
            set
            {
                // Compares references, so assigning the annotator already in use leaves the
                // children alone.
                if ((object)value != BaseAnnotator)
                {
                    base.AxisAnnotator = value;
                    foreach (var axis in Axes.Values)
                        axis.AxisAnnotator = Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[value.AnnotatorType]) as IGraphAxisAnnotator;
                }
            }
        }

        /// <summary>
        /// This and most property overrides below write through to every child, and only do so when
        /// the value actually changes.
        /// </summary>
        public override double AxisFontScaling
        {
            get { return base.AxisFontScaling; }
            set
            {
                if (base.AxisFontScaling != value)
                {
                    base.AxisFontScaling = value;
                    foreach (var axis in Axes.Values)
                        axis.AxisFontScaling = value;
                }
            }
        }

        /// <summary>
        /// Parent begins before its children and, in EndDataRangeUpdate, ends after them, so the
        /// child updates nest inside the parent's.
        /// </summary>
        public override void BeginDataRangeUpdate()
        {
            base.BeginDataRangeUpdate();
            foreach (var axis in Axes.Values)
                axis.BeginDataRangeUpdate();
        }

        public override void EndDataRangeUpdate()
        {
            foreach (var axis in Axes.Values)
                axis.EndDataRangeUpdate();
            base.EndDataRangeUpdate();
        }

        public override string DataLabelFormatString
        {
            get { return base.DataLabelFormatString; }
            set
            {
                if (base.DataLabelFormatString != value)
                {
                    base.DataLabelFormatString = value;
                    foreach (var axis in Axes.Values)
                        axis.DataLabelFormatString = value;
                }
            }
        }

        public override PlotAxisDataType DataType
        {
            get { return base.DataType; }
            set
            {
                if (base.DataType != value)
                {
                    base.DataType = value;
                    foreach (var axis in Axes.Values)
                        axis.DataType = value;
                }
            }
        }

        public override IAxisMapCallback MapCallback
        {
            get { return base.MapCallback; }
            set
            {
                if (base.MapCallback != value)
                {
                    base.MapCallback = value;
                    foreach (var axis in Axes.Values)
                        axis.MapCallback = value;
                }
            }
        }

        public override IAxisGridCallback GridCallback
        {
            get { return base.GridCallback; }
            set
            {
                if (base.GridCallback != value)
                {
                    base.GridCallback = value;
                    foreach (var axis in Axes.Values)
                        axis.GridCallback = value;
                }
            }
        }

        public override IAxisLabelCallback LabelCallback
        {
            get { return base.LabelCallback; }
            set
            {
                if (base.LabelCallback != value)
                {
                    base.LabelCallback = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelCallback = value;
                }
            }
        }

        /// <summary>
        /// Unlike the guarded setters, this writes to the children even when the value is
        /// unchanged.
        /// </summary>
        public override IValueRange InitialZoomRange
        {
            get { return base.InitialZoomRange; }
            set
            {
                base.InitialZoomRange = value;
                foreach (var axis in Axes.Values)
                    axis.InitialZoomRange = value;
            }
        }

        public override LabelOrientation LabelOrientation
        {
            get { return base.LabelOrientation; }
            set
            {
                if (base.LabelOrientation != value)
                {
                    base.LabelOrientation = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelOrientation = value;
                }
            }
        }

        public override FontFamily LabelFontFamily
        {
            get { return base.LabelFontFamily; }
            set
            {
                if (base.LabelFontFamily != value)
                {
                    base.LabelFontFamily = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelFontFamily = value;
                }
            }
        }

        /// <summary>
        /// Also written unconditionally. Every child receives the same list reference as the
        /// parent.
        /// </summary>
        public override List<string> LabelValues
        {
            get { return base.LabelValues; }
            set
            {
                base.LabelValues = value;
                foreach (var axis in Axes.Values)
                    axis.LabelValues = value;
            }
        }

        public override PlotAxisID LinkedAxisId
        {
            get { return base.LinkedAxisId; }
            set
            {
                if (base.LinkedAxisId != value)
                {
                    base.LinkedAxisId = value;
                    foreach (var axis in Axes.Values)
                        axis.LinkedAxisId = value;
                }
            }
        }

        /// <summary>
        /// Scaling is not copied to the children. Each child keeps the scaling it got when it was
        /// created.
        /// </summary>
        public override PlotAxisScaling Scaling
        {
            get { return base.Scaling; }
            set
            {
                if (base.Scaling != value)
                {
                    base.Scaling = value;
                }
            }
        }

        /// <summary>
        /// Children are coloured from their series in SetAxisFromDataSeries, at creation and in
        /// RenderInitialise.
        /// </summary>
        public override void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
        {
            base.SetVisualElementColour(elements, colour);
            // We cannot set child colours at this point as we have no datasereies
        }

        /// <summary>
        /// The overload without a series stretches the parent and all existing children. It does
        /// not create child axes.
        /// </summary>
        public override void Stretch(object value)
        {
            base.Stretch(value);
            foreach (var axis in Axes.Values)
                axis.Stretch(value);
        }

        /// <summary>
        /// True from the first series stretch of a pass until RenderInitialise resets it.
        /// </summary>
        protected bool IsStretching
        {
            get { return _stretching; }
            set { _stretching = value; }
        }

        /// <summary>
        /// The first call of a pass drops all child axes and empties this axis's canvas children,
        /// so only series stretched in this pass get child axes. For example, stretching series A
        /// and then B rebuilds exactly the axes for A and B.
        /// </summary>
        public override void Stretch(object value, IDataSeries dataSeries)
        {
            base.Stretch(value, dataSeries);
            if (!_stretching)
            {
                _stretching = true;
                // Linked axes require all dataseries to be stretched by something, so if we get our first then clear out to start afresh
                Axes.Clear();
				Visual.Children.Clear();
            }
            // Each series' value widens only its own child axis, after base.Stretch has also
            // widened the parent.
            IGraphAxis graphAxis = GetAxis(dataSeries, true);
            graphAxis.Stretch(value);
        }

        /// <summary>
        /// True if the parent or any child needs a stretch. The loop stops at the first child that
        /// does.
        /// </summary>
        public override bool StretchRequired
        {
            get
            {
                var ret = base.StretchRequired;
                foreach (var axis in Axes.Values)
                {
                    var temp = ret || axis.StretchRequired;
                    ret = temp;
                    if (temp) break;
                }
                return ret;
            }
        }

        public override FontFamily TitleFontFamily
        {
            get { return base.TitleFontFamily; }
            set
            {
                if (base.TitleFontFamily != value)
                {
                    base.TitleFontFamily = value;
                    foreach (var axis in Axes.Values)
                        axis.TitleFontFamily = value;
                }
            }
        }

        /// <summary>
        /// Same rule as StretchRequired. The assignment inside the if keeps the running result and
        /// breaks on the first true value.
        /// </summary>
        public override bool VisualElementsChanged
        {
            get
            {
                var ret = base.VisualElementsChanged;
                foreach (var axis in Axes.Values)
                {
                    if (ret = ret | axis.VisualElementsChanged)
                        break;
                }
                return ret;
            }
        }

        /// <summary>
        /// Only the parent's range is replaced here. The children follow through
        /// ZoomRange_ValueChanged.
        /// </summary>
        public override IValueRange ZoomRange
        {
            get { return base.ZoomRange; }
            set
            {
                base.ZoomRange = value;
            }
        }

        public override void ZoomReset()
        {
            base.ZoomReset();
            foreach (var axis in Axes.Values)
                axis.ZoomReset();
        }

        /// <summary>
        /// Pushes the parent's zoom limits into each child as absolute values, so that all children
        /// show the same window.
        /// </summary>
        protected override void ZoomRange_ValueChanged(object sender, EventArgs e)
        {
            base.ZoomRange_ValueChanged(sender, e);
            foreach (var axis in Axes.Values)
                axis.ZoomRange.SetAbsolute(ZoomRange.Minimum.Value, ZoomRange.Maximum.Value, true);
        }

        /// <summary>
        /// Resets the parent's zoom, then copies the new initial limits into each child's initial
        /// range.
        /// </summary>
        protected override void InitialZoomRange_ValueChanged(object sender, EventArgs e)
        {
            base.ZoomReset();
            foreach (var axis in Axes.Values)
                axis.InitialZoomRange.SetAbsolute(InitialZoomRange.Minimum.Value, InitialZoomRange.Maximum.Value, true);
        }
        /// <summary>
        /// Number of distinct visible child axes counted by the latest RenderInitialise.
        /// </summary>
        protected int VisibleCount
        {
            get { return _visibleCount; }
            set { _visibleCount = value; }
        }
        #endregion

        #region IGraphAxisAnnotator
        /// <summary>
        /// Every annotator member without its own logic forwards to BaseAnnotator, so the parent
        /// reports the same type, format and state as its real annotator.
        /// </summary>
        string IGraphAxisAnnotator.AnnotatorType
        {
            get { return BaseAnnotator.AnnotatorType; }
        }
        string IGraphAxisAnnotator.RecommendedFormatString
        {
            get { return BaseAnnotator.RecommendedFormatString; }
        }

        RAxisAnnotatorState IGraphAxisAnnotator.AnnotatorState
        {
            get { return BaseAnnotator.AnnotatorState; }
        }

        PlotAxisDataType IGraphAxisAnnotator.SupportedDataTypes
        {
            get { return BaseAnnotator.SupportedDataTypes; }
        }

        PlotAxisDataType IGraphAxisAnnotator.DataType
        {
            get { return BaseAnnotator.DataType; }
            set { base.AxisAnnotator.DataType = value; }
        }

        IAxisRender IGraphAxisAnnotator.Renderer
        {
            get { return BaseAnnotator.Renderer; }
        }

        void IGraphAxisAnnotator.Initialise(IGraphAxis axis, bool reinitialise)
        {
            BaseAnnotator.Initialise(axis, reinitialise);
        }

        double IGraphAxisAnnotator.AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
        {
            return BaseAnnotator.AxisLinearMapValue(axis, value, out valid);
        }

        object IGraphAxisAnnotator.AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            return BaseAnnotator.AxisLinearUnmapValue(axis, point, out valid);
        }

        /// <summary>
        /// Mapping asked about the parent goes to the real annotator. Mapping for any other axis
        /// goes to that axis's own annotator, so each child maps with its own scale.
        /// </summary>
        double IGraphAxisAnnotator.AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
        {
            if ((object)axis == this)
                return BaseAnnotator.AxisFractionMapValue(axis, value, out valid);
            return axis.AxisAnnotator.AxisFractionMapValue(axis, value, out valid);
        }

        object IGraphAxisAnnotator.AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            if ((object)axis == this)
                return BaseAnnotator.AxisFractionUnmapValue(axis, point, out valid);
            return axis.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
        }

        /// <summary>
        /// For the parent axis, builds one line per renderable child in the form "Title\t= value",
        /// formatted with the child's DataLabelFormatString in the current culture and joined by
        /// "\n". For example, a child titled "Temp" with format "0.00" and value 1.5 gives "Temp\t=
        /// 1.50". _renderableAxes is only filled by RenderInitialise.
        /// </summary>
        string IGraphAxisAnnotator.AxisFractionToValueString(IGraphAxis axis, double point)
        {
            var ret = string.Empty;
            if ((object)axis == this)
            {
                bool valid;
                var sb = new StringBuilder();
                foreach (var childAxis in _renderableAxes)
                {
                    var val = childAxis.AxisAnnotator.AxisFractionUnmapValue(childAxis, point, out valid);
                    if (sb.Length > 0)
                        sb.Append("\n");
					sb.Append(string.Format(CultureInfo.CurrentCulture, "{0}\t= {1:" + childAxis.DataLabelFormatString + "}", childAxis.Title, val));
                }
                ret = sb.ToString();
            }
            else
                ret = BaseAnnotator.AxisFractionToValueString(axis, point);
            return ret;
        }

        Size IGraphAxisAnnotator.GetMaxLabelExtent(IGraphAxis axis)
        {
            return BaseAnnotator.GetMaxLabelExtent(axis);
        }

        bool IGraphAxisAnnotator.ValueIsValid(IGraphAxis axis, object value)
        {
            return BaseAnnotator.ValueIsValid(axis, value);
        }

        /// <summary>
        /// Measures the space the whole axis needs and records each axis's share in _axisSpacing,
        /// which is rebuilt on every call. In side-by-side layouts, child sizes add up across the
        /// axis. Otherwise the largest child sets the size. The base annotator's own size is always
        /// added on top.
        /// </summary>
        Size IGraphAxisAnnotator.EnsureRenderSize(IGraphAxis axis, Size desiredSize)
        {
            Size desired = new Size();
            _axisSpacing = new Dictionary<IGraphAxis, double>();
            if (SubAxisLayout != ChildAxisLayout.None)
            {
                foreach (var dataSeries in _axes.Keys)
                {
                    // Hidden series contribute no space, and with layout None no child is measured
                    // at all.
                    if (dataSeries.Visible)
                    {
                        var childAxis = _axes[dataSeries];
                        // Possible to have several with same axis group - only count once for spacing
                        if (!_axisSpacing.ContainsKey(childAxis))
                        {
                            _axisSpacing.Add(childAxis, 0);
                            var childSize = childAxis.RenderSize;
                            // This axis
                            if ((this.Id & PlotAxisID.X) != 0)
                            {
                                // For X axes, child heights add up. For example, side-by-side
                                // children of heights 20 and 30 plus an own height of 15 give 65.
                                // Overlayed children give max(20, 30) + 15 = 45 and record 0 for
                                // each child.
                                switch (SubAxisLayout)
                                {
                                    case ChildAxisLayout.SideBySide:
                                    case ChildAxisLayout.TitledSideBySide:
                                        desired.Height += childSize.Height;
                                        _axisSpacing[childAxis] = childSize.Height;
                                        break;
                                    default:
                                        desired.Height = Math.Max(childSize.Height, desired.Height);
                                        break;
                                }
                                desired.Width = Math.Max(childSize.Width, desired.Width);
                            }
                            else
                            {
                                switch (SubAxisLayout)
                                {
                                    case ChildAxisLayout.SideBySide:
                                    case ChildAxisLayout.TitledSideBySide:
                                        desired.Width += childSize.Width;
                                        _axisSpacing[childAxis] = childSize.Width;
                                        break;
                                    default:
                                        desired.Width = Math.Max(childSize.Width, desired.Width);
                                        break;
                                }
                                desired.Height = Math.Max(childSize.Height, desired.Height);
                            }
                        }
                    }
                }
            }
            // Add in our own dimensions
            var dim = BaseAnnotator.EnsureRenderSize(axis, desiredSize);
            // Records the parent's own thickness under this, which the Draw overload with an axis
            // area reads for the active layouts.
            if ((base.Id & PlotAxisID.X) != 0)
            {
                desired.Height += dim.Height;
                desired.Width = Math.Max(dim.Width, desired.Width);
                _axisSpacing.Add(this, dim.Height);
            }
            else
            {
                desired.Width += dim.Width;
                desired.Height = Math.Max(dim.Height, desired.Height);
                _axisSpacing.Add(this, dim.Width);
            }
            return desired;
        }

        /// <summary>
        /// The parent's annotations come solely from the real annotator.
        /// </summary>
        List<RAxisAnnotation> IGraphAxisAnnotator.Annotations
        {
            get { return BaseAnnotator.Annotations; }
        }
        /// <summary>
        /// Distinct visible child axes, in the order RenderInitialise found them. Draw and
        /// AxisFractionToValueString iterate this list.
        /// </summary>
        protected List<IGraphAxis> RenderableAxes
        {
            get { return _renderableAxes; }
        }
        #endregion

        #region IPlotRender
        /// <summary>
        /// Ends any stretch pass and rebuilds the list of visible child axes. Each axis is added
        /// once even when several series share it, and it is recoloured from the first visible
        /// series found for it. A hidden series' axis visual is taken off the canvas. The base
        /// class is initialised last, after the children.
        /// </summary>
        public override void RenderInitialise()
        {
            _stretching = false;
            _visibleCount = 0;
            _renderableAxes = new List<IGraphAxis>();
            if (Visual != null)
            {
                foreach (var dataSeries in _axes.Keys)
                {
                    var childAxis = _axes[dataSeries];
                    if (dataSeries.Visible)
                    {
                        if (!_renderableAxes.Contains(childAxis))
                        {
                            SetAxisFromDataSeries(dataSeries, childAxis);
                            // Each child's renderer is prepared here, before the parent's own
                            // RenderInitialise.
                            childAxis.Renderer.RenderInitialise();
                            _visibleCount++;
                            _renderableAxes.Add(childAxis);
                        }
                    }
                    else
                    {
                        // Remove axis if axis changes visibility status (showing/hiding)
                        if (Visual.Children.Contains(childAxis.Renderer.Visual))
                        {
                            Visual.Children.Remove(childAxis.Renderer.Visual);
                        }
                    }
                }
            }
            base.RenderInitialise();
        }

        /// <summary>
        /// Draws the parent, then each renderable child into the same area. Any child visual
        /// missing from the parent canvas is added back, which undoes removals made in
        /// RenderInitialise for shared axes.
        /// </summary>
        public override void Draw(ref Rect renderArea, bool refreshAll)
        {
            base.Draw(ref renderArea, refreshAll);
            // Call draw on all axes
            if (Visual != null)
            {
                foreach (var axis in _renderableAxes)
                {
                    var render = axis.Renderer;
                    render.Draw(ref renderArea, refreshAll);
                    if (!Visual.Children.Contains(render.Visual))
                    {
                        Visual.Children.Add(render.Visual);
                    }
                }
            }
        }

        /// <summary>
        /// Reserves the parent's own strip at the side given by its id, then draws the children in
        /// the rest of the area. Side-by-side children each get a strip of their recorded
        /// thickness, placed one after another from nextPos. Overlayed children all share the
        /// remaining area. With layout None, no child is drawn here.
        /// </summary>
        public override void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
        {
            base.Draw(ref renderArea, ref axisArea, refreshAll);
            // Call draw on all axes
            double nextPos = 0;
            if (SubAxisLayout != ChildAxisLayout.None)
            {
                switch (Id)
                {
                    case PlotAxisID.X:
                        // For X, with an axis area at top 100 and height 65 and an own spacing of
                        // 15, the height becomes 50 and the children start at 100.
                        axisArea.Height = Math.Max(0, axisArea.Height - _axisSpacing[this]);
                        nextPos = axisArea.Top;
                        break;
                    case PlotAxisID.X2:
                        // X2 reserves its strip at the near edge, so the children start below it.
                        axisArea.Y += _axisSpacing[this];
                        axisArea.Height = Math.Max(0, axisArea.Height - _axisSpacing[this]);
                        nextPos = axisArea.Top;
                        break;
                    case PlotAxisID.Y:
                        // Y reserves the near side by moving the left edge right by its own
                        // thickness.
                        axisArea.X += _axisSpacing[this];
                        axisArea.Width = Math.Max(0, axisArea.Width - _axisSpacing[this]);
                        nextPos = axisArea.Left;
                        break;
                    case PlotAxisID.Y2:
                        axisArea.Width = Math.Max(0, axisArea.Width - _axisSpacing[this]);
                        nextPos = axisArea.Left;
                        break;
                    case PlotAxisID.XMask:
                    default:
                        break;
                }
                if (this.Visual != null)
                {
                    // Each child canvas gets a copy of the parent canvas's render area with its
                    // origin moved to zero.
                    var childRenderArea = (Visual as PlotCanvasBase).RenderArea;
                    childRenderArea.X = childRenderArea.Y = 0;
                    foreach (var axis in _renderableAxes)
                    {
                        var render = axis.Renderer;
                        (render.Visual as PlotCanvasBase).RenderArea = childRenderArea;
                        if (SubAxisLayout == ChildAxisLayout.SideBySide || SubAxisLayout == ChildAxisLayout.TitledSideBySide)
                        {
                            // The key check skips any renderable axis that EnsureRenderSize did
                            // not measure, leaving that axis drawn in the current area.
                            if (_axisSpacing.ContainsKey(axis))
                            {
                                switch (Id)
                                {
                                    case PlotAxisID.XMask:
                                        break;
                                    case PlotAxisID.X:
                                    case PlotAxisID.X2:
                                        // Continuing the X example with children of heights 20 and
                                        // 30, the first child takes Y 100 to 120 and the second
                                        // takes 120 to 150.
                                        axisArea.Y = nextPos;
                                        axisArea.Height = Math.Max(0, _axisSpacing[axis]);
                                        nextPos = axisArea.Bottom;
                                        break;
                                    case PlotAxisID.Y:
                                    case PlotAxisID.Y2:
                                        axisArea.X = nextPos;
                                        axisArea.Width = Math.Max(0, _axisSpacing[axis]);
                                        nextPos = axisArea.Right;
                                        break;
                                }
                            }
                        }
                        render.Draw(ref renderArea, ref axisArea, refreshAll);
                        if (!Visual.Children.Contains(render.Visual))
                        {
                            Visual.Children.Add(render.Visual);
                        }
                    }
                }
            }
        }
        #endregion

        #region Private data
        /// <summary>
        /// Set by the first series stretch of a pass, and cleared in RenderInitialise.
        /// </summary>
        bool _stretching;
        int _visibleCount;
        /// <summary>
        /// Several keys can share one axis value, so code that visits Values can reach the same
        /// axis more than once.
        /// </summary>
        Dictionary<IDataSeries, IGraphAxis> _axes = new Dictionary<IDataSeries, IGraphAxis>();
        /// <summary>
        /// Overlayed is the starting layout. SubAxisLayout never sets Stacked.
        /// </summary>
        ChildAxisLayout _childAxisLayout = ChildAxisLayout.Overlayed;
        /// <summary>
        /// Thickness per axis from the last EnsureRenderSize, keyed by child axis and by this. It
        /// is null until the first measure.
        /// </summary>
        Dictionary<IGraphAxis, double> _axisSpacing;
        /// <summary>
        /// Created in RenderInitialise. Draw and AxisFractionToValueString iterate it, so
        /// RenderInitialise must run before them.
        /// </summary>
        List<IGraphAxis> _renderableAxes;
        #endregion
    }
}
