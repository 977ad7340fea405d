/*
 * Routed event whose argument pairs an old and a new flowsheet subject string, both passed to the
 * constructor.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class HierarchyBlockRenameEventArgs : EventArgs
    {
        public string OldFlowsheetSubject { get; set; }
        public string NewFlowsheetSubject { get; set; }

        /// <summary>
        /// The old value comes first, and neither value is checked for null or equality.
        /// </summary>
        public HierarchyBlockRenameEventArgs(string strOldFlowsheetSubject, string strNewFlowsheetSubject)
        {
            OldFlowsheetSubject = strOldFlowsheetSubject;
            NewFlowsheetSubject = strNewFlowsheetSubject;
        }
    }

    public class HierarchyBlockRenameEvent : RoutedCompositePresentationEvent<HierarchyBlockRenameEventArgs>
    {
    }
}
