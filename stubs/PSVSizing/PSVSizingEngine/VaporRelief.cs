// Stands in for PSVSizingEngine.VaporRelief, the sizing engine's gas/vapour relief calculations.
using System;

namespace PSVSizingEngine
{
    /// <summary>
    /// Gas and vapour relief in English units (lb/h, R, psia, in2). Orifice sizing follows the API 520 Part I
    /// vapour equations: critical flow when the total back pressure is below the critical flow pressure, else subcritical.
    /// </summary>
    public static class VaporRelief
    {
        internal const string NotAvailable = "This calculation is not available in the sizing engine stand-in.";

        /// <summary>Required effective area (in2) for flow W (lb/h) at T (R); set pressure and back pressure in psia, overpressure in %.</summary>
        public static CalculationStatusEnum CalculateOrificeSize(ref double calcOrifice, ref bool isChoked, ref double vk, ref double calcFlow,
            double relFlow, double relTemp, ValveTypeEnum valveType, ref double kb, double kc, double kd, bool isCalculatedKb,
            double setPress, double overPress, double atmPress, double totalBackPressure, double lowSetPressureLimit,
            double k, double z, double molWeight, ref string message)
        {
            if (!(relFlow > 0) || !(relTemp > 0) || !(molWeight > 0) || !(k > 1) || !(z > 0) || !(setPress > atmPress))
            {
                message = "Relieving flow, temperature, molecular weight, Cp/Cv (> 1), compressibility and set pressure must be given.";
                return CalculationStatusEnum.Error;
            }
            double p1 = (setPress - atmPress) * (1 + overPress / 100) + atmPress;
            double p2 = totalBackPressure > 0 ? totalBackPressure : atmPress;
            double pcf = p1 * Math.Pow(2 / (k + 1), k / (k - 1));
            isChoked = p2 <= pcf;
            vk = pcf;
            if (isCalculatedKb || double.IsNaN(kb) || kb <= 0)
                kb = valveType == ValveTypeEnum.BalancedBellows ? ValveUtilities.CalculateKb_BalancedBellows((p2 - atmPress) / (setPress - atmPress) * 100) : 1.0;
            if (double.IsNaN(kc) || kc <= 0) kc = 1.0;
            if (isChoked || valveType == ValveTypeEnum.BalancedBellows)
            {
                double c = 520 * Math.Sqrt(k * Math.Pow(2 / (k + 1), (k + 1) / (k - 1)));
                calcOrifice = relFlow / (c * kd * p1 * kb * kc) * Math.Sqrt(relTemp * z / molWeight);
            }
            else
            {
                double r = p2 / p1;
                double f2 = Math.Sqrt(k / (k - 1) * Math.Pow(r, 2 / k) * (1 - Math.Pow(r, (k - 1) / k)) / (1 - r));
                calcOrifice = relFlow / (735 * f2 * kd * kc) * Math.Sqrt(z * relTemp / (molWeight * p1 * (p1 - p2)));
            }
            calcFlow = relFlow;
            return CalculationStatusEnum.OK;
        }

        /// <summary>The same sizing for a suite valve type (its number is the engine's); both areas are in in2 (the caller converts the first to cm2).</summary>
        public static CalculationStatusEnum CalculateOrificeSize(ref double area, ref bool isChoked, out double area_in2, out double area2Phase,
            double relFlow, double relTemp, Enum valveType, ref double kb, double kc, double kd, bool isCalculatedKb,
            double setPress, double overPress, double atmPress, double totalBackPressure, double lowSetPressureLimit,
            double k, double z, double molWeight, ref string message)
        {
            double vk = double.NaN, flow = double.NaN, a = double.NaN;
            var status = CalculateOrificeSize(ref a, ref isChoked, ref vk, ref flow, relFlow, relTemp, (ValveTypeEnum)Convert.ToInt32(valveType),
                ref kb, kc, kd, isCalculatedKb, setPress, overPress, atmPress, totalBackPressure, lowSetPressureLimit, k, z, molWeight, ref message);
            area_in2 = a;
            area = a;
            area2Phase = double.NaN;
            return status;
        }

        public static double CalculateNoise(double distance, double flow, double relTemp, double z, double molWeight,
            double setPress_kPaA, double overPress_pct, double backPress_kPa, double atmPress)
        {
            return double.NaN;
        }

        public static CalculationStatusEnum CalculateReliefTemperatureVapor(ref double reliefTemp, ref double reliefPress_psiA, double heatLoad,
            double diameter, double height, double setPress, double overPress, double atmPress, ref string message)
        {
            message = NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateReliefUnwettedFire(ref double relFlow, double reliefTemp_R, double reliefPress_psiA,
            double diameter, double height, double exposedArea_ft2, double molWeight, double k, ref string message)
        {
            message = NotAvailable;
            return CalculationStatusEnum.Error;
        }
    }
}
