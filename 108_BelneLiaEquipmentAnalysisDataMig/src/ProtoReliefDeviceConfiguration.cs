/*
 * Builds a ReliefDeviceConfiguration model from the PSV database record identified by
 * PRDSystemKey. It reads the UseAPIArrangement flag and the RatingNotes text without conversion.
 * After the base copy, each value is specified on the model with a new UserSpecifier.
 */
using M = BelneLia.EquipmentAnalysis.Models.ReliefDeviceConfiguration;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoReliefDeviceConfiguration : ProtoModel<M>
    {
        /// <summary>
        /// Record key that both properties are bound to; only the constructor sets it.
        /// </summary>
        public PSVDBKey PRDSystemKey { get; private set; }

        internal ProtoReliefDeviceConfiguration(PSVDatabaseMgr db, PSVDBKey pRDSystemKey)
            : base(db)
        {
            PRDSystemKey = pRDSystemKey;
        }

        internal ProtoProperty<bool, bool> UseApiArrangement { get; private set; }
        internal ProtoProperty<string, string> RatingNotes { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            UseApiArrangement = new ProtoProperty<bool, bool>(DB, PRDSystemKey, "UseAPIArrangement", value => value);
            RatingNotes = new ProtoProperty<string, string>(DB, PRDSystemKey, "RatingNotes", value => value);
        }

        protected override void CopyBoilerplateData(M model)
        {
            // The base copy runs before the two properties are specified.
            base.CopyBoilerplateData(model);
            model.UseApiArrangement.Specify(UseApiArrangement.Value, new UserSpecifier());
            model.RatingNotes.Specify(RatingNotes.Value, new UserSpecifier());
        }


    }
}
