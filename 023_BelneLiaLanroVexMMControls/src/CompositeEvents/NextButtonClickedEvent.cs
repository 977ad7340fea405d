namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using BelneLia.Visualisation.CommonShell;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Event args for next button clicked event 
    /// </summary>
    public class NextButtonClickedEventArgs : EventArgs
    {
        /// <summary>
        /// The source of event 
        /// </summary>
        [DefaultValue(null)]
        public object Source;

        /// <summary>
        /// The event is handled 
        /// </summary>
        [DefaultValue(false)]        
        public bool Handled;
    }

    /// <summary>
    /// Event for next button clicked.
    /// </summary>
    public class NextButtonClickedEvent : RoutedCompositePresentationEvent<NextButtonClickedEventArgs>
    {
        public NextButtonClickedEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
