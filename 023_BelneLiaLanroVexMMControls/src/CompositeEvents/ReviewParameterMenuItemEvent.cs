/*
 * Raises an OriginatorAndAncestors-routed event whose only payload is a nullable integer result.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class ReviewParameterMenuItemEventArgs : EventArgs
    {
        /// <summary>
        /// Not set in this file, so it is null until a subscriber writes one.
        /// </summary>
        public int? Results { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent :
    /// </summary>
    public class ReviewParameterMenuItemEvent : RoutedCompositePresentationEvent<ReviewParameterMenuItemEventArgs>
    {
        public ReviewParameterMenuItemEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
