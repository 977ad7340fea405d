/*
 * Payload wrapping a new tank record from the constructor. CreatedTankRecord is an alias returning
 * the same reference as NewTankRecord.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class TankCreatedEventArgs : EventArgs
    {
        private readonly object _newTankRecord;
        public object NewTankRecord
        {
            get { return _newTankRecord; }
        }

        public TankCreatedEventArgs(object newTankRecord)
        {
            _newTankRecord = newTankRecord;
        }

        public object CreatedTankRecord => NewTankRecord;
    }
}
