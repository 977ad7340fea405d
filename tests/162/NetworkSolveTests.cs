namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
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

        [Fact]
        public void FullyDefinedPipe_HasOnePointMoreThanItsCells()
        {
            var pipe = new PipeSegment(4, 100, 0, 0.1, 4.6e-5);
            Assert.Equal(new[] { 0.0, 25, 50, 75, 100 }, pipe.LocationOfPointsStored);
        }

        [Fact]
        public void DeleteByName_WithNoSuchName_DeletesNothing()
        {
            var network = new Network();
            var solver = new SSNetworkSolver();
            network.SetSolver(solver);
            network.AddUnitOp(Pipe(), new SSUnitOpTwoPort(), solver);
            network.UnitOps[0].Name = "A";

            Assert.ThrowsAny<Exception>(() => network.DeleteUnitOpWithName("B", 0));
            Assert.Equal(1, network.Count);
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void HostCallBack(IntPtr host);

        [Fact]
        public void SetupCallBack_CallsTheHostWithTheCurrentPointers()
        {
            var seen = new List<IntPtr>();
            HostCallBack callBack = host => seen.Add(host);
            IntPtr func = Marshal.GetFunctionPointerForDelegate(callBack);
            var solver = new SSNetworkSolver();

            solver.SetupCallBack(new IntPtr(0x123456789L), func);
            solver.SetupCallBack(new IntPtr(42), func);

            GC.KeepAlive(callBack);
            Assert.Equal(new[] { new IntPtr(0x123456789L), new IntPtr(42) }, seen);
        }

        [Fact]
        public void BuriedPipe_LaggedBoreLosesHeatLikeABarePipeOfItsOuterDiameter()
        {
            var bare = new Insulation();
            bare.InternalDiameter.Value = 0.12;
            bare.InsulationLayers[0].Thickness.Value = 0;
            var lagged = new Insulation();
            lagged.InternalDiameter.Value = 0.1;
            lagged.InsulationLayers[0].Thickness.Value = 0.01;

            Assert.Equal(bare.ExternalHT, lagged.ExternalHT, 9);
        }

        [Fact]
        public void DisconnectSide_FreesTheSideArmAndKeepsTheTeesMainRun()
        {
            var tee = new T_Junction();
            var side = Pipe();
            IPort inlet = tee.PortCollection.Item(0), outlet = tee.PortCollection.Item(1);
            Assert.Equal(0, tee.ConnectUnitOp(2, side, 1));

            tee.DisconnectUnitOp(2);

            Assert.Same(inlet, tee.PortCollection.Item(0));
            Assert.Same(outlet, tee.PortCollection.Item(1));
            Assert.NotSame(tee.PortCollection.Item(2), side.PortCollection.Item(1));
        }
    }
}
