/*
 * Builds a PressureProtectionRequirement model from one PSV database record identified by
 * PRDSystemKey. Each property pairs a stored field name with a converter from the stored type
 * (string or double) to the model type, so temperatures become Celsius values and pressures become
 * gauge values in bar. The boilerplate methods create and copy the one-to-one fields. The custom
 * methods add three naming fields, compose the model's Name from them, and swap in a
 * ReliefDeviceType converter that treats an empty string as PSV. Every value is handed to the
 * model through Specify with a new UserSpecifier.
 */
using System;
using BelneLia.EquipmentAnalysis.Resources;
using M = BelneLia.EquipmentAnalysis.Models.PressureProtectionRequirement;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoPressureProtectionRequirement : ProtoModel<M>
    {
        /// <summary>
        /// Key of the record that every ProtoProperty in this class is bound to; only the
        /// constructor sets it.
        /// </summary>
        public PSVDBKey PRDSystemKey { get; private set; }

        internal ProtoPressureProtectionRequirement(PSVDatabaseMgr db, PSVDBKey pRDSystemKey)
            : base(db)
        {
            PRDSystemKey = pRDSystemKey;
        }

        internal ProtoProperty<string, string> Service { get; private set; }
        internal ProtoProperty<ReliefDeviceType?, string> ReliefDeviceType { get; private set; }

        internal ProtoProperty<Temperature, double> DesignTemperature { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> DesignTemperatureSource { get; private set; }

        internal ProtoProperty<Pressure, double> DesignPressure { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> DesignPressureSource { get; private set; }

        internal ProtoProperty<Temperature, double> OperatingTemperature { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> OperatingTemperatureSource { get; private set; }

        internal ProtoProperty<Pressure, double> OperatingPressure { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> OperatingPressureSource { get; private set; }

        internal ProtoProperty<SystemDesignCode?, string> DesignCode { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // Service is passed through unchanged, so the identity lambda serves only to fill the
            // converter parameter.
            Service = new ProtoProperty<string, string>(DB, PRDSystemKey, "Service", value => value);
            ReliefDeviceType = new ProtoProperty<ReliefDeviceType?, string>(DB, PRDSystemKey, "PRDType", TranslateEnum.ReliefDeviceType.Enum);
            // The converter attaches the unit, so a stored 25 becomes a Temperature of 25 in
            // Celsius.
            DesignTemperature = new ProtoProperty<Temperature, double>(DB, PRDSystemKey, "DesTemp", d => new Temperature(d, Units.C));
            DesignTemperatureSource = new ProtoProperty<ProcessDataSource?, string>(DB, PRDSystemKey, "DesTempSource", TranslateEnum.ProcessDataSource.Enum);
            // Pressures are built as gauge, not absolute, so a stored 10 becomes 10 bar gauge.
            DesignPressure = new ProtoProperty<Pressure, double>(DB, PRDSystemKey, "DesPress", d => Pressure.Gauge(d, Units.bar));
            DesignPressureSource = new ProtoProperty<ProcessDataSource?, string>(DB, PRDSystemKey, "DesPressSource", TranslateEnum.ProcessDataSource.Enum);
            OperatingTemperature = new ProtoProperty<Temperature, double>(DB, PRDSystemKey, "OperTemp", d => new Temperature(d, Units.C));
            OperatingTemperatureSource = new ProtoProperty<ProcessDataSource?, string>(DB, PRDSystemKey, "OperTempSource", TranslateEnum.ProcessDataSource.Enum);
            OperatingPressure = new ProtoProperty<Pressure, double>(DB, PRDSystemKey, "OperPress", d => Pressure.Gauge(d, Units.bar));
            OperatingPressureSource = new ProtoProperty<ProcessDataSource?, string>(DB, PRDSystemKey, "OperPressSource", TranslateEnum.ProcessDataSource.Enum);
            // The model's DesignCode comes from the stored field named CalcCode.
            DesignCode = new ProtoProperty<SystemDesignCode?, string>(DB, PRDSystemKey, "CalcCode", TranslateEnum.SystemDesignCode.Enum);
        }
        protected override void CopyBoilerplateData(M model)
        {
            // The base copy runs first, then the converted Value of each property is specified on
            // the matching model property.
            base.CopyBoilerplateData(model);
            model.Service.Specify(Service.Value, new UserSpecifier());
            model.ReliefDeviceType.Specify(ReliefDeviceType.Value, new UserSpecifier());
            model.DesignTemperature.Specify(DesignTemperature.Value, new UserSpecifier());
            model.DesignTemperatureSource.Specify(DesignTemperatureSource.Value, new UserSpecifier());
            model.DesignPressure.Specify(DesignPressure.Value, new UserSpecifier());
            model.DesignPressureSource.Specify(DesignPressureSource.Value, new UserSpecifier());
            model.OperatingTemperature.Specify(OperatingTemperature.Value, new UserSpecifier());
            model.OperatingTemperatureSource.Specify(OperatingTemperatureSource.Value, new UserSpecifier());
            model.OperatingPressure.Specify(OperatingPressure.Value, new UserSpecifier());
            model.OperatingPressureSource.Specify(OperatingPressureSource.Value, new UserSpecifier());
            model.DesignCode.Specify(DesignCode.Value, new UserSpecifier());
        }



        protected ProtoProperty<string, string> Prefix;
        protected ProtoProperty<string, string> Name;
        protected ProtoProperty<string, string> Item;
        /// <summary>
        /// Runs the base custom setup, then adds the three naming parts. It also reassigns
        /// ReliefDeviceType, so whichever of the two instantiation methods runs last decides which
        /// converter that property uses.
        /// </summary>
        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();
            Prefix = new ProtoProperty<string, string>(DB, PRDSystemKey, "Prefix", s => s);
            Name = new ProtoProperty<string, string>(DB, PRDSystemKey, "Name", s => s);
            Item = new ProtoProperty<string, string>(DB, PRDSystemKey, "Item", s => s);
            ReliefDeviceType = new ProtoProperty<ReliefDeviceType?, string>(DB, PRDSystemKey, "PRDType", CustomReliefDeviceTypeGetter);
        }

        protected override void CopyCustomData(M model)
        {
            base.CopyCustomData(model);
            // Joins the parts with single spaces, so Prefix "P", Name "101" and Item "A" give "P
            // 101 A". Empty or null parts still keep their separators, so an empty Prefix and Item
            // around Name "101" give " 101 ".
            model.Name.Specify(string.Format("{0} {1} {2}", Prefix.Value, Name.Value, Item.Value), new UserSpecifier());
        }

        /// <summary>
        /// Only an exact empty string maps to PSV. Any other input, null included, goes to the
        /// shared ReliefDeviceType translation.
        /// </summary>
        protected static ReliefDeviceType? CustomReliefDeviceTypeGetter(string s)
        {
            return s == string.Empty ? Infrastructure.ReliefDeviceType.PSV : TranslateEnum.ReliefDeviceType.Enum(s);
        }


    }
}
