// Stands in for the PSV sizing engine's relief load scenarios (thermal expansion, tube rupture, control valve failure).
using System;

namespace PSVSizingEngine
{
    /// <summary>Thermal expansion relief (API 521): flow from the cubical expansion coefficient and the heat input.</summary>
    public static class ThermalExapansionScenario
    {
        /// <summary>Relief flow in US gpm: beta (1/F) * heat input (Btu/h) / (500 * specific gravity * cp (Btu/lb F)).</summary>
        public static double CalculateTERelievingFlow(double expansionCoefficient, double heatInput_Btu_h, double specificGravity, double cp)
        {
            return expansionCoefficient * heatInput_Btu_h / (500 * specificGravity * cp);
        }

        /// <summary>Cubical expansion coefficient from two densities: (rho1 / rho2 - 1) / (T2 - T1).</summary>
        public static double CalculateRigorousCubicalExpansionCoefficient(double temperature1, double temperature2, double density1, double density2)
        {
            return (density1 / density2 - 1) / (temperature2 - temperature1);
        }
    }

    /// <summary>Tube rupture relief loads; not calculated by the stand-in (Error with a reason).</summary>
    public static class TubeRuptureScenario
    {
        public static CalculationStatusEnum TubeRuptureLiquidReliefFlow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, short method,
            double upstreamPressure, double downstreamPressure, double chokePressure, double liquidDensity, double flowCoefficient, ref string reason)
        {
            reason = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum TubeRuptureVaporReliefFlow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, short method,
            double upstreamPressure, double downstreamPressure, double chokePressure, double vaporDensity, double flowCoefficient, ref string reason)
        {
            reason = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum TubeRuptureMixedReliefFlow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, short method,
            double upstreamPressure, double downstreamPressure, double chokePressure, double vaporDensity, double liquidDensity, double vaporRatio,
            double flowCoefficient, ref string reason)
        {
            reason = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }
    }

    /// <summary>Control valve failure relief loads; not calculated by the stand-in (NaN).</summary>
    public static class ValveFailureScenario
    {
        public static double ValveFailureReliefFlow(ref bool overCapacity, double inletPressure, double inletTemperature, double setPressure, double overPressure,
            double ku, double km, double flowToProcess, double molWeight, double z)
        {
            return double.NaN;
        }

        public static double ValveFailureLiquidReliefFlow(ref bool overCapacity, double inletPressure, double setPressure, double overPressure,
            double ku, double km, double flowToProcess, double liquidDensity, double outletPressure, double criticalPressure)
        {
            return double.NaN;
        }
    }

    /// <summary>Minimises f on [lower, upper] by golden section search.</summary>
    public static class BrentOptimize
    {
        public static bool BrentMinimize(Func<double, double, double> f, double upper, double lower, double tolerance, int maxIterations,
            ref double x, ref double fx, double data)
        {
            double g = (Math.Sqrt(5) - 1) / 2, a = Math.Min(lower, upper), b = Math.Max(lower, upper);
            for (int i = 0; i < Math.Max(maxIterations, 100) && b - a > tolerance; i++)
            {
                double c = b - g * (b - a), d = a + g * (b - a);
                if (f(c, data) < f(d, data)) b = d; else a = c;
            }
            x = (a + b) / 2;
            fx = f(x, data);
            return true;
        }
    }
}
