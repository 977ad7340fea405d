/*
 * Event whose arguments carry two settable strings, FileFullName and
 * ExtractedDirectoryPathForHysys; the empty constructor leaves both null unless the publisher sets
 * them before publishing.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLAfterOpenCompoundFileEventArgs : EventArgs
    {
        public AOLAfterOpenCompoundFileEventArgs()
        { }
        
        public String FileFullName { get; set; }

        public String ExtractedDirectoryPathForHysys { get; set; }
    }

    public class AOLAfterOpenCompoundFileEvent : RoutedCompositePresentationEvent<AOLAfterOpenCompoundFileEventArgs>
    {

        public AOLAfterOpenCompoundFileEvent()
        {
        }
    }
}
