/*
 * Declares a Broadcast-routed event whose payload holds only an app name. The parameterless
 * constructor leaves the name null until the publisher sets it.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EDR.Infrastructure.Events
{
	public class DeleteAppNodeEvent : RoutedCompositePresentationEvent<DeleteAppNodeEventArgs>
    {
        public DeleteAppNodeEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class DeleteAppNodeEventArgs : EventArgs
    {
        public string AppName { get; set; }
        public DeleteAppNodeEventArgs()
        { }
    }
}
