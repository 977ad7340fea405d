using System;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Plot event argument sent when DoPlotContextMenuAction is executed.
	/// </summary>
	public class PlotDoActionEventArgs : PlotEventArgs
	{
		public PlotDoActionEventArgs(Point position, IPlotFrame frame, object action) : base(position, frame)
		{
			_action = action;
		}

		/// <summary>
		/// The object stored against the chosen menu name in PlotCustomMenuActions.
		/// </summary>
		public object Action
		{
			get { return _action; }
		}

		#region Private Variables
		object _action;
		#endregion
	}
}
