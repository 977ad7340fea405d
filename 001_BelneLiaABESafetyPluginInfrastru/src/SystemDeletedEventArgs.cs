/*
 * Immutable payload holding the deleted system's record. It is stored untyped exactly as passed to
 * the constructor, null included.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SystemDeletedEventArgs : EventArgs
    {
        private readonly object _deletedSystemRecord;
        public object DeletedSystemRecord
        {
            get { return _deletedSystemRecord; }
        }
       
        public SystemDeletedEventArgs(object deletedSystemRecord)
        {
            _deletedSystemRecord = deletedSystemRecord;
        }
    }
}
