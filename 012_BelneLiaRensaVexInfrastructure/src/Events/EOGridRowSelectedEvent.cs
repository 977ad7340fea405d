using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	/// <summary>
	/// Published by the EO grids with the key names of the selected rows.
	/// </summary>
	public class EOGridRowSelectedEvent : RoutedCompositePresentationEvent<EOGridRowSelectedEventArgs>
	{
	}
}
