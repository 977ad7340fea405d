/*
 * Carries a data id, a data type and two component names to a Direct-routed event.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class TDEMixDataEventArgs : EventArgs
    {
        public string DataID { get; set; }
        public string DataType { get; set; }
        public string Comp1 { get; set; }
        public string Comp2 { get; set; }
        /// <summary>
        /// Nullable and never set here, so it is null unless a subscriber assigns it.
        /// </summary>
        public int? Results { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent :
    /// </summary>
    public class RetrieveTDEMixDataEvent : RoutedCompositePresentationEvent<TDEMixDataEventArgs>
    {
        public RetrieveTDEMixDataEvent()
        {
            // Direct routing, as for the ternary request; the pure-data request uses
            // OriginatorAndAncestors instead.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }
}
