/*
 * Defines an argument holding a new ProblemModes value and the composite presentation event type
 * that carries it to subscribers.
 */
using System;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	public class ActiveModeChangedEventArg : EventArgs
	{
		public ProblemModes NewMode { get; set; }
	}
	public class ActiveModeChangedEvent : CompositePresentationEvent<ActiveModeChangedEventArg>
	{
	}
}
