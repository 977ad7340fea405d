using System;

namespace BelneLia.Visualisation.CommonShell
{
    public class ExecuteSwitchWorkspaceEventArgs : EventArgs
    {
        /// <summary>
        /// IsCancellable and Cancel are separate settable flags. Nothing in this class links them,
        /// so Cancel can be set whatever IsCancellable holds.
        /// </summary>
        public ShellWorkspace NewWorkspace { get; set; }
        public bool IsCancellable { get; set; }
        public bool Cancel { get; set; }
    }
    /// <summary>
    /// An Event to be published when about to change the workspace from the main window
    /// </summary>
    public class ExecuteSwitchWorkspaceEvent : RoutedCompositePresentationEvent<ExecuteSwitchWorkspaceEventArgs>
    {
    }
}
