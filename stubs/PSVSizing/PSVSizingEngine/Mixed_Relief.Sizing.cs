// Stands in for PSVSizingEngine.Mixed_Relief, the sizing engine's two-phase relief sizing.
using System;
using System.Collections.Generic;

namespace PSVSizingEngine
{
    /// <summary>Two-phase sizing: the omega method (CalculateOrificeSize_1); the subcooled (_2) and direct integration (_4) methods are not calculated by the stand-in (Error with a message).</summary>
    public static partial class Mixed_Relief
    {
        /// <summary>
        /// Two-phase flashing flow by the omega method (API 520 Part I Annex C) in English units (lb/h, psia, ft3/lb, Btu/lb,
        /// Btu/(lb R), R, in2): omega = 9 (v9 / v0 - 1) when v9 is given, else x0 vv0 / v0 + Cp T0 P0 (vvl0 / hvl0)^2 / v0;
        /// critical ratio eta_c from omega; G = 68.09 eta_c sqrt(P0 / (v0 omega)) when choked, else the subcritical flux;
        /// A = 0.04 W / (Kd Kb Kc G).
        /// </summary>
        public static CalculationStatusEnum CalculateOrificeSize_1(ref double area, ref double massFlux, ref double criticalPressure, ref double upstreamPressure,
            ref double omega, ref double etaC, ref bool isChoked, double relFlow, double relTemp, ValveTypeEnum valveType, ref double kb, double kc, double kd,
            bool isCalculatedKb, double setPress, double pressurePct, double overPress, double atmPress, double totalBackPressure, double velocity,
            short valveTypeCode, double xo, double vvo, double vlo, double cp, double vo, double hvlo, double v9, ref string message)
        {
            if (!(relFlow > 0) || !(vo > 0) || !(setPress > atmPress) || !(kd > 0))
            {
                message = "Relieving flow, specific volume, Kd and set pressure must be given.";
                return CalculationStatusEnum.Error;
            }
            double p0 = (setPress - atmPress) * (1 + overPress / 100) + atmPress;
            double pb = totalBackPressure > 0 ? totalBackPressure : atmPress;
            omega = v9 > 0 ? 9 * (v9 / vo - 1) : xo * vvo / vo + cp * relTemp * p0 * 144 / 778.17 * Math.Pow((vvo - vlo) / hvlo, 2) / vo;
            if (!(omega > 0))
            {
                message = "The omega parameter could not be found from the fluid's properties.";
                return CalculationStatusEnum.Error;
            }
            etaC = Math.Pow(1 + (1.0446 - 0.0093431 * Math.Sqrt(omega)) * Math.Pow(omega, -0.56261), -0.70356 + 0.014685 * Math.Log(omega));
            upstreamPressure = p0;
            criticalPressure = etaC * p0;
            double etaA = pb / p0;
            isChoked = etaA <= etaC;
            massFlux = isChoked
                ? 68.09 * etaC * Math.Sqrt(p0 / (vo * omega))
                : 68.09 * Math.Sqrt(-2 * (omega * Math.Log(etaA) + (omega - 1) * (1 - etaA))) * Math.Sqrt(p0 / vo) / (omega * (1 / etaA - 1) + 1);
            if (isCalculatedKb || !(kb > 0))
                kb = valveType == ValveTypeEnum.BalancedBellows ? ValveUtilities.CalculateKb_BalancedBellows((pb - atmPress) / (setPress - atmPress) * 100) : 1.0;
            if (!(kc > 0)) kc = 1.0;
            area = 0.04 * relFlow / (kd * kb * kc * massFlux);
            return CalculationStatusEnum.OK;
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
