// Stands in for PSVSizingEngine.LiquidRelief, the sizing engine's liquid relief calculations.
namespace PSVSizingEngine
{
    /// <summary>Liquid relief sizing; not calculated by the stand-in (the status is Error with a message).</summary>
    public static class LiquidRelief
    {
        public static CalculationStatusEnum CalculateOrificeSize(ref double calcOrifice, ref double kw, ref double kv, double relFlow,
            ValveTypeEnum valveType, Api520Part1Edition edition, double kc, double kd, bool showKwMessage, double setPress, double overPress,
            double totalBackPressure, double atmPress, double specificGravity, double viscosity, double liftRestriction, double[] orificeSizes,
            ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateOrificeSizeNonCertified(ref double calcOrifice, ref double kw, ref double kp, ref double kv,
            double relFlow, ValveTypeEnum valveType, Api520Part1Edition edition, double kc, double kd, bool isSoftwareKw, bool isSoftwareKp,
            double setPress, double overPress, double totalBackPressure, double atmPress, double specificGravity, double viscosity,
            double liftRestriction, double[] orificeSizes, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }
    }
}
