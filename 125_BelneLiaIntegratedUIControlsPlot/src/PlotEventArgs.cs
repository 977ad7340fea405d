using System;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// EventArgs base class that passes back relevant information about any mouse position/states
	/// </summary>
	public class PlotEventArgs : EventArgs
	{
		readonly Point _position;
		readonly IPlotFrame _frame;

		public PlotEventArgs(Point position, IPlotFrame frame)
		{
			_position = position;
			_frame = frame;
		}

		/// <summary>
		/// Mouse position given when the event was raised.
		/// </summary>
		public Point MousePosition 
		{
			get { return _position; }
		}

		/// <summary>
		/// The frame the event refers to.
		/// </summary>
		public IPlotFrame SelectedFrame
		{
			get { return _frame; }
		}
	}
}
