/*
 * Internal byte-backed enum that tags area items; Unknow is the zero default.
 */
namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    internal enum AreaItemType : byte
    {
        Unknow,
        Heater,
        Cooler,
        ProcessExchanger
    }
}
