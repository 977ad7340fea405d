/*
 * Picks the default allowable overpressure fraction from a case configuration, using the active
 * one when none is given. Fire scenarios get the fire fraction, even if forceSingleDevice is set.
 * Otherwise exactly one relief device, or forceSingleDevice, gives the single-valve fraction, and
 * anything else gives the multi-valve fraction.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public static class OverpressureDefaultCalculator
    {
        public static double GetDefaultOverpressure(PrdConstraintsDefinition pcd, CaseConfiguration caseConfig = null, bool forceSingleDevice = false)
        {
            if (caseConfig == null)
            {
                caseConfig = SafetyAnalysisCase.ActiveConfiguration;
            }

            if (pcd.ReliefScenario.ReliefDescription.EmergencyType.Value == EmergScenarioType.Fire)
            {
                return caseConfig.FireOverpressureFraction.Number;
            }

            if (pcd.ReliefScenario.ReliefDeviceConfiguration.ReliefDevices.Count == 1 || forceSingleDevice)
            {
                return caseConfig.SingleValveOverpressureFraction.Number;
            }

            return caseConfig.MultiValveOverpressureFraction.Number;
        }
    }
}
