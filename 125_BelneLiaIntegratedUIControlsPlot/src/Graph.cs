using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// A graph: its axes, data series, scooters, slices and annotations, and its own layout. It
	/// draws the title, lets the axes take their room, then draws in z-order the annotations, the
	/// series, the slices and the scooters inside the area the axes leave.
	/// </summary>
	public class Graph : IGraph, IGraphLayout, IScrollableGraph, IPlotRender
	{
		GraphAxes _axes;
		PlotAxesStyle _axesStyle;
		string _title;
		DataSeriesCollection _dataSeries;
		GraphScooterCollection _scooters;
		GraphAnnotationCollection _annotations;
		GraphSliceCollection _slices;
		GraphLayoutVisual _visual;
		ScrollBar _horizontalScrollBar;
		ScrollBar _verticalScrollBar;
		bool _refreshRequired = true;

		public Graph() : this(PlotAxesStyle.RectXY)
		{
		}

		public Graph(PlotAxesStyle axesStyle)
		{
			_dataSeries = new DataSeriesCollection(this);
			_scooters = new GraphScooterCollection(this);
			_annotations = new GraphAnnotationCollection(this);
			_slices = new GraphSliceCollection(this);
			AxesStyle = axesStyle;
			TitleTypeface = PlotSupport.SystemCaptionTypeface;
			TitlePointSize = 14;
			TitleColour = Colors.Black;
			TitlePosition = GraphTitlePosition.TopMiddle;
			LegendTypeface = PlotSupport.SystemMessageTypeface;
			LegendPointSize = 10;
			LegendColour = Colors.Black;
			BackgroundColour = Brushes.White;
			ScrollBarVisibility = ScrollBarVisibility.Disabled;
		}

		/// <summary>Set by any change that needs the graph drawn again.</summary>
		public bool RefreshRequired
		{
			get { return _refreshRequired; }
			set { _refreshRequired = value; }
		}

		#region IGraph Members

		public IGraphAxes Axes { get { return _axes; } }
		public bool Is3D { get { return _axesStyle == PlotAxesStyle.ThreeDXYZ; } }

		/// <summary>Setting a style replaces the axes with the set that style holds.</summary>
		public PlotAxesStyle AxesStyle
		{
			get { return _axesStyle; }
			set
			{
				if (_axes == null || _axesStyle != value)
				{
					_axesStyle = value;
					_axes = new GraphAxes(this, value);
					_refreshRequired = true;
				}
			}
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; _refreshRequired = true; }
		}

		public IDataSeriesCollection DataSeriesCollection { get { return _dataSeries; } }
		public IGraphScooterCollection ScooterCollection { get { return _scooters; } }
		public IGraphAnnotationCollection AnnotationCollection { get { return _annotations; } }
		public IGraphSliceCollection SliceCollection { get { return _slices; } }
		public IGraphLayout GraphLayout { get { return this; } }
		public object Tag { get; set; }

		public IDataSeries NewDataSeries()
		{
			DataSeries dataSeries = new DataSeries(this);
			_dataSeries.Add(dataSeries);
			return dataSeries;
		}

		public void DeleteDataSeries(IDataSeries dataSeries)
		{
			_dataSeries.Remove(dataSeries);
		}

		public IGraphScooter NewScooter()
		{
			GraphScooter scooter = new GraphScooter(this);
			_scooters.Add(scooter);
			return scooter;
		}

		public void DeleteScooter(IGraphScooter scooter)
		{
			_scooters.Remove(scooter);
		}

		public IGraphSlice NewSlice()
		{
			GraphSlice slice = new GraphSlice(this);
			_slices.Add(slice);
			return slice;
		}

		public void DeleteSlice(IGraphSlice slice)
		{
			_slices.Remove(slice);
		}

		#endregion

		#region IGraphLayout Members

		IGraph IGraphLayout.Graph { get { return this; } }
		public Typeface TitleTypeface { get; set; }
		public double TitlePointSize { get; set; }
		public Color TitleColour { get; set; }
		public Typeface LegendTypeface { get; set; }
		public double LegendPointSize { get; set; }
		public Color LegendColour { get; set; }
		public GraphTitlePosition TitlePosition { get; set; }
		public GraphElementPosition LegendPosition { get; set; }
		public bool AutoElementVisibility { get; set; }
		public Brush BackgroundColour { get; set; }
		public IPlotRender Renderer { get { return this; } }
		public ScrollBarVisibility ScrollBarVisibility { get; set; }

		public void SetZoom(Rect zoomArea)
		{
			_axes.SetZoom(zoomArea);
			_refreshRequired = true;
		}

		public void ZoomReset()
		{
			_axes.ZoomReset();
			_refreshRequired = true;
		}

		#endregion

		#region IScrollableGraph Members

		/// <summary>
		/// The bars exist unless scrolling is disabled; they show when asked to, or under Auto
		/// while the axis is zoomed.
		/// </summary>
		ScrollBar IScrollableGraph.HorizontalScrollBar
		{
			get { return UpdateScrollBar(ref _horizontalScrollBar, Orientation.Horizontal, _axes.GetAxis(PlotAxisID.X)); }
		}

		ScrollBar IScrollableGraph.VerticalScrollBar
		{
			get { return UpdateScrollBar(ref _verticalScrollBar, Orientation.Vertical, _axes.GetAxis(PlotAxisID.Y)); }
		}

		ScrollBarVisibility IScrollableGraph.ScrollBarVisibility { get { return ScrollBarVisibility; } }

		EventHandler<GraphScrollEventArgs> _graphScroll;

		event EventHandler<GraphScrollEventArgs> IScrollableGraph.GraphScroll
		{
			add { _graphScroll += value; }
			remove { _graphScroll -= value; }
		}

		/// <summary>
		/// The bar spans the data range of the axis and its thumb the part shown. For a vertical
		/// bar the top is the maximum.
		/// </summary>
		ScrollBar UpdateScrollBar(ref ScrollBar bar, Orientation orientation, IGraphAxis axis)
		{
			if (ScrollBarVisibility == ScrollBarVisibility.Disabled || axis == null)
				return null;
			if (bar == null)
			{
				bar = new ScrollBar { Orientation = orientation, Minimum = 0, Maximum = 1 };
				if (orientation == Orientation.Horizontal)
					bar.Height = 18;
				else
					bar.Width = 18;
				bar.Scroll += ScrollBar_Scroll;
			}
			bool valid;
			IGraphAxisAnnotator annotator = axis.AxisAnnotator;
			double min = annotator.AxisLinearMapValue(axis, axis.DataRange.Minimum.Value, out valid);
			double max = annotator.AxisLinearMapValue(axis, axis.DataRange.Maximum.Value, out valid);
			bool zoomed = axis.ZoomRange.Minimum.Valid && axis.ZoomRange.Maximum.Valid && max > min;
			double view = zoomed ? Math.Min(1, (axis.LinearRange.Maximum.Value - axis.LinearRange.Minimum.Value) / (max - min)) : 1;
			double start = zoomed ? (axis.LinearRange.Minimum.Value - min) / (max - min) : 0;
			bar.ViewportSize = view;
			bar.Maximum = 1 - view;
			bar.Value = orientation == Orientation.Horizontal ? start : 1 - view - start;
			bar.Visibility = ScrollBarVisibility == ScrollBarVisibility.Visible || (ScrollBarVisibility == ScrollBarVisibility.Auto && zoomed)
				? Visibility.Visible : Visibility.Collapsed;
			return bar;
		}

		/// <summary>
		/// Moves the shown part of the axis to the thumb, as a zoom area in fractions of the
		/// area now shown, and reports it.
		/// </summary>
		void ScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			ScrollBar bar = (ScrollBar)sender;
			bool horizontal = bar.Orientation == Orientation.Horizontal;
			IGraphAxis axis = _axes.GetAxis(horizontal ? PlotAxisID.X : PlotAxisID.Y);
			bool valid;
			double min = axis.AxisAnnotator.AxisLinearMapValue(axis, axis.DataRange.Minimum.Value, out valid);
			double max = axis.AxisAnnotator.AxisLinearMapValue(axis, axis.DataRange.Maximum.Value, out valid);
			double start = horizontal ? bar.Value : 1 - bar.ViewportSize - bar.Value;
			double from = axis.LinearRange.ValueToFraction(min + start * (max - min));
			double to = axis.LinearRange.ValueToFraction(min + (start + bar.ViewportSize) * (max - min));
			Rect zoomArea = horizontal ? new Rect(from, 0, to - from, 1) : new Rect(0, 1 - to, 1, to - from);
			SetZoom(zoomArea);
			if (_graphScroll != null)
				_graphScroll(this, new GraphScrollEventArgs(zoomArea));
		}

		#endregion

		#region IPlotRender Members

		public Visual Visual
		{
			get
			{
				if (_visual == null)
					_visual = new GraphLayoutVisual { GraphLayout = this };
				return _visual;
			}
		}

		public void RenderInitialise()
		{
			_axes.RenderInitialise();
			foreach (IDataSeries dataSeries in _dataSeries)
				dataSeries.Renderer.RenderInitialise();
			foreach (IGraphSlice slice in _slices)
				slice.Renderer.RenderInitialise();
			foreach (IGraphScooter scooter in _scooters)
				scooter.Renderer.RenderInitialise();
			foreach (IGraphAnnotation annotation in _annotations)
				annotation.Renderer.RenderInitialise();
		}

		/// <summary>
		/// Draws the graph into renderArea and returns in it the area inside the axes, where the
		/// data is drawn.
		/// </summary>
		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			refreshAll = refreshAll || _refreshRequired;
			_refreshRequired = false;
			GraphLayoutVisual visual = (GraphLayoutVisual)Visual;
			visual.Children.Clear();

			Rect area = renderArea;
			if (TitlePosition != GraphTitlePosition.None && !string.IsNullOrEmpty(_title))
			{
				DrawingVisual title = PlotSupport.MakeLabelVisual(_title, TitleTypeface, TitlePointSize, TitleColour, null, null, Math.Max(1, area.Width), 1);
				Rect bounds = title.ContentBounds;
				double x = TitlePosition == GraphTitlePosition.TopLeft ? area.Left
					: TitlePosition == GraphTitlePosition.TopRight ? area.Right - bounds.Width : area.Left + (area.Width - bounds.Width) / 2;
				title.Offset = new Vector(Math.Max(area.Left, x), area.Top);
				visual.Children.Add(title);
				area.Y += bounds.Height;
				area.Height = Math.Max(0, area.Height - bounds.Height);
			}

			Rect plotArea = area;
			_axes.Draw(ref plotArea, refreshAll);

			DrawAnnotations(visual, AnnotationZOrder.PreAxes, area, plotArea, refreshAll);
			visual.Children.Add(_axes.Visual);
			DrawAnnotations(visual, AnnotationZOrder.PreData, area, plotArea, refreshAll);
			foreach (IDataSeries dataSeries in _dataSeries)
				DrawElement(visual, dataSeries.Renderer, plotArea, refreshAll);
			DrawAnnotations(visual, AnnotationZOrder.PreScooters, area, plotArea, refreshAll);
			foreach (IGraphSlice slice in _slices)
				DrawElement(visual, slice.Renderer, plotArea, refreshAll);
			foreach (IGraphScooter scooter in _scooters)
				DrawElement(visual, scooter.Renderer, plotArea, refreshAll);
			DrawAnnotations(visual, AnnotationZOrder.PostScooters, area, plotArea, refreshAll);

			visual.VisualRenderArea = plotArea;
			renderArea = plotArea;
		}

		static void DrawElement(GraphLayoutVisual visual, IPlotRender renderer, Rect plotArea, bool refreshAll)
		{
			renderer.Draw(ref plotArea, refreshAll);
			if (renderer.Visual != null)
				visual.Children.Add(renderer.Visual);
		}

		void DrawAnnotations(GraphLayoutVisual visual, AnnotationZOrder zOrder, Rect area, Rect plotArea, bool refreshAll)
		{
			foreach (IGraphAnnotation annotation in _annotations)
			{
				if (annotation.ZOrder != zOrder)
					continue;
				Rect renderArea = area, axisArea = plotArea;
				annotation.Renderer.Draw(ref renderArea, ref axisArea, refreshAll);
				if (annotation.Renderer.Visual != null)
					visual.Children.Add(annotation.Renderer.Visual);
			}
		}

		#endregion
	}
}
