/*
 * Builds one composite plot axis that owns a child axis for each data series and lays those
 * children out overlaid, stacked or side by side. Series with equal non-null axis groups share one
 * child axis. Most property setters and zoom operations apply a value to the parent and then copy
 * it to every child, so the children keep the parent's fonts, callbacks, formats and zoom.
 * RenderInitialise must run before Draw and the value-string lookup, because it builds the
 * renderable list. EnsureRenderSize must run before the axis-area Draw, because it fills the
 * spacing table that Draw reads. The parent acts as its own annotator: calls about itself go to
 * the base annotator, and calls about a child go to that child's annotator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// The axis implements IGraphAxisAnnotator itself so that callers asking the parent for its
    /// annotator get this object. That is what lets value strings combine the readings of all
    /// children.
    /// </summary>
    public class MultiGraphAxis : GraphAxis, IMultiGraphAxis, IGraphAxis, IGraphAxisAnnotator
    {
		/// <summary>
		/// Set by the first Stretch(value, series) after RenderInitialise, and that call then
		/// discards every child. RenderInitialise clears it again.
		/// </summary>
		private bool _stretching;
		/// <summary>
		/// Count of distinct child axes found visible by the last RenderInitialise.
		/// </summary>
		private int _visibleCount;
		/// <summary>
		/// Depth each axis needs across the axis direction: height for horizontal axes, width for
		/// vertical ones. EnsureRenderSize recreates it on every call and the axis-area Draw reads
		/// it. Children in layouts other than stacked or side-by-side are recorded with 0.
		/// </summary>
		private Dictionary<IGraphAxis,double> _axisSpacing;
		/// <summary>
		/// Distinct child axes of visible series, in dictionary order. It stays null until
		/// RenderInitialise first runs.
		/// </summary>
		private List<IGraphAxis> _renderableAxes;

		/// <summary>
		/// Returns the child axis mapped to the series when the parent is a multi-axis, or the
		/// parent itself otherwise. It never creates a child, so it returns null for a series the
		/// multi-axis has not seen yet.
		/// </summary>
		public static IGraphAxis GetAxisForSeries ( IGraphAxis parentAxis, IDataSeries dataSeries )
		{
			IGraphAxis axis = parentAxis;
#pragma warning disable 612
			if (parentAxis is IMultiGraphAxis)
			{
				axis = (parentAxis as IMultiGraphAxis).GetAxis(dataSeries);
			}
#pragma warning restore 612
			return axis;
		}

		/// <summary>
		/// Several series can map to the same child axis when they share an axis group. Values are
		/// therefore not unique, and loops that draw or measure check for duplicates.
		/// </summary>
		private Dictionary<IDataSeries,IGraphAxis> _axes = new Dictionary<IDataSeries,IGraphAxis>();
		/// <summary>
		/// The field is set directly, so the Scaling and DataRange changes that the SubAxisLayout
		/// setter makes for Overlayed are not applied at construction.
		/// </summary>
		private ChildAxisLayout _childAxisLayout = ChildAxisLayout.Overlayed;

		/// <summary>
		/// The parent hides its own ticks, gridlines and labels, leaving those to the children. Its
		/// edge and title keep whatever the base set.
		/// </summary>
		public MultiGraphAxis ( IGraph graph, IGraphAxisAnnotator axisAnnotator ) : base(graph, axisAnnotator)
		{
			SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
				| PlotAxisVisualElements.MinorTicks
				| PlotAxisVisualElements.MajorGridLines
				| PlotAxisVisualElements.MinorGridLines
				| PlotAxisVisualElements.Labels
				, false);
		}

		protected Dictionary<IDataSeries,IGraphAxis> Axes
		{
			get { return _axes; }
		}

		/// <summary>
		/// Needed because the AxisAnnotator getter below returns this object, not the annotator
		/// held by the base.
		/// </summary>
		protected IGraphAxisAnnotator BaseAnnotator
		{
			get { return base.AxisAnnotator; }
		}

		/// <summary>
		/// Looks up the child for a series and, only when addIfNotFound is true, reuses a child
		/// from the same axis group or creates one. In every case where a child is returned, its
		/// title is refreshed from the series.
		/// </summary>
		protected IGraphAxis GetAxis ( IDataSeries dataSeries, bool addIfNotFound )
		{
			IGraphAxis axis = null;
			if (_axes.ContainsKey(dataSeries))
			{
				axis = _axes[dataSeries];
			}
			else
			{
				if (addIfNotFound)
				{
					// A series whose group equals an existing series' group shares that series'
					// child. A null group never matches, so such a series always gets its own
					// child.
					axis = FindAxisByAxisGroup(dataSeries.AxisGroup);
					if (axis == null)
					{
#pragma warning disable 612
						// Each new child gets a fresh annotator instance of the type registered
						// under the parent's annotator type, so children do not share annotator
						// state.
						IGraphAxisAnnotator axisAnnotator = Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[BaseAnnotator.AnnotatorType] as Type) as IGraphAxisAnnotator;
						axis = new GraphAxis(Graph, axisAnnotator);
						SetChildAxis(dataSeries, axis);
					}
					// The series is registered whether its axis was reused or newly created.
					_axes.Add(dataSeries, axis);
#pragma warning restore 612
					Graph graph = Graph as Graph;
					if(graph != null)
					{
						// The event fires for reused axes too, so a listener may see the same axis
						// more than once.
						graph.RaiseChildYAxisGenerated(axis);
					}
				}
			}
			// A string axis group becomes the title, otherwise the series label does. For a shared
			// child, the last series passed in decides the title.
			if (axis != null)
			{
				// Set for each call in case the dataseries has changed.
				if( dataSeries.AxisGroup is string)
				{
					axis.Title = dataSeries.AxisGroup.ToString();
				}
				else
				{
					axis.Title = dataSeries.Label;
				}
			}
			return axis;
		}

		/// <summary>
		/// Returns the child of the first registered series whose group Equals the given one, in
		/// dictionary enumeration order. It returns null for a null group or when nothing matches.
		/// </summary>
		protected IGraphAxis FindAxisByAxisGroup(object axisGroup)
		{
			if(axisGroup != null)
			{
				foreach( IDataSeries series in _axes.Keys)
				{
					if( axisGroup.Equals(series.AxisGroup))
					{
						return _axes[series];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Copies the parent's id, zoom ranges, edge and title colours, fonts, callbacks, formats
		/// and linked id onto a new child. Element visibility follows the current layout.
		/// </summary>
		protected virtual void SetChildAxis ( IDataSeries dataSeries, IGraphAxis axis )
		{
			axis.Id = Id;
			axis.ZoomRange.SetAbsolute(ZoomRange.Minimum.Value, ZoomRange.Maximum.Value, true);
			axis.InitialZoomRange.SetAbsolute(InitialZoomRange.Minimum.Value, InitialZoomRange.Maximum.Value, true);
			SetChildAxisElementVisibilities(axis);
			axis.SetVisualElementColour(PlotAxisVisualElements.Edge, GetVisualElementColour(PlotAxisVisualElements.Edge));
			axis.SetVisualElementColour(PlotAxisVisualElements.Title, GetVisualElementColour(PlotAxisVisualElements.Title));
			axis.TitleFontFamily = TitleFontFamily;
			axis.TitleFontSize = TitleFontSize;
			axis.TitleFontStyle = TitleFontStyle;
			axis.TitleFontWeight = TitleFontWeight;
			axis.TitleTextDecorations = TitleTextDecorations;
			axis.LabelFontFamily = LabelFontFamily;
			axis.LabelFontSize = LabelFontSize;
			axis.LabelFontStyle = LabelFontStyle;
			axis.LabelFontWeight = LabelFontWeight;
			axis.LabelTextDecorations = LabelTextDecorations;
			axis.LabelValues = LabelValues;
			axis.MapCallback = MapCallback;
			axis.LabelCallback = LabelCallback;
			axis.GridCallback = GridCallback;
			axis.LabelOrientation = LabelOrientation;
			axis.AxisFontScaling = AxisFontScaling;
			axis.DataLabelFormatString = DataLabelFormatString;
			axis.DataType = DataType;
			axis.LinkedAxisId = LinkedAxisId;
			// Runs last so the series colours override any colours set earlier in this method.
			SetAxisFromDataSeries(dataSeries, axis);
		}

		/// <summary>
		/// Sets child element visibility for the layout. In Stacked, the child's existing settings
		/// are left unchanged.
		/// </summary>
		private void SetChildAxisElementVisibilities(IGraphAxis axis)
		{
			// Every non-stacked layout starts with minor ticks, minor gridlines, title and edge
			// hidden, and the cases below turn some back on.
			if (_childAxisLayout != ChildAxisLayout.Stacked)
			{
				axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks
				| PlotAxisVisualElements.MinorGridLines
				| PlotAxisVisualElements.Title
				| PlotAxisVisualElements.Edge, false);
				switch (_childAxisLayout)
				{
				case ChildAxisLayout.Overlayed:
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
				| PlotAxisVisualElements.MajorGridLines
				| PlotAxisVisualElements.Labels, true);
					break;
				case ChildAxisLayout.SideBySide:
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
				| PlotAxisVisualElements.MinorTicks
				| PlotAxisVisualElements.MajorGridLines
				| PlotAxisVisualElements.Labels
				| PlotAxisVisualElements.Edge, true);
					break;
				case ChildAxisLayout.TitledSideBySide:
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
				| PlotAxisVisualElements.MinorTicks
				| PlotAxisVisualElements.MajorGridLines
				| PlotAxisVisualElements.Labels
				| PlotAxisVisualElements.Title
				| PlotAxisVisualElements.Edge, true);
					break;
				// None, StackedNZ and any other layout also hide major ticks, major gridlines and
				// labels.
				default:
					axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
						| PlotAxisVisualElements.MajorGridLines
						| PlotAxisVisualElements.Labels
						, false);
					break;
				}
			}
		}

		/// <summary>
		/// Colours the child's labels and ticks with the series line colour. Gridlines get the same
		/// colour with lower alpha.
		/// </summary>
		protected virtual void SetAxisFromDataSeries ( IDataSeries dataSeries, IGraphAxis axis )
		{
			Color color = dataSeries.LineColour;
			axis.SetVisualElementColour(PlotAxisVisualElements.Labels, color);
			axis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, color);
			axis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, color);
			// Each shift halves alpha, rounding down. For example, alpha 255 gives 127 for major
			// gridlines and then 63 for minor gridlines.
			color.A >>= 1;
			axis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, color);
			color.A >>= 1;
			axis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, color);
		}

		protected virtual ChildAxisLayout SubAxisLayout
		{
			get { return _childAxisLayout; }
			// Stacked is ignored entirely, so the layout cannot be switched to Stacked through
			// this setter. Any other change restyles all existing children and the parent.
			set
			{
				if (_childAxisLayout != value)
				{
					if (value != ChildAxisLayout.Stacked)
					{
						_childAxisLayout = value;
						VisualElementsChanged = true;
						foreach (IGraphAxis axis in _axes.Values)
						{
							SetChildAxisElementVisibilities(axis);
						}
						// Overlayed switches off parent scaling and fixes the parent's data range
						// at -5 to 105.
						if (_childAxisLayout == ChildAxisLayout.Overlayed)
						{
							Scaling = PlotAxisScaling.None;
							DataRange.SetAbsolute(-5.0, 105.0, true);
						}
						// Parent ticks show only in None. The parent edge shows in Overlayed or
						// None. The parent title shows in Overlayed, SideBySide or None, so it is
						// hidden in TitledSideBySide, where children carry titles.
						SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
						| PlotAxisVisualElements.MinorTicks
						, (_childAxisLayout == ChildAxisLayout.None));
						SetVisualElementVisibility(PlotAxisVisualElements.Edge
							, (_childAxisLayout == ChildAxisLayout.Overlayed) || (_childAxisLayout == ChildAxisLayout.None));
						SetVisualElementVisibility(PlotAxisVisualElements.Title, (_childAxisLayout == ChildAxisLayout.Overlayed)
							|| (_childAxisLayout == ChildAxisLayout.SideBySide) || (_childAxisLayout == ChildAxisLayout.None));
					}
				}
			}
		}

		ChildAxisLayout IMultiGraphAxis.ChildAxisLayout
		{
			get { return SubAxisLayout; }
			set { SubAxisLayout = value; }
		}

		IGraphAxis IMultiGraphAxis.GetAxis ( IDataSeries dataSeries )
		{
			return GetAxis(dataSeries, false);
		}

		// IGraphAxis - own implementation
		public override IGraphAxisAnnotator AxisAnnotator
		{
			// Returning this sends every annotator call made through the axis to the explicit
			// IGraphAxisAnnotator members below. Use BaseAnnotator to reach the real one.
			get { return this; }
			set
			{
				IGraphAxisAnnotator annotator = value;
				if (value != BaseAnnotator)
				{
					base.AxisAnnotator = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						// Every child gets a new annotator instance of the newly registered type,
						// not the same instance as the parent.
						axis.AxisAnnotator = Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[annotator.AnnotatorType] as Type) as IGraphAxisAnnotator;
					}
				}
			}
		}
		public override double AxisFontScaling
		{
			get { return base.AxisFontScaling; }
			set
			{
				if( base.AxisFontScaling != value )
				{
					base.AxisFontScaling = value;
					foreach( IGraphAxis axis in Axes.Values)
					{
						axis.AxisFontScaling = value;
					}
				}
			}
		}
		/// <summary>
		/// The parent begins before its children and ends after them, so the updates nest.
		/// </summary>
		public override void BeginDataRangeUpdate ()
		{
			base.BeginDataRangeUpdate();
			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.BeginDataRangeUpdate();
			}
		}
		public override void EndDataRangeUpdate ()
		{
			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.EndDataRangeUpdate();
			}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.DataLabelFormatString = value;
					}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.ScooterValueFormat = value;
					}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.DataType = value;
					}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.MapCallback = value;
					}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.GridCallback = value;
					}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelCallback = value;
					}
				}
			}
		}
		/// <summary>
		/// Unlike most setters here, this one has no equality check, so the value is always pushed
		/// to all children.
		/// </summary>
		public override IValueRange InitialZoomRange
		{
			get { return base.InitialZoomRange; }
			set
			{
				base.InitialZoomRange = value;
				foreach (IGraphAxis axis in Axes.Values)
				{
					axis.InitialZoomRange = value;
				}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelOrientation = value;
					}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelFontFamily = value;
					}
				}
			}
		}
		public override double LabelFontSize
		{
			get { return base.LabelFontSize; }
			set
			{
				if (base.LabelFontSize != value)
				{
					base.LabelFontSize = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelFontSize = value;
					}
				}
			}
		}
		public override FontStyle? LabelFontStyle
		{
			get { return base.LabelFontStyle; }
			set
			{
				if (base.LabelFontStyle != value)
				{
					base.LabelFontStyle = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelFontStyle = value;
					}
				}
			}
		}
		public override FontWeight? LabelFontWeight
		{
			get { return base.LabelFontWeight; }
			set
			{
				if (base.LabelFontWeight != value)
				{
					base.LabelFontWeight = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelFontWeight = value;
					}
				}
			}
		}
		public override TextDecorationCollection LabelTextDecorations
		{
			get { return base.LabelTextDecorations; }
			set
			{
				if (base.LabelTextDecorations != value)
				{
					base.LabelTextDecorations = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LabelTextDecorations = value;
					}
				}
			}
		}
		/// <summary>
		/// This also has no equality check, and every child is given the same value.
		/// </summary>
		public override List<string> LabelValues
		{
			get { return base.LabelValues; }
			set
			{
				base.LabelValues = value;
				foreach (IGraphAxis axis in Axes.Values)
				{
					axis.LabelValues = value;
				}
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.LinkedAxisId = value;
					}
				}
			}
		}
		/// <summary>
		/// Scaling applies to the parent only and is not copied to children.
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
		public override void SetVisualElementColour ( PlotAxisVisualElements elements, Color colour )
		{
			base.SetVisualElementColour(elements, colour);
		}
		public override void Stretch ( object value )
		{
			base.Stretch(value);
			foreach(IGraphAxis axis in Axes.Values)
			{
				axis.Stretch(value);
			}
		}

		protected bool IsStretching
		{
			get { return _stretching; }
			set { _stretching = value; }
		}

		/// <summary>
		/// On the first series stretch of a pass, all children and their visuals are dropped.
		/// GetAxis then rebuilds them, so children are new objects after each pass.
		/// </summary>
		public override void Stretch ( object value, IDataSeries dataSeries )
		{
			base.Stretch(value, dataSeries);
			if (!_stretching) // first stretch
			{
				_stretching = true;
				Axes.Clear();
				Visual.Children.Clear();
			}
			IGraphAxis axis = GetAxis(dataSeries, true);
			axis.Stretch(value);
		}
		/// <summary>
		/// True when the parent or any child needs a stretch. The loop stops at the first child
		/// that does.
		/// </summary>
		public override bool StretchRequired
		{
			get
			{
				bool required = base.StretchRequired;
				foreach (IGraphAxis axis in Axes.Values)
				{
					if (required = required || axis.StretchRequired) break;
				}
				return required;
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
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.TitleFontFamily = value;
					}
				}
			}
		}
		public override double TitleFontSize
		{
			get { return base.TitleFontSize; }
			set
			{
				if (base.TitleFontSize != value)
				{
					base.TitleFontSize = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.TitleFontSize = value;
					}
				}
			}
		}
		public override FontStyle? TitleFontStyle
		{
			get { return base.TitleFontStyle; }
			set
			{
				if (base.TitleFontStyle != value)
				{
					base.TitleFontStyle = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.TitleFontStyle = value;
					}
				}
			}
		}
		public override FontWeight? TitleFontWeight
		{
			get { return base.TitleFontWeight; }
			set
			{
				if (base.TitleFontWeight != value)
				{
					base.TitleFontWeight = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.TitleFontWeight = value;
					}
				}
			}
		}
		public override TextDecorationCollection TitleTextDecorations
		{
			get { return base.TitleTextDecorations; }
			set
			{
				if (base.TitleTextDecorations != value)
				{
					base.TitleTextDecorations = value;
					foreach (IGraphAxis axis in Axes.Values)
					{
						axis.TitleTextDecorations = value;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern: the loop stops at the first child reporting a change, so the remaining
		/// children are not queried.
		/// </summary>
		public override bool VisualElementsChanged
		{
			get
			{
				bool changed = base.VisualElementsChanged;
				foreach (IGraphAxis axis in Axes.Values)
				{
					if (changed = changed | axis.VisualElementsChanged) break;
				}
				return changed;
			}
		}
		public override IValueRange ZoomRange
		{
			get { return base.ZoomRange; }
			set { base.ZoomRange = value; }
		}
		public override void ZoomReset ()
		{
			base.ZoomReset();
			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.ZoomReset();
			}
		}
		/// <summary>
		/// Keeps the children's zoom in step by copying the parent's new minimum and maximum into
		/// each child.
		/// </summary>
		protected override void ZoomRange_ValueChanged ( object sender, EventArgs e )
		{
			base.ZoomRange_ValueChanged(sender, e);
			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.ZoomRange.SetAbsolute(ZoomRange.Minimum.Value, ZoomRange.Maximum.Value, true);
			}
		}
		/// <summary>
		/// Resets the parent's zoom, then copies the parent's initial zoom bounds into every child.
		/// </summary>
		protected override void InitialZoomRange_ValueChanged ( object sender, EventArgs e )
		{
			base.ZoomReset();
			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.InitialZoomRange.SetAbsolute(InitialZoomRange.Minimum.Value, InitialZoomRange.Maximum.Value, true);
			}
		}
		/// <summary>
		/// Set by RenderInitialise to the number of entries in the renderable list.
		/// </summary>
		protected int VisibleCount
		{
			get { return _visibleCount; }
			set { _visibleCount = value; }
		}

		// IGraphAxisAnnotator - Own implementation - mostly to the base annotator.
		string IGraphAxisAnnotator.AnnotatorType { get { return BaseAnnotator.AnnotatorType; } }
		string IGraphAxisAnnotator.RecommendedFormatString { get { return BaseAnnotator.RecommendedFormatString; } }
		RAxisAnnotatorState IGraphAxisAnnotator.AnnotatorState { get { return BaseAnnotator.AnnotatorState; } }
		PlotAxisDataType IGraphAxisAnnotator.SupportedDataTypes { get { return BaseAnnotator.SupportedDataTypes; } }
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
		IAxisRender IGraphAxisAnnotator.Renderer { get { return BaseAnnotator.Renderer; } }
		void IGraphAxisAnnotator.Initialise ( IGraphAxis axis, bool reinitialise ) { BaseAnnotator.Initialise(axis, reinitialise); }
		double IGraphAxisAnnotator.AxisLinearMapValue ( IGraphAxis axis, object value, out bool valid ) { return BaseAnnotator.AxisLinearMapValue(axis, value, out valid); }
		object IGraphAxisAnnotator.AxisLinearUnmapValue ( IGraphAxis axis, double point, out bool valid ) { return BaseAnnotator.AxisLinearUnmapValue(axis, point, out valid); }
		/// <summary>
		/// Maps with the base annotator only for the parent itself. A child is mapped by its own
		/// annotator, so each child uses its own ranges.
		/// </summary>
		double IGraphAxisAnnotator.AxisFractionMapValue ( IGraphAxis axis, object value, out bool valid )
		{
			if (axis == (IGraphAxis) this)
			{
				return BaseAnnotator.AxisFractionMapValue(axis, value, out valid);
			}
			return axis.AxisAnnotator.AxisFractionMapValue(axis, value, out valid);
		}
		object IGraphAxisAnnotator.AxisFractionUnmapValue ( IGraphAxis axis, double point, out bool valid )
		{
			if (axis == (IGraphAxis) this)
			{
				return BaseAnnotator.AxisFractionUnmapValue(axis, point, out valid);
			}
			return axis.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
		}
		/// <summary>
		/// For the parent, builds one line per renderable child, reading each child's value at the
		/// same fraction. For any other axis, the base annotator's text is used.
		/// </summary>
		string IGraphAxisAnnotator.AxisFractionToValueString ( IGraphAxis axis, double point )
		{
			string retval = string.Empty;
			if (axis == (IGraphAxis) this)
			{
				bool valid;
				StringBuilder builder = new StringBuilder();
				foreach (IGraphAxis childAxis in _renderableAxes)
				{
					object value = childAxis.AxisAnnotator.AxisFractionUnmapValue(childAxis, point, out valid);
					if (builder.Length > 0)
					{
						builder.Append("\n");
					}
					// For example, children titled Temp and Flow with format F1 give "Temp\t=
					// 21.5\nFlow\t= 3.0". The valid flag from the unmap is ignored.
					builder.Append(string.Format(CultureInfo.CurrentCulture, "{0}\t= {1:" + childAxis.DataLabelFormatString + "}", childAxis.Title, value));
				}
				retval = builder.ToString();
			}
			else
			{
				retval = BaseAnnotator.AxisFractionToValueString(axis, point);
			}
			return retval;
		}
		Size IGraphAxisAnnotator.GetMaxLabelExtent ( IGraphAxis axis ) { return BaseAnnotator.GetMaxLabelExtent(axis); }
		bool IGraphAxisAnnotator.ValueIsValid ( IGraphAxis axis, object value ) { return BaseAnnotator.ValueIsValid(axis, value); }
		/// <summary>
		/// Measures the composite axis as the children's space plus the base annotator's space for
		/// the parent, and records each axis's depth for Draw.
		/// </summary>
		Size IGraphAxisAnnotator.EnsureRenderSize ( IGraphAxis axis, Size desiredSize )
		{
			Size bbox = new Size();
			// Rebuilt on each call, so stale entries for removed children never survive.
			_axisSpacing = new Dictionary<IGraphAxis, double>();
			if (SubAxisLayout != ChildAxisLayout.None)
			{
				foreach ( IDataSeries series in _axes.Keys )
				{
					if (series.Visible)
					{
						IGraphAxis childAxis = _axes[series];
						if (!_axisSpacing.ContainsKey(childAxis))
						{
							_axisSpacing.Add(childAxis, 0.0);
							Size axisBBox = childAxis.RenderSize;
							// An Id with the X flag set counts as horizontal, so depth is height.
							// Otherwise depth is width.
							if ((Id & PlotAxisID.X) != 0)  // Horizontal
							{
								switch (SubAxisLayout)
								{
								case ChildAxisLayout.Stacked:
								case ChildAxisLayout.StackedNZ:
								case ChildAxisLayout.SideBySide:
								case ChildAxisLayout.TitledSideBySide:
									// Stacked and side-by-side layouts add the children's depths. Every other
									// layout takes the deepest child, because the children
									// overlap.
									bbox.Height += axisBBox.Height;
									_axisSpacing[childAxis] = axisBBox.Height;
									break;
								default:
									bbox.Height = Math.Max(axisBBox.Height, bbox.Height);
									break;
								}
								bbox.Width = Math.Max(axisBBox.Width, bbox.Width);
							}
							else  // Vertical
							{
								switch (SubAxisLayout)
								{
								case ChildAxisLayout.Stacked:
								case ChildAxisLayout.StackedNZ:
								case ChildAxisLayout.SideBySide:
								case ChildAxisLayout.TitledSideBySide:
									bbox.Width += axisBBox.Width;
									_axisSpacing[childAxis] = axisBBox.Width;
									break;
								default:
									bbox.Width = Math.Max(axisBBox.Width, bbox.Width);
									break;
								}
								bbox.Height = Math.Max(axisBBox.Height, bbox.Height);
							}
						}
					}
				}
			}
			// For example, on a horizontal axis in SideBySide with children 20 and 30 high and a
			// base height of 15, the result is 65 high. Overlayed would give max(20, 30) + 15 =
			// 45.
			Size rbbox = BaseAnnotator.EnsureRenderSize(axis, desiredSize);
			if ((Id & PlotAxisID.X) != 0)
			{
				bbox.Height += rbbox.Height;
				bbox.Width = Math.Max(rbbox.Width, bbox.Width);
				_axisSpacing.Add(this, rbbox.Height);
			}
			else
			{
				bbox.Width += rbbox.Width;
				bbox.Height = Math.Max(rbbox.Height, bbox.Height);
				_axisSpacing.Add(this, rbbox.Width);
			}
			return bbox;
		}
		List<RAxisAnnotation> IGraphAxisAnnotator.Annotations { get { return BaseAnnotator.Annotations; } }

		// IAxisRender

		protected List<IGraphAxis> RenderableAxes
		{
			get { return _renderableAxes; }
		}

		/// <summary>
		/// Starts a render pass: it resets the stretch flag and count and collects the distinct
		/// child axes of visible series. The base is initialised last.
		/// </summary>
		public override void RenderInitialise ()
		{
			_stretching = false;
			_visibleCount = 0;
			_renderableAxes = new List<IGraphAxis>();
			if (Visual != null)
			{
				foreach (IDataSeries series in _axes.Keys.ToList())
				{
					IGraphAxis childAxis = _axes[series];
					if (series.Visible )
					{
						if(!_renderableAxes.Contains(childAxis))
						{
							// Series colours are reapplied each pass, so a colour changed on the
							// series since the last render reaches the child axis.
							SetAxisFromDataSeries(series, childAxis);
							childAxis.Renderer.RenderInitialise();
							_visibleCount++;
							_renderableAxes.Add(childAxis);
						}
					}
					else
					{
						// Hidden series have their child visual detached from the parent canvas,
						// if it was attached.
						if(Visual.Children.Contains(childAxis.Renderer.Visual))
						{
							Visual.Children.Remove(childAxis.Renderer.Visual);
						}
					}
				}
			}
			base.RenderInitialise();
		}

		/// <summary>
		/// Draws the parent, then each renderable child into the same render area. Child visuals
		/// are attached to the parent canvas on first draw.
		/// </summary>
		public override void Draw ( ref Rect renderArea, bool refreshAll )
		{
			base.Draw(ref renderArea, refreshAll);
			if (Visual != null)
			{
				foreach (IGraphAxis childAxis in _renderableAxes)
				{
					IPlotRender childRenderer = childAxis.Renderer;
					childRenderer.Draw(ref renderArea, refreshAll);
					if (!Visual.Children.Contains(childRenderer.Visual))
					{
						Visual.Children.Add(childRenderer.Visual);
					}
				}
			}
		}

		/// <summary>
		/// Draws the parent, then carves the parent's own recorded depth off axisArea and lays the
		/// children out in what remains. Because axisArea is passed by ref, the caller sees the
		/// last area used. With layout None, no child is drawn here.
		/// </summary>
		public override void Draw ( ref Rect renderArea, ref Rect axisArea, bool refreshAll )
		{
			base.Draw(ref renderArea, ref axisArea, refreshAll);
			double dPos = 0;
			if (SubAxisLayout != ChildAxisLayout.None)
			{
				switch (Id)
				{
					case BelneLia.Visualisation.Controls.Plot.PlotAxisID.X:        // X axis - bottom.
						// For the bottom axis the parent's depth is taken off the bottom edge and
						// children start at the top. The top axis moves down instead. Sizes are
						// clamped at 0.
						axisArea.Height = Math.Max(0, axisArea.Height - _axisSpacing[this]);
						dPos = axisArea.Top;
						break;
					case BelneLia.Visualisation.Controls.Plot.PlotAxisID.X2:        // X axis across the top.
						axisArea.Y += _axisSpacing[this];
						axisArea.Height = Math.Max(0, axisArea.Height - _axisSpacing[this]);
						dPos = axisArea.Top;
						break;
					case BelneLia.Visualisation.Controls.Plot.PlotAxisID.Y:        // Y axis - left.
						axisArea.X += _axisSpacing[this];
						axisArea.Width = Math.Max(0, axisArea.Width - _axisSpacing[this]);
						dPos = axisArea.Left;
						break;
					case BelneLia.Visualisation.Controls.Plot.PlotAxisID.Y2:        // Y axis - right.
						axisArea.Width = Math.Max(0, axisArea.Width - _axisSpacing[this]);
						dPos = axisArea.Left;
						break;
				}
				if (Visual != null)
				{
					// Each child canvas gets the parent canvas's render area moved to the origin,
					// so children draw in the parent's local coordinates.
					Rect areaRect = (Visual as PlotCanvasBase).RenderArea;
					areaRect.X = areaRect.Y = 0;
					foreach (IGraphAxis childAxis in _renderableAxes)
					{
						IAxisRender childRenderer = childAxis.Renderer;
						(childRenderer.Visual as PlotCanvasBase).RenderArea = areaRect;
						// Only side-by-side layouts give each child its own slot. For example, a
						// left Y axis at X=15, with children 30 and 20 wide, places them at X=15
						// and X=45. Other layouts draw every child in the same area.
						if (SubAxisLayout == ChildAxisLayout.SideBySide || SubAxisLayout == ChildAxisLayout.TitledSideBySide)
						{
							if (_axisSpacing.ContainsKey(childAxis))
							{
								switch (Id)
								{
									// Horizontal
									case PlotAxisID.X:        // X axis - bottom.
									case PlotAxisID.X2:        // X axis across the top.
										axisArea.Y = dPos;
										axisArea.Height = Math.Max(0, _axisSpacing[childAxis]);
										dPos = axisArea.Bottom;
											break;
									// Vertical
									case PlotAxisID.Y:        // Y axis - left.   
									case PlotAxisID.Y2:        // Y axis - right.
										axisArea.X = dPos;
										axisArea.Width = Math.Max(0, _axisSpacing[childAxis]);
										dPos = axisArea.Right;
										break;
								}
							}
						}
						// A child without a spacing entry is drawn in whatever area the previous
						// child left.
						childRenderer.Draw(ref renderArea, ref axisArea, refreshAll);
						if (!Visual.Children.Contains(childRenderer.Visual))
						{
							Visual.Children.Add(childRenderer.Visual);
						}
					}
				}
			}
		}
    }
}
