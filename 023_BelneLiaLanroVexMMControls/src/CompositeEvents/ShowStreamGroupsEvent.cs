/*
 * Sends a stream group name up from the originator through its ancestors.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using BelneLia.Visualisation.CommonShell;
    using System;

    public class ShowStreamGroupsEventArgs : EventArgs
    {
        /// <summary>
        /// Null unless the publisher sets it; nothing here validates the name.
        /// </summary>
        public string StreamGroupName { get; set; }
    }

    public class ShowStreamGroupsEvent : RoutedCompositePresentationEvent<ShowStreamGroupsEventArgs>
    {
        public ShowStreamGroupsEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
