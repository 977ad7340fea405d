/*
 * Payload naming the relief scenario and owning system whose calculation method changed. Both are
 * held as untyped objects, set once in the constructor and read-only afterwards.
 */
using System;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ScenarioCalculationMethodChangedEventArgs : EventArgs
    {
        private readonly object _reliefScenarioRecord;
        public object ReliefScenarioRecord
        {
            get { return _reliefScenarioRecord; }
        }

        private readonly object _ownerSystemRecord;
        public object OwnerSystemRecord
        {
            get { return _ownerSystemRecord; }
        }

        public ScenarioCalculationMethodChangedEventArgs(object reliefScenarioRecord, object ownerSystemRecord)
        {
            _reliefScenarioRecord = reliefScenarioRecord;
            _ownerSystemRecord = ownerSystemRecord;
        }

        /// <summary>
        /// The typed views re-cast on each read and return null when the stored record is null or
        /// not of the expected Acs type, so callers must check before use.
        /// </summary>
        public AcsSeReliefScenario ScenarioRecord => ReliefScenarioRecord as AcsSeReliefScenario;
        public AcsSePressureProtectionRequirement OwnerSystem => OwnerSystemRecord as AcsSePressureProtectionRequirement;
    }
}
