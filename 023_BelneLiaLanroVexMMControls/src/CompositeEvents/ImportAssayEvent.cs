namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

	/// <summary>EventArgs derived class to hold extra data related to ImportAssayEvent.</summary>
	public class ImportAssayEventArgs : EventArgs
	{
	}

    /// <summary>
    /// CompositePresentationEvent : used to  ImportAssayEvent.
    /// </summary>
    public class ImportAssayEvent : RoutedCompositePresentationEvent<ImportAssayEventArgs>
	{
        public ImportAssayEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
