/*
 * Groups several child axes under one plot axis so that data series with different value ranges
 * can share a single visible axis. Child GraphAxis instances are kept in a dictionary keyed by
 * data series, and series with an equal AxisGroup share one child. The class also acts as its own
 * axis annotator, delegating most calls to the annotator built by the base GraphAxis. Most shared
 * settings set on this axis are pushed down to every child. A render pass runs in this order:
 * Stretch per series rebuilds the children, RenderInitialise chooses the visible ones and lays out
 * their tick labels, EnsureRenderSize measures spacing, and Draw places each child's renderer on
 * this axis's canvas.
 */
using BelneLia.Visualisation.Controls.Support;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// This class is a handling class for the different child axes available on a single axis plot.
    /// </summary>
    public class MergedGraphAxis : GraphAxis, IMergedGraphAxis, IGraphAxisAnnotator
    {
        #region Private Members
        //number of major intervals
        private short _numberOfIntervals;
        //Dictionary of axes - where a dataseries doesn't have an entry in the dictionary, a new axis will be created.
        private Dictionary<IDataSeries, IGraphAxis> _axes = new Dictionary<IDataSeries, IGraphAxis>();
        //true if axes should be stretched during a render pass
        private bool _stretching = false;
        //the number of visible axes
        private int _visibleCount = 0;
        //the ordered structure child axis ticks and labels should be ordered in.
        private ChildAxisLayout _childAxisLayout = ChildAxisLayout.Merged;
        /// <summary>
        /// Space reserved per axis along the stacking direction, filled by EnsureRenderSize and
        /// read by the three-argument Draw; the entry for this axis holds the base annotator's
        /// extent.
        /// </summary>
        private Dictionary<IGraphAxis, double> _axisSpacing;
        /// <summary>
        /// Distinct child axes of visible series, rebuilt by RenderInitialise and used by Draw and
        /// by the value-string annotator.
        /// </summary>
        private List<IGraphAxis> _renderableAxes;
        #endregion

        #region Static Methods
        /// <summary>
        /// This static method will return the IGraphAxis instance for a given dataseries based upon a parent axis.
        /// </summary>
        /// <param name="parentAxis">The parentAxis where the search should be conducted.</param>
        /// <param name="dataSeries">The dataseries that will be used to query the axis respository.</param>
        /// <returns></returns>
        public static IGraphAxis GetAxisForSeries(IGraphAxis parentAxis, IDataSeries dataSeries)
        {
            // A plain axis is returned as is. For a merged axis the child is looked up without
            // being created, so the result is null for a series that was never stretched on it.
            IGraphAxis axis = parentAxis;
            if (parentAxis is IMergedGraphAxis)
                axis = ((IMergedGraphAxis)parentAxis).GetAxis(dataSeries);
            return axis;
        }
        #endregion

        public MergedGraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
            : base(graph, axisAnnotator)
        {
            // The merged axis keeps its title but hides its own ticks, grid lines and labels,
            // because in the merged layout the child axes draw those.
            SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MinorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.MinorGridLines | PlotAxisVisualElements.Labels, false);
        }

        #region Private/Protected Properties
        /// <summary>
        /// This property gets the dictionary of IGraphAxis instances maintained by the MergedGraphAxis.
        /// </summary>
        protected Dictionary<IDataSeries, IGraphAxis> Axes { get { return _axes; } }
        /// <summary>
        /// The the IGraphAxisAnnotator instance created by the base GraphAxis that is shared by the MergedGraphAxis.
        /// </summary>
        protected IGraphAxisAnnotator BaseAnnotator { get { return base.AxisAnnotator; } }
        #endregion

        #region Private/Protected Methods
		/// <summary>
		/// This method will get a IGraphAxis instance for a given IDataSeries, and optionally add it if it can't be found.
		/// </summary>
		/// <param name="dataSeries">The IDataSeries instance.</param>
		/// <param name="addIfNotFound">If true, the IGraphAxis instances that doesn't exist will be created.</param>
		/// <returns>The IGraphAxis instance assigned to the IDataSeries.</returns>
		protected IGraphAxis GetAxis(IDataSeries dataSeries, bool addIfNotFound)
		{
			IGraphAxis axis = null;

			// An existing entry is returned without creating anything, even when addIfNotFound is
			// true.
			if (_axes.ContainsKey(dataSeries))
				axis = _axes[dataSeries];
			else if (addIfNotFound)
			{
				// A series whose AxisGroup equals that of a series already registered reuses that
				// series' child axis, so several keys can map to one axis.
				axis = FindAxisByAxisGroup(dataSeries.AxisGroup);
				if (axis == null)
				{
					// Each new child gets a fresh annotator of the type registered under this
					// axis's base annotator type, so children map values the same way as the
					// parent but keep their own state.
					var annotator = Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[BaseAnnotator.AnnotatorType]) as IGraphAxisAnnotator;
					axis = new GraphAxis(Graph, annotator as IGraphAxisAnnotator);
					SetChildAxis(dataSeries, axis);
				}
				// The series is registered whether its axis is new or shared, so the event below
				// can be raised more than once for the same axis.
				_axes.Add(dataSeries, axis);

				// The child-axis event is raised only when the owning graph is the concrete Graph
				// type.
				var graphBase = Graph as Graph;
				if (graphBase != null) graphBase.RaiseChildYAxisGenerated(axis);
			}

			if (axis != null)
			{
				// The title is set on every lookup, including lookups that create nothing. A
				// string group name becomes the title of every series in that group. For any other
				// group object the series label is used, so on a shared axis the most recently
				// looked-up series sets the title.
				if (dataSeries.AxisGroup is string)
					axis.Title = dataSeries.AxisGroup.ToString();
				else
					axis.Title = dataSeries.Label;
			}

			return axis;
		}
		/// <summary>
		/// This method will find the IGraphAxis instance already assigned to a dataseries of the given axis group.
		/// </summary>
		/// <param name="axisGroup">The axis group to search for.</param>
		/// <returns>The IGraphAxis instance for the axis group, or null if none was found.</returns>
		protected IGraphAxis FindAxisByAxisGroup(object axisGroup)
		{
			// A null group never matches, so series without a group always get an axis of their
			// own.
			if (axisGroup != null)
			{
				// This is a linear scan over the registered series, and the first series with an
				// equal group decides which axis is returned.
				foreach (var series in _axes.Keys)
				{
					if (axisGroup.Equals(series.AxisGroup))
						return _axes[series];
				}
			}
			return null;
		}
		/// <summary>
		/// This method will configure a new child IGraphAxis based on the settings of the MergedGraphAxis.
		/// </summary>
		/// <param name="dataSeries">The IDataSeries instance that the axis should be linked to.</param>
		/// <param name="axis">The IGraphAxis instance that should be configured.</param>
		protected virtual void SetChildAxis(IDataSeries dataSeries, IGraphAxis axis)
		{
			// The child takes this axis's Id, so it has the same orientation, and the checks on Id
			// in this class treat it the same way.
			axis.Id = Id;

			//set the initial ranges
			axis.ZoomRange.SetAbsolute(ZoomRange.Minimum.Value, ZoomRange.Maximum.Value, true);
			// The child starts with the parent's current and initial zoom windows, so a new child
			// lines up with the existing ones from its first draw.
			axis.InitialZoomRange.SetAbsolute(InitialZoomRange.Minimum.Value, InitialZoomRange.Maximum.Value, true);

			//set the visibilty flags for the child axis
			SetChildAxisElementVisibilities(axis);

			//set the common formatting
			axis.SetVisualElementColour(PlotAxisVisualElements.Edge, GetVisualElementColour(PlotAxisVisualElements.Edge));
			axis.SetVisualElementColour(PlotAxisVisualElements.Title, GetVisualElementColour(PlotAxisVisualElements.Title));
			axis.TitleFontFamily = TitleFontFamily;
			axis.TitleFontSize = TitleFontSize;
			axis.TitleFontStyle = TitleFontStyle;
			axis.TitleFontWeight = TitleFontWeight;
			axis.TitleTextDecorations = TitleTextDecorations;
			axis.LabelFontFamily = this.LabelFontFamily;
			axis.LabelFontSize = this.LabelFontSize;
			axis.LabelFontStyle = this.LabelFontStyle;
			axis.LabelFontWeight = this.LabelFontWeight;
			axis.LabelTextDecorations = this.LabelTextDecorations;
			axis.LabelValues = this.LabelValues;
			axis.MapCallback = this.MapCallback;
			axis.LabelCallback = this.LabelCallback;
			axis.GridCallback = this.GridCallback;
			axis.LabelOrientation = this.LabelOrientation;
			axis.AxisFontScaling = this.AxisFontScaling;
			axis.DataLabelFormatString = this.DataLabelFormatString;
			axis.DataType = this.DataType;
			axis.LinkedAxisId = LinkedAxisId;
		}
		/// <summary>
		/// This method will set the various visibility settings for the child axis based upon the ordering layout
		/// </summary>
		/// <param name="axis"></param>
		private void SetChildAxisElementVisibilities(IGraphAxis axis)
		{
			// This reads the field rather than the virtual SubAxisLayout property, so an override
			// of that property does not change which elements a new child shows.
			switch (_childAxisLayout)
			{
				// When merged, each child shows its major ticks, major grid lines and labels, but
				// no title or minor marks. The parent's title then stands for the group.
				case ChildAxisLayout.Merged:
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks | PlotAxisVisualElements.MinorGridLines | PlotAxisVisualElements.Title, false);
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.Labels, true);
					break;
				// Any other layout hides the child's ticks, major grid lines and labels.
				default:
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks | PlotAxisVisualElements.MinorTicks | PlotAxisVisualElements.MajorGridLines | PlotAxisVisualElements.Labels, false);
					break;
			}
		}
		/// <summary>
		/// This method apply the axis properties to the child axis based upon the parameters of the dataseries that it is linked to.
		/// </summary>
		/// <param name="dataSeries">The dataseries the axis is linked to.</param>
		/// <param name="axis">The child axis being applied to.</param>
		protected virtual void SetAxisFromDataSeries(IDataSeries dataSeries, IGraphAxis axis)
		{
			// Label text takes the series line colour so that each child's numbers can be matched
			// to their line. A shared axis gets the colour of the first visible series that
			// RenderInitialise reaches for it.
			var lineColour = dataSeries.LineColour;

			axis.SetVisualElementColour(PlotAxisVisualElements.Labels, lineColour);
			axis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, Colors.Black);
		}

		/// <summary>
		/// The layout is read through this virtual property by the interface property,
		/// EnsureRenderSize and the three-argument Draw.
		/// </summary>
		protected virtual ChildAxisLayout SubAxisLayout
		{ 
			get { return _childAxisLayout; } 
			set { } 
		}
		#endregion

		#region IMergedGraphAxis Members
		/// <summary>
		/// The interface property goes through the virtual SubAxisLayout, so a derived class
		/// decides how the layout is read and stored.
		/// </summary>
		ChildAxisLayout IMergedGraphAxis.ChildAxisLayout 
		{ 
			get { return SubAxisLayout; } 
			set { SubAxisLayout = value; } 
		}
		/// <summary>
		/// Outside callers can only look up a child axis through this method. Children are created
		/// only during Stretch with a series.
		/// </summary>
		IGraphAxis IMergedGraphAxis.GetAxis(IDataSeries dataSeries)
		{
			return GetAxis(dataSeries, false);
		}
		#endregion
        #region IGraphAxis IMPLEMENTATION
        #region Public Properties
        public override IGraphAxisAnnotator AxisAnnotator
        {
            get
            {
                // The graph always sees this merged axis as the annotator, so mapping and sizing
                // calls reach the overrides below. They pass work on to the base annotator or to a
                // child annotator.
                return this;
            }
            set
            {
                // A new annotator replaces the base one, and each child gets a fresh instance of
                // the type registered for the new annotator's type.
                if (value != BaseAnnotator)
                {
                    base.AxisAnnotator = value;
                    foreach (var axis in Axes.Values)
                        axis.AxisAnnotator = Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[value.AnnotatorType]) as IGraphAxisAnnotator;

                }
            }
        }

        public override double AxisFontScaling
        {
            get
            {
                return base.AxisFontScaling;
            }
            set
            {
                // This setter shows the pattern used by most of the setters below: children are
                // updated only when the value actually changes, and always to the same value as
                // the parent.
                if (base.AxisFontScaling != value)
                {
                    base.AxisFontScaling = value;
                    foreach (var axis in Axes.Values)
                        axis.AxisFontScaling = value;
                }
            }
        }

        /// <summary>
        /// The base update starts first, and EndDataRangeUpdate ends it last, so the parent's
        /// update brackets those of all the children.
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

        public override string ScooterValueFormat
        {
            get { return base.ScooterValueFormat; }
            set
            {
                if (base.ScooterValueFormat != value)
                {
                    base.ScooterValueFormat = value;
                    foreach (var axis in Axes.Values)
                        axis.ScooterValueFormat = value;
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

        public override IValueRange InitialZoomRange
        {
            get
            {
                return base.InitialZoomRange;
            }
            set
            {
                // Unlike most setters here, this one has no change check and always assigns the
                // given range to every child.
                base.InitialZoomRange = value;
                foreach (var axis in Axes.Values)
                    axis.InitialZoomRange = value;
            }
        }

        public override LabelOrientation LabelOrientation
        {
            get
            {
                return base.LabelOrientation;
            }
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
            get
            {
                return base.LabelFontFamily;
            }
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

        public override double LabelFontSize
        {
            get
            {
                return base.LabelFontSize;
            }
            set
            {
                if (base.LabelFontSize != value)
                {
                    base.LabelFontSize = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelFontSize = value;
                }
            }
        }

        public override FontStyle? LabelFontStyle
        {
            get
            {
                return base.LabelFontStyle;
            }
            set
            {
                if (base.LabelFontStyle != value)
                {
                    base.LabelFontStyle = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelFontStyle = value;
                }
            }
        }

        public override FontWeight? LabelFontWeight
        {
            get
            {
                return base.LabelFontWeight;
            }
            set
            {
                if (base.LabelFontWeight != value)
                {
                    base.LabelFontWeight = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelFontWeight = value;
                }
            }
        }

        public override TextDecorationCollection LabelTextDecorations
        {
            get
            {
                return base.LabelTextDecorations;
            }
            set
            {
                if (base.LabelTextDecorations != value)
                {
                    base.LabelTextDecorations = value;
                    foreach (var axis in Axes.Values)
                        axis.LabelTextDecorations = value;
                }
            }
        }

        public override List<string> LabelValues
        {
            get
            {
                return base.LabelValues;
            }
            set
            {
                // The label list is pushed to every child without any check for equality.
                base.LabelValues = value;
                foreach (var axis in Axes.Values)
                    axis.LabelValues = value;
            }
        }

        public override PlotAxisID LinkedAxisId
        {
            get
            {
                return base.LinkedAxisId;
            }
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
        /// Scaling is kept only on this axis and is not passed to the children.
        /// </summary>
        public override PlotAxisScaling Scaling
        {
            get
            {
                return base.Scaling;
            }
            set
            {
                if (base.Scaling != value)
                {
                    base.Scaling = value;
                }
            }
        }

        /// <summary>
        /// The colour goes only to this axis. Child label colours come from their series in
        /// RenderInitialise, and other colours are copied when a child is created.
        /// </summary>
        public override void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
        {
            base.SetVisualElementColour(elements, colour);
        }

        /// <summary>
        /// Stretching without a series widens this axis and every existing child by the same value.
        /// </summary>
        public override void Stretch(object value)
        {
            base.Stretch(value);
            foreach (var axis in Axes.Values)
                axis.Stretch(value);
        }

        protected bool IsStretching
        {
            get { return _stretching; }
            set { _stretching = value; }
        }

        /// <summary>
        /// This is how child axes are created: each stretched series gets or shares a child, and
        /// that child is then stretched by the series' value.
        /// </summary>
        public override void Stretch(object value, IDataSeries dataSeries)
        {
            base.Stretch(value, dataSeries);
            // The first series stretched after RenderInitialise throws away all child axes and
            // their visuals. The children are therefore rebuilt each pass from exactly the series
            // that are stretched in it.
            if (!_stretching)
            {
                _stretching = true;
                Axes.Clear();
                Visual.Children.Clear();
            }
            // This creates the child axis if needed, so a series with a new group gets a fresh
            // axis with the parent's current settings.
            var axis = GetAxis(dataSeries, true);
            axis.Stretch(value);
        }

        /// <summary>
        /// This is true if this axis or any child needs a stretch, and the scan stops at the first
        /// child that does.
        /// </summary>
        public override bool StretchRequired
        {
            get
            {
                var retVal = base.StretchRequired;

                foreach (var axis in Axes.Values)
                {
                    // Once retVal is true the OR keeps it true, so the break only skips the
                    // remaining children.
                    retVal = retVal || axis.StretchRequired;
                    if (retVal) break;
                }

                return retVal;
            }
        }

        public override FontFamily TitleFontFamily
        {
            get
            {
                return base.TitleFontFamily;
            }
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

        public override double TitleFontSize
        {
            get
            {
                return base.TitleFontSize;
            }
            set
            {
                if (base.TitleFontSize != value)
                {
                    base.TitleFontSize = value;
                    foreach (var axis in Axes.Values)
                        axis.TitleFontSize = value;
                }
            }
        }

        public override FontStyle? TitleFontStyle
        {
            get
            {
                return base.TitleFontStyle;
            }
            set
            {
                if (base.TitleFontStyle != value)
                {
                    base.TitleFontStyle = value;
                    foreach (var axis in Axes.Values)
                        axis.TitleFontStyle = value;
                }
            }
        }

        public override FontWeight? TitleFontWeight
        {
            get
            {
                return base.TitleFontWeight;
            }
            set
            {
                if (base.TitleFontWeight != value)
                {
                    base.TitleFontWeight = value;
                    foreach (var axis in Axes.Values)
                        axis.TitleFontWeight = value;
                }
            }
        }

        public override TextDecorationCollection TitleTextDecorations
        {
            get
            {
                return base.TitleTextDecorations;
            }
            set
            {
                if (base.TitleTextDecorations != value)
                {
                    base.TitleTextDecorations = value;
                    foreach (var axis in Axes.Values)
                        axis.TitleTextDecorations = value;
                }
            }
        }

        /// <summary>
        /// This follows the same rule as StretchRequired: any changed child makes the whole merged
        /// axis report a change.
        /// </summary>
        public override bool VisualElementsChanged
        {
            get
            {
                bool retVal = base.VisualElementsChanged;
                foreach (var axis in Axes.Values)
                {
                    if ((retVal = retVal | axis.VisualElementsChanged) == true)
                        break;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Setting the zoom range does not touch the children here. They follow through
        /// ZoomRange_ValueChanged, which copies the resulting minimum and maximum.
        /// </summary>
        public override IValueRange ZoomRange
        {
            get
            {
                return base.ZoomRange;
            }
            set
            {
                base.ZoomRange = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Each child resets its own zoom after the parent resets.
        /// </summary>
        public override void ZoomReset()
        {
            base.ZoomReset();
            foreach (var axis in Axes.Values)
            {
                axis.ZoomReset();
            }
        }
        #endregion

        #region Protected/Private Methods
        /// <summary>
        /// After the base handler runs, each child's zoom window is set to the parent's minimum and
        /// maximum, so zooming the merged axis zooms all children alike.
        /// </summary>
        protected override void ZoomRange_ValueChanged(object sender, EventArgs e)
        {
            base.ZoomRange_ValueChanged(sender, e);
            foreach (var axis in Axes.Values)
                axis.ZoomRange.SetAbsolute(ZoomRange.Minimum.Value, ZoomRange.Maximum.Value, true);
        }

        protected override void InitialZoomRange_ValueChanged(object sender, EventArgs e)
        {
            // A change to the initial range resets this axis's zoom through the base ZoomReset
            // rather than the base change handler. The children get the new initial bounds but are
            // not reset here.
            base.ZoomReset();
            foreach (var axis in Axes.Values)
                axis.InitialZoomRange.SetAbsolute(InitialZoomRange.Minimum.Value, InitialZoomRange.Maximum.Value, true);
        }
        #endregion
        #endregion
        #region IGraphAxisAnnotator Properties and Methods
        #region Protected Members
        protected int VisibleCount
        {
            get { return _visibleCount; }
            set { _visibleCount = value; }
        }
        #endregion
        #region IGraphAxisAnnotator Members
        /// <summary>
        /// Descriptive annotator members report the base annotator's values, so the merged axis
        /// presents itself as that annotator type.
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

        /// <summary>
        /// The base annotator's DataType is read and written directly. The children's data type is
        /// changed through the DataType override instead.
        /// </summary>
        PlotAxisDataType IGraphAxisAnnotator.DataType
        {
            get
            {
                return BaseAnnotator.DataType;
            }
            set
            {
                base.AxisAnnotator.DataType = value;
            }
        }

        IAxisRender IGraphAxisAnnotator.Renderer
        {
            get { return BaseAnnotator.Renderer; }
        }

        void IGraphAxisAnnotator.Initialise(IGraphAxis axis, bool reinitialise)
        {
            BaseAnnotator.Initialise(axis, reinitialise);
        }

        /// <summary>
        /// Linear mapping always uses the base annotator, whichever axis is passed in.
        /// </summary>
        double IGraphAxisAnnotator.AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
        {
            return BaseAnnotator.AxisLinearMapValue(axis, value, out valid);
        }

        object IGraphAxisAnnotator.AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            return BaseAnnotator.AxisLinearUnmapValue(axis, point, out valid);
        }

        double IGraphAxisAnnotator.AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
        {
            // Fraction mapping for the merged axis itself goes to the base annotator. For a child
            // it goes to that child's own annotator, so each child maps against its own data
            // range.
            if (axis == this)
                return BaseAnnotator.AxisFractionMapValue(axis, value, out valid);
            return axis.AxisAnnotator.AxisFractionMapValue(axis, value, out valid);
        }

        object IGraphAxisAnnotator.AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            if (axis == this)
                return BaseAnnotator.AxisFractionUnmapValue(axis, point, out valid);
            return axis.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
        }

        /// <summary>
        /// For the merged axis, one fraction is turned into one line per visible child, showing
        /// that child's value at that position.
        /// </summary>
        string IGraphAxisAnnotator.AxisFractionToValueString(IGraphAxis axis, double point)
        {
            var retVal = string.Empty;
            if (axis == this)
            {
                bool valid;
                var builder = new StringBuilder();
                // This needs the list built by RenderInitialise, and it lists the axes in that
                // list's order. The valid flag is ignored, so an invalid unmap still produces a
                // line.
                foreach (IGraphAxis subAxis in _renderableAxes)
                {
                    var value = subAxis.AxisAnnotator.AxisFractionUnmapValue(subAxis, point, out valid);
                    if (builder.Length > 0)
                        builder.Append("\n");
                    // The child's format string is placed inside the format item, so for a title
                    // "Temp", format "F1" and value 21.345 the line reads "Temp", a tab, "= 21.3",
                    // with the decimal mark taken from the current culture.
                    builder.Append(string.Format(CultureInfo.CurrentCulture, "{0}\t= {1:" + subAxis.DataLabelFormatString + "}", subAxis.Title, value));
                }
                retVal = builder.ToString();
            }
            else
            {
                retVal = BaseAnnotator.AxisFractionToValueString(axis, point);
            }
            return retVal;
        }

        Size IGraphAxisAnnotator.GetMaxLabelExtent(IGraphAxis axis)
        {
            return BaseAnnotator.GetMaxLabelExtent(axis);
        }

        bool IGraphAxisAnnotator.ValueIsValid(IGraphAxis axis, object value)
        {
            return BaseAnnotator.ValueIsValid(axis, value);
        }

        Size IGraphAxisAnnotator.EnsureRenderSize(IGraphAxis axis, Size desiredSize)
        {
            Size totalSize = new Size();
            // The spacing table is rebuilt on every measure, so entries from earlier passes never
            // carry over.
            _axisSpacing = new Dictionary<IGraphAxis, double>();
            Size childSize;
            // This loop only runs for non-merged layouts. It registers each distinct visible child
            // once with zero spacing, which is the key the side-by-side branch of Draw looks for.
            if (SubAxisLayout != ChildAxisLayout.Merged)
            {
                foreach (var series in _axes.Keys)
                {
                    if (series.Visible)
                    {
                        var childAxis = _axes[series];
                        // Series that share an axis reach the same child more than once, so the
                        // check keeps one entry per axis.
                        if (!_axisSpacing.ContainsKey(childAxis))
                        {
                            _axisSpacing.Add(childAxis, 0);
                            childSize = childAxis.RenderSize;
                            if ((Id & PlotAxisID.X) == PlotAxisID.X)
                            {
                                if (SubAxisLayout == ChildAxisLayout.Merged)
                                {
                                    totalSize.Height = Math.Max(childSize.Height, totalSize.Height);
                                    totalSize.Width = Math.Max(childSize.Width, totalSize.Width);
                                }
                            }
                            else
                            {
                                if (SubAxisLayout == ChildAxisLayout.Merged)
                                {
                                    totalSize.Width = Math.Max(childSize.Width, totalSize.Width);
                                    totalSize.Height = Math.Max(childSize.Height, totalSize.Height);
                                }
                            }
                        }
                    }
                }
            }

            // The base annotator measures the merged axis's own title and labels, and that extent
            // is what this axis's size adds up.
            childSize = BaseAnnotator.EnsureRenderSize(axis, desiredSize);
            // For an X axis the extent is stacked as height, and for any other axis as width. For
            // example, a base extent of 40 by 20 on an X axis gives a total height of 20 and a
            // spacing entry of 20.
            if ((Id & PlotAxisID.X) == PlotAxisID.X)
            {
                totalSize.Height += childSize.Height;
                totalSize.Width = Math.Max(childSize.Width, totalSize.Width);
                _axisSpacing.Add(this, childSize.Height);
            }
            else
            {
                totalSize.Width += childSize.Width;
                totalSize.Height = Math.Max(childSize.Height, totalSize.Height);
                _axisSpacing.Add(this, childSize.Width);
            }

            return totalSize;
        }

        /// <summary>
        /// Annotations of the merged axis are the base annotator's list. Child ticks live in each
        /// child's own annotator.
        /// </summary>
        List<RAxisAnnotation> IGraphAxisAnnotator.Annotations
        {
            get
            {
                return BaseAnnotator.Annotations;
            }
        }

        protected List<IGraphAxis> RenderableAxes
        {
            get
            {
                return _renderableAxes;
            }
        }
        #endregion
        #endregion
        #region IPlotRender Members
        public override void RenderInitialise()
        {
            // Resetting the flag makes the next Stretch with a series rebuild the children, and
            // the count and list restart empty.
            _stretching = false;
            _visibleCount = 0;
            _renderableAxes = new List<IGraphAxis>();
            if (Visual != null)
            {
                // The loop runs over a snapshot of the keys. Without a canvas nothing is gathered,
                // and the renderable list stays empty.
                foreach (var series in _axes.Keys.ToList<IDataSeries>())
                {
                    var axis = _axes[series];
                    if (series.Visible)
                    {
                        // A child shared by several visible series is set up and counted once,
                        // taking its label colour from the first of them reached.
                        if (!_renderableAxes.Contains(axis))
                        {
                            SetAxisFromDataSeries(series, axis);
                            axis.Renderer.RenderInitialise();
                            _visibleCount += 1;
                            _renderableAxes.Add(axis);
                        }
                    }
                    else
                    {
                        // A hidden series' axis visual is removed from the canvas. If a visible
                        // series shares that axis, Draw adds the visual back.
                        if (Visual.Children.Contains(axis.Renderer.Visual))
                            Visual.Children.Remove(axis.Renderer.Visual);
                    }
                }
            }
            // Tick labels are laid out before the base initialises, using the current set of child
            // axes and visible series.
            ResetMajorTicksForChildAxes();
            base.RenderInitialise();
        }

        public override void Draw(ref Rect renderArea, bool refreshAll)
        {
            base.Draw(ref renderArea, refreshAll);
            if (Visual != null)
            {
                // In this overload every visible child is drawn into the same render area as the
                // parent, and its visual is added to the canvas if it is not already there, for
                // example after Stretch cleared the canvas.
                foreach (var axis in _renderableAxes)
                {
                    var renderer = axis.Renderer;
                    renderer.Draw(ref renderArea, refreshAll);
                    if (!Visual.Children.Contains(renderer.Visual))
                        Visual.Children.Add(renderer.Visual);
                }
            }
        }

        /// <summary>
        /// In the merged layout only the base axis is drawn here. Children are placed in their own
        /// strips only for the other layouts, and this relies on EnsureRenderSize having filled the
        /// spacing table in the same pass.
        /// </summary>
        public override void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
        {
            base.Draw(ref renderArea, ref axisArea, refreshAll);

            var axisOffset = 0d;
            if (SubAxisLayout != ChildAxisLayout.Merged)
            {
                // The parent's own extent is taken off first. For X the area loses that height and
                // children start at its top. For Y the area moves right by that width and children
                // start after it.
                switch (Id)
                {
                    case PlotAxisID.X:
                        axisArea.Height = Math.Max(0, axisArea.Height - _axisSpacing[this]);
                        axisOffset = axisArea.Top;
                        break;
                    case PlotAxisID.Y:
                        axisArea.X += _axisSpacing[this];
                        axisArea.Width = Math.Max(0, axisArea.Width - _axisSpacing[this]);
                        axisOffset = axisArea.Left;
                        break;
                    default:
                        break;
                }

                if (Visual != null)
                {
                    // Every child canvas gets the parent canvas's render area moved to the origin,
                    // so each child draws in coordinates local to its canvas.
                    var subCanvasRenderArea = (Visual as PlotCanvasBase).RenderArea;
                    subCanvasRenderArea.X = subCanvasRenderArea.Y = 0;

                    foreach (var axis in _renderableAxes)
                    {
                        var axisRenderer = axis.Renderer;
                        (axisRenderer.Visual as PlotCanvasBase).RenderArea = subCanvasRenderArea;

                        // In the side-by-side layouts each registered child gets its own strip.
                        // For example, on a Y axis with the area at X 30 after the parent's share,
                        // a child with spacing 25 gets X 30 and width 25, and the next child
                        // starts at 55.
                        if (SubAxisLayout == ChildAxisLayout.SideBySide || SubAxisLayout == ChildAxisLayout.TitledSideBySide)
                        {
                            if (_axisSpacing.ContainsKey(axis))
                            {
                                switch (Id)
                                {
                                    case PlotAxisID.X:
                                        axisArea.Y = axisOffset;
                                        axisArea.Height = Math.Max(0, _axisSpacing[axis]);
                                        axisOffset = axisArea.Bottom;
                                        break;
                                    case PlotAxisID.Y:
                                        axisArea.X = axisOffset;
                                        axisArea.Width = Math.Max(0, _axisSpacing[axis]);
                                        axisOffset = axisArea.Right;
                                        break;
                                }
                            }
                        }
                        // In other non-merged layouts every child draws into the same remaining
                        // axis area.
                        axisRenderer.Draw(ref renderArea, ref axisArea, refreshAll);
                        if (!Visual.Children.Contains(axisRenderer.Visual))
                            Visual.Children.Add(axisRenderer.Visual);
                    }
                }
            }
        }
        #endregion
        #region Public Properties/Methods
        /// <summary>
        /// This method gets or sets the number of divisions across the axis range from minimum to maximum.
        /// </summary>
        public short NumberOfIntervals
        {
            get { return _numberOfIntervals; }
            set
            {
                // A change rebuilds the major ticks of every child at once, and setting the same
                // value again does nothing.
                if (_numberOfIntervals != value)
                {
                    _numberOfIntervals = value;
                    ResetMajorTicksForChildAxes();
                }
            }
        }
        #endregion
		#region Private Methods

		private void ResetMajorTicksForChildAxes()
		{
			// calculate summed size of all labels
			var sizeLabel = WpfSilverlightSupport.GetTextSize(PlotCanvasBase.MakeTextBlock("9", LabelFontFamily, LabelFontSize, GetVisualElementColour(PlotAxisVisualElements.Labels), LabelFontStyle, LabelFontWeight, LabelTextDecorations));
			// The height of a single-digit label is used as the height of one row of tick labels.
			double labelHeight = sizeLabel.Height;
			// Series are counted rather than distinct axes, so a shared axis takes one row per
			// visible series. GetAxis also refreshes child titles here as a side effect.
			int visibleSetCount = Graph.DataSeriesCollection.Where(ds => ds.Visible && GetAxis(ds, false) != null).Count();
			double totalLabelHeight = labelHeight * visibleSetCount;
			int ordinal = 0;
			// set each tick interval
			foreach (var series in Graph.DataSeriesCollection)
			{
				if (series.Visible)
				{
					var axis = GetAxis(series, false);
					if (axis != null)
					{
						// Each series gets its own row. With a row height of 10 and three series
						// (total 30), the series at position 1 gets a bottom offset of 15, a top
						// offset of -15 and a centre offset of 0. The series at position 0 gets 5,
						// -25 and -10.
						axis.BottomLabelOffset = ordinal * labelHeight + labelHeight / 2; // get base up to spec
						axis.TopLabelOffset = -totalLabelHeight + ordinal * labelHeight + labelHeight / 2; // get base up to spec
						axis.CenterLabelOffset = -totalLabelHeight / 2 + ordinal * labelHeight + labelHeight / 2; // get base up to spec
						// A shared axis is processed once per series that uses it, so the ticks
						// and offsets from its last series are the ones kept.
						ResetMajorTicksForChildAxis(axis, NumberOfIntervals, ordinal);
						ordinal++;
					}
				}
			}
		}

		/// <summary>
		/// This replaces a child's annotations with evenly spaced major ticks from its data minimum
		/// to its maximum, using the row offsets set by ResetMajorTicksForChildAxes.
		/// </summary>
		private void ResetMajorTicksForChildAxis(IGraphAxis axis, int numIntervals, int axisOrdinal)
		{
			// set ticks
			axis.AxisAnnotator.Annotations.Clear();
			// The data range is read before any tick is made, so the ticks follow the child's data
			// range, not its zoom window.
			var min = axis.DataRange.Minimum.Value;
			// With NumberOfIntervals at zero the interval size is taken as zero, so that case
			// reaches the single-tick branch.
			var intervalSize = numIntervals != 0 ? (axis.DataRange.Maximum.Value - min) / numIntervals : 0;
			var custFormat = "";
			var valid = true;
			// Without a child format string, labels use four significant digits, so 12345 is shown
			// as 1.235E+04.
			if (string.IsNullOrEmpty(axis.DataLabelFormatString))
				custFormat = "{0:g4}";
			else
				custFormat = "{0:" + axis.DataLabelFormatString + "}";

			// A zero interval happens when the data range has equal minimum and maximum, or when
			// no intervals are set. Only one
			// centred tick is added then, instead of numIntervals + 1 ticks all at the same spot.
			if (intervalSize == 0)
			{
				var curValLabel = string.Format(System.Globalization.CultureInfo.CurrentCulture, custFormat, min);
				var pair = new RAxisAnnotation();
				pair.LinearPos = axis.AxisAnnotator.AxisLinearMapValue(axis, min, out valid);
				pair.dataValue = min;
				pair.Label = curValLabel;
				pair.TickType = TickType.Major;
				pair.LabelOffset = axis.CenterLabelOffset;
				axis.AxisAnnotator.Annotations.Add(pair);
			}
			else
			{
				// This gives numIntervals + 1 ticks. For example, a minimum of 0, a maximum of 10
				// and 4 intervals give ticks at 0, 2.5, 5, 7.5 and 10. A count of -1 or less with
				// a non-flat range adds no ticks at all.
				for (int tickCounter = 0; tickCounter < numIntervals + 1; tickCounter++)
				{
					var curVal = min + tickCounter * intervalSize;
					var curValLabel = string.Format(System.Globalization.CultureInfo.CurrentCulture, custFormat, curVal);
					var pair = new RAxisAnnotation();
					pair.LinearPos = axis.AxisAnnotator.AxisLinearMapValue(axis, curVal, out valid);
					pair.dataValue = curVal;
					pair.Label = curValLabel;
					pair.TickType = TickType.Major;
					// The lowest tick uses the bottom offset and the highest uses the top offset,
					// and every inner tick uses the centre offset.
					if (tickCounter == 0)
					{
						pair.LabelOffset = axis.BottomLabelOffset;
					}
					else if (tickCounter == numIntervals)
					{
						pair.LabelOffset = axis.TopLabelOffset;
					}
					else
					{
						pair.LabelOffset = axis.CenterLabelOffset;
					}
					axis.AxisAnnotator.Annotations.Add(pair);
				}
			}
		}
		#endregion
    }
}
