// Stands in for PSVSizingEngine.LineSizing, the sizing engine's inlet and outlet line calculations.
using System;

namespace PSVSizingEngine
{
    /// <summary>
    /// Inlet and outlet line sizing in SI units as the callers pass them (kg/h, C, barA or bar, m of equivalent length;
    /// line diameters and roughness in in, viscosities in cP). Pressure drops are Darcy-Weisbach with the Swamee-Jain
    /// friction factor (64 / Re when laminar); a vapour is an ideal gas with its Z at the line's pressure. Leung's
    /// two-phase inlet method is not available in the stand-in (Error with a message).
    /// </summary>
    public static class LineSizing
    {
        private const double R = 8314.46; // J/(kmol K)

        /// <summary>Pressure drop (Pa) and velocity (m/s) of a flow (kg/h) of the given density and viscosity (cP) along a line (in, m, in).</summary>
        internal static double PressureDrop(double flow, double density, double viscosity, double diameterIn, double length, double roughnessIn, out double velocity)
        {
            double d = diameterIn * 0.0254, area = Math.PI * d * d / 4;
            velocity = flow / 3600 / (density * area);
            double re = density * velocity * d / (viscosity / 1000);
            double f = re < 2000 ? 64 / re : 0.25 / Math.Pow(Math.Log10(Math.Max(roughnessIn, 0) / diameterIn / 3.7 + 5.74 / Math.Pow(re, 0.9)), 2);
            return f * Math.Max(length, 0) / d * density * velocity * velocity / 2;
        }

        /// <summary>
        /// Inlet line at the set pressure, outlet line from the superimposed plus built-up back pressure, exit at the
        /// superimposed back pressure; the exit is choked when the critical pressure W/A sqrt(Z R T / (k M)) exceeds it.
        /// </summary>
        public static CalculationStatusEnum VaporSizeLines(ref double inPressDrop, ref double inDensity, ref double inVelocity, ref double outPressDrop,
            ref double outDensity, ref double outVelocity, ref double exitVelocity, ref double criticalVelocity, ref double criticalPressure, ref bool outChoked,
            double inletD, double inletEquivLength, double inletRoughness, double outletD, double outletEquivLength, double outletRoughness, double flow,
            double temperature, double setPressure, double k, double z, double molWeight, double viscosity, double constantBackPressure,
            double variableBackPressure, double builtUpBackPressure, ref string message)
        {
            double t = temperature + 273.15;
            if (!(flow > 0) || !(inletD > 0) || !(outletD > 0) || !(t > 0) || !(molWeight > 0) || !(k > 1) || !(viscosity > 0) || !(setPressure > 0))
            {
                message = "Flow, line diameters, temperature, molecular weight, Cp/Cv, viscosity and set pressure must be given.";
                return CalculationStatusEnum.Error;
            }
            if (!(z > 0)) z = 1;
            Func<double, double> density = barA => barA * 1e5 * molWeight / (z * R * t);
            inDensity = density(setPressure);
            inPressDrop = PressureDrop(flow, inDensity, viscosity, inletD, inletEquivLength, inletRoughness, out inVelocity) / 1e5;
            double exit = constantBackPressure + (double.IsNaN(variableBackPressure) ? 0 : variableBackPressure);
            double outlet = exit + (double.IsNaN(builtUpBackPressure) ? 0 : builtUpBackPressure);
            outDensity = density((outlet + exit) / 2);
            outPressDrop = PressureDrop(flow, outDensity, viscosity, outletD, outletEquivLength, outletRoughness, out outVelocity) / 1e5;
            double d = outletD * 0.0254, area = Math.PI * d * d / 4;
            criticalVelocity = Math.Sqrt(k * z * R * t / molWeight);
            criticalPressure = flow / 3600 / area * Math.Sqrt(z * R * t / (k * molWeight)) / 1e5;
            outChoked = criticalPressure > exit;
            exitVelocity = flow / 3600 / (density(Math.Max(exit, criticalPressure)) * area);
            return CalculationStatusEnum.OK;
        }

        /// <summary>Liquid inlet and outlet lines: the first pair of results is the inlet line's, the second the outlet line's.</summary>
        public static CalculationStatusEnum LiquidSizeLines(ref double inPressDrop, ref double inVelocity, ref double outPressDrop, ref double outVelocity,
            double inletD, double inletDensity, double inletEquivLength, double inletRoughness, double outletD, double outletDensity,
            double outletRoughness, double outletEquivLength, double flow, double viscosity, ref string message)
        {
            if (!(flow > 0) || !(inletD > 0) || !(outletD > 0) || !(inletDensity > 0) || !(outletDensity > 0) || !(viscosity > 0))
            {
                message = "Flow, line diameters, density and viscosity must be given.";
                return CalculationStatusEnum.Error;
            }
            inPressDrop = PressureDrop(flow, inletDensity, viscosity, inletD, inletEquivLength, inletRoughness, out inVelocity) / 1e5;
            outPressDrop = PressureDrop(flow, outletDensity, viscosity, outletD, outletEquivLength, outletRoughness, out outVelocity) / 1e5;
            return CalculationStatusEnum.OK;
        }

        /// <summary>Homogeneous two-phase line (m, kg/h, cP, bar): mixture density 1 / (x / rho_g + (1 - x) / rho_l), viscosity x mu_g + (1 - x) mu_l.</summary>
        public static CalculationStatusEnum CalculateTwoPhaseLine_Homogeneous(ref double pressDrop, ref double velocity, ref double rhoV2, double vaporFraction,
            double gasDensity, double liquidDensity, double id, double flow, double gasViscosity, double liquidViscosity, double equivLength, double roughness)
        {
            if (!(id > 0) || !(flow > 0) || !(gasDensity > 0) || !(liquidDensity > 0) || !(vaporFraction >= 0 && vaporFraction <= 1))
                return CalculationStatusEnum.Error;
            double density = 1 / (vaporFraction / gasDensity + (1 - vaporFraction) / liquidDensity);
            double viscosity = vaporFraction * gasViscosity + (1 - vaporFraction) * liquidViscosity;
            pressDrop = PressureDrop(flow, density, viscosity, id / 0.0254, equivLength, roughness / 0.0254, out velocity) / 1e5;
            rhoV2 = density * velocity * velocity;
            return CalculationStatusEnum.OK;
        }

        public static CalculationStatusEnum CalculateTwoPhaseLine_Leung(ref double kIn, ref double equivLengthIn, ref double equivLengthOut, ref bool inletIsTwoPhase,
            double inId, double outId, double outIdK, double inK, double massFlux, double flowingPressure, double densityOrCompressibility, double kd,
            double orificeArea, double p1, double relFlow, double omega, double superImposedK, double superImposedV, double builtUpK, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        /// <summary>
        /// Reaction force at the outlet (API 520 Part II, SI): F (N) = 129.2 W sqrt(k T / ((k + 1) M)) + 0.1 A P, W in kg/s,
        /// T in K, A the outlet area in mm2 (from its diameter in in) and P the exit gauge pressure in bar (the critical pressure, else the back pressure).
        /// </summary>
        public static double CalculateReactionForce(double flow, double temperature, double inletPressure, double backPressure, double accumulatedPresDrop,
            double atmPressure, double outletD, double k, double molWeight)
        {
            double t = temperature + 273.15, d = outletD * 25.4;
            double exitGauge = Math.Max(0, Math.Max(inletPressure, backPressure) - atmPressure);
            return 129.2 * flow / 3600 * Math.Sqrt(k * t / ((k + 1) * molWeight)) + 0.1 * Math.PI * d * d / 4 * exitGauge;
        }
    }
}
