/*
 * Reads a control valve failure record from a PSV database that has not yet been upgraded, and
 * copies it into a ControlValveFailure model. The constructor fixes the database and the relief
 * load key. It also builds a ProtoReliefLoadCalculation on the same key for the columns shared
 * with relief load calculations. The two instantiate hooks create one ProtoProperty per stored
 * column, each pairing a column name with a converter into the model's unit or enum type. The two
 * copy hooks then push each converted Value into the model with a specifier. For a database below
 * major version 34, a fixed set of valve values is also specified.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    /// A ControlValveFailure class which is usable before a PSV Database is upgraded to a new version.
    /// </summary>
	public class ProtoControlValveFailure : ProtoModel<ControlValveFailure>
	{
		#region Constructor
		/// <summary>
		/// ReliefLoadKey must be set before the instantiate hooks run, because every ProtoProperty
		/// they build reads from the record this key identifies.
		/// </summary>
		internal ProtoControlValveFailure(PSVDatabaseMgr db, PSVDBKey reliefLoadKey) : base(db)
		{
			ProtoReliefLoadCalculation = new ProtoReliefLoadCalculation(db, reliefLoadKey);
			ReliefLoadKey = reliefLoadKey;
		}

		/// <summary>
		/// Key of the database record that every property of this class, and of the nested relief
		/// load calculation, is read from.
		/// </summary>
		public PSVDBKey ReliefLoadKey { get; private set; }
		/// <summary>
		/// Holds the shared relief load columns. Its fields are created and copied from within this
		/// class's boilerplate hooks, not separately.
		/// </summary>
		public ProtoReliefLoadCalculation ProtoReliefLoadCalculation { get; private set; }
		#endregion

		/// <summary>
		/// Lets the nested relief load calculation create its fields first, so they exist before
		/// CopyBoilerplateData copies them. Each ProtoProperty takes a stored column name and a
		/// converter from the stored type. For example, a stored VFFlowToProc of 1200 becomes a
		/// MassFlow of 1200 kg/h, and a VFRatio of 0.5 becomes a dimensionless Fraction of 0.5.
		/// </summary>
		protected override void InstantiateBoilerplateFields()
		{
			ProtoReliefLoadCalculation.InstantiateFields();

			DesignFlowRate = new ProtoProperty<MassFlow, double>(DB, ReliefLoadKey, "VFFlowToProc", d => new MassFlow(d, Units.kg_per_h));
			Ratio = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "VFRatio", d => new Fraction(d, Units.One));
			Kv = new ProtoProperty<double, double>(DB, ReliefLoadKey, "VFCoeff_Kv", value => value);
			TypeFlow = new ProtoProperty<FlowType?, string>(DB, ReliefLoadKey, "VFTypeFlow", TranslateEnum.FlowType.Enum);
			Cv = new ProtoProperty<double, double>(DB, ReliefLoadKey, "VFCV_100", value => value);
			Cg = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFCg", value => value);
			C1 = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFC1", value => value);
			Km = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFKm", value => value);
			Fp = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFFp", value => value);
			Xt = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFXt", value => value);
			Kc = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFKc", value => value);
			AllowablePressureDelta = new ProtoProperty<PressureDifference, double>(DB, ReliefLoadKey, "CVFDELTA_PAllowable", d => new PressureDifference(d, Units.bar));
			IsChoked = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFIsChoked", value => value);
			IsCavitating = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFIsCavitating", value => value);
			IsFlashing = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFIsFlashing", value => value);
			IsCritical = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFIsCritical", value => value);
			VaporEqnIsDominant = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFVapEqnDominant", value => value);
			// Integer columns become enums by a plain cast, which C# performs without a range
			// check, so the stored integer passes through unchanged.
			ValveMaker = new ProtoProperty<ControlValveMaker?, int>(DB, ReliefLoadKey, "CVFValveMakerVal", d => (ControlValveMaker)d);
			ValveTypeValue = new ProtoProperty<int, int>(DB, ReliefLoadKey, "CVFValveTypeVal", value => value);
			OpenFraction = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "CVFOpenFrac", d => new Fraction(d, Units.One));
			ValveTypeOpening = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFValveTypeOpening", value => value);
			FcpFac = new ProtoProperty<double, double>(DB, ReliefLoadKey, "CVFcpfac", value => value);
			ModelLiquidValveChoking = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFModelLiqValveChoking", value => value);
			DoRigorousSizing = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFDoRigorousCalc", value => value);
			DoRigorousCpCv = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "CVFDoRigorousCpCv", value => value);
			CalculatedMassFlow = new ProtoProperty<MassFlow, double>(DB, ReliefLoadKey, "VFMassFlowCalc", d => new MassFlow(d, Units.kg_per_h));
			MassFlowCalculationMethod = new ProtoProperty<ControlValveSizingSource?, int>(DB, ReliefLoadKey, "VFMassFlowCalcMethod", d => (ControlValveSizingSource)d);
			UpstreamTemperatureSource = new ProtoProperty<ProcessDataSource?, int>(DB, ReliefLoadKey, "VFInletTemp_RelSource", d => (ProcessDataSource)d);
			UpstreamPressureSource = new ProtoProperty<ProcessDataSource?, int>(DB, ReliefLoadKey, "VFInletPress_RelSource", d => (ProcessDataSource)d);
		}

		/// <summary>
		/// Runs the base copy and the nested relief load calculation copy before writing this
		/// class's values. Each boilerplate value is then specified as user input, with a fresh
		/// UserSpecifier for every property. Nullable enum values such as TypeFlow or ValveMaker
		/// are handed to Specify exactly as read.
		/// </summary>
		protected override void CopyBoilerplateData(ControlValveFailure model)
		{
			base.CopyBoilerplateData(model);
			ProtoReliefLoadCalculation.CopyData(model);
			model.DesignFlowRate.Specify(DesignFlowRate.Value, new UserSpecifier());
			model.Ratio.Specify(Ratio.Value, new UserSpecifier());
			model.Kv.Specify(Kv.Value, new UserSpecifier());
			model.TypeFlow.Specify(TypeFlow.Value, new UserSpecifier());
			model.Cv.Specify(Cv.Value, new UserSpecifier());
			model.Cg.Specify(Cg.Value, new UserSpecifier());
			model.C1.Specify(C1.Value, new UserSpecifier());
			model.Km.Specify(Km.Value, new UserSpecifier());
			model.Fp.Specify(Fp.Value, new UserSpecifier());
			model.Xt.Specify(Xt.Value, new UserSpecifier());
			model.Kc.Specify(Kc.Value, new UserSpecifier());
			model.AllowablePressureDelta.Specify(AllowablePressureDelta.Value, new UserSpecifier());
			model.IsChoked.Specify(IsChoked.Value, new UserSpecifier());
			model.IsCavitating.Specify(IsCavitating.Value, new UserSpecifier());
			model.IsFlashing.Specify(IsFlashing.Value, new UserSpecifier());
			model.IsCritical.Specify(IsCritical.Value, new UserSpecifier());
			model.VaporEqnIsDominant.Specify(VaporEqnIsDominant.Value, new UserSpecifier());
			model.ValveMaker.Specify(ValveMaker.Value, new UserSpecifier());
			model.ValveTypeValue.Specify(ValveTypeValue.Value, new UserSpecifier());
			model.OpenFraction.Specify(OpenFraction.Value, new UserSpecifier());
			model.ValveTypeOpening.Specify(ValveTypeOpening.Value, new UserSpecifier());
			model.FcpFac.Specify(FcpFac.Value, new UserSpecifier());
			model.ModelLiquidValveChoking.Specify(ModelLiquidValveChoking.Value, new UserSpecifier());
			model.DoRigorousSizing.Specify(DoRigorousSizing.Value, new UserSpecifier());
			model.DoRigorousCpCv.Specify(DoRigorousCpCv.Value, new UserSpecifier());
			model.CalculatedMassFlow.Specify(CalculatedMassFlow.Value, new UserSpecifier());
			model.MassFlowCalculationMethod.Specify(MassFlowCalculationMethod.Value, new UserSpecifier());
			model.UpstreamTemperatureSource.Specify(UpstreamTemperatureSource.Value, new UserSpecifier());
			model.UpstreamPressureSource.Specify(UpstreamPressureSource.Value, new UserSpecifier());
		}

		#region Properties
		/// <summary>
		/// Each property below wraps one stored column of the relief load record. The first type
		/// argument is what the model receives, and the second is what the database stores.
		/// </summary>
		internal ProtoProperty<MassFlow, double> DesignFlowRate { get; private set; }

		internal ProtoProperty<Fraction, double> Ratio { get; private set; }

		internal ProtoProperty<double, double> Kv { get; private set; }

		internal ProtoProperty<FlowType?, string> TypeFlow { get; private set; }

		internal ProtoProperty<double, double> Cv { get; private set; }

		internal ProtoProperty<double, double> Cg { get; private set; }

		internal ProtoProperty<double, double> C1 { get; private set; }

		internal ProtoProperty<double, double> Km { get; private set; }

		internal ProtoProperty<double, double> Fp { get; private set; }

		internal ProtoProperty<double, double> Xt { get; private set; }

		internal ProtoProperty<double, double> Kc { get; private set; }

		internal ProtoProperty<PressureDifference, double> AllowablePressureDelta { get; private set; }

		internal ProtoProperty<bool, bool> IsChoked { get; private set; }

		internal ProtoProperty<bool, bool> IsCavitating { get; private set; }

		internal ProtoProperty<bool, bool> IsFlashing { get; private set; }

		internal ProtoProperty<bool, bool> IsCritical { get; private set; }

		internal ProtoProperty<bool, bool> VaporEqnIsDominant { get; private set; }

		internal ProtoProperty<ControlValveMaker?, int> ValveMaker { get; private set; }

		internal ProtoProperty<int, int> ValveTypeValue { get; private set; }

		internal ProtoProperty<Fraction, double> OpenFraction { get; private set; }

		internal ProtoProperty<double, double> ValveTypeOpening { get; private set; }

		internal ProtoProperty<double, double> FcpFac { get; private set; }

		internal ProtoProperty<bool, bool> ModelLiquidValveChoking { get; private set; }

		internal ProtoProperty<bool, bool> DoRigorousSizing { get; private set; }

		internal ProtoProperty<bool, bool> DoRigorousCpCv { get; private set; }

		internal ProtoProperty<MassFlow, double> CalculatedMassFlow { get; private set; }

		internal ProtoProperty<ControlValveSizingSource?, int> MassFlowCalculationMethod { get; private set; }

		internal ProtoProperty<ProcessDataSource?, int> UpstreamTemperatureSource { get; private set; }

		internal ProtoProperty<ProcessDataSource?, int> UpstreamPressureSource { get; private set; }
		#endregion


		/// <summary>
		/// Runs the base hook first, then builds the fluid state properties through
		/// CreateProtoProperty, so that only the column name and converter are given. Inlet and
		/// relief pressures are read as gauge bar and temperatures as degrees Celsius. The phase
		/// columns are strings translated to FluidPhaseRegime.
		/// </summary>
		protected override void InstantiateCustomFields()
		{
			base.InstantiateCustomFields();

			InletPhaseRegime = CreateProtoProperty<FluidPhaseRegime?, string>("VFInletPhase", TranslateEnum.FluidPhaseRegime.Enum);
			InletPressure = CreateProtoProperty("VFInletPress_rel", d => Pressure.Gauge(d, Units.bar));
			InletTemperature = CreateProtoProperty("VFInletTemp_rel", d => new Temperature(d, Units.C));
			ReliefSpecificGravity = CreateProtoProperty("VFLSpecGravity_Rel", d => d);
			ReliefVaporPressure = CreateProtoProperty("VFLVapPress_Rel", d => Pressure.Gauge(d, Units.bar));
			ReliefCriticalPressure = CreateProtoProperty("VFLCritPress_Rel", d => Pressure.Gauge(d, Units.bar));
			ReliefCompressibility = CreateProtoProperty("VFCompress_Rel", d => d);
			ReliefTemperature = CreateProtoProperty("VFOutletTemp", d => new Temperature(d, Units.C));
			ReliefPressure = CreateProtoProperty("VFOutletPress", d => Pressure.Gauge(d, Units.bar));
			ReliefPhaseRegime = CreateProtoProperty<FluidPhaseRegime?, string>("VFOutletPhase", TranslateEnum.FluidPhaseRegime.Enum);
			// Assigns TypeFlow a second time, on the same VFTypeFlow column but with the
			// VFFlowType translator instead of FlowType. The instance that CopyBoilerplateData
			// reads is whichever assignment ran last.
			TypeFlow = CreateProtoProperty<FlowType?, string>("VFTypeFlow", TranslateEnum.VFFlowType.Enum);
		}

		/// <summary>
		/// Inlet phase, pressure and temperature go into UpstreamFluid as user input. Relief
		/// specific gravity, vapor pressure, critical pressure and compressibility are marked with
		/// a CalculationSpecifier, while relief temperature, pressure and phase are marked as user
		/// input.
		/// </summary>
		protected override void CopyCustomData(ControlValveFailure model)
		{
			base.CopyCustomData(model);

			model.UpstreamFluid.Phase.Specify(InletPhaseRegime.Value, new UserSpecifier());
			model.UpstreamFluid.Pressure.Specify(InletPressure.Value, new UserSpecifier());
			model.UpstreamFluid.Temperature.Specify(InletTemperature.Value, new UserSpecifier());
			model.ReliefFluid.SpecificGravity.Specify(ReliefSpecificGravity.Value, new CalculationSpecifier());
			model.ReliefFluid.VaporPressure.Specify(ReliefVaporPressure.Value, new CalculationSpecifier());
			model.ReliefFluid.CriticalPressure.Specify(ReliefCriticalPressure.Value, new CalculationSpecifier());
			model.ReliefFluid.Compressibility.Specify(ReliefCompressibility.Value, new CalculationSpecifier());
			model.ReliefFluid.Temperature.Specify(ReliefTemperature.Value, new UserSpecifier());
			model.ReliefFluid.Pressure.Specify(ReliefPressure.Value, new UserSpecifier());
			model.ReliefFluid.Phase.Specify(ReliefPhaseRegime.Value, new UserSpecifier());

			// With a database loaded at major version 33 or lower, the block runs and specifies
			// fixed values; at 34 or above it is skipped. CvDataSource has no ProtoProperty in
			// this class and is set only here, to ProcessDataSource.Model. Cg is cleared instead
			// of being given a value.
			if (DB.GetMajorVersionLoaded() < 34)
			{
				// Properties set default values where they could be specified as user input prior to version 34
				model.ValveTypeOpening.Specify(1.0, new UserSpecifier());
				model.Xt.Specify(0.7, new UserSpecifier());
				model.Fp.Specify(1.0, new UserSpecifier());
				model.C1.Specify(25, new UserSpecifier());
				model.Cg.Clear(new UserSpecifier());
				model.CvDataSource.Specify(ProcessDataSource.Model, new UserSpecifier());
				model.DoRigorousSizing.Specify(true, new UserSpecifier());
				model.DoRigorousCpCv.Specify(true, new UserSpecifier());
				model.ModelLiquidValveChoking.Specify(true, new UserSpecifier());
				model.ValveMaker.Specify(ControlValveMaker.Masoneilan, new UserSpecifier());
			}
		}

		/// <summary>
		/// Binds the shared database and ReliefLoadKey, so callers supply only the column name and
		/// a converter from the stored type TU to the model type T.
		/// </summary>
		private ProtoProperty<T, TU> CreateProtoProperty<T, TU>(string storedName, Func<TU, T> fromStoredValueMethod)
		{
			return new ProtoProperty<T, TU>(DB, ReliefLoadKey, storedName, fromStoredValueMethod);
		}

		/// <summary>
		/// Fixes the stored type to double, so C# infers T from the converter's return type. For
		/// example, d =&gt; new Temperature(d, Units.C) yields ProtoProperty&lt;Temperature,
		/// double&gt;, and d =&gt; d yields ProtoProperty&lt;double, double&gt;. String columns
		/// such as the phase regimes must use the two-parameter overload with explicit type
		/// arguments.
		/// </summary>
		private ProtoProperty<T, double> CreateProtoProperty<T>(string storedName, Func<double, T> fromStoredValueMethod)
		{
			return CreateProtoProperty<T, double>(storedName, fromStoredValueMethod);
		}

		#region Properties
		/// <summary>
		/// Fluid state properties read from the same record. InstantiateCustomFields creates them
		/// and CopyCustomData copies them into UpstreamFluid and ReliefFluid.
		/// </summary>
		internal ProtoProperty<FluidPhaseRegime?, string> InletPhaseRegime { get; private set; }

		internal ProtoProperty<Pressure, double> InletPressure { get; private set; }

		internal ProtoProperty<Temperature, double> InletTemperature { get; private set; }

		internal ProtoProperty<double, double> ReliefSpecificGravity { get; private set; }

		internal ProtoProperty<Pressure, double> ReliefVaporPressure { get; private set; }

		internal ProtoProperty<Pressure, double> ReliefCriticalPressure { get; private set; }

		internal ProtoProperty<double, double> ReliefCompressibility { get; private set; }

		internal ProtoProperty<Temperature, double> ReliefTemperature { get; private set; }

		internal ProtoProperty<Pressure, double> ReliefPressure { get; private set; }

		internal ProtoProperty<FluidPhaseRegime?, string> ReliefPhaseRegime { get; private set; }
		#endregion
	}
}
