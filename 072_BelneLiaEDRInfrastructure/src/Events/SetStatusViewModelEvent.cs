/*
 * Declares a Broadcast-routed event whose payload carries a view model typed only as object. It
 * also declares a Get event with an empty payload.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class SetStatusViewModelEvent : RoutedCompositePresentationEvent<SetStatusViewModelEventArgs>
    {
        public SetStatusViewModelEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class SetStatusViewModelEventArgs : EventArgs
    {
        public object RSViewModel { get; set; }
        public SetStatusViewModelEventArgs()
        { }
    }

    public class GetStatusViewModelEventArgs : EventArgs
    {
        public GetStatusViewModelEventArgs()
        { }
    }


    public class GetStatusViewModelEvent : RoutedCompositePresentationEvent<GetStatusViewModelEventArgs>
    {
        /// <summary>
        /// Sets no routing strategy, so unlike the Set event above, this event keeps the base
        /// class's default.
        /// </summary>
        public GetStatusViewModelEvent()
        {
       
        }
    }
}
