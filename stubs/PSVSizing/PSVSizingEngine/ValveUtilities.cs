// Stands in for PSVSizingEngine.ValveUtilities, the sizing engine's valve coefficient and back pressure helpers.
using System;

namespace PSVSizingEngine
{
    /// <summary>Back pressure and correction factors of relief valves. Pressures are in one consistent unit per call.</summary>
    public static class ValveUtilities
    {
        /// <summary>Total back pressure: the superimposed constant and variable parts plus the built-up part.</summary>
        public static double CalcTotBackPress(double superImposedConstant, double superImposedVariable, double builtUp)
        {
            return superImposedConstant + superImposedVariable + builtUp;
        }

        /// <summary>Critical flow pressure of an ideal gas: P (2/(k+1))^(k/(k-1)).</summary>
        public static double CriticalFlowPressure_IdealGas(double pressure, double k)
        {
            return pressure * Math.Pow(2 / (k + 1), k / (k - 1));
        }

        /// <summary>Kb of a balanced bellows valve for vapour (1 up to 30 % gauge back pressure, then falling to 0.7 at 50 %).</summary>
        internal static double CalculateKb_BalancedBellows(double backPressurePct)
        {
            if (backPressurePct <= 30) return 1.0;
            return Math.Max(0.0, 1.0 - 0.015 * (backPressurePct - 30));
        }

        /// <summary>Kb for vapour: 1 except for a balanced bellows valve (see CalculateKb_BalancedBellows). Valve types are numbered as ValveTypeEnum.</summary>
        public static double CalculateKb(Enum valveType, double SetPressure_kPaG, double Overpressure_pct, double Atm_Pressure_kPaA,
            double total_Back_Pressure_kPaG, double relPress_kPaG, double CritPress, out string strMsg)
        {
            strMsg = null;
            if (Convert.ToInt32(valveType) != (int)ValveTypeEnum.BalancedBellows) return 1.0;
            return CalculateKb_BalancedBellows(total_Back_Pressure_kPaG / SetPressure_kPaG * 100);
        }

        public static double CalculateKb_figC2(Enum type, double setPressure, double atmPress, double totalBackPressure, out string warningMessage, out CalculationStatusEnum status)
        {
            warningMessage = null;
            status = CalculationStatusEnum.OK;
            return Convert.ToInt32(type) == (int)ValveTypeEnum.BalancedBellows
                ? CalculateKb_BalancedBellows((totalBackPressure - atmPress) / (setPressure - atmPress) * 100) : 1.0;
        }

        /// <summary>Kw of a balanced bellows valve in liquid service (1 up to 15 % gauge back pressure, then 1 - 0.0082 per % above).</summary>
        public static double CalculateKw(Enum type, double setPressure, double atmPress, double totalBackPressure)
        {
            if (Convert.ToInt32(type) != (int)ValveTypeEnum.BalancedBellows) return 1.0;
            double pct = (totalBackPressure - atmPress) / (setPressure - atmPress) * 100;
            return pct <= 15 ? 1.0 : Math.Max(0.0, 1.0 - 0.0082 * (pct - 15));
        }

        /// <summary>Kp of a liquid valve: 1 at 25 % overpressure (and above), 0.6 at 10 %, linear between.</summary>
        public static double CalculateKp(double overpressurePct)
        {
            if (overpressurePct >= 25) return 1.0;
            return Math.Max(0.0, 0.6 + (overpressurePct - 10) * 0.4 / 15);
        }

        /// <summary>
        /// Largest back pressure allowed, absolute like the set pressure given: the limit percent of the set gauge pressure
        /// above the atmosphere.
        /// </summary>
        public static double GetMaxAllowBackpressure(Enum valveType, double backpressureLimitPct, double setPressure, double superImposed, double atmPress)
        {
            return atmPress + (setPressure - atmPress) * backpressureLimitPct / 100;
        }

        /// <summary>The total (absolute) back pressure is within the limit; a rounding's excess does not count.</summary>
        public static bool AllowBackpressure(Enum valveType, double backpressureLimitPct, double setPressure, double builtUp, double totalBackPressure,
            double atmPress, ref string message)
        {
            bool ok = totalBackPressure <= GetMaxAllowBackpressure(valveType, backpressureLimitPct, setPressure, 0, atmPress) * (1 + 1e-9);
            if (!ok) message = "The back pressure exceeds " + backpressureLimitPct + " % of the set pressure.";
            return ok;
        }
    }
}
