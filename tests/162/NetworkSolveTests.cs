namespace BelneLia.Suite.Tests
{
    using BelneLia.Hydraulics.Framework;
    using BelneLia.Hydraulics.PropertyUtilities;
    using BelneLia.Hydraulics.SSNetworkSolver;
    using Xunit;

    public class HydraulicNetworkSolveTests
    {
        private static PipeSegment Pipe()
        {
            var pipe = new PipeSegment();
            pipe.Length.Value = 100;
            pipe.Height.Value = 0;
            pipe.InternalDiameter = new RealValue(0.1);
            pipe.Roughness.Value = 4.6e-5;
            pipe.NumberOfPointsStored = 2;
            return pipe;
        }

        [Fact]
        public void Solve_CarriesTheFlowThroughTwoPipes_EachTakingItsFrictionLoss()
        {
            var network = new Network();
            var solver = new SSNetworkSolver();
            network.SetSolver(solver);
            PipeSegment first = Pipe(), second = Pipe();
            network.AddUnitOp(first, new SSUnitOpTwoPort(), solver);
            network.AddUnitOp(second, new SSUnitOpTwoPort(), solver);
            first.ConnectUnitOp(1, second);

            var inlet = new HydraulicFlowStream();
            inlet.MassFlowrate.Value = 10;
            inlet.GetPhaseByID(0).Pressure.Value = 5e5;
            inlet.GetPhaseByID(0).Density.Value = 1000;
            inlet.GetPhaseByID(0).Viscosity.Value = 0.001;
            first.PortCollection.Item(0).HydraulicFlowStream = inlet;
            first.PortCollection.Item(0).PortType = PortDirectionEnum.PortPressure;

            network.InitialiseComponentList();
            network.Solve();

            double middle = first.PortCollection.Item(1).FlowStream.GetPhaseByID(0).Pressure.Value;
            var outlet = second.PortCollection.Item(1).FlowStream;
            Assert.InRange(5e5 - middle, 15000, 17000); // Moody: f = 0.0196 at Re 1.27e5, e/D 4.6e-4
            Assert.Equal(5e5 - middle, middle - outlet.GetPhaseByID(0).Pressure.Value, 6);
            Assert.Equal(10, outlet.MassFlowrate.Value);
        }
    }
}
