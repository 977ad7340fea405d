/*
 * Carries a component name and formula plus seven integer flags as public fields, routed to the
 * originator and its ancestors.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class TDEPureDataEventArgs : EventArgs
    {
        public string Name;
        public string Formula;
        /// <summary>
        /// The flags are Int32 fields, not properties, so each starts at 0 until it is written.
        /// </summary>
        public Int32 iHasscale;
        public Int32 iHasMolStru;
        public Int32 iHasLiqRho;
        public Int32 iHasVapPres;
        public Int32 iHasAntoine;
        public Int32 iHasCpData;
        public Int32 iHasCpCoe;
        /// <summary>
        /// Unlike the fields above, Results is a nullable property and starts null.
        /// </summary>
        public int? Results { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent :
    /// </summary>
    public class RetrieveTDEPureDataEvent : RoutedCompositePresentationEvent<TDEPureDataEventArgs>
    {
        public RetrieveTDEPureDataEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
