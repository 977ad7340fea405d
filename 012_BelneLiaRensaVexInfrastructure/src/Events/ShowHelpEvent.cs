using System;

using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	/// <summary>
	/// Topic is the help topic id to show.
	/// </summary>
	public class ShowHelpEventArgs : EventArgs
	{
		public int Topic { get; set; }
	}
	public class ShowHelpEvent : RoutedCompositePresentationEvent<ShowHelpEventArgs>
	{
	}
}
