using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of FlowsheetSectionChangedEvent.
    /// </summary>
    public class FlowsheetSectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets flowsheet subject.
        /// </summary>
        /// <value>
        /// The flowsheet subject.
        /// </value>
        public string FlowsheetSubject { get; set; }
    }

    /// <summary>
    /// FlowsheetSectionChangedEvent.
    /// </summary>
    public class FlowsheetSectionChangedEvent : RoutedCompositePresentationEvent<FlowsheetSectionChangedEventArgs>
    {
    }
}
