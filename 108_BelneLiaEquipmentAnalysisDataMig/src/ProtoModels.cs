/*
 * Reads relief-load and fan-failure scenario values from the PSV database by record key and copies
 * them into the matching model objects. Each reader class builds ProtoProperty readers in its
 * Instantiate overrides. Each reader pairs a stored field name with a conversion from the stored
 * double or string into a unit-bearing quantity or nullable enum. The Copy overrides then push
 * every reader's Value into the model through Specify. Relief-load inputs are tagged with
 * UserSpecifier, while fluid values taken from the orifice-calculation child record are tagged
 * with CalculationSpecifier. The fan-failure reader owns a relief-load-calculation reader on the
 * same key and drives it from its own overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    #region Relief Loads
    /// <summary>
    /// Reader for one ReliefLoad record: the boilerplate fields come from the relief-load record
    /// itself, while the fluid fields come from that record's orifice-calculation child, reached
    /// through OrificeCalcKey.
    /// </summary>
    public class ProtoReliefLoad : ProtoModel<ReliefLoad>
    {
        /// <summary>
        /// Saturation volumes are never copied to the model directly; CopyCustomData uses them only
        /// to fill an empty vapor or liquid specific volume.
        /// </summary>
        private ProtoProperty<SpecificVolume, double> _VaporSpecificVolumeAtSaturation;
        private ProtoProperty<SpecificVolume, double> _LiquidSpecificVolumeAtSaturation;

        /// <summary>
        /// Only the key is stored here, so every ProtoProperty stays null until the Instantiate
        /// overrides run.
        /// </summary>
        internal ProtoReliefLoad(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
            : base(db)
        {
            ReliefLoadKey = reliefLoadKey;
        }
        public PSVDBKey ReliefLoadKey { get; private set; }
        internal ProtoProperty<MassFlow, double> MassFlow { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> MassFlowSource { get; private set; }
        internal ProtoProperty<Fraction, double> VaporFraction { get; private set; }
        internal ProtoProperty<FluidPhaseRegime?, string> Phase { get; private set; }
        internal ProtoProperty<Temperature, double> ReliefTemperature { get; private set; }
        internal ProtoProperty<ReliefTemperatureSource?, string> ReliefTemperatureSource { get; private set; }
        
        /// <summary>
        /// Every reader here is bound to ReliefLoadKey and converts the raw value, e.g. a stored
        /// 1500 under TotalReliefLoad becomes a MassFlow of 1500 kg/h, and the string fields go
        /// through TranslateEnum into nullable enums.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            MassFlow = new ProtoProperty<MassFlow, double>(DB, ReliefLoadKey, "TotalReliefLoad",
                d => new MassFlow(d, Units.kg_per_h));
            MassFlowSource = new ProtoProperty<ProcessDataSource?, string>(DB, ReliefLoadKey, "RelFlowSource",
                TranslateEnum.ProcessDataSource.Enum);
            // Units.One means the stored number is a plain ratio, so 0.25 is a quarter vapor;
            // compare FlowFraction, which is stored as a percent.
            VaporFraction = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "VaporFraction",
                d => new Fraction(d, Units.One));
            Phase = new ProtoProperty<FluidPhaseRegime?, string>(DB, ReliefLoadKey, "Phase",
                TranslateEnum.FluidPhaseRegime.Enum);
            ReliefTemperature = new ProtoProperty<Temperature, double>(DB, ReliefLoadKey, "RelTemp",
                d => new Temperature(d, Units.C));
            ReliefTemperatureSource = new ProtoProperty<ReliefTemperatureSource?, string>(DB, ReliefLoadKey, "RelTempSource",
                TranslateEnum.ReliefTemperatureSource.Enum);
        }
        /// <summary>
        /// UserSpecifier marks these values as user-entered, in contrast to the
        /// CalculationSpecifier used for the fluid results.
        /// </summary>
        protected override void CopyBoilerplateData(ReliefLoad model)
        {
            base.CopyBoilerplateData(model);
            model.MassFlow.Specify(MassFlow.Value, new UserSpecifier());
            model.MassFlowSource.Specify(MassFlowSource.Value, new UserSpecifier());
            model.VaporFraction.Specify(VaporFraction.Value, new UserSpecifier());
            model.Phase.Specify(Phase.Value, new UserSpecifier());
            model.ReliefTemperature.Specify(ReliefTemperature.Value, new UserSpecifier());
            model.ReliefTemperatureSource.Specify(ReliefTemperatureSource.Value, new UserSpecifier());
        }

        #region FluidCalculation Fields
        /// <summary>
        /// These are public and read from the orifice-calculation record rather than the
        /// relief-load record, because they are created through CreateProtoProperty.
        /// </summary>
        public ProtoProperty<Fraction, double> FluidSpecificHeatRatio { get; private set; }
        public ProtoProperty<MolarMass, double> FluidMolarMass { get; private set; }
        public ProtoProperty<double, double> FluidCompressibility { get; private set; }
        public ProtoProperty<DynamicViscosity, double> FluidDynamicViscosity { get; private set; }
        public ProtoProperty<double, double> FluidSpecificGravity { get; private set; }
        public ProtoProperty<Fraction, double> FluidVaporMassFraction { get; private set; }
        public ProtoProperty<SpecificVolume, double> FluidVaporSpecificVolume { get; private set; }
        public ProtoProperty<SpecificVolume, double> FluidLiquidSpecificVolume { get; private set; }
        public ProtoProperty<SpecificVolume, double> FluidSpecificVolume { get; private set; }
        public ProtoProperty<SpecificEnergy, double> FluidLiquidMassEnthalpyOfVaporization { get; private set; }
        public ProtoProperty<SpecificHeatCapacity, double> FluidConstantPressureSpecificHeatCapacity { get; private set; }
        public ProtoProperty<Pressure, double> FluidBubblePressure { get; private set; }
        public ProtoProperty<SpecificEnergy, double> FluidMassEnthalpyOfVaporization { get; private set; }

        #endregion


        #region OrificeCalculation fields I need
        private PSVDBKey _orificeCalcKey;
        /// <summary>
        /// Lazily takes the first OrificeCalculation child of the relief load and caches it; with
        /// no such child First throws InvalidOperationException, and with several children only the
        /// first is used.
        /// </summary>
        private PSVDBKey OrificeCalcKey
        {
            get
            {
                return _orificeCalcKey ??
                  (_orificeCalcKey = DB.GetChildrenKeys(ReliefLoadKey, eRecordType.OrificeCalculation).ToList().First());
            }
        }
        #endregion

        /// <summary>
        /// The first CreateProtoProperty call triggers the OrificeCalcKey lookup, so a relief load
        /// without an orifice calculation fails here.
        /// </summary>
        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();

            FluidSpecificHeatRatio = CreateProtoProperty<Fraction, double>("SpecHeatRatio", Fraction.FromNumber);
            FluidMolarMass = CreateProtoProperty<MolarMass, double>("RelMolWeight",
                d => new MolarMass(d, Units.g_per_mol));
            // The identity converter keeps dimensionless values such as compressibility as bare
            // doubles.
            FluidCompressibility = CreateProtoProperty<double, double>("RelCompress", d => d);
            FluidDynamicViscosity = CreateProtoProperty<DynamicViscosity, double>("RelViscosity",
                d => new DynamicViscosity(d, Units.cP));
            FluidSpecificGravity = CreateProtoProperty<double, double>("SpecGravity", d => d);
            FluidVaporMassFraction = CreateProtoProperty<Fraction, double>("xo", Fraction.FromNumber);
            FluidVaporSpecificVolume = CreateProtoProperty<SpecificVolume, double>("V_vo",
                d => new SpecificVolume(d, Units.m3_per_kg));
            FluidLiquidSpecificVolume = CreateProtoProperty<SpecificVolume, double>("V_lo",
                d => new SpecificVolume(d, Units.m3_per_kg));
            FluidSpecificVolume = CreateProtoProperty<SpecificVolume, double>("vo",
                d => new SpecificVolume(d, Units.m3_per_kg));
            FluidLiquidMassEnthalpyOfVaporization = CreateProtoProperty<SpecificEnergy, double>("h_vlo",
                d => new SpecificEnergy(d, Units.kJ_per_kg));
            // Heat capacity is stored in kcal/(kg·°C), unlike the enthalpies beside it, which are
            // stored in kJ/kg, so the units must not be unified.
            FluidConstantPressureSpecificHeatCapacity = CreateProtoProperty<SpecificHeatCapacity, double>("Cp",
                d => new SpecificHeatCapacity(d, Units.kcal_per_kg_C));
            // The stored bar value is treated as absolute pressure, e.g. 5 becomes 5 bar absolute
            // rather than gauge.
            FluidBubblePressure = CreateProtoProperty<Pressure, double>("Ps",
                d => Pressure.Absolute(d, Units.bar));
            FluidMassEnthalpyOfVaporization = CreateProtoProperty<SpecificEnergy, double>("h_vls",
                d => new SpecificEnergy(d, Units.kJ_per_kg));

            _VaporSpecificVolumeAtSaturation = CreateProtoProperty<SpecificVolume, double>("V_vs",
                d => new SpecificVolume(d, Units.m3_per_kg));
            _LiquidSpecificVolumeAtSaturation = CreateProtoProperty<SpecificVolume, double>("V_ls",
                d => new SpecificVolume(d, Units.m3_per_kg));
        }
        /// <summary>
        /// Values copied from the orifice calculation are tagged with CalculationSpecifier so the
        /// model treats them as computed, not entered.
        /// </summary>
        protected override void CopyCustomData(ReliefLoad model)
        {
            base.CopyCustomData(model);
            model.Fluid.SpecificHeatRatio.Specify(FluidSpecificHeatRatio.Value, new CalculationSpecifier());
            model.Fluid.MolarMass.Specify(FluidMolarMass.Value, new CalculationSpecifier());
            model.Fluid.Compressibility.Specify(FluidCompressibility.Value, new CalculationSpecifier());
            model.Fluid.DynamicViscosity.Specify(FluidDynamicViscosity.Value, new CalculationSpecifier());
            model.Fluid.SpecificGravity.Specify(FluidSpecificGravity.Value, new CalculationSpecifier());
            model.Fluid.VaporMassFraction.Specify(FluidVaporMassFraction.Value, new CalculationSpecifier());
            model.Fluid.VaporSpecificVolume.Specify(FluidVaporSpecificVolume.Value, new CalculationSpecifier());
            model.Fluid.LiquidSpecificVolume.Specify(FluidLiquidSpecificVolume.Value, new CalculationSpecifier());
            model.Fluid.SpecificVolume.Specify(FluidSpecificVolume.Value, new CalculationSpecifier());
            model.Fluid.LiquidMassEnthalpyOfVaporization.Specify(FluidLiquidMassEnthalpyOfVaporization.Value, new CalculationSpecifier());
            model.Fluid.ConstantPressureSpecificHeatCapacity.Specify(FluidConstantPressureSpecificHeatCapacity.Value, new CalculationSpecifier());
            model.Fluid.BubblePressure.Specify(FluidBubblePressure.Value, new CalculationSpecifier());
            model.Fluid.MassEnthalpyOfVaporization.Specify(FluidMassEnthalpyOfVaporization.Value, new CalculationSpecifier());

            // GetValueOrDefault turns a missing source into the enum's default value. Only
            // UserTemperature and LatentHeat clear the model's vapor fraction, and the IsEmpty
            // check skips the Clear when there is nothing to remove.
            switch (model.ReliefTemperatureSource.Value.GetValueOrDefault())
            {
                case Infrastructure.ReliefTemperatureSource.UserTemperature:
                case Infrastructure.ReliefTemperatureSource.LatentHeat:
                    if (!(model.VaporFraction.IsEmpty))
                        model.VaporFraction.Clear(new UserSpecifier());
                    break;
            }

            // Most likely cause of a null vapor specific volume is the vapor fraction is 0.
            if (model.Fluid.VaporSpecificVolume.IsEmpty)
                model.Fluid.VaporSpecificVolume.Specify(_VaporSpecificVolumeAtSaturation.Value, new CalculationSpecifier());
            // Most likely cause of a null liquid specific volume is the vapor fraction is 1.
            if (model.Fluid.LiquidSpecificVolume.IsEmpty)
                model.Fluid.LiquidSpecificVolume.Specify(_LiquidSpecificVolumeAtSaturation.Value, new CalculationSpecifier());
        }

        /// <summary>
        /// Binds each reader to OrificeCalcKey instead of ReliefLoadKey, so storedName must be a
        /// field of the orifice-calculation record.
        /// </summary>
        private ProtoProperty<T, TU> CreateProtoProperty<T, TU>(string storedName, Func<TU, T> fromStoredValueMethod)
        {
            // Each call re-reads OrificeCalcKey, but the getter caches the key, so the database is
            // queried only once per instance.
            return new ProtoProperty<T, TU>(DB, OrificeCalcKey, storedName, fromStoredValueMethod);
        }
    }

    /// <summary>
    /// Reader for ReliefLoadCalculation that adds no fields of its own; it exists so that scenario
    /// readers such as ProtoFanFailure can delegate the calculation-level part to it.
    /// </summary>
    public class ProtoReliefLoadCalculation : ProtoModel<ReliefLoadCalculation>
    {
        internal ProtoReliefLoadCalculation(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
            : base(db)
        {
            ReliefLoadKey = reliefLoadKey;
        }
        public PSVDBKey ReliefLoadKey { get; private set; }

        /// <summary>
        /// Intentionally empty, because this class reads no fields beyond what ProtoModel handles.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            
        }

        /// <summary>
        /// Copies only what the base class copies; ProtoFanFailure passes its FanFailure model
        /// here.
        /// </summary>
        protected override void CopyBoilerplateData(ReliefLoadCalculation model)
        {
            base.CopyBoilerplateData(model);

        }
    }
    
    #endregion

    #region Scenarios
    /// <summary>
    /// Reader for a fan-failure scenario; its own fields and its nested calculation reader share
    /// one relief-load key.
    /// </summary>
    public class ProtoFanFailure : ProtoModel<FanFailure>
    {
        internal ProtoFanFailure(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
            : base(db)
        {
            // The nested reader is built in the constructor so it already exists when
            // InstantiateBoilerplateFields calls InstantiateFields on it.
            ProtoReliefLoadCalculation = new ProtoReliefLoadCalculation(db, reliefLoadKey);
            ReliefLoadKey = reliefLoadKey;
        }
        public PSVDBKey ReliefLoadKey { get; private set; }
        public ProtoReliefLoadCalculation ProtoReliefLoadCalculation { get; private set; }
        #region includes properties of ReliefCalculation
        internal ProtoProperty<MassFlow, double> DesignFlowRate { get; private set; }
        internal ProtoProperty<Fraction, double> FlowFraction { get; private set; }
        #endregion

        protected override void InstantiateBoilerplateFields()
        {
            // The nested reader's fields are instantiated before this class's own fields, so both
            // sets are ready before any copy.
            ProtoReliefLoadCalculation.InstantiateFields();
            DesignFlowRate = new ProtoProperty<MassFlow, double>(DB, ReliefLoadKey, "FFDesRate",
                d => new MassFlow(d, Units.kg_per_h));
            // Units.Percent means a stored 50 is read as 50 percent, i.e. half the design flow,
            // unlike VaporFraction, which is stored as a plain ratio.
            FlowFraction = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "FFPercent",
                d => new Fraction(d, Units.Percent));
        }
        protected override void CopyBoilerplateData(FanFailure model)
        {
            base.CopyBoilerplateData(model);
            // Calculation-level data goes into the same FanFailure model before the fan-specific
            // fields are specified.
            ProtoReliefLoadCalculation.CopyData(model);
            model.DesignFlowRate.Specify(DesignFlowRate.Value, new UserSpecifier());
            model.FlowFraction.Specify(FlowFraction.Value, new UserSpecifier());
        }
    }
    #endregion
}
