using BelneLia.Components.Utilities;

namespace BelneLia.Hydraulics.PropertyUtilities
{
	/// <summary>How a stream is flashed: by the pair of variables held fixed (Empty = no flash yet).</summary>
	public enum FlashType { Empty, TP, PH, PS, PV, TV, PressureEnthalpy = PH, PressureVaporFraction = PV, fltTemperature = TP, fltVapourFraction = PV, fltPressure = PH }

	/// <summary>The physical properties a property package calculates for a stream phase.</summary>
	public enum PropertyType
	{
		Temperature, Pressure, Density, Enthalpy, Entropy, HeatCapacityCp, HeatCapacityCpCvRatio,
		CriticalPresssure, MolecularWt, SurfaceTension, VaporFraction, VaporMassFraction, Viscosity, Cp = HeatCapacityCp
	}

	/// <summary>
	/// Base for the property packages the hydraulic calculators call: flash a stream and calculate its properties.
	/// Check marks the package ready for a stream; a disabled check is skipped until re-enabled.
	/// </summary>
	public abstract class AHPhysicalPropertyPackageBase : IAHPhysicalPropertyPackageBase
	{
		protected bool mReady;
		protected bool mCheckDisable;

		public IMessageLog Log { get; set; }

		public abstract double CalculateBubblePoint(IFlowStream Stream, double Pressure);
		public abstract double CalculateDewPoint(IFlowStream Stream, double Pressure);
		public abstract double CalculateProperty(IFlowStream Stream, PropertyType RT, PhaseType PT, FlashType FT, double data1, double data2);
		public abstract double CalculateSurfaceTension(IFlowStream Stream, PhaseType PT, FlashType FT, double data1, double data2);
		protected abstract void Check(IFlowStream Stream);
		protected abstract void Check(IFlowStream Stream, bool Disable);
		public abstract void FlashStream(IFlowStream Stream, FlashType FT, double data1, double data2);
		public abstract void ReflashStreamWithSameComposition(IFlowStream Stream, FlashType FT, double data1, double data2);
	}
}
