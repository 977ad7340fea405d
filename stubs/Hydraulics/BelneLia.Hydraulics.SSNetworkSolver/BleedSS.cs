// Stands in for the engine's steady-state bleed (offtake) solver (BleedSS), with the tee and swage settings it uses.
using BelneLia.Hydraulics.PipeFittingServer;
using BelneLia.Hydraulics.TeeJunctionMethodLib;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public class BleedSS : SSUnitOpTwoPort
    {
        public bool IsMillerAreaLimited { get; set; }

        public bool IsPartialBodyAreaOnFlow { get; set; }

        public MillerChartExtrapolationType MillerExtrapolationMethod { get; set; }

        public MethodTypeForTee TeeCalculationMethod { get; set; }

        public MethodType SwageCalculationMethod { get; set; }

        public double SwageTransitionFactor { get; set; }
    }
}
