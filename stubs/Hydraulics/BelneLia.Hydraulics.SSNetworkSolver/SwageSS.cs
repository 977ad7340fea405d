// Stands in for the engine's steady-state swage solver (SwageSS); UnitOpSolverData 0 is the swage method.
using BelneLia.Hydraulics.Data;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public class SwageSS : SSUnitOpTwoPort
    {
        public SwageSS() { UnitOpSolverData.Add(new EnumProperty()); }

        /// <summary>Transition factor between the swage loss methods.</summary>
        public double TransitionFactor { get; set; }
    }
}
