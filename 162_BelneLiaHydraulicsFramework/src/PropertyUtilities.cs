using System;
using System.Collections.Generic;
using BelneLia.Hydraulics.Framework;
using BelneLia.Components.Utilities;

namespace BelneLia.Hydraulics.PropertyUtilities
{
	/// <summary>
	/// A real value that may be unknown; FEMPTY marks it unknown.
	/// </summary>
	public interface IRealValue
	{
		double Value { get; set; }
		bool IsUnknown { get; }
		void Erase();
	}

	public delegate void EventForRealValueHandler();
	public delegate void CallBackType();

	public class RealValue : IRealValue
	{
		public const double FEMPTY = Empty.emptyDouble;
		protected double mValue = FEMPTY;

		public RealValue() { }
		public RealValue(double value) { mValue = value; }

		public virtual double Value
		{
			get { return mValue; }
			set { mValue = value; }
		}

		public bool IsUnknown { get { return mValue == FEMPTY; } }

		public void Erase() { mValue = FEMPTY; }

		public static implicit operator double(RealValue value) { return value.Value; }
	}

	/// <summary>
	/// Raises EventForRealValue each time the value is set.
	/// </summary>
	public class RealValueWithEvent : RealValue
	{
		public event EventForRealValueHandler EventForRealValue;

		public override double Value
		{
			get { return mValue; }
			set
			{
				mValue = value;
				if (EventForRealValue != null)
					EventForRealValue();
			}
		}
	}

	public interface IRealValueWithCallBack : IRealValue
	{
		CallBackType CallBack { get; set; }
		bool IsDisabled { get; }
		void EnableCallBack();
		void DisableCallBack();
	}

	/// <summary>
	/// Calls CallBack after each value set, unless the callback is disabled.
	/// </summary>
	public class RealValueWithCallBack : RealValue, IRealValueWithCallBack
	{
		public RealValueWithCallBack(double value) : base(value) { }

		public CallBackType CallBack { get; set; }
		public bool IsDisabled { get; private set; }
		public void EnableCallBack() { IsDisabled = false; }
		public void DisableCallBack() { IsDisabled = true; }

		public override double Value
		{
			get { return mValue; }
			set
			{
				mValue = value;
				if (CallBack != null && !IsDisabled)
					CallBack();
			}
		}
	}

	public enum PhaseType { UNKNOWN, Undefined, MIXEDPHASE, GAS, LIQUID, FREEWATER, CombinedLiquids = FREEWATER + 1, MixedPhase = MIXEDPHASE, VaporPhase = GAS, Vapor = GAS, LiquidPhase = LIQUID }

	public enum PhaseEnum { Mixture = 0 }

	public interface IComponent
	{
		int ID { get; }
	}

	public interface IPhase
	{
		PhaseType PhaseType { get; set; }
		IRealValue Pressure { get; }
		IRealValue Temperature { get; }
		IRealValue Density { get; }
		IRealValue Viscosity { get; }
		IRealValue Cp { get; }
		IRealValue Conductivity { get; }
		IRealValue MassFraction { get; }
		IRealValue Enthalpy { get; }
		IRealValue Entropy { get; }
		IRealValue MolecularWeight { get; }
		IRealValue MolarVapourFraction { get; }
		IRealValue SurfaceTension { get; }
		IRealValue SonicVelocity { get; }
		int NumberOfCompounds { get; }
		IComponent GetComponent(int index);
		void AddComponent(IComponent component);
		void RemoveAllComponents();
		void UpdatePhaseByValue(IPhase refPhase);
		RealValue[] ComponentMoleFractions { get; }
		RealValue[] ComponentMassFractions { get; }
	}

	/// <summary>
	/// The state and properties of one phase of a stream, with its compounds.
	/// </summary>
	public class Phase : IPhase, ICloneable
	{
		private readonly List<IComponent> components = new List<IComponent>();

		public Phase() { }

		public Phase(int NComponents)
		{
			for (int i = 0; i < NComponents; i++)
				AddComponent(null);
		}

		public Phase(Phase refPhase)
		{
			PhaseType = refPhase.PhaseType;
			for (int i = 0; i < refPhase.NumberOfCompounds; i++)
				AddComponent(refPhase.GetComponent(i));
			UpdatePhaseByValue(refPhase);
		}

		public PhaseType PhaseType { get; set; }
		public IRealValue Pressure { get; } = new RealValue();
		public IRealValue Temperature { get; } = new RealValue();
		public IRealValue Density { get; } = new RealValue();
		public IRealValue Viscosity { get; } = new RealValue();
		public IRealValue Cp { get; } = new RealValue();
		public IRealValue Conductivity { get; } = new RealValue();
		public IRealValue MassFraction { get; } = new RealValue();
		public IRealValue Enthalpy { get; } = new RealValue();
		public IRealValue Entropy { get; } = new RealValue();
		public IRealValue MolecularWeight { get; } = new RealValue();
		public IRealValue MolarVapourFraction { get; } = new RealValue();
		public IRealValue SurfaceTension { get; } = new RealValue();
		public IRealValue SonicVelocity { get; } = new RealValue();
		public RealValue[] ComponentMoleFractions { get; private set; } = new RealValue[0];
		public RealValue[] ComponentMassFractions { get; private set; } = new RealValue[0];

		public int NumberOfCompounds { get { return components.Count; } }

		public IComponent GetComponent(int index) { return components[index]; }

		public void AddComponent(IComponent component)
		{
			components.Add(component);
			ComponentMoleFractions = Grow(ComponentMoleFractions);
			ComponentMassFractions = Grow(ComponentMassFractions);
		}

		public void RemoveAllComponents()
		{
			components.Clear();
			ComponentMoleFractions = new RealValue[0];
			ComponentMassFractions = new RealValue[0];
		}

		private static RealValue[] Grow(RealValue[] values)
		{
			RealValue[] grown = new RealValue[values.Length + 1];
			Array.Copy(values, grown, values.Length);
			grown[values.Length] = new RealValue();
			return grown;
		}

		private IRealValue[] Scalars()
		{
			return new[] { Pressure, Temperature, Density, Viscosity, Cp, Conductivity, MassFraction, Enthalpy, Entropy, MolecularWeight, MolarVapourFraction, SurfaceTension, SonicVelocity };
		}

		public virtual object Clone() { return new Phase(this); }

		/// <summary>Copies the known values of refPhase.</summary>
		public virtual void UpdatePhaseByValue(IPhase refPhase)
		{
			Phase other = (Phase)refPhase;
			IRealValue[] mine = Scalars(), theirs = other.Scalars();
			for (int i = 0; i < mine.Length; i++)
				if (!theirs[i].IsUnknown)
					mine[i].Value = theirs[i].Value;
			for (int i = 0; i < Math.Min(NumberOfCompounds, other.NumberOfCompounds); i++)
			{
				if (!other.ComponentMoleFractions[i].IsUnknown) ComponentMoleFractions[i].Value = other.ComponentMoleFractions[i].Value;
				if (!other.ComponentMassFractions[i].IsUnknown) ComponentMassFractions[i].Value = other.ComponentMassFractions[i].Value;
			}
		}

		/// <summary>Sets each value to the one interpolated between phase1 and phase2 at localDistance of totalDistance.</summary>
		public virtual void AvaragePhase(IPhase phase1, IPhase phase2, double localDistance, double totalDistance, bool overrideExistingData)
		{
			IRealValue[] mine = Scalars(), ins = ((Phase)phase1).Scalars(), outs = ((Phase)phase2).Scalars();
			for (int i = 0; i < mine.Length; i++)
				PlugAverageValue(ins[i], outs[i], mine[i], overrideExistingData, localDistance, totalDistance);
		}

		protected void PlugAverageValue(IRealValue valIN, IRealValue valOUT, IRealValue valAverage, bool overrideExistingData, double localDistance, double totalDistance)
		{
			if (valIN.IsUnknown || valOUT.IsUnknown || (!valAverage.IsUnknown && !overrideExistingData))
				return;
			double fraction = totalDistance == 0 ? 0 : localDistance / totalDistance;
			valAverage.Value = valIN.Value + (valOUT.Value - valIN.Value) * fraction;
		}
	}

	public interface IFlowStream
	{
		int StreamID { get; set; }
		int NumberOfPhases { get; set; }
		IRealValue MassFlowrate { get; set; }
		/// <summary>The liquids taken together, where a property package sets them.</summary>
		IPhase CombinedLiquidPhase { get; set; }
		object Clone();
		IPhase GetPhaseByID(int id);
		IPhase GetPhaseByType(PhaseType type);
		void UpdateStreamByValue(IFlowStream refFlowStream);
		void AvarageFlowStream(IFlowStream flowStream1, IFlowStream flowStream2, double localDistance, double totalDistance, bool overrideExistingData);
	}

	/// <summary>
	/// A stream: phase 0 is the mixed phase, then gas, liquid and free water.
	/// </summary>
	public class FlowStream : IFlowStream, ICloneable
	{
		private IPhase[] phases;

		public FlowStream() : this(4) { }

		public FlowStream(int NPhases)
		{
			phases = new IPhase[NPhases];
			for (int i = 0; i < NPhases; i++)
			{
				phases[i] = GetNewPhase(0);
				phases[i].PhaseType = i < 4 ? new[] { PhaseType.MIXEDPHASE, PhaseType.GAS, PhaseType.LIQUID, PhaseType.FREEWATER }[i] : PhaseType.UNKNOWN;
			}
		}

		public int StreamID { get; set; }
		public IRealValue MassFlowrate { get; set; } = new RealValue();
		public IPhase CombinedLiquidPhase { get; set; }

		/// <summary>Number of phases without the mixed phase.</summary>
		public int NumberOfPhases
		{
			get { return phases.Length - 1; }
			set
			{
				IPhase[] old = phases;
				phases = new IPhase[value + 1];
				for (int i = 0; i <= value; i++)
				{
					phases[i] = i < old.Length ? old[i] : GetNewPhase(0);
					if (i >= old.Length)
						phases[i].PhaseType = i < 4 ? new[] { PhaseType.MIXEDPHASE, PhaseType.GAS, PhaseType.LIQUID, PhaseType.FREEWATER }[i] : PhaseType.UNKNOWN;
				}
			}
		}

		public IPhase GetPhaseByID(int id) { return phases[id]; }

		public IPhase GetPhaseByType(PhaseType type)
		{
			return Array.Find(phases, p => p.PhaseType == type);
		}

		public virtual IPhase GetNewPhase(int nCompounds) { return new Phase(nCompounds); }

		public virtual object Clone()
		{
			FlowStream copy = new FlowStream(phases.Length);
			copy.UpdateStreamByValue(this);
			return copy;
		}

		public virtual void UpdateStreamByValue(IFlowStream refFlowStream)
		{
			StreamID = refFlowStream.StreamID;
			if (!refFlowStream.MassFlowrate.IsUnknown)
				MassFlowrate.Value = refFlowStream.MassFlowrate.Value;
			for (int i = 0; i <= Math.Min(NumberOfPhases, refFlowStream.NumberOfPhases); i++)
				((Phase)phases[i]).UpdatePhaseByValue(refFlowStream.GetPhaseByID(i));
		}

		public virtual void AvarageFlowStream(IFlowStream flowStream1, IFlowStream flowStream2, double localDistance, double totalDistance, bool overrideExistingData)
		{
			for (int i = 0; i <= NumberOfPhases; i++)
				((Phase)phases[i]).AvaragePhase(flowStream1.GetPhaseByID(i), flowStream2.GetPhaseByID(i), localDistance, totalDistance, overrideExistingData);
		}
	}

	public interface IPhysicalPropertyPackage
	{
		double CalculateProperty(IFlowStream Stream, PropertyType RT, PhaseType PT, FlashType FT, double data1, double data2);
		void FlashStream(IFlowStream Stream, FlashType FT, double data1, double data2);
		void ReflashStreamWithSameComposition(IFlowStream Stream, FlashType FT, double data1, double data2);
	}

	public interface IAHPhysicalPropertyPackageBase : IPhysicalPropertyPackage
	{
		IMessageLog Log { get; set; }
	}

	public enum FlarenetEnthalpyMethodType { Flarenet, PropertyPackage }

	/// <summary>
	/// A property package that can use the Flarenet enthalpy method.
	/// </summary>
	public abstract class AHPPPWithFlarenet : AHPhysicalPropertyPackageBase
	{
		public FlarenetEnthalpyMethodType EnthalpyMethod { get; set; }
	}

	public interface IPressureDropCurveCollection { }

	public interface ICompressor { }
}
