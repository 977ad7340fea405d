// Stands in for the engine's steady-state pipe segment solver (PipeSegmentSS). Its settings are held in
// UnitOpSolverData: 0 pressure drop correlation, 1 acceleration method, 2 static head method, 3 friction factor method.
using BelneLia.Hydraulics.Data;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public class PipeSegmentSS : SSUnitOpTwoPort
    {
        public PipeSegmentSS()
        {
            for (int i = 0; i < 4; i++)
                UnitOpSolverData.Add(new EnumProperty());
        }

        /// <summary>Whether the outlet is checked for choked flow.</summary>
        public bool CheckChoking { get; set; }

        public int AccelerationMethod { get => Setting(1).Value; set => Setting(1).Value = value; }

        public int StaticHeadMethod { get => Setting(2).Value; set => Setting(2).Value = value; }

        public int FrictionFactorMethod { get => Setting(3).Value; set => Setting(3).Value = value; }

        private IEnumProperty Setting(int index) => (IEnumProperty)UnitOpSolverData.GetItem(index);
    }
}
