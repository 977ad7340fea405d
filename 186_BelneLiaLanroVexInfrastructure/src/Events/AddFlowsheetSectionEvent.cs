using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of AddFlowsheetSection.
    /// </summary>
    public class AddFlowsheetSectionEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets flowsheet section path.
        /// </summary>
        /// <value>
        /// The flowsheet section path.
        /// </value>
        public string FlowsheetSectionPath { get; set; }
    }

    /// <summary>
    /// AddFlowsheetSection Event.
    /// </summary>
    public class AddFlowsheetSectionEvent : RoutedCompositePresentationEvent<AddFlowsheetSectionEventArgs>
    {
    }
}
