/*
 * Canvas that reaches its graph layout through the base class's weak reference, so GraphLayout
 * reads null once that object is collected.
 */
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class GraphLayoutVisual : PlotCanvasBase
	{
		private Rect _visualRenderArea;

		public IGraphLayout GraphLayout
		{
			get { return PlotElement as IGraphLayout; }
			set { PlotElement = value; }
		}

		public Rect VisualRenderArea
		{
			get { return _visualRenderArea; }
			set { _visualRenderArea = value; }
		}
	}
}
