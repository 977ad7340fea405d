/*
 * Carries a zoom event's new zoom area and whether it is a reset, alongside the mouse position and
 * frame. Both values are fixed when the object is constructed.
 */
using System;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// EventArgs class that contains new Zoom area
	/// </summary>
	public class PlotZoomEventArgs : PlotEventArgs
	{
		#region Public Properties and such like
		public PlotZoomEventArgs(Point position, IPlotFrame frame, Rect zoomArea, bool isZoomReset) : base(position, frame)
		{
			_zoomArea = zoomArea;
			_isZoomReset = isZoomReset;
		}

		public Rect ZoomArea
		{
			get { return _zoomArea; }
		}

		public bool IsZoomReset
		{
			get { return _isZoomReset; }
		}
		#endregion

		#region Private Variables
		Rect _zoomArea;
		bool _isZoomReset;
		#endregion
	}
}
