using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// The event raised when the Sizing Case has changed
    /// </summary>
    /// <remarks>
    /// Consumers:
    ///     scenario navigator, update the case's status displaying
    ///     scenario overview, update the PRD name, sizing method and design margin
    /// </remarks>
    public class SizingCaseChangedEvent : CompositePresentationEvent<SizingCaseChangedEventArgs>
    {
    }

    /// <summary>
    /// The event arguments when the Sizing Case has changed.
    /// </summary>
    public class SizingCaseChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Typed as object, so each consumer named in the remarks must cast it and allow for null.
        /// </summary>
        public object ScenarioViewModel { get; set; }
        /// <summary>
        /// A plain string with no check that it names the PRD owning ScenarioViewModel.
        /// </summary>
        public string RDName { get; set; }
    }
}
