using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of ProcessTypeChanged.
    /// </summary>
    public class ProcessTypeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Is batch processing mode.
        /// </summary>
        public bool BatchProcessMode { get; set; }
    }

    /// <summary>
    /// ProcessTypeChanged Event.
    /// </summary>
    public class ProcessTypeChangedEvent : RoutedCompositePresentationEvent<ProcessTypeChangedEventArgs>
    {
    }
}
