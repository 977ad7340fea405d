using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of FODFindObjectInFlowsheetEvent.
    /// </summary>
    public class FODFindObjectInFlowsheetEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets flowsheet subject.
        /// </summary>
        /// <value>
        /// The flowsheet subject.
        /// </value>
        public string FlowsheetSubject { get; set; }

        /// <summary>
        /// Gets or sets the name of the object.
        /// </summary>
        /// <value>
        /// The name of the object.
        /// </value>
        public string ObjectName { get; set; }

        /// <summary>
        /// Gets or sets the object class.
        /// </summary>
        /// <value>
        /// The object class.
        /// </value>
        public int ObjectClass { get; set; }
    }

    /// <summary>
    /// FODFindObjectInFlowsheet Event.
    /// </summary>
    public class FODFindObjectInFlowsheetEvent : RoutedCompositePresentationEvent<FODFindObjectInFlowsheetEventArgs>
    {
    }
}
