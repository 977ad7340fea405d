using System;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// EventArgs class that contains new Zoom area due to a scrollbar change
	/// </summary>
    class GraphScrollEventArgs : EventArgs
	{
		#region Public Properties and such like
		/// <summary>
		/// The zoom area is fixed when the event is created and cannot be changed afterwards.
		/// </summary>
		public GraphScrollEventArgs(Rect zoomArea)
		{
			_zoomArea = zoomArea;
		}

		public Rect ZoomArea
		{
			get { return _zoomArea; }
		}
		#endregion

		#region Private Variables
		readonly Rect _zoomArea;
		#endregion
	}
}
