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

    /// <summary>
    /// Tube rupture relief loads (API 521), in English units (in, psia, lb/ft3, lb/h): flow through both ends of the broken
    /// tube as orifices, W = 2 x 3600 Cd A sqrt(2 gc rho dP); a vapour flow is limited to the choke pressure downstream,
    /// a two-phase flow takes the homogeneous density. A flow coefficient that is not given is 0.7.
    /// </summary>
    public static class TubeRuptureScenario
    {
        private static CalculationStatusEnum Flow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, double upstreamPressure,
            double downstreamPressure, double chokePressure, double density, double flowCoefficient, ref string reason)
        {
            isChoked = chokePressure > downstreamPressure;
            deltaP = upstreamPressure - Math.Max(downstreamPressure, double.IsNaN(chokePressure) ? 0 : chokePressure);
            if (!(tubeId > 0) || !(density > 0) || !(deltaP > 0))
            {
                reason = "The tube diameter, the density and a high pressure above the low pressure must be given.";
                return CalculationStatusEnum.Error;
            }
            double cd = flowCoefficient > 0 ? flowCoefficient : 0.7;
            double area = Math.PI * tubeId * tubeId / 4 / 144;
            relievingFlow = 2 * 3600 * cd * area * Math.Sqrt(2 * 32.174 * density * deltaP * 144);
            return CalculationStatusEnum.OK;
        }

        public static CalculationStatusEnum TubeRuptureLiquidReliefFlow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, short method,
            double upstreamPressure, double downstreamPressure, double chokePressure, double liquidDensity, double flowCoefficient, ref string reason)
        {
            return Flow(ref relievingFlow, ref deltaP, ref isChoked, tubeId, upstreamPressure, downstreamPressure, double.NaN, liquidDensity, flowCoefficient, ref reason);
        }

        public static CalculationStatusEnum TubeRuptureVaporReliefFlow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, short method,
            double upstreamPressure, double downstreamPressure, double chokePressure, double vaporDensity, double flowCoefficient, ref string reason)
        {
            return Flow(ref relievingFlow, ref deltaP, ref isChoked, tubeId, upstreamPressure, downstreamPressure, chokePressure, vaporDensity, flowCoefficient, ref reason);
        }

        public static CalculationStatusEnum TubeRuptureMixedReliefFlow(ref double relievingFlow, ref double deltaP, ref bool isChoked, double tubeId, short method,
            double upstreamPressure, double downstreamPressure, double chokePressure, double vaporDensity, double liquidDensity, double vaporRatio,
            double flowCoefficient, ref string reason)
        {
            double density = 1 / (vaporRatio / vaporDensity + (1 - vaporRatio) / liquidDensity);
            return Flow(ref relievingFlow, ref deltaP, ref isChoked, tubeId, upstreamPressure, downstreamPressure, chokePressure, density, flowCoefficient, ref reason);
        }
    }

    /// <summary>
    /// Control valve failure relief loads in English units (psig, F, lb/h): the flow through the failed-open valve at its
    /// full-open Cv (ku) from the inlet to the relieving pressure, less the flow the process still takes. A liquid by
    /// W = 500 Cv sqrt(dP SG), SG as the density in g/cm3; a vapour by the ISA gas equation
    /// W = 63.3 Cv Y sqrt(x P1 rho1), x at most Km (taken as the pressure drop ratio factor), Y = 1 - x / (3 Km).
    /// </summary>
    public static class ValveFailureScenario
    {
        public static double ValveFailureReliefFlow(ref bool overCapacity, double inletPressure, double inletTemperature, double setPressure, double overPressure,
            double ku, double km, double flowToProcess, double molWeight, double z)
        {
            double p1 = inletPressure + 14.696, p2 = setPressure * (1 + overPressure / 100) + 14.696;
            double xt = km > 0 ? km : 0.7, x = Math.Min(Math.Max(0, (p1 - p2) / p1), xt);
            double rho = p1 * molWeight / ((z > 0 ? z : 1) * 10.7316 * (inletTemperature + 459.67));
            double flow = 63.3 * ku * (1 - x / (3 * xt)) * Math.Sqrt(x * p1 * rho);
            return Relief(ref overCapacity, flow, flowToProcess);
        }

        public static double ValveFailureLiquidReliefFlow(ref bool overCapacity, double inletPressure, double setPressure, double overPressure,
            double ku, double km, double flowToProcess, double liquidDensity, double outletPressure, double criticalPressure)
        {
            double dp = Math.Max(0, inletPressure - setPressure * (1 + overPressure / 100));
            double flow = 500 * ku * Math.Sqrt(dp * liquidDensity);
            return Relief(ref overCapacity, flow, flowToProcess);
        }

        private static double Relief(ref bool overCapacity, double valveFlow, double flowToProcess)
        {
            double credit = double.IsNaN(flowToProcess) ? 0 : flowToProcess;
            overCapacity = valveFlow > credit;
            return Math.Max(0, valveFlow - credit);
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
