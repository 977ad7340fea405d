/*
 * Carries a Path and a settable CanReconcile flag through a routed composite event, and the event
 * class adds nothing to its base.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class CanNodeReconcileEventArgs : EventArgs
    {
        public string Path { get; set; }

        public bool CanReconcile { get; set; }
    }

    public class CanNodeReconcileEvent : RoutedCompositePresentationEvent<CanNodeReconcileEventArgs>
    {
    }
}
