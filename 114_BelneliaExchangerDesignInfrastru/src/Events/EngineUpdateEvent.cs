using System;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.ExchangerDesign.Infrastructure.Events
{
    /// <summary>
    /// RoutableCompositePresentationEvent for the Engine update event
    /// </summary>
    public class EngineUpdateEvent : RoutedCompositePresentationEvent<EngineUpdateEventArgs>
    {
        /// <summary>
        /// Unlike ConsoleEvent, this event does not set a routing strategy, so it keeps the default
        /// from the base class.
        /// </summary>
        public EngineUpdateEvent() : base()
        {
        }
    }

    /// <summary>
    /// Event argument for the Engine event
    /// </summary>
    public class EngineUpdateEventArgs : EventArgs
    {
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
        public string Action
        {
            // This is free text with no fixed set of values, so the publisher and subscribers must
            // agree on the same strings.
            get;
            set;
        }

        /// <summary>
        /// string[] of arguments
        /// </summary>
        public string[] Args
        {
            // Nothing initialises this array, so it stays null unless the publisher sets it.
            // Handlers should check for null as well as for an empty array.
            get;
            set;
        }
    }
}
