// Stands in for BelneLia.Hydraulics.SSNetworkSolver.SSUnitOpTwoPort, the engine's solver for a two-port unit op.
// The network solver stand-in solves the chain of unit ops as a whole, so this holds no state of its own.
using System.Xml;
using BelneLia.Hydraulics.Framework;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public partial class SSUnitOpTwoPort : UnitOpSolver
    {
        public override void Solve() { }

        public override void SaveAsXML(XmlTextWriter writer) { }

        public override void OpenAsXML(XmlTextReader reader) { }
    }
}
