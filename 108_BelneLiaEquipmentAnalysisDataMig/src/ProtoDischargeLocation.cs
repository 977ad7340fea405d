/*
 * Reads a discharge location's name and constant superimposed backpressure from the PSV database
 * record that the PRD system key points to, and writes them onto a DischargeLocation model.
 * InstantiateBoilerplateFields binds each property to a database column together with a converter.
 * CopyBoilerplateData then reads those bound values, so the fields must be instantiated before any
 * copy.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoDischargeLocation : ProtoModel<DischargeLocation>
    {
        internal ProtoDischargeLocation(PSVDatabaseMgr db, PSVDBKey pRDSystemKey)
            : base(db)
        {
            PRDSystemKey = pRDSystemKey;
        }

        public PSVDBKey PRDSystemKey { get; private set; }

        internal ProtoProperty<string, string> Name { get; private set; }

        internal ProtoProperty<Pressure, double> ConstantSuperimposedBackpressure { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            Name = new ProtoProperty<string, string>(
                DB, PRDSystemKey, "FluidDischarge", value => (value));

            ConstantSuperimposedBackpressure = new ProtoProperty<Pressure, double>(
                DB, PRDSystemKey, "SuperImpConstBackPress", d => Pressure.Absolute(d, Units.bar));
        }

        protected override void CopyBoilerplateData(DischargeLocation model)
        {
            base.CopyBoilerplateData(model);

            model.Name.Specify(Name.Value, new UserSpecifier());
            model.ConstantSuperimposedBackpressure.Specify(ConstantSuperimposedBackpressure.Value, new UserSpecifier());
        }
    }
}
