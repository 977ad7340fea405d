/*
 * Routed event whose only payload is a message string; the constructor sets Bubble as its routing
 * strategy.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure
{
    public class MessageEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class MessageEvent : RoutedCompositePresentationEvent<MessageEventArgs>
    {
        public MessageEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }
}
