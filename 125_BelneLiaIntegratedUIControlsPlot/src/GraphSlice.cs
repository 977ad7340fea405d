using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// A band across the graph between two values of the linked axis, each end held by a scooter
	/// the user can drag. The start scooter cannot pass the end one, nor the end the start.
	/// </summary>
	public class GraphSlice : IGraphSlice, IPlotRender
	{
		Graph _graph;
		SliceScooter _startScooter;
		SliceScooter _endScooter;
		PlotAxisID _linkedAxisId;
		Brush _fill;
		Pen _linePen;
		GraphSliceVisual _visual;

		public GraphSlice(Graph graph)
		{
			_graph = graph;
			_startScooter = new SliceScooter(graph, this) { ScooterType = ScooterType.Data };
			_endScooter = new SliceScooter(graph, this) { ScooterType = ScooterType.Data };
		}

		internal SliceScooter StartScooter { get { return _startScooter; } }
		internal SliceScooter EndScooter { get { return _endScooter; } }

		/// <summary>
		/// Called by a scooter of the slice when it moves: the other scooter's limit follows it.
		/// </summary>
		internal void ScooterMoved(SliceScooter scooter)
		{
			if (scooter == _startScooter)
				_endScooter.MinPosition = scooter.ScooterPosition;
			else
				_startScooter.MaxPosition = scooter.ScooterPosition;
			_graph.RefreshRequired = true;
		}

		#region IGraphSlice Members

		public object StartValue
		{
			get { return _startScooter.ScooterPosition; }
			set { _startScooter.ScooterPosition = value; }
		}

		public object EndValue
		{
			get { return _endScooter.ScooterPosition; }
			set { _endScooter.ScooterPosition = value; }
		}

		public PlotAxisID LinkedAxisId
		{
			get { return _linkedAxisId; }
			set { _linkedAxisId = _startScooter.LinkedAxisId = _endScooter.LinkedAxisId = value; _graph.RefreshRequired = true; }
		}

		public IGraphAxis LinkedAxis
		{
			get { return _graph.Axes.GetAxis(_linkedAxisId); }
			set { LinkedAxisId = value == null ? PlotAxisID.None : value.Id; }
		}

		public IDataSeries LinkedDataSeries { get; set; }
		public IPlotRender Renderer { get { return this; } }
		public object Tag { get; set; }
		public string Id { get; set; }

		public Brush Fill
		{
			get { return _fill; }
			set { _fill = value; _graph.RefreshRequired = true; }
		}

		public Color LineColour
		{
			get { return _startScooter.LineColour; }
			set { _startScooter.LineColour = _endScooter.LineColour = value; _linePen = null; }
		}

		public LineStyle LineStyle
		{
			get { return _startScooter.LineStyle; }
			set { _startScooter.LineStyle = _endScooter.LineStyle = value; _linePen = null; }
		}

		public double LineWidth
		{
			get { return _startScooter.LineWidth; }
			set { _startScooter.LineWidth = _endScooter.LineWidth = value; _linePen = null; }
		}

		public Pen LinePen
		{
			get
			{
				if (_linePen == null)
					_linePen = PlotSupport.MakePen(LineColour, LineStyle, LineWidth);
				return _linePen;
			}
		}

		public bool IsVisible
		{
			get { return _startScooter.Visible; }
			set { _startScooter.Visible = _endScooter.Visible = value; _graph.RefreshRequired = true; }
		}

		#endregion

		#region IPlotRender Members

		public Visual Visual
		{
			get
			{
				if (_visual == null)
					_visual = new GraphSliceVisual { GraphSlice = this };
				return _visual;
			}
		}

		public void RenderInitialise()
		{
			_startScooter.RenderInitialise();
			_endScooter.RenderInitialise();
		}

		/// <summary>
		/// Fills the band between the two values across the render area, then draws the two
		/// scooters over its edges.
		/// </summary>
		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			GraphSliceVisual visual = (GraphSliceVisual)Visual;
			visual.Children.Clear();
			IGraphAxis axis = LinkedAxis;
			using (DrawingContext dc = visual.RenderOpen())
			{
				bool validStart, validEnd;
				if (axis == null || !IsVisible || StartValue == null || EndValue == null)
					return;
				double start = axis.AxisAnnotator.AxisFractionMapValue(axis, StartValue, out validStart);
				double end = axis.AxisAnnotator.AxisFractionMapValue(axis, EndValue, out validEnd);
				if (!validStart || !validEnd)
					return;
				start = Math.Max(0, Math.Min(1, start));
				end = Math.Max(0, Math.Min(1, end));
				Rect band = (axis.Id & PlotAxisID.XMask) != 0
					? new Rect(new Point(renderArea.Left + start * renderArea.Width, renderArea.Top), new Point(renderArea.Left + end * renderArea.Width, renderArea.Bottom))
					: new Rect(new Point(renderArea.Left, renderArea.Bottom - start * renderArea.Height), new Point(renderArea.Right, renderArea.Bottom - end * renderArea.Height));
				dc.DrawRectangle(_fill, null, band);
			}
			foreach (SliceScooter scooter in new[] { _startScooter, _endScooter })
			{
				Rect area = renderArea;
				scooter.Draw(ref area, true);
				visual.Children.Add(scooter.Visual);
			}
		}

		#endregion
	}
}
