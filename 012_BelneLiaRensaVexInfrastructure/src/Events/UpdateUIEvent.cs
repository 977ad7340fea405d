using System;

using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	/// <summary>
	/// Hint names the part of the UI to update (e.g. "UOSG", "ICSG").
	/// </summary>
	public class UpdateUIEventArgs : EventArgs
	{
		public string Hint { get; set; }
	}
	public class UpdateUIEvent : RoutedCompositePresentationEvent<UpdateUIEventArgs>
	{
	}
}
