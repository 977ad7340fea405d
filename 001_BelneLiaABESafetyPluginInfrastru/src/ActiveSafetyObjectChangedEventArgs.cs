/*
 * Immutable payload holding a sequence of object records and the record that owns them. Both are
 * set once in the constructor and exposed read-only.
 */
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

        /// <summary>
        /// Because the property is dynamic, member calls on it compile unchecked and throw at run
        /// time if the record lacks them.
        /// </summary>
        private readonly object _ownerSystemRecord;
        /// <summary>The owner's record, read as its run-time type (a system or tank model).</summary>
        public dynamic OwnerSystemRecord
        {
            get { return _ownerSystemRecord; }
        }

        /// <summary>
        /// Stores both references as given, without null checks, so subscribers see the caller's
        /// own enumerable.
        /// </summary>
        public ActiveSafetyObjectChangedEventArgs(IEnumerable<object> objectRecords, object ownerSystemRecord)
        {
            _objectRecords = objectRecords;
            _ownerSystemRecord = ownerSystemRecord;
        }
    }
}
