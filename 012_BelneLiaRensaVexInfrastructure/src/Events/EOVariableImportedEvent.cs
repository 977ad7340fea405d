using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	/// <summary>
	/// Carries no data; the publish itself tells the EO grids that variables were imported.
	/// </summary>
	public class EOVariableImportedEventArgs
	{
	}

	public class EOVariableImportedEvent : RoutedCompositePresentationEvent<EOVariableImportedEventArgs>
	{
	}
}
