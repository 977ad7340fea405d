// Stands in for PSVSizingEngine.ControlValveFailureScenario, the sizing engine's control valve failure flow calculation.
using System;
using System.Collections.Generic;

namespace PSVSizingEngine
{
    /// <summary>
    /// Flow through a failed-open control valve by the ISA (IEC 60534) sizing equations in English units (psia, lb/ft3,
    /// lb/h), W = 63.3 Fp Cv ..., with Cv the full-open Cv times the opening (%): a liquid with dP at most Km (P1 - 0.96 Pv)
    /// (choked beyond, vaporizing below its vapour pressure), a vapour with x = dP / P1 at most Fk xT and
    /// Y = 1 - x / (3 Fk xT), Fk = (Cp/Cv) / 1.4; a two-phase flow adds the phases' resistances by their mass shares.
    /// The maker's valve data are not known here: only the coefficients handed in count.
    /// </summary>
    public static class ControlValveFailureScenario
    {
        public static CalculationStatusEnum CalculateMassFlow(ref double massFlow, ref double allowableDeltaP, ref bool isChoked, ref bool isCavitating,
            ref bool isVaporizing, ref bool isCritical, ref bool isOverSized, ref bool vaporEquationDominant, ref double cpFactorResult,
            Dictionary<string, CalculationStatusEnum> messages, IPPPFluid fluid, ControlValveSizingSource method, ControlValveMaker maker, int valveType,
            double opening, double cv100, double cg, double c1, double km, double fp, double xt, double kc, double liquidDensity, double liquidMolWeight,
            double vaporDensity, double vaporMolWeight, double mixDensity, double vaporFraction, double p1, double p2, double t1, double vaporPressure,
            double cpFactor, bool liquidValveChoking, bool pressureCorrection, bool cvProperties)
        {
            if (!(cv100 > 0) || !(p1 > p2))
            {
                messages["The valve's Cv and an inlet pressure above the outlet pressure must be given."] = CalculationStatusEnum.Error;
                return CalculationStatusEnum.Error;
            }
            double cv = cv100 * (opening > 0 ? Math.Min(opening, 100) / 100 : 1);
            if (!(fp > 0)) fp = 1;
            if (!(km > 0)) km = 0.81;
            if (!(xt > 0)) xt = 0.7;
            double share = double.IsNaN(vaporFraction) ? 0 : Math.Max(0, Math.Min(1, vaporFraction));
            double liquid = 0, vapor = 0;
            if (share < 1)
            {
                double pv = vaporPressure > 0 ? vaporPressure : 0;
                allowableDeltaP = km * (p1 - 0.96 * pv);
                isChoked = isCavitating = liquidValveChoking && p1 - p2 >= allowableDeltaP;
                isVaporizing = pv > 0 && p2 < pv;
                liquid = 63.3 * fp * cv * Math.Sqrt(Math.Min(p1 - p2, liquidValveChoking ? allowableDeltaP : p1 - p2) * liquidDensity);
            }
            if (share > 0)
            {
                cpFactorResult = (cpFactor > 0 ? cpFactor : 1.4) / 1.4;
                double limit = cpFactorResult * xt, x = Math.Min((p1 - p2) / p1, limit);
                isCritical = (p1 - p2) / p1 >= limit;
                if (share == 1) allowableDeltaP = limit * p1;
                vapor = 63.3 * fp * cv * (1 - x / (3 * limit)) * Math.Sqrt(x * p1 * vaporDensity);
            }
            vaporEquationDominant = share > 0 && (share == 1 || share / vapor > (1 - share) / liquid);
            massFlow = 1 / ((share < 1 ? (1 - share) / liquid : 0) + (share > 0 ? share / vapor : 0));
            isOverSized = false;
            return CalculationStatusEnum.OK;
        }
    }
}
