// Stands in for BelneLia.Hydraulics.SSNetworkSolver.SSNetworkSolver, the steady-state network solver engine.
// It solves a chain of pipe segments simply: from the first segment's inlet (pressure, mass flow, density and
// viscosity of the mixed phase) each segment's outlet pressure is the inlet pressure less the Darcy-Weisbach
// friction loss (Swamee-Jain friction factor, 64/Re when laminar) and the static head of its height change;
// each unit op's solver results hold its pressure drop (Pa) as item 0.
using System;
using System.Collections;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public partial class SSNetworkSolver : CSolverSS
    {
        public override string SolverName => "SSNetworkSolver";

        public override SolverStatusHandler SolverStatusUpdate { get; set; }

        public override void Initialise(ArrayList Estimates) { }

        public override bool IsValid(ref string message) => true;

        public override void InletOptions(ref PortDirectionEnum[] inlets) { inlets = new[] { PortDirectionEnum.PortPressure }; }

        public override void OutletOptions(ref PortDirectionEnum[] inlets) { inlets = new[] { PortDirectionEnum.PortUndefined }; }

        public override void Solve()
        {
            IUnitOp op = null;
            foreach (IUnitOp candidate in Network.UnitOps)
            {
                IUnitOp upstream = null;
                candidate.GetConnectedUnitOp(0, ref upstream);
                if (upstream == null) { op = candidate; break; }
            }
            IFlowStream inlet = Stream(op, 0);
            while (op != null)
            {
                IFlowStream outlet = Stream(op, 1);
                outlet.UpdateStreamByValue(inlet);
                PipeSegment pipe = op as PipeSegment;
                double drop = pipe != null ? PressureDrop(pipe, inlet) : 0;
                if (pipe != null)
                    outlet.GetPhaseByID(0).Pressure.Value = inlet.GetPhaseByID(0).Pressure.Value - drop;
                if (op.SolverUnitOp != null)
                {
                    var results = op.SolverUnitOp.UnitOpSolverResults;
                    if (results.Count == 0)
                        results.Add(new BelneLia.Hydraulics.Data.RealProperty(drop));
                    else
                        ((BelneLia.Hydraulics.Data.RealProperty)results.GetItem(0)).Value = drop;
                }
                IUnitOp next = null;
                op.GetConnectedUnitOp(1, ref next);
                if (next != null)
                    Stream(next, 0).UpdateStreamByValue(outlet);
                op = next;
                inlet = outlet;
            }
        }

        private static IFlowStream Stream(IUnitOp op, int port)
        {
            IPort p = op.PortCollection.Item(port);
            if (p.FlowStream == null)
                p.HydraulicFlowStream = new HydraulicFlowStream();
            return p.FlowStream;
        }

        private static double PressureDrop(PipeSegment pipe, IFlowStream inlet)
        {
            IPhase fluid = inlet.GetPhaseByID(0);
            double d = pipe.InternalDiameter.Value, rho = fluid.Density.Value;
            double velocity = inlet.MassFlowrate.Value / (rho * Math.PI * d * d / 4);
            double re = rho * Math.Abs(velocity) * d / fluid.Viscosity.Value;
            double roughness = pipe.Roughness.IsUnknown ? 0 : pipe.Roughness.Value;
            double f = re < 2300 ? 64 / re : 0.25 / Math.Pow(Math.Log10(roughness / (3.7 * d) + 5.74 / Math.Pow(re, 0.9)), 2);
            double height = pipe.Height.IsUnknown ? 0 : pipe.Height.Value;
            return f * pipe.Length.Value / d * rho * velocity * Math.Abs(velocity) / 2 + rho * 9.80665 * height;
        }
    }
}
