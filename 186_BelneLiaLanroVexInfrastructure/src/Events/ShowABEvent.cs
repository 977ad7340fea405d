/*
 * Routed event with an empty payload class, so it only signals; its constructor sets BroadCast
 * routing for each new instance.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
    using BelneLia.Visualisation.CommonShell;
    using System;

    public class ShowABEventArgs : EventArgs
    {
    }

    public class ShowABEvent : RoutedCompositePresentationEvent<ShowABEventArgs>
    {
        #region -- Construction --
        public ShowABEvent()
        {
            //send the event to all embedded global forms
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
        #endregion
    }
}
