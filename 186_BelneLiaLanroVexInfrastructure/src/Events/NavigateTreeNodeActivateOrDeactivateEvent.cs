/*
 * Routed event whose argument carries a navigator tree node's flowsheet subject string, passed to
 * the constructor and settable afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class NavigateTreeNodeActivateOrDeactivateEventArgs : EventArgs
    {
        public string NodeFlowsheetSubject { get; set;}

        public NavigateTreeNodeActivateOrDeactivateEventArgs(string strNodeFlowsheetSubject)
        {
            // Stored without a null check.
            NodeFlowsheetSubject = strNodeFlowsheetSubject;
        }
    }

    public class NavigateTreeNodeActivateOrDeactivateEvent : RoutedCompositePresentationEvent<NavigateTreeNodeActivateOrDeactivateEventArgs>
    {
    }
}
