/*
 * Builds a ReliefDevice model from the PSV database record identified by PRDKey.
 * InstantiateBoilerplateFields binds four properties to stored fields. After the base copy,
 * CopyBoilerplateData specifies each converted value on the model with a new UserSpecifier.
 */
using BelneLia.EquipmentAnalysis.Resources;
using M = BelneLia.EquipmentAnalysis.Models.ReliefDevice;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoReliefDevice : ProtoModel<M>
    {
        public PSVDBKey PRDKey { get; private set; }

        internal ProtoReliefDevice(PSVDatabaseMgr db, PSVDBKey pRDKey)
            : base(db)
        {
            PRDKey = pRDKey;
        }

        internal ProtoProperty<string, string> DeviceName { get; private set; }
        internal ProtoProperty<Pressure, double> SetPressure { get; private set; }
        internal ProtoProperty<bool, bool> SetPressureFromDesignPressure { get; private set; }
        internal ProtoProperty<string, string> Notes { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // The device name is read from the stored field named Suffix and is passed through
            // unchanged.
            DeviceName = new ProtoProperty<string, string>(DB, PRDKey, "Suffix", value => value);
            // A stored 3.5 becomes a gauge Pressure of 3.5 bar.
            SetPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "SetPress", d => Pressure.Gauge(d, Units.bar));
            // The flag is copied as stored, and this class does not compute the set pressure from
            // any design pressure.
            SetPressureFromDesignPressure = new ProtoProperty<bool, bool>(DB, PRDKey, "IsSetPressFromDesign", value => value);
            Notes = new ProtoProperty<string, string>(DB, PRDKey, "PRDNotes", value => value);
        }

        protected override void CopyBoilerplateData(M model)
        {
            // Base data is copied before these four properties.
            base.CopyBoilerplateData(model);
            model.DeviceName.Specify(DeviceName.Value, new UserSpecifier());
            model.SetPressure.Specify(SetPressure.Value, new UserSpecifier());
            model.SetPressureFromDesignPressure.Specify(SetPressureFromDesignPressure.Value, new UserSpecifier());
            model.Notes.Specify(Notes.Value, new UserSpecifier());
        }
    }
}
