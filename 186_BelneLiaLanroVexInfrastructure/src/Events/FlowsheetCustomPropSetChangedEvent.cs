/*
 * Routed event with an empty payload class, so it only signals that something happened; its
 * constructor leaves the routing strategy at the base default.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class FlowsheetCustomPropSetChangedEventArgs : System.EventArgs
    {
    }

    public class FlowsheetCustomPropSetChangedEvent : RoutedCompositePresentationEvent<FlowsheetCustomPropSetChangedEventArgs>
    {
        #region -- Construction --
        public FlowsheetCustomPropSetChangedEvent()
        {
        }
        #endregion
    }
}
