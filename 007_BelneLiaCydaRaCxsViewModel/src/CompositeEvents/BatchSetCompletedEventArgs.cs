/*
 * Event arguments that hold the CxsBatchRequestData passed to the constructor; handlers can read
 * it but not replace it.
 */
using System;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class BatchSetCompletedEventArgs : EventArgs
    {
        public BatchSetCompletedEventArgs(CxsBatchRequestData request) {
            this.Request = request;
        }

        /// <summary>
        /// Only the constructor assigns this, and it stores the value unchecked, so it may be null.
        /// </summary>
        public CxsBatchRequestData Request { get; private set; }
    }
}
