using System;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.HTFSMethodLib
{
	public static partial class HTFSUtility
	{
		public static double RadsToDegrees(double radians) { return radians * 180.0 / Math.PI; }
	}

	public static class Convection
	{
		/// <summary>
		/// Heat transfer coefficient (W/m2/K) of a fluid flowing across a cylinder (Churchill-Bernstein).
		/// </summary>
		public static double HTCOfExternalForcedConvectionOnCylinder(IPhase fluid, double diameter, double velocity)
		{
			double k = fluid.Conductivity.Value;
			double re = fluid.Density.Value * Math.Abs(velocity) * diameter / fluid.Viscosity.Value;
			double pr = fluid.Cp.Value * fluid.Viscosity.Value / k;
			double nu = 0.3 + 0.62 * Math.Sqrt(re) * Math.Pow(pr, 1.0 / 3.0) / Math.Pow(1 + Math.Pow(0.4 / pr, 2.0 / 3.0), 0.25)
				* Math.Pow(1 + Math.Pow(re / 282000.0, 5.0 / 8.0), 4.0 / 5.0);
			return nu * k / diameter;
		}
	}

	public static class Conduction
	{
		/// <summary>
		/// Thermal resistance (m-K/W) of the ground around a cylinder buried with its axis at depth.
		/// </summary>
		public static double ThermalResistanceOfBuriedCylinder(double conductivity, double diameter, double depth)
		{
			double ratio = 2 * depth / diameter;
			return Math.Log(ratio + Math.Sqrt(ratio * ratio - 1)) / (2 * Math.PI * conductivity);
		}
	}
}

namespace BelneLia.Hydraulics.HydraulicMethods
{
	public static class TwoPhaseFlow
	{
		/// <summary>
		/// Gas to liquid velocity ratio in a pipe (Chisholm); viscosities, mass flux and angle do not enter it.
		/// </summary>
		public static double SlipRatioInPipe(double liquidDensity, double gasDensity, double liquidViscosity, double gasViscosity, double gasMassFraction, double massFlux, double angleDegrees)
		{
			return Math.Sqrt(1 - gasMassFraction * (1 - liquidDensity / gasDensity));
		}
	}
}

namespace BelneLia.Hydraulics.HydraulicMethodHandler
{
	using BelneLia.Hydraulics.HydraulicMethods;

	public enum VoidFractionMethodEnum { UNKNOWN, ANGELVISUALCORRELATION, FIXEDVOIDFRACTION }

	public class HydraulicMethodhandler
	{
		/// <summary>
		/// Gas void fraction of the stream: the fixed hold-up gives one less the liquid area share,
		/// otherwise the slip ratio of phases 1 (gas) and 2 (liquid) is used.
		/// </summary>
		public double CalculateVoidFraction(IFlowStream stream, double diameter, double angle, double perCentAreaLiquid, VoidFractionMethodEnum method)
		{
			if (method == VoidFractionMethodEnum.FIXEDVOIDFRACTION)
				return 1 - perCentAreaLiquid;
			IPhase gas = stream.GetPhaseByID(1), liquid = stream.GetPhaseByID(2);
			double x = Math.Max(1e-6, gas.MassFraction.Value);
			double slip = TwoPhaseFlow.SlipRatioInPipe(liquid.Density.Value, gas.Density.Value, liquid.Viscosity.Value, gas.Viscosity.Value, x, 0, angle);
			return 1 / (1 + slip * (1 - x) / x * gas.Density.Value / liquid.Density.Value);
		}
	}
}

namespace AHUtilities
{
	public interface IControlValve { }
}
