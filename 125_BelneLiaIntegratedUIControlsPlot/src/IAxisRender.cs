using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// This is the interface that is used by objects that need to draw and update axes
	/// </summary>
	public interface IAxisRender : IPlotRender
	{
		/// <summary>
		/// Draws/updates the axis area supplied to render based on the assigned axis properties
		/// </summary>
		/// <param name="renderArea">Whole graph site to be drawn</param>
		/// <param name="axisArea">Specific axis site to be drawn</param>
        /// <param name="refreshAll">True to force a redraw of the entire frame, false to draw only things that have changed</param>        
        void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll);
    }
}
