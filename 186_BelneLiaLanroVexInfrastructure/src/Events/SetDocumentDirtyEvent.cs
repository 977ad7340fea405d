/*
 * Routed event whose serializable arguments carry a source label and a dirty flag, both settable
 * and starting as null and false.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    [Serializable]
    public class SetDocumentDirtyEventArg : EventArgs
    {
        public String Source { get; set; }

        public bool DirtyFlag { get; set; }
    }

    public class SetDocumentDirtyEvent : RoutedCompositePresentationEvent<SetDocumentDirtyEventArg>
    {
    }
}
