/*
 * Reads one pressure safety valve record from the database by its key and copies its values onto a
 * PressureSafetyValve model. Fields shared by all relief devices are handled by a
 * ProtoReliefDevice built from the same key. InstantiateBoilerplateFields creates the property
 * readers, and CopyBoilerplateData reads them, so it must run afterwards or the properties are
 * still null.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoPressureSafetyValve : ProtoModel<PressureSafetyValve>, IProtoReliefDevice
    {
        /// <summary>
        /// Reads the column from the database on every call instead of caching it in a
        /// ProtoProperty.
        /// </summary>
        public bool IsOverallModel()
        {
            return DB.GetValue<bool>(PRDKey, "IsOverallModel");
        }

        public bool IsSpare()
        {
            return DB.GetValue<bool>(PRDKey, "IsSparePRD");
        }

        internal ProtoPressureSafetyValve(PSVDatabaseMgr db, PSVDBKey pRDKey) : base(db)
        {
            ProtoReliefDevice = new ProtoReliefDevice(db, pRDKey);
            PRDKey = pRDKey;
        }

        public PSVDBKey PRDKey { get; private set; }
        public ProtoReliefDevice ProtoReliefDevice { get; private set; }
        internal ProtoProperty<PsvType?, string> PsvType { get; private set; }
        internal ProtoProperty<ApiValveMaterial?, string> ValveMaterial { get; private set; }
        internal ProtoProperty<double, double> Kc { get; private set; }
        internal ProtoProperty<bool, bool> UpstreamRuptureDisk { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            ProtoReliefDevice.InstantiateFields();
            // Enum columns are stored as strings and converted through TranslateEnum. Numeric and
            // boolean columns pass through unchanged via identity lambdas.
            PsvType = new ProtoProperty<PsvType?, string>(DB, PRDKey, "ValveType", TranslateEnum.PsvType.Enum);
            ValveMaterial = new ProtoProperty<ApiValveMaterial?, string>(DB, PRDKey, "ValveMaterial", TranslateEnum.ApiValveMaterial.Enum);
            Kc = new ProtoProperty<double, double>(DB, PRDKey, "Coeff_Kc", value => value);
            UpstreamRuptureDisk = new ProtoProperty<bool, bool>(DB, PRDKey, "RuptDisk", value => value);
        }

        protected override void CopyBoilerplateData(PressureSafetyValve model)
        {
            base.CopyBoilerplateData(model);
            // Shared relief-device data is copied after the base data and before the
            // valve-specific values.
            ProtoReliefDevice.CopyData(model);
            // Each value is recorded on the model with a UserSpecifier, marking it as
            // user-specified.
            model.PsvType.Specify(PsvType.Value, new UserSpecifier());
            model.ValveMaterial.Specify(ValveMaterial.Value, new UserSpecifier());
            model.Kc.Specify(Kc.Value, new UserSpecifier());
            model.UpstreamRuptureDisk.Specify(UpstreamRuptureDisk.Value, new UserSpecifier());
        }
    }
}
