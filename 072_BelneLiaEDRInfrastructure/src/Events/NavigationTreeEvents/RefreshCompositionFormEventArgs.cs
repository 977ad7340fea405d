using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    /// <summary>
    /// Event args for refreshing the composition form.
    /// </summary>
    public class RefreshCompositionFormEventArgs : EventArgs
    {
        /// <summary>
        /// Creates event args to refresh the composition form.
        /// </summary>
        /// <param name="targetStream">Stream key for either the hot or cold end of a heat exchanger</param>
        public RefreshCompositionFormEventArgs(int targetStream)
        {
            // The key for either the hot or the cold stream. Handlers use it to refresh only that
            // stream's composition row.
            this.TargetStream = targetStream;
        }

        /// <summary>
        /// Stream key that corresponds to the row that the node was was modified.
        /// </summary>
        public int TargetStream { get; set; }
    }
}
