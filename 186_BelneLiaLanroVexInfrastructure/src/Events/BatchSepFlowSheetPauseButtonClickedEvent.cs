/*
 * Declares a routed presentation event whose argument carries a single paused flag for the batch
 * separation flowsheet. The event's constructor also fixes how it routes.
 */
using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of BatchSepFlowSheetPauseButtonClicked.
    /// </summary>
    public class BatchSepFlowSheetPauseButtonClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Paused.
        /// </summary>
        public bool IsPaused { get; set; }
    }

    /// <summary>
    /// BatchSepFlowSheetPauseButtonClicked Event.
    /// </summary>
    public class BatchSepFlowSheetPauseButtonClickedEvent : RoutedCompositePresentationEvent<BatchSepFlowSheetPauseButtonClickedEventArgs>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BatchSepFlowSheetPauseButtonClickedEvent()
        {
            // Every instance uses bubble routing. Events that set no strategy keep the base class
            // default instead.
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }
}
