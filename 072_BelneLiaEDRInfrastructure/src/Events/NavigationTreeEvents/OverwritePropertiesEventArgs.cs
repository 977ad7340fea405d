using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    /// <summary>
    /// Event args for overwriting properties for a stream.
    /// </summary>
    public class OverwritePropertiesEventArgs : EventArgs
    {
        /// <summary>
        /// Creates event args to overwrite properties in a stream.
        /// </summary>
        /// <param name="targetStream">Stream key for either the hot or cold end of a heat exchanger</param>
        public OverwritePropertiesEventArgs(int targetStream)
        {
            // The key for either the hot or the cold stream. Handlers use it to pick the row that
            // gets overwritten.
            this.TargetStream = targetStream;
        }

        /// <summary>
        /// Stream key that corresponds to the row that the node was was modified.
        /// </summary>
        public int TargetStream { get; set; }
    }
}
