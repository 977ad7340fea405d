using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// The event raised when the Orifice Sizing Method has changed
    /// </summary>
    /// <remarks>
    /// Consumers:
    ///     detalis view, select/deselect PSV to show/hide Sizing Method tab.
    ///     properties view, select/deselect PSV to show/hide Sizing Method element.
    /// </remarks>
    public class SizingMethodChangedEvent : CompositePresentationEvent<SizingMethodChangedEventArgs>
    {
    }

    /// <summary>
    /// The event arguments when the Orifice Sizing Method has changed.
    /// </summary>
    public class SizingMethodChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// False unless set, so a publisher that omits it reports a non-Kr method.
        /// </summary>
        public bool IsKrMethod { get; set; }
        /// <summary>
        /// Typed as object, so subscribers must cast it and allow for null.
        /// </summary>
        public object ScenarioViewModel { get; set; }
        public string RDName { get; set; }
    }
}
