/*
 * Payload for a tank rename. The tank record and its former name are fixed at construction, while
 * the original record and owner are optional values set afterwards.
 */
using System;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class TankRenamedEventArgs : EventArgs
    {
        private readonly object _tankRecord;
        public object TankRecord
        {
            get { return _tankRecord; }
        }

        private readonly string _oldTankName;
        public string OldTankName
        {
            get { return _oldTankName; }
        }
       
        public TankRenamedEventArgs(object tankRecord, string oldTankName)
        {
            _tankRecord = tankRecord;
            _oldTankName = oldTankName;
        }

        /// <summary>
        /// Cast to AcsSeBaseModel on each read; it is null when the record is of another type.
        /// </summary>
        public AcsSeBaseModel RenamedTankRecord => TankRecord as AcsSeBaseModel;
        public AcsSeBaseModel OriginalTankRecord { get; set; }
        public object Owner { get; set; }
    }
}
