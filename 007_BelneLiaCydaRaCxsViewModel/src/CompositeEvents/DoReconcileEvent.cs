/*
 * Sends a single Path through a routed composite event, and the event class adds no behaviour
 * beyond its base.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class DoReconcileEventArgs : EventArgs
    {
        public string Path { get; set; }
    }

    public class DoReconcileEvent : RoutedCompositePresentationEvent<DoReconcileEventArgs>
    {
    }
}
