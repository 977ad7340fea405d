// Stands in for the set-up members of the engine's two-port unit op solver (SSUnitOpTwoPort).
using BelneLia.Hydraulics.Framework;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public partial class SSUnitOpTwoPort
    {
        /// <summary>Convergence tolerance of this unit op.</summary>
        public double RequiredAccuracy { get; private set; } = 1e-4;

        public void SetRequiredAccuracy(double accuracy) { RequiredAccuracy = accuracy; }

        /// <summary>Binds this solver to the unit op and takes the op's stored points as its own.</summary>
        public void InitialiseUnitOp(IUnitOp unitOp)
        {
            if (unitOp.SolverUnitOp != this)
                unitOp.SolverUnitOp = this;
            PointValues = unitOp.PointValues;
        }
    }
}
