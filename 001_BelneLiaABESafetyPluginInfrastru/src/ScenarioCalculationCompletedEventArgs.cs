/*
 * Payload for a completed scenario calculation. The relief scenario and owner records are fixed at
 * construction as plain objects. Typed views cast them to the Acs model types, and the result is
 * attached afterwards through a setter.
 */
using System;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ScenarioCalculationCompletedEventArgs : EventArgs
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

        public ScenarioCalculationCompletedEventArgs(object reliefScenarioRecord, object ownerSystemRecord)
        {
            _reliefScenarioRecord = reliefScenarioRecord;
            _ownerSystemRecord = ownerSystemRecord;
        }

        /// <summary>
        /// The as casts run on every read and yield null rather than throwing when a record is null
        /// or of another type.
        /// </summary>
        public AcsSeReliefScenario CalculatedScenario => ReliefScenarioRecord as AcsSeReliefScenario;
        public AcsSePressureProtectionRequirement OwnerSystem => OwnerSystemRecord as AcsSePressureProtectionRequirement;
        /// <summary>
        /// The constructor does not set this, so it stays null until a publisher assigns it.
        /// </summary>
        public AcsSeBaseModel CalculationResult { get; set; }
    }
}
