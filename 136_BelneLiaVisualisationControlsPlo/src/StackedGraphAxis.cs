/*
 * Acts as a composite axis that splits its area into equal slices, one per renderable child axis:
 * side by side for X axes, top to bottom for Y axes. Each Draw overload computes every child's
 * slice, records it in _renderAreas and draws the child's renderer into it, so GetAxisRenderArea
 * only has values after a draw. The annotator members translate between a fraction along the whole
 * stacked axis and a fraction along one child, so values map and unmap across slices. Colour and
 * visibility settings are pushed to every child, both when set here and when a child is attached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class StackedGraphAxis : MultiGraphAxis, IStackedGraphAxis, IGraphAxisAnnotator
	{
		#region Public Static Methods

		/// <summary>
		/// For a stacked parent and a non-null series this returns the slice last drawn for that
		/// series, which is Rect.Empty if the series has no child or has not been drawn yet, not
		/// defaultArea.
		/// </summary>
		public static Rect GetRenderAreaForSeries(IGraphAxis parentAxis, IDataSeries dataSeries, Rect defaultArea)
		{
			Rect renderArea = defaultArea;
			IStackedGraphAxis s;

			if (((s = parentAxis as IStackedGraphAxis )!= null) && (dataSeries != null))
			{
				renderArea = s.GetAxisRenderArea(dataSeries);
			}

			return renderArea;
		}

		/// <summary>
		/// Returns parentAxis itself when it is not stacked or fraction is NaN; otherwise the child
		/// covering that fraction, which can be null when no axes are renderable.
		/// </summary>
		public static IGraphAxis GetAxisAtFraction(IGraphAxis parentAxis, double fraction)
		{
			IGraphAxis axis = parentAxis;
			IStackedGraphAxis stackedParent;

			if (((stackedParent = parentAxis as IStackedGraphAxis) != null) && !Double.IsNaN(fraction))
			{
				axis = stackedParent.GetAxis(fraction);
			}

			return axis;
		}

		#endregion Public Static Methods

		#region Fields (1) 

		/// <summary>
		/// Last slice each child axis was drawn into, keyed by child axis; entries are overwritten
		/// on each draw and never removed.
		/// </summary>
		Dictionary<IGraphAxis, Rect> _renderAreas = new Dictionary<IGraphAxis, Rect>();

		#endregion Fields 

		#region Constructors (1) 

		public StackedGraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
			: base(graph, axisAnnotator)
		{
			// Goes through the override below, so any children already present in Axes receive the
			// same settings.
			SetVisualElementVisibility(
				PlotAxisVisualElements.MajorTicks |
				PlotAxisVisualElements.MinorTicks |
				PlotAxisVisualElements.MajorGridLines |
				PlotAxisVisualElements.Labels,
				true);
		}

		#endregion Constructors 

		#region Protected Methods (2) 

		protected override void SetChildAxis(IDataSeries dataSeries, IGraphAxis axis)
		{
			// The base attaches the child first; the copies below then give a new child the
			// current colour and visibility of each of the seven elements, matching its siblings.
			base.SetChildAxis(dataSeries, axis);

			// Colours
			axis.SetVisualElementColour(PlotAxisVisualElements.Edge, GetVisualElementColour(PlotAxisVisualElements.Edge));
			axis.SetVisualElementColour(PlotAxisVisualElements.Labels, GetVisualElementColour(PlotAxisVisualElements.Labels));
			axis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, GetVisualElementColour(PlotAxisVisualElements.MajorTicks));
			axis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, GetVisualElementColour(PlotAxisVisualElements.MinorTicks));
			axis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, GetVisualElementColour(PlotAxisVisualElements.MajorGridLines));
			axis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, GetVisualElementColour(PlotAxisVisualElements.MinorGridLines));
			axis.SetVisualElementColour(PlotAxisVisualElements.Title, GetVisualElementColour(PlotAxisVisualElements.Title));

			// Visibilities
			axis.SetVisualElementVisibility(PlotAxisVisualElements.Edge, GetVisualElementVisibility(PlotAxisVisualElements.Edge));
			axis.SetVisualElementVisibility(PlotAxisVisualElements.Labels, GetVisualElementVisibility(PlotAxisVisualElements.Labels));
			axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines, GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines));
			axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks));
			axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines, GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines));
			axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks, GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks));
			axis.SetVisualElementVisibility(PlotAxisVisualElements.Title, GetVisualElementVisibility(PlotAxisVisualElements.Title));
		}

		/// <summary>
		/// Empty body: nothing from the series is applied to the child axis.
		/// </summary>
		protected override void SetAxisFromDataSeries(IDataSeries dataSeries, IGraphAxis axis)
		{
		}

		#endregion Protected Methods 

		#region Public Properties (1) 

		/// <summary>
		/// Always Stacked; assignments are ignored.
		/// </summary>
		protected override ChildAxisLayout SubAxisLayout
		{
			get
			{
				return ChildAxisLayout.Stacked;
			}
			set
			{
			}
		}

		#endregion Public Properties 

		#region Public Methods (3) 

		private IGraphAxis GetAxis(double fraction)
		{
			// Fraction 1 maps to the first axis and 0 to the last. With 4 visible axes, fraction
			// 0.6 gives (1 - 0.6) * 4 = 1.6, so index 1; fraction 0 gives 4, clamped to Count - 1
			// = 3. With no renderable axes the clamp yields -1 and null is returned.
			int index = (int)Math.Min(RenderableAxes.Count - 1, Math.Max(0, (1d - fraction) * VisibleCount));

			if (index >= 0)
			{
				return RenderableAxes[index];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gives each renderable child an equal share of renderArea in iteration order; axes whose
		/// Id is not X, X2, Y or Y2 keep the full area. Flags are reset even when Visual is null.
		/// </summary>
		public override void Draw(ref Rect renderArea, bool refreshAll)
		{
			int position = 0;
			if (Visual != null)
			{
				foreach (IGraphAxis renderableAxis in RenderableAxes)
				{
					IPlotRender renderer = renderableAxis.Renderer;
					Rect renderAreaNew = renderArea;

					// With width 400 and 4 visible axes, position 2 gives offset 0.5, so the slice
					// starts at X + 200 with width 100; for Y axes position 0 is the top slice.
					double offsetFraction = (double)position / (double)VisibleCount;
					switch(renderableAxis.Id)
					{
						case PlotAxisID.X:	
						case PlotAxisID.X2:
						{
							renderAreaNew.X = renderArea.X + renderArea.Width * offsetFraction;
							renderAreaNew.Width = renderArea.Width / VisibleCount;					
							break;
						}
						case PlotAxisID.Y:
						case PlotAxisID.Y2:
						{
							renderAreaNew.Y = renderArea.Y + renderArea.Height * offsetFraction;
							renderAreaNew.Height = renderArea.Height / VisibleCount;
							break;
						}
					}
					SetAxisRenderArea(renderableAxis, renderAreaNew);
					renderer.Draw(ref renderAreaNew, refreshAll);
					position++;
					// The renderer's visual is added to this canvas only once, however many times
					// Draw runs.
					if (!Visual.Children.Contains(renderer.Visual))
					{
						((PlotCanvasBase)Visual).AddCanvas(renderer.Visual);
					}
				}
			}

			ResetChangeFlags();
		}

		/// <summary>
		/// Unlike the overload above, this clears the canvas first, so separator lines from the
		/// previous draw disappear and renderer visuals are re-added below. Each child's canvas
		/// gets a RenderArea covering its axis strip plus its plot slice.
		/// </summary>
		public override void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
		{
			int position = 0;
			PlotPen edgePen = PlotSupport.MakePen(GetVisualElementColour(PlotAxisVisualElements.Edge), LineStyle.Solid, 1);

			PlotCanvasBase canvas;
			
			// Clear stacked layout
			if ((canvas = Visual as PlotCanvasBase) != null)
			{
				canvas.Children.Clear();
				foreach (IGraphAxis renderableAxis in RenderableAxes)
				{
					IAxisRender renderer = renderableAxis.Renderer;
					Rect renderAreaNew = renderArea;
					Rect axisAreaNew = axisArea;

					double offsetFraction = (double)position / (double)VisibleCount;
					switch(renderableAxis.Id)
					{
						case PlotAxisID.X:	
						case PlotAxisID.X2:
						{
							renderAreaNew.X = axisAreaNew.X = renderArea.X + renderArea.Width * offsetFraction;
							renderAreaNew.Width = axisAreaNew.Width = renderArea.Width / VisibleCount;					
							((PlotCanvasBase)(renderableAxis.Renderer.Visual)).RenderArea = new Rect(axisAreaNew.X, axisAreaNew.Y, axisAreaNew.Width, axisAreaNew.Height + renderAreaNew.Height);
							
							SetAxisRenderArea(renderableAxis, renderAreaNew);

							// Draw edge line
							if (position < VisibleCount - 1)
							{
								if (GetVisualElementVisibility(PlotAxisVisualElements.Edge))
								{
									canvas.AddLine(edgePen, PlotSupport.RectTopLeft(renderAreaNew), PlotSupport.RectBottomLeft(renderAreaNew));
								}
							}

							// Compensate for X and X2 axis visuals
							renderAreaNew.X = axisAreaNew.X = 0;

							break;
						}
						case PlotAxisID.Y:
						case PlotAxisID.Y2:
						{
							renderAreaNew.Y = axisAreaNew.Y = renderArea.Y + renderArea.Height * offsetFraction;
							renderAreaNew.Height = axisAreaNew.Height = renderArea.Height / VisibleCount;
							((PlotCanvasBase)(renderableAxis.Renderer.Visual)).RenderArea = new Rect(axisAreaNew.X, axisAreaNew.Y, axisAreaNew.Width + renderAreaNew.Width, axisAreaNew.Height);
							
							SetAxisRenderArea(renderableAxis, renderAreaNew);

							// Draw edge line
							if (position < VisibleCount - 1)
							{
								if (GetVisualElementVisibility(PlotAxisVisualElements.Edge))
								{
									canvas.AddLine(edgePen, PlotSupport.RectBottomLeft(renderAreaNew), PlotSupport.RectBottomRight(renderAreaNew));
								}
							}
		
							// Zeroed after recording, for the same reason as in the X branch.
							renderAreaNew.Y = axisAreaNew.Y = 0;

							break;
						}
					}

					renderer.Draw(ref renderAreaNew, ref axisAreaNew, refreshAll);

					position++;

					// The children were cleared above, so in practice this re-adds each renderer
					// visual on every draw.
					if (!canvas.Children.Contains(renderer.Visual))
					{
						canvas.AddCanvas(renderer.Visual);
					}
				}
			}

			// Runs even when Visual is not a PlotCanvasBase and nothing was drawn.
			ResetChangeFlags();
		}

		private void SetAxisRenderArea(IGraphAxis axis, Rect renderArea)
		{
			_renderAreas[axis] = renderArea;
		}

		public override void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
		{
			base.SetVisualElementColour(elements, colour);

			// Goes to every child in Axes, not just the renderable ones.
			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.SetVisualElementColour(elements, colour);
			}
		}

		public override void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
		{
			base.SetVisualElementVisibility(elements, visibility);

			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.SetVisualElementVisibility(elements, visibility);
			}
		}

		public override void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
		{
			base.SetVisualElementVisibility(elements, visibility, viceVersa);

			foreach (IGraphAxis axis in Axes.Values)
			{
				axis.SetVisualElementVisibility(elements, visibility, viceVersa);
			}
		}

		#endregion Public Methods 

		#region IStackedGraphAxis Members

		IGraphAxis IStackedGraphAxis.GetAxis(double fraction)
		{
			return GetAxis(fraction);
		}

		Rect IStackedGraphAxis.GetAxisRenderArea(IDataSeries dataSeries)
		{
			// Rect.Empty when the series has no child axis or its axis has not been drawn yet.
			Rect area = Rect.Empty;

			if (Axes.ContainsKey(dataSeries))
			{
				IGraphAxis axis = Axes[dataSeries];

				if (_renderAreas.ContainsKey(axis))
				{
					area = _renderAreas[axis];
				}
			}

			return area;
		}

		#endregion

		#region IGraphAxisAnnotator Members

		Size IGraphAxisAnnotator.EnsureRenderSize(IGraphAxis axis, Size desiredSize)
		{
			return BaseAnnotator.EnsureRenderSize(axis, desiredSize);
		}

		double IGraphAxisAnnotator.AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
		{
			// The stacked axis has no scale of its own, so a value can only be mapped through a
			// child.
			if (axis == this)
			{
				throw new ArgumentException("Cannot perform AxisFractionMapValue on a StackedGraphAxis object", "axis");
			}

			// Determine axis fraction for child axis
			double fraction = axis.AxisAnnotator.AxisFractionMapValue(axis, value, out valid);

			// Map this to the value of the parent axis.
			int index = RenderableAxes.IndexOf(axis);
			// With 4 visible axes, child index 1 and child fraction 0.25: 1 - (0.75 / 4 + 1 / 4) =
			// 0.5625. Unmapping 0.5625 returns the same child and 0.25.
			fraction = 1 - (((1 - fraction) / VisibleCount) + ((double)index / (double)VisibleCount));

			return fraction;
		}

		object IGraphAxisAnnotator.AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
		{
			if (axis == this)
			{
				// Picks the slice containing the point, then rescales it to the child's own 0 to 1
				// range. Point 0.5625 with 4 visible axes gives 0.4375, index 1, and child
				// fraction 1 - (0.4375 - 0.25) * 4 = 0.25.
				double fraction = 1.0 - point;

				int index = (int)Math.Min(RenderableAxes.Count - 1, Math.Max(0, fraction * VisibleCount));

				if (index >= 0)
				{
					fraction = 1 - (fraction - ((double)index / (double)VisibleCount)) * VisibleCount;

					IGraphAxis child = RenderableAxes[index];

					return child.AxisAnnotator.AxisFractionUnmapValue(child, fraction, out valid);
				}
				else
				{
					// Reached only when no axes are renderable, so the clamp above produced -1.
					return BaseAnnotator.AxisFractionUnmapValue(axis, point, out valid);
				}
			}
			else
			{
				// For a child axis the point is already a child fraction and goes straight to that
				// child's annotator.
				return axis.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
			}
		}

		string IGraphAxisAnnotator.AxisFractionToValueString(IGraphAxis axis, double point)
		{
			string result = String.Empty;

			if (axis == this)
			{
				bool valid;
				// Resolves the child value through the AxisAnnotator property; the axis's
				// DataLabelFormatString is inserted into the composite format, producing
				// "Title<tab>= value".
				object unmappedPoint = AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);

				result = String.Format(CultureInfo.CurrentCulture, "{0}\t= {1:" + axis.DataLabelFormatString + "}", axis.Title, unmappedPoint);
			}
			else
			{
				// Every other axis falls back to the base annotator's text.
				result = BaseAnnotator.AxisFractionToValueString(axis, point);
			}

			return result;
		}

		#endregion
	}
}
