using System;

namespace BelneLia.Visualisation.CommonShell
{
    public class RestoringScreenLayoutFromWorkspaceEventArgs : EventArgs
    {
        /// <summary>
        /// IsCancellable and Cancel are separate settable flags. Nothing in this class links them,
        /// so Cancel can be set whatever IsCancellable holds.
        /// </summary>
        public ShellWorkspace Workspace { get; set; }
        public bool IsCancellable { get; set; }
        public bool Cancel { get; set; }
    }
    /// <summary>
    /// An Event to be published when about to restore the screens layout from a workspace
    /// </summary>
    public class RestoringScreenLayoutFromWorkspaceEvent : RoutedCompositePresentationEvent<RestoringScreenLayoutFromWorkspaceEventArgs>
    {
    }
}
