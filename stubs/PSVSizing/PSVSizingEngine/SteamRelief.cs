// Stands in for PSVSizingEngine.SteamRelief, the sizing engine's steam relief calculations.
namespace PSVSizingEngine
{
    /// <summary>Steam relief sizing; not calculated by the stand-in (the status is Error with a message).</summary>
    public static class SteamRelief
    {
        public static CalculationStatusEnum CalculateOrificeSize(ref double calcOrifice, ref bool isChoked, ref double vk, ref double calcFlow,
            double relFlow, double relTemp, ValveTypeEnum valveType, ref double kb, double kc, double kd, ref double kn, ref double ksh,
            bool isCalculatedKb, bool isCalculatedKsh, Api520Part1Edition edition, double setPress, double overPress, double atmPress,
            double totalBackPressure, double k, double z, double molWeight, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateOrificeSize(ref double area_cm2, ref bool isChoked, out double area_in2, out double area2Phase,
            double relFlow, double relTemp, System.Enum valveType, ref double kb, double kc, double kd, ref double superHeatFactor, ref double ksh,
            bool isCalculatedKb, bool isCalculatedKsh, Api520Part1Edition edition, double setPress, double overPress, double atmPress,
            double totalBackPressure, double k, double z, double molWeight, ref string message)
        {
            area_in2 = area2Phase = double.NaN;
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }
    }
}
