using System;
using System.Linq;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event used to open a case, whether new or else started from the old version.
    /// PSV Navigator, oldcase tool bar, new case tool bar, and case navigation update
    /// tree view control that owns the cases listen to this event.
    /// </summary>
    public class OpenCaseEvent : RoutedCompositePresentationEvent<OpenCaseEventArgs>
    {
        /// <summary>
        /// All argument properties start null, including the nullable UpdateTreeView, which has
        /// three states.
        /// </summary>
        public OpenCaseEvent()
        {
            // AllViews routing, so every listener named in the summary receives each open.
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// Encapsulates the event related data of how to open a new case.
    /// </summary>
    public class OpenCaseEventArgs : System.EventArgs
    {
        /// <summary>
        /// The host that owns he case
        /// e.g. CAS, PRO II, 
        /// </summary>
        public string Host { get; set; }
        /// <summary>
        /// Whether to update the tree view.
        /// </summary>
        public bool? UpdateTreeView { get; set; }
        /// <summary>
        /// The IPsvCase instanace.
        /// </summary>
        public IPsvCase PSVCase { get; set; }
    }
}
