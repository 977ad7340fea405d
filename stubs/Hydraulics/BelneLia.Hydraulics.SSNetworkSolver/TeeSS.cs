// Stands in for the engine's steady-state tee junction solver (TeeSS). UnitOpSolverData: 0 tee method,
// 1 swage method, 2 swage transition factor, 3 Miller chart extrapolation, 4 Miller area limited,
// 5 partial body area on flow.
using System.Xml;
using BelneLia.Hydraulics.Data;
using BelneLia.Hydraulics.Framework;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public class TeeSS : UnitOpSolver
    {
        public TeeSS()
        {
            UnitOpSolverData.Add(new EnumProperty());
            UnitOpSolverData.Add(new EnumProperty());
            UnitOpSolverData.Add(new RealProperty());
            UnitOpSolverData.Add(new EnumProperty());
            UnitOpSolverData.Add(new BooleanProperty());
            UnitOpSolverData.Add(new BooleanProperty());
        }

        public double RequiredAccuracy { get; private set; } = 1e-4;

        public void SetRequiredAccuracy(double accuracy) { RequiredAccuracy = accuracy; }

        /// <summary>Binds this solver to the tee and takes the tee's stored points as its own.</summary>
        public void InitialiseUnitOp(IUnitOp unitOp)
        {
            if (unitOp.SolverUnitOp != this)
                unitOp.SolverUnitOp = this;
            PointValues = unitOp.PointValues;
        }

        // The network solver stand-in solves the unit ops as a chain.
        public override void Solve() { }

        public override void SaveAsXML(XmlTextWriter writer) { }

        public override void OpenAsXML(XmlTextReader reader) { }
    }
}
