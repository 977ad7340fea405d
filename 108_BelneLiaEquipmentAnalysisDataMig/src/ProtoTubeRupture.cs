/*
 * Migrates the tube rupture inputs of one relief load record from the PSV database into a
 * TubeRupture model. Each input is declared as a ProtoProperty that is bound to ReliefLoadKey and
 * a column name, and carries a converter from the stored raw type to the model's typed value.
 * InstantiateBoilerplateFields builds these properties and those of the shared relief load
 * calculation. CopyBoilerplateData then writes every converted value into the model through
 * Specify. InstantiateCustomFields swaps in a tube-rupture-specific translation of the flow type
 * column.
 */
namespace BelneLia.EquipmentAnalysis.DataMigration
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.PSVDatabase;
    using BelneLia.EquipmentAnalysis.Resources;
    using System;
    
    public class ProtoTubeRupture : ProtoModel<TubeRupture>
    {
        /// <summary>
        /// Both this object and its nested relief load calculation read the same record, because
        /// they are given the same key.
        /// </summary>
        internal ProtoTubeRupture(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
                : base(db)
        {
            // The nested calculation is created here but its fields are only built in
            // InstantiateBoilerplateFields, so it cannot be read before that method runs.
            ProtoReliefLoadCalculation = new ProtoReliefLoadCalculation(db, reliefLoadKey);
            ReliefLoadKey = reliefLoadKey;
        }
        public PSVDBKey ReliefLoadKey { get; private set; }
        public ProtoReliefLoadCalculation ProtoReliefLoadCalculation { get; private set; }
        /// <summary>
        /// The trailing comments give the stored column type and unit, which the converter lambdas
        /// below must match.
        /// </summary>
        internal ProtoProperty<double, double> Compressibility { get; private set; } // float - N/A
        internal ProtoProperty<FlowType?, string> TypeFlow { get; private set; } // string
        internal ProtoProperty<MolarMass, double> MolecularWeight { get; private set; } // float - Unit: gram/gmole  [N/A]
        internal ProtoProperty<Fraction, double> SpecificHeatRatio { get; private set; } // float - N/A
        internal ProtoProperty<Distance, double> InnerDiameter { get; private set; } // float - Unit: mm
        internal ProtoProperty<bool, bool> TubeToShell { get; private set; } // bit - N/A
        internal ProtoProperty<Fraction, double> VaporRatio { get; private set; } // float - N/A
        internal ProtoProperty<double, double> SpecificGravity { get; private set; } // float - N/A
        internal ProtoProperty<Pressure, double> OperatingPressure { get; private set; } // float - Unit: bar gauge
        /// <summary>
        /// The tinyint source and phase columns arrive as int and are cast straight to nullable
        /// enums; C# accepts any int in such a cast, so an undefined code passes through unchanged.
        /// </summary>
        internal ProtoProperty<ProcessDataSource?, int> OperatingPressureSource { get; private set; } // tinyint
        internal ProtoProperty<Temperature, double> OperatingTemperature { get; private set; } // float - Unit: degree C
        internal ProtoProperty<ProcessDataSource?, int> OperatingTemperatureSource { get; private set; } // tinyint
        internal ProtoProperty<FluidPhaseRegime?, int> OperatingPhase { get; private set; } // tinyint
        internal ProtoProperty<Pressure, double> ChokePressure { get; private set; } // float - Unit: bar gauge
        internal ProtoProperty<Temperature, double> ChokeTemperature { get; private set; } // float - Unit: degree C
        internal ProtoProperty<FluidPhaseRegime?, int> ChokePhase { get; private set; } // tinyint
        internal ProtoProperty<PressureDifference, double> PressureDelta { get; private set; } // float - Unit: bar
        internal ProtoProperty<MassDensity, double> VaporDensity { get; private set; } // real - Unit: kg/m3
        internal ProtoProperty<MassDensity, double> LiquidDensity { get; private set; } // real - Unit: kg/m3
        /// <summary>
        /// Each column is read under ReliefLoadKey, and units are attached by the converters rather
        /// than stored in the database.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            // Builds the shared relief load fields first, so that CopyBoilerplateData can later
            // copy them through CopyData.
            this.ProtoReliefLoadCalculation.InstantiateFields();
            Compressibility = new ProtoProperty<double, double>(DB, ReliefLoadKey, "TRCompress", value => value);
            // This generic FlowType translation is replaced by the assignment in
            // InstantiateCustomFields, provided that method runs afterwards.
            TypeFlow = new ProtoProperty<FlowType?, string>(DB, ReliefLoadKey, "TRTypeFlow", TranslateEnum.FlowType.Enum);
            MolecularWeight = new ProtoProperty<MolarMass, double>(DB, ReliefLoadKey, "TRMoleWeight", d => new MolarMass(d, Units.g_per_mol));
            SpecificHeatRatio = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "TRSpecHeatRatio", d => new Fraction(d, Units.One));
            InnerDiameter = new ProtoProperty<Distance, double>(DB, ReliefLoadKey, "TRID", d => new Distance(d, Units.mm));
            TubeToShell = new ProtoProperty<bool, bool>(DB, ReliefLoadKey, "TRTubeToShell", value => value);
            VaporRatio = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "TRVaporRatio", d => new Fraction(d, Units.One));
            SpecificGravity = new ProtoProperty<double, double>(DB, ReliefLoadKey, "TRSpecGravity", value => value);
            // For example, a stored 5.0 becomes Pressure.Gauge(5.0, bar), a gauge reading rather
            // than an absolute one.
            OperatingPressure = new ProtoProperty<Pressure, double>(DB, ReliefLoadKey, "TROperPress", d => Pressure.Gauge(d, Units.bar));
            OperatingPressureSource = new ProtoProperty<ProcessDataSource?, int>(DB, ReliefLoadKey, "TROperPressSource", d => (ProcessDataSource?)d);
            OperatingTemperature = new ProtoProperty<Temperature, double>(DB, ReliefLoadKey, "TROperTemp", d => new Temperature(d, Units.C));
            OperatingTemperatureSource = new ProtoProperty<ProcessDataSource?, int>(DB, ReliefLoadKey, "TROperTempSource", d => (ProcessDataSource?)d);
            OperatingPhase = new ProtoProperty<FluidPhaseRegime?, int>(DB, ReliefLoadKey, "TROperPhase", d => (FluidPhaseRegime?)d);
            ChokePressure = new ProtoProperty<Pressure, double>(DB, ReliefLoadKey, "TRChokePressure", d => Pressure.Gauge(d, Units.bar));
            ChokeTemperature = new ProtoProperty<Temperature, double>(DB, ReliefLoadKey, "TRChokeTemperature", d => new Temperature(d, Units.C));
            ChokePhase = new ProtoProperty<FluidPhaseRegime?, int>(DB, ReliefLoadKey, "TRChokePhase", d => (FluidPhaseRegime?)d);
            // The delta is built as a PressureDifference with no gauge reference, unlike
            // OperatingPressure and ChokePressure.
            PressureDelta = new ProtoProperty<PressureDifference, double>(DB, ReliefLoadKey, "TRDeltaP", d => new PressureDifference(d, Units.bar));
            VaporDensity = new ProtoProperty<MassDensity, double>(DB, ReliefLoadKey, "TRVaporDensity", d => new MassDensity(d, Units.kg_per_m3));
            LiquidDensity = new ProtoProperty<MassDensity, double>(DB, ReliefLoadKey, "TRLiquidDensity", d => new MassDensity(d, Units.kg_per_m3));
        }
        /// <summary>
        /// Requires both instantiation methods to have run, since every property is read here
        /// through its Value.
        /// </summary>
        protected override void CopyBoilerplateData(TubeRupture model)
        {
            // The base copy runs first, then the shared relief load data, then the tube rupture
            // inputs, so a later Specify on the same model property would override an earlier one.
            base.CopyBoilerplateData(model);
            this.ProtoReliefLoadCalculation.CopyData(model);
            // Each value is specified with its own new UserSpecifier, which marks migrated data as
            // user input.
            model.Compressibility.Specify(Compressibility.Value, new UserSpecifier());
            model.TypeFlow.Specify(TypeFlow.Value, new UserSpecifier());
            model.MolecularWeight.Specify(MolecularWeight.Value, new UserSpecifier());
            model.SpecificHeatRatio.Specify(SpecificHeatRatio.Value, new UserSpecifier());
            model.InnerDiameter.Specify(InnerDiameter.Value, new UserSpecifier());
            model.TubeToShell.Specify(TubeToShell.Value, new UserSpecifier());
            model.VaporRatio.Specify(VaporRatio.Value, new UserSpecifier());
            model.SpecificGravity.Specify(SpecificGravity.Value, new UserSpecifier());
            model.OperatingPressure.Specify(OperatingPressure.Value, new UserSpecifier());
            model.OperatingPressureSource.Specify(OperatingPressureSource.Value, new UserSpecifier());
            model.OperatingTemperature.Specify(OperatingTemperature.Value, new UserSpecifier());
            model.OperatingTemperatureSource.Specify(OperatingTemperatureSource.Value, new UserSpecifier());
            model.OperatingPhase.Specify(OperatingPhase.Value, new UserSpecifier());
            model.ChokePressure.Specify(ChokePressure.Value, new UserSpecifier());
            model.ChokeTemperature.Specify(ChokeTemperature.Value, new UserSpecifier());
            model.ChokePhase.Specify(ChokePhase.Value, new UserSpecifier());
            model.PressureDelta.Specify(PressureDelta.Value, new UserSpecifier());
            model.VaporDensity.Specify(VaporDensity.Value, new UserSpecifier());
            model.LiquidDensity.Specify(LiquidDensity.Value, new UserSpecifier());
        }

        /// <summary>
        /// TypeFlow is the only property rebuilt here; it keeps the same key and column and changes
        /// only the translator.
        /// </summary>
        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();
            // Reassigning TypeFlow discards the instance built in InstantiateBoilerplateFields, so
            // CopyBoilerplateData reads through whichever of the two translators was assigned
            // last.
            TypeFlow = new ProtoProperty<FlowType?, string>(DB, ReliefLoadKey, "TRTypeFlow", TranslateEnum.TRFlowType.Enum);
        }
    }
}
