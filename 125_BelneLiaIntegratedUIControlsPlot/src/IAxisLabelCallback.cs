using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Implemented by users of the IGraphAxis to provide 
	/// alternative/more efficient view/extent/label calculations.
	/// </summary>
	public interface IAxisLabelCallback
	{
		/// <summary>
		/// Indicates that an update to the axis labels (and often the extents) is required
		/// </summary>
		void AxisLabelRangeCallback(IGraphAxis axis, ref object minView, ref object maxView, ref object minExtent, ref object maxExtent, ref int gridLineSteps);

		/// <summary>
		/// Indicates individual label values passed in, and
		/// to set the new text/position/true if this point is valid
		/// </summary>
		void AxisLabelCallback(IGraphAxis axis, object labelValue, ref string labelText, ref object position, ref bool valid);
	}
}
