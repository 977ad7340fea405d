using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using System.Windows;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for DisplayPromptEvent . This class is used to
    /// hold extra data related to  DisplayPromptEvent.
    /// </summary>
    public class DisplayPromptEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets Prompt.
        /// </summary>
        public String Prompt
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets owner.
        /// </summary>
        public FrameworkElement owner
        {
            get;
            // The owner element lets the handler find the form on which to show the prompt.
            set;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : Used to display form prompt on Form
    /// </summary>
    public class DisplayPromptEvent : RoutedCompositePresentationEvent<DisplayPromptEventArgs>
    {
        public DisplayPromptEvent()
        {
            // Direct routing: delivered only to the element that raised it, so a prompt never
            // reaches other forms.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }
}
