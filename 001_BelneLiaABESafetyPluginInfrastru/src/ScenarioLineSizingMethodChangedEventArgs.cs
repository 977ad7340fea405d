/*
 * Holds three untyped records (scenario, relief device and owner) that are fixed at construction
 * and read-only afterwards. Unlike the other scenario argument classes it offers no typed casts,
 * so subscribers cast the objects themselves.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ScenarioLineSizingMethodChangedEventArgs : EventArgs
    {
        private readonly object _reliefScenarioRecord;
        public object ReliefScenarioRecord
        {
            get { return _reliefScenarioRecord; }
        }

        private readonly object _reliefDeviceRecord;
        public object ReliefDeviceRecord
        {
            get { return _reliefDeviceRecord; }
        }

        private readonly object _ownerSystemRecord;
        public object OwnerSystemRecord
        {
            get { return _ownerSystemRecord; }
        }

        /// <summary>
        /// Argument order is scenario, then device, then owner. All three are object, so swapped
        /// arguments still compile.
        /// </summary>
        public ScenarioLineSizingMethodChangedEventArgs(object reliefScenarioRecord, object reliefDeviceRecord, object ownerSystemRecord)
        {
            _reliefScenarioRecord = reliefScenarioRecord;
            _reliefDeviceRecord = reliefDeviceRecord;
            _ownerSystemRecord = ownerSystemRecord;
        }
    }
}
