/*
 * Payload for a completed tank calculation. Only the tank record comes through the constructor,
 * and Tank casts it to AcsSeStorageTank, giving null for other types.
 */
using System;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class TankCalculationCompletedEventArgs : EventArgs
    {
        private readonly object _tankRecord;
        public object TankRecord
        {
            get { return _tankRecord; }
        }

        public TankCalculationCompletedEventArgs(object tankRecord)
        {
            _tankRecord = tankRecord;
        }

        public AcsSeStorageTank Tank => TankRecord as AcsSeStorageTank;
        /// <summary>
        /// Results and owner are not constructor arguments, so they stay null until set.
        /// </summary>
        public AcsSeBaseModel CalculationResults { get; set; }
        public AcsSePressureProtectionRequirement OwnerSystem { get; set; }
    }
}
