/*
 * Reads single-phase line sizing results for one line sizing record and writes them onto a
 * SinglePhaseLineRating model. These results are the inlet and outlet pressure drops, velocities
 * and rho-v² values, plus the exit velocity limit. The values shared with other line ratings are
 * handled by a nested ProtoLineRating built from the same key. Its fields are instantiated
 * alongside this class's own fields, and its data is copied before them. Each copied value is
 * given to the model with a new UserSpecifier.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoSinglePhaseLineRating : ProtoModel<SinglePhaseLineRating>
    {
        internal ProtoSinglePhaseLineRating(PSVDatabaseMgr db, PSVDBKey lineSizingKey)
            : base(db)
        {
            // The nested reader gets the same database and key, so both readers draw from one line
            // sizing record.
            ProtoLineRating = new ProtoLineRating(db, lineSizingKey);
            LineSizingKey = lineSizingKey;
        }

        public PSVDBKey LineSizingKey { get; private set; }

        public ProtoLineRating ProtoLineRating { get; private set; }

        internal ProtoProperty<PressureDifference, double> InletPressureDrop { get; private set; }

        internal ProtoProperty<PressureDifference, double> OutletPressureDrop { get; private set; }

        internal ProtoProperty<Velocity, double> InletVelocity { get; private set; }

        internal ProtoProperty<Velocity, double> OutletVelocity { get; private set; }

        internal ProtoProperty<PressureDifference, double> InletRhoV2 { get; private set; }

        internal ProtoProperty<PressureDifference, double> OutletRhoV2 { get; private set; }

        internal ProtoProperty<Fraction, double> ExitVelocityLimit { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // The nested fields have to be bound here, because ProtoLineRating.CopyData reads them
            // during CopyBoilerplateData.
            ProtoLineRating.InstantiateFields();

            // Both pressure drops are stored as plain numbers in bar. For example, 0.3 becomes a
            // 0.3 bar difference.
            InletPressureDrop = new ProtoProperty<PressureDifference, double>(
                DB, LineSizingKey, "InPDrop", d => new PressureDifference(d, Units.bar));

            OutletPressureDrop = new ProtoProperty<PressureDifference, double>(
                DB, LineSizingKey, "OutPDrop", d => new PressureDifference(d, Units.bar));

            // Velocities are read in metres per second.
            InletVelocity = new ProtoProperty<Velocity, double>(
                DB, LineSizingKey, "InCalcVel", d => new Velocity(d, Units.m_per_s));

            OutletVelocity = new ProtoProperty<Velocity, double>(
                DB, LineSizingKey, "OutCalcVel", d => new Velocity(d, Units.m_per_s));

            // rho-v² is stored in kg/(m·s²) and held as a PressureDifference in that unit. For
            // example, 5000 becomes 5000 kg/(m·s²).
            InletRhoV2 = new ProtoProperty<PressureDifference, double>(
                DB, LineSizingKey, "InRhoV2", d => new PressureDifference(d, Units.kg_per_m_s2));

            OutletRhoV2 = new ProtoProperty<PressureDifference, double>(
                DB, LineSizingKey, "OutRhoV2", d => new PressureDifference(d, Units.kg_per_m_s2));

            // The limit is stored as a percentage. For example, 80 becomes a Fraction of 80 %.
            ExitVelocityLimit = new ProtoProperty<Fraction, double>(
                DB, LineSizingKey, "OutExitVelLimit", d => new Fraction(d, Units.Percent));
        }

        protected override void CopyBoilerplateData(SinglePhaseLineRating model)
        {
            base.CopyBoilerplateData(model);

            // The shared line rating values are written onto the same model before the
            // single-phase ones below.
            ProtoLineRating.CopyData(model);

            model.InletPressureDrop.Specify(InletPressureDrop.Value, new UserSpecifier());
            model.OutletPressureDrop.Specify(OutletPressureDrop.Value, new UserSpecifier());
            model.InletVelocity.Specify(InletVelocity.Value, new UserSpecifier());
            model.OutletVelocity.Specify(OutletVelocity.Value, new UserSpecifier());
            model.InletRhoV2.Specify(InletRhoV2.Value, new UserSpecifier());
            model.OutletRhoV2.Specify(OutletRhoV2.Value, new UserSpecifier());
            model.ExitVelocityLimit.Specify(ExitVelocityLimit.Value, new UserSpecifier());
        }
    }
}
