using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Implemented by users of the IGraphAxis to provide 
	/// alternative/more efficient linear mapping.
	/// </summary>
	public interface IAxisMapCallback
	{
		/// <summary>
		/// Indicates that an update to the axis mapping function is required
		/// </summary>
		double AxisLinearMapCallback(IGraphAxis axis, object point, out bool IsValid);

		/// <summary>
		/// Indicates that an update to the axis mapping function is required
		/// </summary>
		object AxisLinearUnmapCallback(IGraphAxis axis, double point, out bool IsValid);
	}

}
