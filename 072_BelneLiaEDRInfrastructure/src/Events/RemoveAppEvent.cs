/*
 * Declares a Broadcast-routed event whose payload carries an app name. The name is given at
 * construction and stays settable afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class RemoveAppEvent : RoutedCompositePresentationEvent<RemoveAppEventArgs>
    {
        public RemoveAppEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class RemoveAppEventArgs : EventArgs
    {
        public RemoveAppEventArgs(string appName)
        {
            AppName = appName;
        }

        public string AppName { get; set; }
    }
}
