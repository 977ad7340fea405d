/*
 * Routed event whose argument reports whether results are available, set once through the
 * constructor.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ResultsAvailableEventArgs : EventArgs
    {
        public ResultsAvailableEventArgs(bool available)
        {
            Available = available;
        }

        /// <summary>
        /// The property is declared nullable, but the constructor takes a plain bool, so it is
        /// never null.
        /// </summary>
        public Boolean? Available { get; private set; }
    }

    public class ResultsAvailableEvent : RoutedCompositePresentationEvent<ResultsAvailableEventArgs>
    {
        public ResultsAvailableEvent()
        {
            // Routes by Bubble only.
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }
}
