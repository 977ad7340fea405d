/*
 * Routed event whose settable arguments identify an object by model type, name, integer object
 * type and navigator path.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ObjectSelectedEventArgs : EventArgs
    {
        public String ModelType { get; set; }

        public String ObjectName { get; set; }

        public Int32 ObjectType { get; set; }

        public string ObjectNavigatorPath { get; set; }
    }

    public class ObjectSelectedEvent : RoutedCompositePresentationEvent<ObjectSelectedEventArgs>
    {
        public ObjectSelectedEvent()
        {
            // Sets both the Bubble and Tunnel routing flags.
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble | CompositeEventRoutingStrategy.Tunnel;
        }
    }
}
