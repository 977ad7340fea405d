using System;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.ExchangerDesign.Infrastructure.Events
{
    /// <summary>
    /// RoutableCompositePresentationEvent for the All Console event
    /// </summary>
    public class ConsoleEvent : RoutedCompositePresentationEvent<ConsoleEventArgs>
    {
        public ConsoleEvent()
            : base()
        {
            // Direct routing is set only for this event. The other events in this namespace keep
            // whatever default the base class chooses.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }

    /// <summary>
    /// Event argument for the console event
    /// </summary>
    public class ConsoleEventArgs
    {
        /// <summary>
        /// Backing field for InConsoleMode. A new instance starts as false until the setter is
        /// called.
        /// </summary>
        private bool _ConsoleMode;

        /// <summary>
        /// Key of the EDR object
        /// </summary>
        public string ObjectKey
        {
            get;
            set;
        }

        /// <summary>
        /// Which event
        /// </summary>
        public string Event
        {
            get;
            set;
        }

        /// <summary>
        /// Are we in console mode
        /// </summary>
        public bool InConsoleMode
        {
            get { return _ConsoleMode; }
            set { _ConsoleMode = value; }
        }

    }
}
