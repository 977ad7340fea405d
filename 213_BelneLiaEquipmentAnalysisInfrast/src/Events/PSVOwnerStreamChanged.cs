/*
 * Declares an event, routed to all views, announcing that a PSV's owning stream changed. Its
 * arguments carry the PSV's model key and the CXS paths from before and after the change.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    public class PSVOwnerStreamChangedEvent : RoutedCompositePresentationEvent<PSVOwnerStreamChangedEventArgs>
    {
        public PSVOwnerStreamChangedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    public class PSVOwnerStreamChangedEventArgs : System.EventArgs
    {
        public string NewCxsPath { get; set; }
        public PsvModelKey PSVKey { get; set; }

        public string OldCxsPath { get; set; }
    }
}
