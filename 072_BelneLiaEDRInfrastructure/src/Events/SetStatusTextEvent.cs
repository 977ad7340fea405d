/*
 * Declares a Broadcast-routed event whose payload carries one status string. The string is given
 * at construction and stays settable afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class SetStatusTextEvent : RoutedCompositePresentationEvent<SetStatusTextEventArgs>
    {
        public SetStatusTextEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class SetStatusTextEventArgs : EventArgs
    {
        public SetStatusTextEventArgs(string status)
        {
            Status = status;
        }

        public string Status { get; set; }
    }
}
