/*
 * Maps a stored orifice-calculation record onto a PrdConstraintsDefinition model: relief flow,
 * superimposed and built-up backpressure, a case-configuration flag and total backpressure.
 * InstantiateBoilerplateFields binds each field to the orifice calc key, and CopyBoilerplateData
 * copies the values as user-specified. CopyCustomData specifies total backpressure again as
 * calculated, and it may set the case-configuration flag. IsSizingCase walks the parent records to
 * test whether this calculation's load is the system's sizing load. RecallFixup works on the built
 * RealModel and fills in the flow fraction for the binding orifice scenario.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoPrdConstraintsDefinition : ProtoModel<PrdConstraintsDefinition>
    {
        internal ProtoPrdConstraintsDefinition(PSVDatabaseMgr db, PSVDBKey orificeCalcKey)
            : base(db)
        {
            OrificeCalcKey = orificeCalcKey;
        }

        public PSVDBKey OrificeCalcKey { get; private set; }

        #region Individual fields

        internal ProtoProperty<MassFlow, double> ReliefMassFlow { get; private set; }
        internal ProtoProperty<PressureDifference, double> SuperimposedVariableBackpressure { get; private set; }
        internal ProtoProperty<PressureDifference, double> BuiltUpBackpressure { get; private set; }
        internal ProtoProperty<bool, bool> UseCaseConfigBuiltUpBackpressure { get; private set; }
        internal ProtoProperty<Pressure, double> TotalBackpressure { get; private set; }

        #endregion Individual fields

        protected override void InstantiateBoilerplateFields()
        {
            ReliefMassFlow = new ProtoProperty<MassFlow, double>(
                DB, OrificeCalcKey,
                "RelFlow",
                d => new MassFlow(d, Units.kg_per_h));

            SuperimposedVariableBackpressure =
                new ProtoProperty<PressureDifference, double>(
                    DB,
                    OrificeCalcKey,
                    "SuperImpVarBackPress",
                    d => new PressureDifference(d, Units.bar));

            BuiltUpBackpressure = new ProtoProperty<PressureDifference, double>(
                    DB,
                    OrificeCalcKey,
                    "BuiltupBackPress",
                    d => new PressureDifference(d, Units.bar));

            UseCaseConfigBuiltUpBackpressure =
                new ProtoProperty<bool, bool>(
                    DB,
                    OrificeCalcKey,
                    "UseCaseConfigBuiltUpBackpressure",
                    value => value);

            // Superimposed and built-up backpressure are pressure differences in bar, but total
            // backpressure goes through Pressure.Gauge, so its stored bar value is taken as gauge
            // pressure.
            TotalBackpressure = new ProtoProperty<Pressure, double>(
                DB,
                OrificeCalcKey,
                "TotBackPress",
                d => Pressure.Gauge(d, Units.bar));
        }

        protected override void CopyBoilerplateData(PrdConstraintsDefinition model)
        {
            base.CopyBoilerplateData(model);
            model.ReliefMassFlow.Specify(ReliefMassFlow.Value, new UserSpecifier());
            model.SuperimposedVariableBackpressure.Specify(
                SuperimposedVariableBackpressure.Value,
                new UserSpecifier());
            model.BuiltUpBackpressure.Specify(BuiltUpBackpressure.Value, new UserSpecifier());
            model.UseCaseConfigBuiltUpBackpressure.Specify(
                UseCaseConfigBuiltUpBackpressure.Value,
                new UserSpecifier());
            model.TotalBackpressure.Specify(TotalBackpressure.Value, new UserSpecifier());
        }

        /// <summary>
        /// Climbs from the orifice calculation to its LoadDefinition parent and then to that
        /// record's PRDSys parent. It looks up the PRD system row by that key and returns true when
        /// the load's ID equals the system's SizingReliefLoadID.
        /// </summary>
        public bool IsSizingCase()
        {
            PSVDBKey calcKey = DB.GetParentKey(OrificeCalcKey, eRecordType.LoadDefinition);
            PSVDBKey sysKey = DB.GetParentKey(calcKey, eRecordType.PRDSys);
            var lc = DB.DS.PRDSystem.FindByID(sysKey.Value);
            return calcKey.Value == lc.SizingReliefLoadID;
        }

        protected override void CopyCustomData(PrdConstraintsDefinition model)
        {
            base.CopyCustomData(model);
            // Total backpressure is specified again here, this time with a CalculationSpecifier
            // rather than a UserSpecifier.
            model.TotalBackpressure.Specify(TotalBackpressure.Value, new CalculationSpecifier());

            const int kBurnedInValue = 1;
            CaseConfiguration config = SafetyAnalysisCase.ActiveConfiguration;
            var sourceValue = config.BuiltUpBackpressureSource.Value;
            // Continues only when the active case configuration has a built-up backpressure source
            // whose integer value equals kBurnedInValue; an unset source also returns early.
            if (!sourceValue.HasValue || kBurnedInValue != (int)sourceValue.Value)
            {
                return;
            }

            // Default built-up backpressure is the configured fraction times the device's gauge
            // set pressure, in the innate pressure unit; for example, a fraction of 0.1 and a set
            // pressure of 10 give 1.
            double bumf =
                config.DefaultBuiltUpBackpressureFractionOfSet.Number *
                    model.ReliefDevice.SetPressure.ValueIn(UnitTypes.Pressure.InnateUnit, PressureReference.Gauge);
            // Compared with the migrated built-up backpressure in the same unit, using two 1e-9
            // tolerances. A stored 1.0 against a default of 1.0 does not differ, so the flag below
            // is set; a stored 1.2 differs and returns early.
            bool differ = MyMath.ValuesDiffer(
                BuiltUpBackpressure.Value.ValueIn(UnitTypes.Pressure.InnateUnit), bumf, 1e-9, 1e-9);
            if (differ) return;

            model.UseCaseConfigBuiltUpBackpressure.Specify(true, new CalculationSpecifier());
        }

        /// <summary>
        /// Works on RealModel, so that model must already exist. It acts only when the model's
        /// scenario is its own binding orifice scenario and the model is not that scenario's
        /// TotalOrificeConstraints; otherwise nothing changes.
        /// </summary>
        public void RecallFixup()
        {
            PrdConstraintsDefinition pcd = RealModel;
            ReliefScenario rsc = pcd.ReliefScenario;
            ReliefScenario bindingSc = rsc.PressureProtectionRequirement.BindingOrificeScenario;
            if (rsc != bindingSc) return;
            if (pcd == rsc.TotalOrificeConstraints) return;
            // A null UseApiArrangement counts as false through GetValueOrDefault, which selects a
            // UserSpecifier.
            IVariableSpecifier spec = rsc.ReliefDeviceConfiguration.UseApiArrangement.Value.GetValueOrDefault()
                                          ? (IVariableSpecifier)new CalculationSpecifier()
                                          : new UserSpecifier();

            // Flow fraction is this model's relief mass flow divided by the binding scenario's
            // relief load mass flow, both in kg/s; for example, 1800 kg/h (0.5 kg/s) against 1.0
            // kg/s gives 0.5.
            pcd.FlowFraction.Specify(
                Fraction.FromNumber(
                    pcd.ReliefMassFlow.Value.ValueIn(Units.kg_per_s) /
                    bindingSc.ReliefLoad.MassFlow.ValueIn(Units.kg_per_s)),
                spec);
        }
    }
}
