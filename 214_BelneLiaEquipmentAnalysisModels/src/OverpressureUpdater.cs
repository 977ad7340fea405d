/*
 * Keeps each PRD constraint's allowable overpressure in step with its inputs and acts as the
 * specifier of the values it writes. A change to a constraint updates that constraint. A change to
 * a relief description updates every constraint of its scenarios. A device-configuration change
 * updates the constraints of the scenarios that use that configuration. GetSingleton hands out one
 * shared instance.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class OverpressureUpdater : ProcessConfigUpdater
    {
        private static OverpressureUpdater _overpressureUpdater;

        private OverpressureUpdater() { }

        public override void InputChanged(IProcessVariable variable)
        {
            if (variable.Model is PrdConstraintsDefinition)
            {
                UpdateOverpressure((PrdConstraintsDefinition)variable.Model);
            }
            else if (variable.Model is ReliefDescription)
            {
                foreach (var pcd in ((ReliefDescription)variable.Model).GetReliefScenarios().SelectMany(rs => rs.PrdConstraints.Values))
                {
                    UpdateOverpressure(pcd);
                }
            }
        }

        public void ReliefDeviceConfigurationChanged(ReliefDeviceConfiguration rdc)
        {
            foreach (var pcd in rdc.PressureProtectionRequirement.ReliefScenarios.Where(rs => rs.ReliefDeviceConfiguration == rdc).SelectMany(rs => rs.PrdConstraints.Values))
            {
                UpdateOverpressure(pcd);
            }
        }

        private void UpdateOverpressure(PrdConstraintsDefinition pcd)
        {
            // Leaves a constraint alone when it uses custom overpressure, with an unset flag
            // counted as custom, or when it has no scenario or its scenario has no relief devices.
            if (pcd == null || pcd.UseCustomOverpressure.Value.GetValueOrDefault(true) == true ||
                pcd.ReliefScenario == null || pcd.ReliefScenario.ReliefDeviceConfiguration.ReliefDevices.Count == 0)
            {
                return;
            }

            if (pcd.IsForControllingDevice())
            {
                // The controlling device gets the default fraction. Any other device's fraction is
                // derived from the scenario relief pressure and its own set pressure, and only
                // when both are valid.
                pcd.AllowableOverpressure.Specify(OverpressureDefaultCalculator.GetDefaultOverpressure(pcd), Units.One, this);
            }
            else if (pcd.ReliefScenario.ReliefPressure.Value.IsValid && pcd.ReliefDevice != null && pcd.ReliefDevice.SetPressure.Value.IsValid)
            {
                // Both pressures are read in gauge bar so their ratio has no units. For
                // example, 11 bar over 10 bar gives 0.1.
                var rs = pcd.ReliefScenario.ReliefPressure.ValueIn(Units.bar, PressureReference.Gauge);
                var sp = pcd.ReliefDevice.SetPressure.ValueIn(Units.bar, PressureReference.Gauge);
                var value = rs / sp - 1.0;
                pcd.AllowableOverpressure.Specify(new Fraction(value, Units.One), this);
            }
        }

        /// <summary>
        /// The instance is created on the first call and reused by every later call.
        /// </summary>
        internal static OverpressureUpdater GetSingleton()
        {
            if (_overpressureUpdater == null)
            {
                _overpressureUpdater = new OverpressureUpdater();
            }

            return _overpressureUpdater;
        }
    }
}
