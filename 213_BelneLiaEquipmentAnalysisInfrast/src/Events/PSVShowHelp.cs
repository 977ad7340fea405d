/*
 * Declares a help event whose constructor leaves the routing strategy at its default, unlike the
 * sibling events.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    public class PSVShowHelpEvent : RoutedCompositePresentationEvent<PSVHelpEventArgs>
    {
        public PSVShowHelpEvent()
        { }

    }

    public class PSVHelpEventArgs : System.EventArgs
    {
        /// <summary>
        /// The same argument type is passed to IPSVMessager.PSVHelpExecuted, which presents the
        /// topic in the host.
        /// </summary>
        public int TopicID { get; set; }
    }
}
