/*
 * Defines an argument holding the current case file path, set at construction, and the routed
 * composite event type that carries it.
 */
using System;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	public class ActiveDocumentChangedEventArgs : EventArgs
	{
		public string CurrentCaseFilePath { get; set; }

		public ActiveDocumentChangedEventArgs(string currentCasePath)
		{
			CurrentCaseFilePath = currentCasePath;
		}
	}
	public class ActiveDocumentChangedEvent : Visualisation.CommonShell.RoutedCompositePresentationEvent<ActiveDocumentChangedEventArgs>
	{
	}
}
