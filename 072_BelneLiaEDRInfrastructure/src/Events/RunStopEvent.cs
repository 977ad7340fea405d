/*
 * Declares an event and an empty payload with no constructors, so routing stays at the base
 * default.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class RunStopEventArgs : EventArgs
    {
    }

    public class RunStopEvent : RoutedCompositePresentationEvent<RunStopEventArgs>
    {
    }
}
