/*
 * Immutable payload wrapping the updated system record. It is stored untyped exactly as passed and
 * exposed read-only through UpdatedSystemRecord.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SystemUpdatedEventArgs : EventArgs
    {
        private readonly object _updatedSystemRecord;
        public object UpdatedSystemRecord
        {
            get { return _updatedSystemRecord; }
        }
       
        public SystemUpdatedEventArgs(object updatedSystemRecord)
        {
            _updatedSystemRecord = updatedSystemRecord;
        }
    }
}
