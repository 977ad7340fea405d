/*
 * Payload-free routed event using plain EventArgs, constructed with both the Bubble and Tunnel
 * routing flags set.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class StartupDialogParametersChangedEvent : RoutedCompositePresentationEvent<EventArgs>
	{
		public StartupDialogParametersChangedEvent()
		{
			RoutingStrategy = CompositeEventRoutingStrategy.Bubble | CompositeEventRoutingStrategy.Tunnel;
		}
	}
}
