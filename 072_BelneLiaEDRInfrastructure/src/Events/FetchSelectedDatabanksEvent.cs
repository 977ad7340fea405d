/*
 * Declares three Broadcast-routed events. Two have payloads holding a list of selected databank or
 * compound names, and one has an empty payload. The lists are plain settable properties with no
 * constructor argument, so each starts null until something assigns it.
 */
using System;
using BelneLia.Visualisation.CommonShell;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class FetchSelectedDatabanksEventArgs : EventArgs
    {
        /// <summary>
        /// The list reference is stored as assigned, not copied, so every holder of this payload
        /// sees later changes to the same list.
        /// </summary>
        public List<string> SelectedDatabanks { get; set; }
        public FetchSelectedDatabanksEventArgs()
        { }
    }

    public class FetchSelectedDatabanksEvent :RoutedCompositePresentationEvent<FetchSelectedDatabanksEventArgs>
    {
        public FetchSelectedDatabanksEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class FetchSelectedCompoundsEventArgs : EventArgs
    {
        public List<string> SelectedCompounds { get; set; }
        public FetchSelectedCompoundsEventArgs()
        { }
    }
    public class FetchSelectedCompoundsEvent : RoutedCompositePresentationEvent<FetchSelectedCompoundsEventArgs>
    {
        public FetchSelectedCompoundsEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    /// <summary>
    /// Carries no data, so subscribers receive nothing beyond the fact of the publish.
    /// </summary>
    public class SetSelectedDatabanksEventArgs : EventArgs
    {
        public SetSelectedDatabanksEventArgs()
        { }
    }

    public class SetSelectedDatabanksEvent : RoutedCompositePresentationEvent<SetSelectedDatabanksEventArgs>
    {
        public SetSelectedDatabanksEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}
