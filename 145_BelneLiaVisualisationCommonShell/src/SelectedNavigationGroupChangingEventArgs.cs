using System;

namespace BelneLia.Visualisation.CommonShell
{
	/// <summary>
	/// Event Argument for the SelectedNavigationGroupChangingEvent RoutedEvent.
	/// </summary>
	public class SelectedNavigationGroupChangingEventArgs : EventArgs
	{
		/// <summary>
		/// The current navigation group being dispalyed upon selection changed.
		/// </summary>
		public NavigatorView CurrentGroup { get; set; }

		/// <summary>
		/// The new group being displayed upon selection chaged.
		/// </summary>
		public NavigatorView NewGroup { get; set; }

		/// <summary>
		/// A bool which represents whether to cancel the event being raised.
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// A bool which represents whether it's raised as a result of a screen synchonization
		/// </summary>
		public bool IsFromScreenSynchronization { get; set; }
	}
}
