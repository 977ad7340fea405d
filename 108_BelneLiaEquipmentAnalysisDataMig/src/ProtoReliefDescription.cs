/*
 * Reads the descriptive fields of one relief load record from the PSV database and copies them
 * into a ReliefDescription model. Each field is a ProtoProperty bound to the relief load key, a
 * database column name and a converter. Enum columns go through TranslateEnum mappings, while text
 * and flag columns pass through unchanged. InstantiateBoilerplateFields builds these bindings, and
 * CopyBoilerplateData later reads each Value and specifies it on the model as user input, so the
 * bindings must exist before the copy runs.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoReliefDescription :
        ProtoModel<ReliefDescription>
    {
        /// <summary>
        /// The key is stored before any binding is built because each ProtoProperty created later
        /// reads its column from this same relief load record.
        /// </summary>
        internal ProtoReliefDescription(
            PSVDatabaseMgr db,
            PSVDBKey reliefLoadKey)
            : base(db)
        {
            this.ReliefLoadKey = reliefLoadKey;
        }

        public PSVDBKey ReliefLoadKey { get; private set; }

        internal ProtoProperty<EmergScenarioType?, string> EmergencyType { get; private set; }
        internal ProtoProperty<FluidPhaseRegime?, string> OperatingPhase { get; private set; }
        internal ProtoProperty<string, string> StreamName { get; private set; }
        internal ProtoProperty<bool, bool> Erosive { get; private set; }
        internal ProtoProperty<bool, bool> Corrosive { get; private set; }
        internal ProtoProperty<bool, bool> Toxic { get; private set; }

        /// <summary>
        /// Column names differ from property names in places: OperatingPhase reads "OpPhase" and
        /// StreamName reads "Fluid". Renaming a property does not change which column it loads.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            this.EmergencyType =
                new ProtoProperty<EmergScenarioType?, string>(
                    this.DB,
                    this.ReliefLoadKey,
                    "EmergencyType",
                    TranslateEnum.EmergScenarioType.Enum);

            this.OperatingPhase =
                new ProtoProperty<FluidPhaseRegime?, string>(
                    this.DB,
                    this.ReliefLoadKey,
                    "OpPhase",
                    TranslateEnum.FluidPhaseRegime.Enum);

            this.StreamName =
                new ProtoProperty<string, string>(
                    this.DB,
                    this.ReliefLoadKey,
                    "Fluid",
                    value => value);

            this.Erosive =
                new ProtoProperty<bool, bool>(
                    this.DB,
                    this.ReliefLoadKey,
                    "Erosive",
                    value => value);

            this.Corrosive =
                new ProtoProperty<bool, bool>(
                    this.DB,
                    this.ReliefLoadKey,
                    "Corrosive",
                    value => value);

            this.Toxic =
                new ProtoProperty<bool, bool>(
                    this.DB,
                    this.ReliefLoadKey,
                    "Toxic",
                    value => value);
        }

        /// <summary>
        /// The base copy runs first. Each field is then specified with a fresh UserSpecifier, so
        /// the migrated values are marked as user entered rather than calculated.
        /// </summary>
        protected override void CopyBoilerplateData(ReliefDescription model)
        {
            base.CopyBoilerplateData(model);

            model.EmergencyType.Specify(this.EmergencyType.Value, new UserSpecifier());
            model.OperatingPhase.Specify(this.OperatingPhase.Value, new UserSpecifier());
            model.StreamName.Specify(this.StreamName.Value, new UserSpecifier());
            model.Erosive.Specify(this.Erosive.Value, new UserSpecifier());
            model.Corrosive.Specify(this.Corrosive.Value, new UserSpecifier());
            model.Toxic.Specify(this.Toxic.Value, new UserSpecifier());
        }
    }
}
