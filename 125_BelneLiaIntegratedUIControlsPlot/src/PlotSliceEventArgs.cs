using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Plot event argument sent when an event concerning a graph slice occurs.
	/// </summary>
	public class PlotSliceEventArgs : PlotEventArgs
	{
		public PlotSliceEventArgs(Point position, IPlotFrame frame, IGraphSlice slice) : base(position, frame)
		{
			_slice= slice;
		}

		/// <summary>
		/// The slice the event concerns.
		/// </summary>
		public IGraphSlice Slice
		{
			get { return _slice; }
		}

		#region Private Variables
		IGraphSlice _slice;
		#endregion
	}
}
