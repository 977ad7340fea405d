/*
 * Canvas weakly tied to a Plot, which reads null once collected.
 */
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class PlotCanvas : PlotCanvasBase
	{
		public Plot Plot
		{
			get { return PlotElement as Plot; }
			set { PlotElement = value; }
		}
	}
}
