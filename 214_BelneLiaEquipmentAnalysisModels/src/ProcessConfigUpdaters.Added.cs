using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class ReliefDeviceTypeUpdater : ProcessConfigUpdater
    {
        private static ReliefDeviceTypeUpdater _rdtu;

        private ReliefDeviceTypeUpdater()
        {
        }

        public override void InputChanged(IProcessVariable variable)
        {
            (variable.Model as PressureProtectionRequirement)?.ReliefDeviceTypeChanged();
        }

        internal static ReliefDeviceTypeUpdater GetSingleton()
        {
            return _rdtu ?? (_rdtu = new ReliefDeviceTypeUpdater());
        }
    }

    /// <summary>
    /// Keeps the case configuration's orifice dictionary keyed by the orifice names when one is renamed.
    /// </summary>
    internal class ReliefOrificeRenamer : ProcessConfigUpdater
    {
        private static ReliefOrificeRenamer _ror;

        private ReliefOrificeRenamer()
        {
        }

        public override void InputChanged(IProcessVariable variable)
        {
            var orifice = variable.Model as ReliefOrifice;
            orifice?.ModelRegistry.CaseConfiguration?.ReliefOrificeRenamed(orifice);
        }

        internal static ReliefOrificeRenamer GetSingleton()
        {
            return _ror ?? (_ror = new ReliefOrificeRenamer());
        }
    }
}
