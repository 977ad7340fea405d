using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    /// <summary>
    /// Event args for refreshing the property form.
    /// </summary>
    public class RefreshPropertyFormEventArgs : EventArgs
    {
        /// <summary>
        /// Creates event args to refresh the property form.
        /// </summary>
        /// <param name="targetStream">Stream key for either the hot or cold end of a heat exchanger</param>
        /// <param name="refreshControlsOnly">When true, calls RefreshControls on the vm instead of Reload. Defaults to true</param>
        public RefreshPropertyFormEventArgs(int targetStream, Boolean refreshControlsOnly = true)
        {
            // The key for either the hot or the cold stream. The form uses it to choose which row
            // to refresh.
            this.TargetStream = targetStream;
            // Defaults to true, so callers that omit the flag get the lighter RefreshControls path
            // rather than a full Reload.
            this.RefreshControlsOnly = refreshControlsOnly;
        }

        /// <summary>
        /// Stream key that corresponds to the row that the node was was modified.
        /// </summary>
        public int TargetStream { get; set; }

        /// <summary>
        /// When true, calls RefreshControls on the vm instead of Reload.
        /// </summary>
        public Boolean RefreshControlsOnly { get; set; }
    }
}
