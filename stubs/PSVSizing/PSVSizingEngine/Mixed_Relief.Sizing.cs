// Stands in for PSVSizingEngine.Mixed_Relief, the sizing engine's two-phase relief sizing.
using System.Collections.Generic;

namespace PSVSizingEngine
{
    /// <summary>Two-phase sizing; not calculated by the stand-in (the status is Error with a message).</summary>
    public static partial class Mixed_Relief
    {
        public static CalculationStatusEnum CalculateOrificeSize_1(ref double area, ref double massFlux, ref double criticalPressure, ref double upstreamPressure,
            ref double omega, ref double etaC, ref bool isChoked, double relFlow, double relTemp, ValveTypeEnum valveType, ref double kb, double kc, double kd,
            bool isCalculatedKb, double setPress, double pressurePct, double overPress, double atmPress, double totalBackPressure, double velocity,
            short valveTypeCode, double xo, double vvo, double vlo, double cp, double vo, double hvlo, double v9, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateOrificeSize_2(ref double area, ref double massFlux, ref double criticalPressure, ref double upstreamPressure,
            ref double omega, ref double etaC, ref bool isChoked, double relFlow, double relTemp, ValveTypeEnum valveType, ref double kb, double kc, double kd,
            bool isCalculatedKb, double setPress, double overPress, double atmPress, double backPressure, double scale, double gravity, short unitSystem,
            double vvs, double vls, double cp, double pat, double hvls, double rho1, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateOrificeSize_4(ref double area, ref bool isChoked, ref double massFlux, List<DirectIntegrationStep> steps,
            double relFlow, double relTemp, double vaporFraction, System.Enum valveType, ref double kb, double kc, double kd, double kv, bool isCalculatedKb,
            double setPress, double overPress, double totalBackPressure, double relievingPressure, IPPPFluid fluid, bool isEnglish, bool isIsentropic,
            ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }
    }
}
