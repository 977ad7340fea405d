/*
 * Declares an empty argument type and the routed event that carries it, with broadcast routing.
 */
using System;

using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	public class ConfigurationChangedEventArg : EventArgs
	{
	}
	public class ConfigurationChangedEvent : RoutedCompositePresentationEvent<ConfigurationChangedEventArg>
	{
		public ConfigurationChangedEvent()
			: base()
		{
			// Broadcast routing is set in the constructor, so every instance uses it without
			// callers setting it.
			RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
		}
	}
}
