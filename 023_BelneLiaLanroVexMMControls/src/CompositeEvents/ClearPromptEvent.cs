using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using System.Windows;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for ClearPromptEvent . This class is used to
    /// hold extra data related to  ClearPromptEvent.
    /// </summary>
    public class ClearPromptEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets owner.
        /// </summary>
        public FrameworkElement owner
        {
            get;
            // Identifies which form's prompt to clear; it should match the owner used when the
            // prompt was shown.
            set;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : Used to clear form prompt from Form
    /// </summary>
    public class ClearPromptEvent : RoutedCompositePresentationEvent<ClearPromptEventArgs>
    {
        public ClearPromptEvent()
        {
            // Direct routing, the same as DisplayPromptEvent, so clearing only affects the raising
            // form.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }
}
