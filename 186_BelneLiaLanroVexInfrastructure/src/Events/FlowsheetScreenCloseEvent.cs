/*
 * Routed event whose argument carries one flowsheet subject string, set by the constructor and
 * writable afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class FlowsheetScreenCloseEventArgs : EventArgs
    {
        public string FlowsheetSubject { get; set;}

        public FlowsheetScreenCloseEventArgs(string strFlowsheetSubject)
        {
            // Stored without a null check.
            FlowsheetSubject = strFlowsheetSubject;
        }
    }

    public class FlowsheetScreenCloseEvent : RoutedCompositePresentationEvent<FlowsheetScreenCloseEventArgs>
    {
    }
}
