namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// EventArgs class for refresh Plot Wizard Ribbon.
    /// </summary>
    public class RefreshPlotWizardRibbonEventArgs : EventArgs
    {
    }

    /// <summary>
    /// CompositePresentationEvent : Used to Refresh Plot Wizard Ribbon .
    /// </summary>
    public class RefreshPlotWizardRibbonEvent : RoutedCompositePresentationEvent<RefreshPlotWizardRibbonEventArgs>
    {
        public RefreshPlotWizardRibbonEvent()
        {
            // Routed to the originator and its ancestors, so only the ribbon above the raising
            // form refreshes.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
