/*
 * Defines a Prism composite presentation event whose payload carries the new ProblemModes value
 * after a mode change.
 */
using System;

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ActiveModeChangedEventArg : EventArgs
    {
        public ProblemModes NewMode { get; set; }
    }
    public class ActiveModeChangedEvent : CompositePresentationEvent<ActiveModeChangedEventArg>
    {
    }
}
