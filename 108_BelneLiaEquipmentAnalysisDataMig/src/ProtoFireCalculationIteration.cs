/*
 * Maps one stored fire-calculation iteration result record onto a FireCalculationIteration model
 * during data migration. The constructor keeps the key of the result record.
 * InstantiateBoilerplateFields then binds one ProtoProperty per field to that key and a stored
 * field name. Each binding has a converter that turns the raw stored value into a typed quantity
 * in a fixed unit. CopyBoilerplateData reads every bound property's Value and specifies it on the
 * matching model property with a UserSpecifier. IterationResultKey must be set before the fields
 * are instantiated, because every binding captures it.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using al = BelneLia.EquipmentAnalysis;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    /// Each ProtoProperty below takes two type arguments: the typed value handed to the model, and
    /// the raw stored type (double or bool) that its converter receives.
    /// </summary>
    public class ProtoFireCalculationIteration : ProtoModel<FireCalculationIteration>
    {
        /// <summary>
        /// Only stores the key; the database handle goes to the base ProtoModel. The field
        /// properties stay null until InstantiateBoilerplateFields assigns them.
        /// </summary>
        internal ProtoFireCalculationIteration(PSVDatabaseMgr db, PSVDBKey iterationResultKey)
            : base(db)
        {
            IterationResultKey = iterationResultKey;
        }

        /// <summary>
        /// Identifies the iteration result record; all sixteen bound fields read from this same
        /// record.
        /// </summary>
        public PSVDBKey IterationResultKey { get; private set; }

        #region Individual fields

        internal ProtoProperty<bool, bool> IsMultiphaseCalculation { get; private set; }
        internal ProtoProperty<Time, double> Time { get; private set; }
        internal ProtoProperty<Temperature, double> Temperature { get; private set; }
        internal ProtoProperty<MassDensity, double> Density { get; private set; }
        internal ProtoProperty<SpecificEnergy, double> Enthalpy { get; private set; }
        internal ProtoProperty<SpecificEntropy, double> Entropy { get; private set; }
        internal ProtoProperty<MassFlow, double> MassFlow { get; private set; }
        internal ProtoProperty<VolumeFlow, double> VolumeFlow { get; private set; }
        internal ProtoProperty<MassFlux, double> MassFlux { get; private set; }
        internal ProtoProperty<Area, double> Area { get; private set; }
        internal ProtoProperty<Area, double> WettedSurfaceArea { get; private set; }
        internal ProtoProperty<Power, double> HeatInput { get; private set; }
        internal ProtoProperty<Energy, double> TotalHeatFlow { get; private set; }
        internal ProtoProperty<MassFlow, double> VaporMassFlow { get; private set; }
        internal ProtoProperty<VolumeFlow, double> VaporVolumeFlow { get; private set; }
        internal ProtoProperty<Fraction, double> VaporFraction { get; private set; }

        #endregion Individual fields

        /// <summary>
        /// The string in each binding is the stored field name, which differs from the property
        /// name in several cases (IterTime, MassFlowRate, VolFlowRate, VaporVolFlow, PctVap). The
        /// unit in each converter is the unit the stored number is taken to be in, so changing a
        /// unit rescales every migrated value of that field.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            IsMultiphaseCalculation = new ProtoProperty<bool, bool>(
                DB, IterationResultKey,
                "IsMultiphaseCalc",
                value => value);

            // Stored time is read as minutes, so a stored 30 becomes a Time of 30 min.
            Time = new ProtoProperty<Time, double>(
                DB, IterationResultKey,
                "IterTime",
                d => new Time(d, Units.min));

            Temperature = new ProtoProperty<Temperature, double>(
                DB, IterationResultKey,
                "Temperature",
                d => new Temperature(d, Units.C));

            Density = new ProtoProperty<MassDensity, double>(
                DB, IterationResultKey,
                "Density",
                d => new MassDensity(d, Units.kg_per_m3));

            Enthalpy = new ProtoProperty<SpecificEnergy, double>(
                DB, IterationResultKey,
                "Enthalpy",
                d => new SpecificEnergy(d, Units.kJ_per_kg));

            Entropy = new ProtoProperty<SpecificEntropy, double>(
                DB, IterationResultKey,
                "Entropy",
                d => new SpecificEntropy(d, Units.J_per_kg_K));

            // Mass flows are read per hour while volume flows are read per second, so the two are
            // not on the same time base.
            MassFlow = new ProtoProperty<MassFlow, double>(
                DB, IterationResultKey,
                "MassFlowRate",
                d => new MassFlow(d, Units.kg_per_h));

            VolumeFlow = new ProtoProperty<VolumeFlow, double>(
                DB, IterationResultKey,
                "VolFlowRate",
                d => new VolumeFlow(d, Units.m3_per_s));

            // Mass flux is read in kilograms per square centimetre per hour, the same area unit as
            // Area and WettedSurfaceArea below.
            MassFlux = new ProtoProperty<MassFlux, double>(
                DB, IterationResultKey,
                "MassFlux",
                d => new MassFlux(d, Units.kg_per_cm2_h));

            Area = new ProtoProperty<Area, double>(
                DB, IterationResultKey,
                "Area",
                d => new Area(d, Units.cm2));

            WettedSurfaceArea = new ProtoProperty<Area, double>(
                DB, IterationResultKey,
                "WettedSurfaceArea",
                d => new Area(d, Units.cm2));

            // HeatInput is read as a rate (Power in kJ/h), whereas TotalHeatFlow is read as an
            // amount (Energy in kcal).
            HeatInput = new ProtoProperty<Power, double>(
                DB, IterationResultKey,
                "HeatInput",
                d => new Power(d, Units.kJ_per_h));

            TotalHeatFlow = new ProtoProperty<Energy, double>(
                DB, IterationResultKey,
                "TotalHeatFlow",
                d => new Energy(d, Units.kcal));

            VaporMassFlow = new ProtoProperty<MassFlow, double>(
                DB, IterationResultKey,
                "VaporMassFlow",
                d => new MassFlow(d, Units.kg_per_h));

            VaporVolumeFlow = new ProtoProperty<VolumeFlow, double>(
                DB, IterationResultKey,
                "VaporVolFlow",
                d => new VolumeFlow(d, Units.m3_per_s));

            // The stored vapor fraction is a percentage: a stored 25 means 25 percent, not 25
            // whole units.
            VaporFraction = new ProtoProperty<Fraction, double>(
                DB, IterationResultKey,
                "PctVap",
                d => new Fraction(d, Units.Percent));
        }

        /// <summary>
        /// Copies every bound value onto the target model and attaches a new UserSpecifier to each
        /// one.
        /// </summary>
        protected override void CopyBoilerplateData(FireCalculationIteration model)
        {
            base.CopyBoilerplateData(model);

            // Each Value here reads through a property created in InstantiateBoilerplateFields; if
            // that has not run, the property is null and the access throws a
            // NullReferenceException.
            model.IsMultiphaseCalculation.Specify(IsMultiphaseCalculation.Value, new UserSpecifier());
            model.Time.Specify(Time.Value, new UserSpecifier());
            model.Temperature.Specify(Temperature.Value, new UserSpecifier());
            model.Density.Specify(Density.Value, new UserSpecifier());
            model.Enthalpy.Specify(Enthalpy.Value, new UserSpecifier());
            model.Entropy.Specify(Entropy.Value, new UserSpecifier());
            model.MassFlow.Specify(MassFlow.Value, new UserSpecifier());
            model.VolumeFlow.Specify(VolumeFlow.Value, new UserSpecifier());
            model.MassFlux.Specify(MassFlux.Value, new UserSpecifier());
            model.Area.Specify(Area.Value, new UserSpecifier());
            model.WettedSurfaceArea.Specify(WettedSurfaceArea.Value, new UserSpecifier());
            model.HeatInput.Specify(HeatInput.Value, new UserSpecifier());
            model.TotalHeatFlow.Specify(TotalHeatFlow.Value, new UserSpecifier());
            model.VaporMassFlow.Specify(VaporMassFlow.Value, new UserSpecifier());
            model.VaporVolumeFlow.Specify(VaporVolumeFlow.Value, new UserSpecifier());
            model.VaporFraction.Specify(VaporFraction.Value, new UserSpecifier());
        }
    }
}
