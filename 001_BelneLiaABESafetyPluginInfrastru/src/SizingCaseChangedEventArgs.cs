/*
 * Mutable payload for a sizing case change. Every value is assigned through setters after
 * construction and is null until then.
 */
using System;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SizingCaseChangedEventArgs : EventArgs
    {
        public object PrdSystemRecord { get; set; }

        /// <summary>
        /// Derived from PrdSystemRecord on each read; it is null when that record is not an
        /// AcsSePressureProtectionRequirement.
        /// </summary>
        public AcsSePressureProtectionRequirement OwnerSystem => PrdSystemRecord as AcsSePressureProtectionRequirement;
        public AcsSePressureProtectionRequirement SubOwnerSystem { get; set; }
        public AcsSeBaseModel SelectedScenario { get; set; }
    }
}
