using BelneLia.Adb.AdsAccessor;
using System;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	/// <summary>
	/// Wraps an accumulation element. Each property looks up its sub-element again on every call
	/// and caches nothing.
	/// </summary>
	public class BatchAccumulationInfo
	{
		/// <summary>
		/// time, H:M:S
		/// </summary>
		public const int UnitRowOfTime = 24;

		/// <summary>
		/// mass, Kg
		/// </summary>
		public const int UnitRowOfMass = 18;

		/// <summary>
		/// mole, Kmol
		/// </summary>
		public const int UnitRowOfMole = 51;

		/// <summary>
		/// volume in m3, this is not correct cooridinately in total volume unit row, because it is a dynamic unit in batch.
		/// </summary>
		public const int UnitRowOfVol = 27;

		/// <summary>
		/// enthalpy, J
		/// </summary>
		public const int UnitRowOfEnthalpy = 53;

		private AccessorElement AccumulationElement { get; }

		public AccessorElement CurrentTimeElement
		{
			get
			{
				return AdbDataProvider.GetSubElement(AccumulationElement, "CurrentTime");
			}
		}

		public AccessorElement MassTotalElement
		{
			get
			{
				return AdbDataProvider.GetSubElement(AccumulationElement, "MassTotal");
			}
		}

		public AccessorElement MoleTotalElement
		{
			get
			{
				return AdbDataProvider.GetSubElement(AccumulationElement, "MoleTotal");
			}
		}

		public AccessorElement VolTotalElement
		{
			get
			{
				return AdbDataProvider.GetSubElement(AccumulationElement, "VolTotal");
			}
		}

		public AccessorElement EnthalpyTotalElement
		{
			get
			{
				return AdbDataProvider.GetSubElement(AccumulationElement, "EnthalpyTotal");
			}
		}

		/// <summary>
		/// The component name is added to the path as-is, for example "MassComponent.WATER".
		/// </summary>
		public AccessorElement GetMassComponentElement(string component)
		{
			return AdbDataProvider.GetSubElement(AccumulationElement, "MassComponent." + component);
		}

		public AccessorElement GetMoleComponentElement(string component)
		{
			return AdbDataProvider.GetSubElement(AccumulationElement, "MoleComponent." + component);
		}

		public BatchAccumulationInfo(AccessorElement accumulationElement)
		{
			AccumulationElement = accumulationElement ?? throw new ArgumentNullException("accumulationElement");
		}
	}
}
