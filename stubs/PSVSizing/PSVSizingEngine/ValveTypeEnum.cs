// Stands in for PSVSizingEngine.ValveTypeEnum, the relief device type the sizing equations take.
namespace PSVSizingEngine
{
    /// <summary>
    /// Relief device type. The first three share their numbers with the suite's PsvType
    /// (Conventional, BalancedBellows, PilotOperated); the other names are the engine's aliases.
    /// </summary>
    public enum ValveTypeEnum
    {
        Conventional = 0,
        BalancedBellows = 1,
        PilotOperated = 2,
        BalancePiston = 3,
        Rupture_Disk = 4,
        ValvePressure = 5,
        ValveProportional = 6,

        ConventionalValve = Conventional, Balanced = BalancedBellows, BalanceBellows = BalancedBellows, Bellows = BalancedBellows,
        Pilot = PilotOperated, Pilot_Operated = PilotOperated, ValveRupture = Rupture_Disk
    }
}
