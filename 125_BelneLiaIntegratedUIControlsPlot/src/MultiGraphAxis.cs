using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// An axis that holds a child axis for each data series mapped to it. Each child is scaled by
	/// its own series only. The children are laid over each other (Overlayed); StackedGraphAxis
	/// stacks them instead. As the annotator of its own axis it hands the work to the child asked
	/// about, or to the annotator it was made with (BaseAnnotator).
	/// </summary>
	public class MultiGraphAxis : GraphAxis, IMultiGraphAxis, IGraphAxis, IGraphAxisAnnotator
	{
		Dictionary<IDataSeries, IGraphAxis> _axes = new Dictionary<IDataSeries, IGraphAxis>();
		ChildAxisLayout _layout = ChildAxisLayout.Overlayed;
		DrawingVisual _visual = new DrawingVisual();

		public MultiGraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
			: base(graph, axisAnnotator)
		{
		}

		/// <summary>
		/// The child axis of the series when the axis is a multi axis, else the axis itself.
		/// </summary>
		public static IGraphAxis GetAxisForSeries(IGraphAxis parentAxis, IDataSeries dataSeries)
		{
			IMultiGraphAxis multiAxis = parentAxis as IMultiGraphAxis;
			if (multiAxis != null && dataSeries != null)
				return multiAxis.GetAxis(dataSeries);
			return parentAxis;
		}

		/// <summary>The child axes by data series.</summary>
		protected Dictionary<IDataSeries, IGraphAxis> Axes { get { return _axes; } }

		/// <summary>The annotator this axis was made with.</summary>
		protected IGraphAxisAnnotator BaseAnnotator { get { return base.AxisAnnotator; } }

		/// <summary>The child axes of the visible series, in the order of the graph's series.</summary>
		protected List<IGraphAxis> RenderableAxes
		{
			get
			{
				List<IGraphAxis> axes = new List<IGraphAxis>();
				foreach (IDataSeries dataSeries in Graph.DataSeriesCollection)
				{
					IGraphAxis axis;
					if (dataSeries.Visible && _axes.TryGetValue(dataSeries, out axis))
						axes.Add(axis);
				}
				return axes;
			}
		}

		protected int VisibleCount { get { return RenderableAxes.Count; } }

		/// <summary>
		/// Finds the child axis of the series, making one with an annotator of the same kind when
		/// asked to.
		/// </summary>
		protected IGraphAxis GetAxis(IDataSeries dataSeries, bool addIfNotFound)
		{
			IGraphAxis axis;
			if (!_axes.TryGetValue(dataSeries, out axis) && addIfNotFound)
			{
				axis = new GraphAxis(Graph, (IGraphAxisAnnotator)Activator.CreateInstance(BaseAnnotator.GetType()));
				SetChildAxis(dataSeries, axis);
				SetAxisFromDataSeries(dataSeries, axis);
			}
			return axis;
		}

		protected virtual void SetChildAxis(IDataSeries dataSeries, IGraphAxis axis)
		{
			axis.Id = Id;
			axis.LinkedAxisId = LinkedAxisId;
			axis.DataType = DataType;
			axis.Scaling = Scaling;
			_axes[dataSeries] = axis;
		}

		/// <summary>
		/// The child takes the series' label as its title and the series' colour for its labels.
		/// </summary>
		protected virtual void SetAxisFromDataSeries(IDataSeries dataSeries, IGraphAxis axis)
		{
			axis.Title = dataSeries.Label;
			axis.SetVisualElementColour(PlotAxisVisualElements.Labels | PlotAxisVisualElements.Title | PlotAxisVisualElements.Edge, dataSeries.LineColour);
		}

		protected virtual ChildAxisLayout SubAxisLayout
		{
			get { return _layout; }
			set { _layout = value; }
		}

		#region IMultiGraphAxis Members

		public ChildAxisLayout ChildAxisLayout
		{
			get { return SubAxisLayout; }
			set { SubAxisLayout = value; }
		}

		/// <summary>The child axis of the series, or this axis when the series has none.</summary>
		public IGraphAxis GetAxis(IDataSeries dataSeries)
		{
			return GetAxis(dataSeries, false) ?? this;
		}

		#endregion

		public override IGraphAxisAnnotator AxisAnnotator
		{
			get { return this; }
			set
			{
				base.AxisAnnotator = value;
				foreach (IGraphAxis axis in _axes.Values)
					axis.AxisAnnotator = (IGraphAxisAnnotator)Activator.CreateInstance(value.GetType());
			}
		}

		public override bool StretchRequired
		{
			get
			{
				bool required = base.StretchRequired;
				foreach (IGraphAxis axis in _axes.Values)
					required = required || axis.StretchRequired;
				return required;
			}
		}

		public override bool VisualElementsChanged
		{
			get
			{
				bool changed = base.VisualElementsChanged;
				foreach (IGraphAxis axis in _axes.Values)
					changed = changed || axis.VisualElementsChanged;
				return changed;
			}
		}

		public override double AxisFontScaling
		{
			get { return base.AxisFontScaling; }
			set
			{
				base.AxisFontScaling = value;
				foreach (IGraphAxis axis in _axes.Values)
					axis.AxisFontScaling = value;
			}
		}

		public override void BeginDataRangeUpdate()
		{
			base.BeginDataRangeUpdate();
			foreach (IGraphAxis axis in _axes.Values)
				axis.BeginDataRangeUpdate();
		}

		public override void EndDataRangeUpdate()
		{
			base.EndDataRangeUpdate();
			foreach (IGraphAxis axis in _axes.Values)
				axis.EndDataRangeUpdate();
		}

		/// <summary>The value stretches this axis and the child axis of its series.</summary>
		public override void Stretch(object value, IDataSeries dataSeries)
		{
			base.Stretch(value);
			if (dataSeries != null)
				GetAxis(dataSeries, true).Stretch(value);
		}

		public override void ZoomReset()
		{
			base.ZoomReset();
			foreach (IGraphAxis axis in _axes.Values)
				axis.ZoomReset();
		}

		public override IValueRange ZoomRange
		{
			get { return base.ZoomRange; }
			set
			{
				base.ZoomRange = value;
				foreach (IGraphAxis axis in _axes.Values)
					axis.ZoomRange = value;
			}
		}

		#region IAxisRender Members

		public override Visual Visual { get { return _visual; } }

		public override void RenderInitialise()
		{
			base.RenderInitialise();
			foreach (IGraphAxis axis in _axes.Values)
				axis.Renderer.RenderInitialise();
		}

		/// <summary>
		/// With no child axis yet the axis draws as a plain axis; else the children are drawn over
		/// each other in the same area.
		/// </summary>
		public override void Draw(ref Rect renderArea, bool refreshAll)
		{
			Rect axisArea = renderArea;
			Draw(ref renderArea, ref axisArea, refreshAll);
		}

		public override void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
		{
			_visual.Children.Clear();
			List<IGraphAxis> axes = RenderableAxes;
			if (axes.Count == 0)
			{
				base.Draw(ref renderArea, ref axisArea, true);
				_visual.Children.Add(base.Visual);
				return;
			}
			foreach (IGraphAxis axis in axes)
			{
				Rect childRenderArea = renderArea;
				Rect childAxisArea = axisArea;
				axis.Renderer.Draw(ref childRenderArea, ref childAxisArea, true);
				_visual.Children.Add(axis.Renderer.Visual);
			}
			ResetChangeFlags();
		}

		#endregion

		#region IGraphAxisAnnotator Members

		public string AnnotatorType { get { return BaseAnnotator.AnnotatorType; } }
		public string RecommendedFormatString { get { return BaseAnnotator.RecommendedFormatString; } }
		public RAxisAnnotatorState AnnotatorState { get { return BaseAnnotator.AnnotatorState; } }
		public PlotAxisDataType SupportedDataTypes { get { return BaseAnnotator.SupportedDataTypes; } }
		PlotAxisDataType IGraphAxisAnnotator.DataType { get { return BaseAnnotator.DataType; } set { BaseAnnotator.DataType = value; } }
		IAxisRender IGraphAxisAnnotator.Renderer { get { return this; } }

		/// <summary>Each call goes to the annotator of the axis asked about.</summary>
		IGraphAxisAnnotator AnnotatorOf(IGraphAxis axis)
		{
			return axis == this || axis == null ? BaseAnnotator : axis.AxisAnnotator;
		}

		public void Initialise(IGraphAxis axis, bool reinitialise)
		{
			AnnotatorOf(axis).Initialise(axis, reinitialise);
		}

		public double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
		{
			return AnnotatorOf(axis).AxisLinearMapValue(axis, value, out valid);
		}

		public object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
		{
			return AnnotatorOf(axis).AxisLinearUnmapValue(axis, point, out valid);
		}

		public double AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
		{
			return AnnotatorOf(axis).AxisFractionMapValue(axis, value, out valid);
		}

		public object AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
		{
			return AnnotatorOf(axis).AxisFractionUnmapValue(axis, point, out valid);
		}

		public string AxisFractionToValueString(IGraphAxis axis, double point)
		{
			return AnnotatorOf(axis).AxisFractionToValueString(axis, point);
		}

		public Size GetMaxLabelExtent(IGraphAxis axis)
		{
			return AnnotatorOf(axis).GetMaxLabelExtent(axis);
		}

		public bool ValueIsValid(IGraphAxis axis, object value)
		{
			return AnnotatorOf(axis).ValueIsValid(axis, value);
		}

		public Size EnsureRenderSize(IGraphAxis axis, Size desiredSize)
		{
			return AnnotatorOf(axis).EnsureRenderSize(axis, desiredSize);
		}

		#endregion
	}
}
