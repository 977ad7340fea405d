using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Implemented by users of the IGraphAxis to provide 
	/// alternative gridline calculations.
	/// </summary>
	public interface IAxisGridCallback
	{
		/// <summary>
		/// Indicates that an update to the gridline range is required
		/// </summary>
		void AxisGridRangeCallback(IGraphAxis axis, ref int majorSteps, ref int minorSteps, ref int gridLineSteps);

		/// <summary>
		/// Indicates individual label values passed in, and
		/// to set the new position/true if this label is valid
		/// </summary>
		void AxisGridCallback(IGraphAxis axis, object labelValue, object gridValue, ref object position, ref object gridFrom, ref object gridTo, ref bool valid);
	}
}
