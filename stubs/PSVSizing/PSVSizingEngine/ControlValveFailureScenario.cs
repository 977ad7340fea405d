// Stands in for PSVSizingEngine.ControlValveFailureScenario, the sizing engine's control valve failure flow calculation.
using System.Collections.Generic;

namespace PSVSizingEngine
{
    /// <summary>Flow through a failed-open control valve; not calculated by the stand-in (Error, with the reason in the messages).</summary>
    public static class ControlValveFailureScenario
    {
        public static CalculationStatusEnum CalculateMassFlow(ref double massFlow, ref double allowableDeltaP, ref bool isChoked, ref bool isCavitating,
            ref bool isVaporizing, ref bool isCritical, ref bool isOverSized, ref bool vaporEquationDominant, ref double cpFactorResult,
            Dictionary<string, CalculationStatusEnum> messages, IPPPFluid fluid, ControlValveSizingSource method, ControlValveMaker maker, int valveType,
            double opening, double cv100, double cg, double c1, double km, double fp, double xt, double kc, double liquidDensity, double liquidMolWeight,
            double vaporDensity, double vaporMolWeight, double mixDensity, double vaporFraction, double p1, double p2, double t1, double vaporPressure,
            double cpFactor, bool liquidValveChoking, bool pressureCorrection, bool cvProperties)
        {
            messages[VaporRelief.NotAvailable] = CalculationStatusEnum.Error;
            return CalculationStatusEnum.Error;
        }
    }
}
