/*
 * Passes one SelectedPFSObject string from the originator to its ancestors through a routed
 * composite event.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class UpdatedSelectedPFSObjectEventArgs : EventArgs
    {
        public string SelectedPFSObject
        {
            get;
            set;
        }
    }

    public class UpdatedSelectedPFSObjectEvent : RoutedCompositePresentationEvent<UpdatedSelectedPFSObjectEventArgs>
    {
        public UpdatedSelectedPFSObjectEvent()
        {
            // Set in the constructor, so every instance uses OriginatorAndAncestors routing.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
