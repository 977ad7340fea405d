using System;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.HTFSMethodLib
{
	public static partial class HTFSUtility
	{
		/// <summary>
		/// Pressure (Pa) at which the stream's mass flow through a bore of the given diameter (m) reaches sonic
		/// velocity. The mass flux sonic flow carries grows in proportion to pressure at fixed temperature, so
		/// the choke pressure is the stream pressure scaled by the mass flux over rho times c.
		/// </summary>
		public static double GetChockedPressure(IFlowStream stream, IPhysicalPropertyPackage pkg, double diameter)
		{
			IPhase phase = stream.GetPhaseByID(0);
			double massFlux = Math.Abs(stream.MassFlowrate.Value) / (Math.PI * diameter * diameter / 4);
			return phase.Pressure.Value * massFlux / (phase.Density.Value * CalcSonicVelocity(pkg, stream));
		}

		/// <summary>
		/// Sonic velocity (m/s) of the stream's mixed phase: the phase's own value where known, else
		/// sqrt(k P / rho) with the heat capacity ratio k from the property package.
		/// </summary>
		public static double CalcSonicVelocity(IPhysicalPropertyPackage pkg, IFlowStream stream)
		{
			IPhase phase = stream.GetPhaseByID(0);
			if (!phase.SonicVelocity.IsUnknown)
				return phase.SonicVelocity.Value;
			double k = pkg.CalculateProperty(stream, PropertyType.HeatCapacityCpCvRatio, PhaseType.MIXEDPHASE, FlashType.Empty, 0, 0);
			return Math.Sqrt(k * phase.Pressure.Value / phase.Density.Value);
		}
	}
}
