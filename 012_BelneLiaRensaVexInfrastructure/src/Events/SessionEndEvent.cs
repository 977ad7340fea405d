/*
 * Declares an empty argument type and the routed event type that carries it.
 */
using System;

using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	public class SessionEndEventArgs : EventArgs
	{
	}
	public class SessionEndEvent : RoutedCompositePresentationEvent<SessionEndEventArgs>
	{
	}
}
