/*
 * Routed event carrying a navigation request: a group, a path, a new-tab choice with its name, an
 * optional screen location and an IsSucceeded flag.
 */
using System;
using System.ComponentModel;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class NavigateToEventArgs : EventArgs
    {
        public String Group { get; set; }

        public String Path { get; set;}

        public Boolean UseNewTab { get; set; }

        public String TabName { get; set; }

        /// <summary>
        /// DefaultValue does not initialise the property, so it starts false.
        /// </summary>
        [DefaultValue(true)]
        public Boolean IsSucceeded { get; set; }

        public BelneLia.Visualisation.CommonShell.ScreenLocation? InitialLocation { get; set; }
    }

    public class NavigateToEvent : RoutedCompositePresentationEvent<NavigateToEventArgs>
    {
        public NavigateToEvent()
        {
            // Sets both the Bubble and Tunnel routing flags.
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble | CompositeEventRoutingStrategy.Tunnel;
        }
    }
}
