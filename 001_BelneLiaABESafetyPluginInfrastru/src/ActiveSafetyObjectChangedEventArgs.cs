using System;
using System.Collections.Generic;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ActiveSafetyObjectChangedEventArgs : EventArgs
    {
        private readonly IEnumerable<object> _objectRecords;
        public IEnumerable<object> ObjectRecords
        {
            get { return _objectRecords; }
        }

        private readonly object _ownerSystemRecord;
        public object OwnerSystemRecord
        {
            get { return _ownerSystemRecord; }
        }

        public ActiveSafetyObjectChangedEventArgs(IEnumerable<object> objectRecords, object ownerSystemRecord)
        {
            // Only the reference is kept, so a list changed later by the publisher shows up here
            // too.
            _objectRecords = objectRecords;
            _ownerSystemRecord = ownerSystemRecord;
        }
    }
}
