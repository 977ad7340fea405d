/*
 * Immutable payload holding the deleted tank's record. It is stored untyped exactly as given to
 * the constructor and exposed read-only.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class TankDeletedEventArgs : EventArgs
    {
        private readonly object _deletedTankRecord;
        public object DeletedTankRecord
        {
            get { return _deletedTankRecord; }
        }

        public TankDeletedEventArgs(object deletedTankRecord)
        {
            _deletedTankRecord = deletedTankRecord;
        }
    }
}
