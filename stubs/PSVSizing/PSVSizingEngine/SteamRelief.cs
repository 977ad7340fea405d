// Stands in for PSVSizingEngine.SteamRelief, the sizing engine's steam relief calculations.
using System;

namespace PSVSizingEngine
{
    /// <summary>
    /// Steam relief by the API 520 Part I steam equation, in English units (lb/h, R, psia, in2):
    /// A = W / (51.5 P1 Kd Kb Kc Kn Ksh). Kn corrects above 1500 psia (Napier); a calculated Ksh takes the
    /// superheat as the ratio of absolute saturation and flowing temperatures, sqrt(Tsat / T).
    /// </summary>
    public static class SteamRelief
    {
        public static CalculationStatusEnum CalculateOrificeSize(ref double calcOrifice, ref bool isChoked, ref double vk, ref double calcFlow,
            double relFlow, double relTemp, ValveTypeEnum valveType, ref double kb, double kc, double kd, ref double kn, ref double ksh,
            bool isCalculatedKb, bool isCalculatedKsh, Api520Part1Edition edition, double setPress, double overPress, double atmPress,
            double totalBackPressure, double k, double z, double molWeight, ref string message)
        {
            if (!(relFlow > 0) || !(relTemp > 0) || !(setPress > atmPress) || !(kd > 0))
            {
                message = "Relieving flow, temperature, Kd and set pressure must be given.";
                return CalculationStatusEnum.Error;
            }
            double p1 = (setPress - atmPress) * (1 + overPress / 100) + atmPress;
            double p2 = totalBackPressure > 0 ? totalBackPressure : atmPress;
            vk = ValveUtilities.CriticalFlowPressure_IdealGas(p1, 1.3);
            isChoked = p2 <= vk;
            calcFlow = p1 - p2;
            if (isCalculatedKb || !(kb > 0))
                kb = valveType == ValveTypeEnum.BalancedBellows ? ValveUtilities.CalculateKb_BalancedBellows((p2 - atmPress) / (setPress - atmPress) * 100) : 1.0;
            if (!(kc > 0)) kc = 1.0;
            kn = p1 <= 1500 ? 1.0 : (0.1906 * p1 - 1000) / (0.2292 * p1 - 1061);
            if (isCalculatedKsh || !(ksh > 0))
            {
                // Saturation temperature of water (C) at p1 by the Antoine equation (mmHg).
                double tSat = 1810.94 / (8.14019 - Math.Log10(p1 * 51.7149)) - 244.485 + 273.15;
                double t = relTemp / 1.8;
                ksh = t > tSat ? Math.Sqrt(tSat / t) : 1.0;
            }
            calcOrifice = relFlow / (51.5 * p1 * kd * kb * kc * kn * ksh);
            return CalculationStatusEnum.OK;
        }

        /// <summary>The same sizing for a suite valve type (its number is the engine's); both areas are in in2 (the caller converts the first to cm2).</summary>
        public static CalculationStatusEnum CalculateOrificeSize(ref double area_cm2, ref bool isChoked, out double area_in2, out double area2Phase,
            double relFlow, double relTemp, System.Enum valveType, ref double kb, double kc, double kd, ref double superHeatFactor, ref double ksh,
            bool isCalculatedKb, bool isCalculatedKsh, Api520Part1Edition edition, double setPress, double overPress, double atmPress,
            double totalBackPressure, double k, double z, double molWeight, ref string message)
        {
            double vk = double.NaN, flow = double.NaN, a = double.NaN;
            var status = CalculateOrificeSize(ref a, ref isChoked, ref vk, ref flow, relFlow, relTemp, (ValveTypeEnum)Convert.ToInt32(valveType), ref kb, kc, kd,
                ref superHeatFactor, ref ksh, isCalculatedKb, isCalculatedKsh, edition, setPress, overPress, atmPress, totalBackPressure, k, z, molWeight, ref message);
            area_in2 = a;
            area_cm2 = a;
            area2Phase = double.NaN;
            return status;
        }
    }
}
