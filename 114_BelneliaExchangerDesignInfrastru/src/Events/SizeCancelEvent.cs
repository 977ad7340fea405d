using System;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.ExchangerDesign.Infrastructure.Events
{
    /// <summary>
    /// RoutableCompositePresentationEvent for the Size cancel event
    /// </summary>
    public class SizeCancelEvent : RoutedCompositePresentationEvent<SizeCancelEventArgs>
    {
        /// <summary>
        /// The event carries no data and its args are empty, so subscribers learn only that a
        /// cancel was requested.
        /// </summary>
        public SizeCancelEvent()
            : base()
        {
        }      
    }

    /// <summary>
    /// Event argument for the Size cancel event
    /// </summary>
    public class SizeCancelEventArgs : EventArgs
    {
        /// <summary>
        /// Parameterless and without state. All the meaning comes from the fact that the event was
        /// raised.
        /// </summary>
        public SizeCancelEventArgs()
        {
        }
    }
}
