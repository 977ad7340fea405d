using System;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// This class used to define message event args.
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        /// <summary>
        /// Text carried by a MessageEvent.
        /// </summary>
        public string Message
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Display Messages to the user.
    /// </summary>
    public class MessageEvent : RoutedCompositePresentationEvent<MessageEventArgs>
    {
        public MessageEvent()
        {
            // Bubbling sends the event upward from the publisher.
            RoutingStrategy = CompositeEventRoutingStrategy.Bubbling; // Route upwards from event publisher
        }
    }
}
