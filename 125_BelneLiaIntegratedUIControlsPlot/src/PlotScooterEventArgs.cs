using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Plot event argument sent when a PlotEventScooterChanging and PlotEventScooterChanged occurs.
	/// </summary>
	public class PlotScooterEventArgs : PlotEventArgs
	{
		public PlotScooterEventArgs(Point position, IPlotFrame frame, IGraphScooter scooter) : base(position, frame)
		{
			_scooter = scooter;
		}

		/// <summary>
		/// The scooter that is changing or has changed.
		/// </summary>
		public IGraphScooter Scooter
		{
			get { return _scooter; }
		}

		#region Private Variables
		IGraphScooter _scooter;
		#endregion
	}
}
