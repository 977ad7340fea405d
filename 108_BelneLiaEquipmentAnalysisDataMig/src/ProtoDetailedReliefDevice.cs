/*
 * Reads a relief valve's inlet and outlet flange nominal sizes and pressure ratings from a PSV
 * database record and copies them onto a DetailedReliefDevice model. All four proto properties
 * read from the record named by OrificeCalcKey. CopyBoilerplateData runs the base copy and then
 * passes each property's Value to the model with a UserSpecifier.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoDetailedReliefDevice : ProtoModel<DetailedReliefDevice>
    {
        internal ProtoDetailedReliefDevice( PSVDatabaseMgr db, PSVDBKey orificeCalcKey) : base(db)
        {
            OrificeCalcKey = orificeCalcKey;
        }

        public PSVDBKey OrificeCalcKey { get; private set; }


        internal ProtoProperty<Distance, double> InletFlangeNominalDiameter { get; private set; }


        internal ProtoProperty<Distance, double> OutletFlangeNominalDiameter { get; private set; }


        internal ProtoProperty<double, double> InletRating { get; private set; }


        internal ProtoProperty<double, double> OutletRating { get; private set; }


        protected override void InstantiateBoilerplateFields()
        {
            // The size columns hold plain numbers, which are wrapped as inches. For example, a
            // stored 2.0 becomes a Distance of 2 inch.
            InletFlangeNominalDiameter = new ProtoProperty<Distance, double>(DB, OrificeCalcKey, "ValveInSize",
                d => new Distance(d, Units.inch));

            OutletFlangeNominalDiameter = new ProtoProperty<Distance, double>(DB, OrificeCalcKey, "ValveOutSize",
                d => new Distance(d, Units.inch));

            // Ratings carry no unit, so the identity converter keeps the database number
            // unchanged.
            InletRating = new ProtoProperty<double, double>(DB, OrificeCalcKey, "ValveInRating",
                value => value);

            OutletRating = new ProtoProperty<double, double>(DB, OrificeCalcKey, "ValveOutRating",
                value => value);
        }

        /// <summary>
        /// Copies model data from the proto into a concrete model instance.
        /// </summary>
        protected override void CopyBoilerplateData(DetailedReliefDevice model)
        {
            // The base copy runs first, and then these four fields are written.
            base.CopyBoilerplateData(model);

            // Each field gets its own new UserSpecifier instance.
            model.InletFlangeNominalDiameter.Specify(InletFlangeNominalDiameter.Value, new UserSpecifier());
            model.OutletFlangeNominalDiameter.Specify(OutletFlangeNominalDiameter.Value, new UserSpecifier());

            model.InletRating.Specify(InletRating.Value, new UserSpecifier());
            model.OutletRating.Specify(OutletRating.Value, new UserSpecifier());
        }
    }
}
