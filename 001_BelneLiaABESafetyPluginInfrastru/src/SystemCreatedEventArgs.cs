/*
 * Payload for a new system record set in the constructor. Owner is assigned separately and stays
 * null until then.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SystemCreatedEventArgs : EventArgs
    {
        private readonly object _newSystemRecord;
        public object NewSystemRecord
        {
            get { return _newSystemRecord; }
        }
       
        public SystemCreatedEventArgs(object newSystemRecord)
        {
            _newSystemRecord = newSystemRecord;
        }

        /// <summary>
        /// Alias that returns the same reference as NewSystemRecord.
        /// </summary>
        public object CreatedSystemRecord => NewSystemRecord;
        public object Owner { get; set; }
    }
}
