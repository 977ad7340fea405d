using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Special class for Click mouse events, have a Handled flag that can be used by an interested
	/// graph to indicate that it has already process the mouse event.
	/// </summary>
	public class PlotClickEventArgs : PlotEventArgs
	{
		/// <summary>
		/// Public constructor.
		/// </summary>
		public PlotClickEventArgs(Point position, IPlotFrame frame) : base(position, frame) {}

		/// <summary>
		/// Used by receiving graph to indicate that it has processed the event.
		/// </summary>
		public bool Handled
		{
			// Starts false; a handler sets it to show the click has already been dealt with.
			get { return _handled; }
			set { _handled = value; }
		}

		#region Private Variables
		bool _handled = false;
		#endregion
	}
}
