using System.Collections.Generic;
using Infragistics.Windows.Ribbon;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Exchange object: subscribers put contextual tabs into ContextualRibbonTabs for the sender to
    /// add to the ribbon.
    /// </summary>
    public class RibbonTabsRequestingEventArgs
    {
        /// <summary>
        /// May stay null if no subscriber responds.
        /// </summary>
        public IEnumerable<RibbonTabItem> ContextualRibbonTabs { get; set; }

        /// <summary>
        /// Untyped extra data with no fixed meaning here.
        /// </summary>
        public object Tag { get; set; }
    }

    /// <summary>
    /// Event that is fired when a user switches between tabs in an ADV
    /// </summary>
    /// <remarks>
    /// This can be used by RAD's in order to inject contextual tabs to the main ribbon.
    /// Once the user leaves, the RAD is responsible for removing its tabs from the ribbon.
    /// </remarks>
    public class RibbonTabsRequestingEvent : RoutedCompositePresentationEvent<RibbonTabsRequestingEventArgs>
    {
        
    }
}
