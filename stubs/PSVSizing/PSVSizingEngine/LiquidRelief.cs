// Stands in for PSVSizingEngine.LiquidRelief, the sizing engine's liquid relief calculations.
using System;
using System.Linq;

namespace PSVSizingEngine
{
    /// <summary>
    /// Liquid relief sizing by the API 520 Part I liquid equation, in English units (lb/h, psia, in2, cP):
    /// A = Q / (38 Kd Kw Kc Kv [Kp]) * sqrt(G / (P1 - Pb)), Q in US gpm.
    /// </summary>
    public static class LiquidRelief
    {
        public static CalculationStatusEnum CalculateOrificeSize(ref double calcOrifice, ref double kw, ref double kv, double relFlow,
            ValveTypeEnum valveType, Api520Part1Edition edition, double kc, double kd, bool showKwMessage, double setPress, double overPress,
            double totalBackPressure, double atmPress, double specificGravity, double viscosity, double liftRestriction, double[] orificeSizes,
            ref string message)
        {
            double p1 = (setPress - atmPress) * (1 + overPress / 100);
            return Size(ref calcOrifice, ref kw, ref kv, 1.0, relFlow, kc, kd, p1 - (totalBackPressure - atmPress), specificGravity, viscosity, orificeSizes, ref message);
        }

        /// <summary>Non-certified valves: the relieving pressure is 1.25 times the set gauge pressure, with Kp for the overpressure.</summary>
        public static CalculationStatusEnum CalculateOrificeSizeNonCertified(ref double calcOrifice, ref double kw, ref double kp, ref double kv,
            double relFlow, ValveTypeEnum valveType, Api520Part1Edition edition, double kc, double kd, bool isSoftwareKw, bool isSoftwareKp,
            double setPress, double overPress, double totalBackPressure, double atmPress, double specificGravity, double viscosity,
            double liftRestriction, double[] orificeSizes, ref string message)
        {
            if (isSoftwareKw || !(kw > 0)) kw = ValveUtilities.CalculateKw(valveType, setPress, atmPress, totalBackPressure);
            if (isSoftwareKp || !(kp > 0)) kp = ValveUtilities.CalculateKp(overPress);
            double dp = 1.25 * (setPress - atmPress) - (totalBackPressure - atmPress);
            return Size(ref calcOrifice, ref kw, ref kv, kp, relFlow, kc, kd, dp, specificGravity, viscosity, orificeSizes, ref message);
        }

        /// <summary>
        /// The area without viscosity correction, then Kv from the Reynolds number at the next standard orifice
        /// (R = 2800 G Q / (mu sqrt(A))), Kv = 1 / (0.9935 + 2.878 / R^0.5 + 342.75 / R^1.5).
        /// </summary>
        private static CalculationStatusEnum Size(ref double calcOrifice, ref double kw, ref double kv, double kp, double relFlow, double kc, double kd,
            double deltaP, double specificGravity, double viscosity, double[] orificeSizes, ref string message)
        {
            if (!(relFlow >= 0) || !(specificGravity > 0) || !(kd > 0))
            {
                message = "Relieving flow, specific gravity and Kd must be given.";
                return CalculationStatusEnum.Error;
            }
            if (!(deltaP > 0))
            {
                message = "The relieving pressure does not exceed the back pressure.";
                return CalculationStatusEnum.Error;
            }
            if (!(kw > 0)) kw = 1.0;
            if (!(kc > 0)) kc = 1.0;
            double gpm = relFlow / (500.4 * specificGravity);
            double area = gpm / (38 * kd * kw * kc * kp) * Math.Sqrt(specificGravity / deltaP);
            kv = 1.0;
            if (viscosity > 0 && area > 0)
            {
                double standard = (orificeSizes ?? new double[0]).Where(a => a >= area).DefaultIfEmpty(area).Min();
                double r = 2800 * specificGravity * gpm / (viscosity * Math.Sqrt(standard));
                kv = Math.Min(1.0, 1 / (0.9935 + 2.878 / Math.Sqrt(r) + 342.75 / Math.Pow(r, 1.5)));
            }
            calcOrifice = area / kv;
            return CalculationStatusEnum.OK;
        }
    }
}
