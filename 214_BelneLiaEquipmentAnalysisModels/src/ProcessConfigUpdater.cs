/*
 * Two lazily created single instances react to changed process variables on a case configuration.
 * One passes the case's ambient pressure on to the shared pressure resources. The other tells
 * every pressure safety valve in the case's registry that its type changed. Both throw
 * InvalidOperationException when the variable's model is not a CaseConfiguration.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class AmbientPressureUpdater : ProcessConfigUpdater
    {
        private AmbientPressureUpdater()
        {

        }

        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the factory only once, even when several threads
        /// make the first GetSingleton call at the same time.
        /// </summary>
        private static Lazy<AmbientPressureUpdater> _ambientPressureUpdater = new Lazy<AmbientPressureUpdater>(() => new AmbientPressureUpdater());
        internal static AmbientPressureUpdater GetSingleton()
        {
            return _ambientPressureUpdater.Value;
        }


        public override void InputChanged(IProcessVariable variable)
        {
            {if (variable.Model is CaseConfiguration hostCase)

                {

                    // The case's current AmbientPressure value is read here, not the value of the
                    // variable passed in.
                    Resources.Pressure.UpdateAmbientPressure(hostCase.AmbientPressure.Value);

                    return;
                }
                throw new InvalidOperationException();
            }
        }
    }

    internal class MaxAllowBackpressureUpdater : ProcessConfigUpdater
    {
        private MaxAllowBackpressureUpdater()
        {

        }

        private static Lazy<MaxAllowBackpressureUpdater> _maxAllowBackpressureUpdater = new Lazy<MaxAllowBackpressureUpdater>(() => new MaxAllowBackpressureUpdater());
        internal static MaxAllowBackpressureUpdater GetSingleton()
        {
            return _maxAllowBackpressureUpdater.Value;
        }

        public override void InputChanged(IProcessVariable variable)
        {
            if (variable.Model is CaseConfiguration hostCase)

            {
                // Every valve in the same registry as the case is notified, whichever variable
                // changed; the null argument is passed through unchanged.
                var psvList = hostCase.ModelRegistry.GetModelsOfType<PressureSafetyValve>(null);
                foreach (var psv in psvList)
                {
                    psv.PsvTypeChanged();
                }
                return;
            }

            throw new InvalidOperationException();
        }
    }
}
