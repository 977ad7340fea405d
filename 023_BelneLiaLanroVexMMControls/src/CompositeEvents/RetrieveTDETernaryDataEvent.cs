/*
 * Same shape as the mix-data request with a third component name, raised with Direct routing.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class TDETernaryDataEventArgs : EventArgs
    {
        public string DataID { get; set; }
        public string DataType { get; set; }
        public string Comp1 { get; set; }
        public string Comp2 { get; set; }
        public string Comp3 { get; set; }
        /// <summary>
        /// Nullable and never set here, so it reads null unless a subscriber assigns a value.
        /// </summary>
        public int? Results { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent :
    /// </summary>
    public class RetrieveTDETernaryDataEvent : RoutedCompositePresentationEvent<TDETernaryDataEventArgs>
    {
        public RetrieveTDETernaryDataEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }
}
