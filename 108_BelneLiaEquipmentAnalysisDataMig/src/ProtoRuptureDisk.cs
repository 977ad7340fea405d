/*
 * Reads one rupture disk's stored data from the PSV database and moves it into a RuptureDisk
 * model. The constructor pairs the disk with a ProtoReliefDevice on the same database and key.
 * InstantiateBoilerplateFields then builds one ProtoProperty per column, each with a converter
 * from the stored string or double into the model's enum or unit-bearing type. CopyBoilerplateData
 * pushes every converted value into the model through Specify, and CopyCustomData then gives any
 * burst tolerance entry that is still empty a calculation specifier. The properties stay null
 * until InstantiateBoilerplateFields has run, so it must come before CopyBoilerplateData.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoRuptureDisk : ProtoModel<RuptureDisk>, IProtoReliefDevice
    {
        /// <summary>
        /// Reads the flag straight from the database by key instead of through a ProtoProperty, so
        /// the raw bool comes back with no converter, and neither copy method here passes it to the
        /// model.
        /// </summary>
        public bool IsOverallModel()
        {
            return DB.GetValue<bool>(PRDKey, "IsOverallModel");
        }

        /// <summary>
        /// Same direct database read as IsOverallModel, from the "IsSparePRD" column.
        /// </summary>
        public bool IsSpare()
        {
            return DB.GetValue<bool>(PRDKey, "IsSparePRD");
        }

        internal ProtoRuptureDisk(PSVDatabaseMgr db, PSVDBKey pRDKey) : base(db)
        {
            // The relief-device part is built on the same database and key, so both objects read
            // the same stored record; its fields are instantiated and copied from this class's
            // overrides below.
            ProtoReliefDevice = new ProtoReliefDevice(db, pRDKey);
            PRDKey = pRDKey;
        }

        public PSVDBKey PRDKey { get; private set; }
        public ProtoReliefDevice ProtoReliefDevice { get; private set; }

        /// <summary>
        /// Enum columns are stored as strings and mapped through TranslateEnum, and the model-side
        /// types are nullable enums.
        /// </summary>
        internal ProtoProperty<RuptureDiskType?, string> DiskType { get; private set; }
        internal ProtoProperty<EquipmentMaterial?, string> BodyMaterial { get; private set; }


        /// <summary>
        /// Positive design pressure, negative design pressure and burst tolerance each come as a
        /// trio: a difference in bar, a percentage, and a data source of type
        /// RuptureDiskSpecificationType.
        /// </summary>
        internal ProtoProperty<PressureDifference, double> PositiveDesignPressureRange { get; private set; }
        internal ProtoProperty<Fraction, double> PositiveDesignPressurePercentage { get; private set; }
        internal ProtoProperty<RuptureDiskSpecificationType?, string> PositiveDesignPressureDataSource { get; private set; }

        internal ProtoProperty<PressureDifference, double> NegativeDesignPressureRange { get; private set; }
        internal ProtoProperty<Fraction, double> NegativeDesignPressurePercentage { get; private set; }
        internal ProtoProperty<RuptureDiskSpecificationType?, string> NegativeDesignPressureDataSource { get; private set; }

        internal ProtoProperty<PressureDifference, double> BurstTolerance { get; private set; }
        internal ProtoProperty<Fraction, double> BurstTolerancePercentage { get; private set; }
        internal ProtoProperty<RuptureDiskSpecificationType?, string> BurstToleranceDataSource { get; private set; }

        internal ProtoProperty<Fraction, double> OperatingRatio { get; private set; }
        internal ProtoProperty<Pressure, double> MaxBurstPressure { get; private set; }
        internal ProtoProperty<Pressure, double> MaxMarkedPressure { get; private set; }
        internal ProtoProperty<Pressure, double> SpecifiedBurstPressure { get; private set; }
        internal ProtoProperty<Pressure, double> MinBurstPressure { get; private set; }
        internal ProtoProperty<Pressure, double> MinMarkedBurstPressure { get; private set; }
        internal ProtoProperty<Pressure, double> CalculatedMaxOperatingPressure { get; private set; }
        internal ProtoProperty<Pressure, double> NormalMaxOperatingPressure { get; private set; }
        /// <summary>
        /// Plain dimensionless doubles that an identity converter copies through unchanged.
        /// </summary>
        internal ProtoProperty<double, double> LOverD { get; private set; }
        internal ProtoProperty<double, double> KrVapor { get; private set; }
        internal ProtoProperty<double, double> KrMixed { get; private set; }
        internal ProtoProperty<double, double> KrLiquid { get; private set; }


        /// <summary>
        /// Instantiates the relief-device fields first, then binds each disk property to its column
        /// name and converter; until this runs, every ProtoProperty here is null and reading its
        /// Value in CopyBoilerplateData would throw.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            ProtoReliefDevice.InstantiateFields();
            DiskType = new ProtoProperty<RuptureDiskType?, string>(DB, PRDKey, "RDSelDiskType", TranslateEnum.RuptureDiskType.Enum);
            BodyMaterial = new ProtoProperty<EquipmentMaterial?, string>(DB, PRDKey, "RDSelBodyMtl", TranslateEnum.EquipmentMaterial.Enum);

            // Difference columns are read in bar and percentage columns in percent, so a stored
            // 0.5 in "RDPosDesPRange" becomes a PressureDifference of 0.5 bar, and a stored 10 in
            // "RDPosDesPPercent" becomes a Fraction of 10 percent.
            PositiveDesignPressureRange = new ProtoProperty<PressureDifference, double>(DB, PRDKey, "RDPosDesPRange", d => new PressureDifference(d, Units.bar));
            PositiveDesignPressurePercentage = new ProtoProperty<Fraction, double>(DB, PRDKey, "RDPosDesPPercent", d => new Fraction(d, Units.Percent));
            PositiveDesignPressureDataSource = new ProtoProperty<RuptureDiskSpecificationType?, string>(DB, PRDKey, "RDPosDesPType", TranslateEnum.RuptureDiskSpecificationType.Enum);

            NegativeDesignPressureRange = new ProtoProperty<PressureDifference, double>(DB, PRDKey, "RDNegDesPRange", d => new PressureDifference(d, Units.bar));
            NegativeDesignPressurePercentage = new ProtoProperty<Fraction, double>(DB, PRDKey, "RDNegDesPPercent", d => new Fraction(d, Units.Percent));
            NegativeDesignPressureDataSource = new ProtoProperty<RuptureDiskSpecificationType?, string>(DB, PRDKey, "RDNegDesPType", TranslateEnum.RuptureDiskSpecificationType.Enum);

            BurstTolerance = new ProtoProperty<PressureDifference, double>(DB, PRDKey, "RDBurstTol", d => new PressureDifference(d, Units.bar));
            BurstTolerancePercentage = new ProtoProperty<Fraction, double>(DB, PRDKey, "RDBurstTolPercent", d => new Fraction(d, Units.Percent));
            BurstToleranceDataSource = new ProtoProperty<RuptureDiskSpecificationType?, string>(DB, PRDKey, "RDBurstTolType", TranslateEnum.RuptureDiskSpecificationType.Enum);

            // The operating ratio uses the same percent conversion as the other percentage
            // columns.
            OperatingRatio = new ProtoProperty<Fraction, double>(DB, PRDKey, "RDOperRatio", d => new Fraction(d, Units.Percent));
            // Absolute pressures are read as gauge values in bar, so a stored 12.0 in
            // "RDMaxBurstP" becomes Pressure.Gauge(12.0, bar), that is 12 bar gauge, not absolute.
            MaxBurstPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDMaxBurstP", d => Pressure.Gauge(d, Units.bar));
            MaxMarkedPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDMaxMarkedP", d => Pressure.Gauge(d, Units.bar));
            SpecifiedBurstPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDSpecBurstP", d => Pressure.Gauge(d, Units.bar));
            MinBurstPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDMinBurstP", d => Pressure.Gauge(d, Units.bar));
            MinMarkedBurstPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDMinMarkedBurstP", d => Pressure.Gauge(d, Units.bar));
            CalculatedMaxOperatingPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDCalcMaxOpP", d => Pressure.Gauge(d, Units.bar));
            NormalMaxOperatingPressure = new ProtoProperty<Pressure, double>(DB, PRDKey, "RDNormMaxOpP", d => Pressure.Gauge(d, Units.bar));
            LOverD = new ProtoProperty<double, double>(DB, PRDKey, "RDLOverD", value => value);
            // The three Kr values come from the "Coeff_LD_*" columns, one each for vapor, mixed
            // and liquid, and are passed through unchanged.
            KrVapor = new ProtoProperty<double, double>(DB, PRDKey, "Coeff_LD_Vapor", value => value);
            KrMixed = new ProtoProperty<double, double>(DB, PRDKey, "Coeff_LD_Mixed", value => value);
            KrLiquid = new ProtoProperty<double, double>(DB, PRDKey, "Coeff_LD_Liquid", value => value);
        }

        /// <summary>
        /// Copies the base data, then the shared relief-device data, then every disk-specific
        /// value, in that order.
        /// </summary>
        protected override void CopyBoilerplateData(RuptureDisk model)
        {
            base.CopyBoilerplateData(model);
            // Delegates the fields held by the paired ProtoReliefDevice, which this class does not
            // copy itself.
            ProtoReliefDevice.CopyData(model);
            // Each value goes in through Specify with a fresh UserSpecifier, in contrast to the
            // CalculationSpecifier that CopyCustomData uses for empty entries.
            model.DiskType.Specify(DiskType.Value, new UserSpecifier());
            model.BodyMaterial.Specify(BodyMaterial.Value, new UserSpecifier());
            model.PositiveDesignPressureRange.Specify(PositiveDesignPressureRange.Value, new UserSpecifier());
            model.PositiveDesignPressurePercentage.Specify(PositiveDesignPressurePercentage.Value, new UserSpecifier());
            model.PositiveDesignPressureDataSource.Specify(PositiveDesignPressureDataSource.Value, new UserSpecifier());
            model.NegativeDesignPressureRange.Specify(NegativeDesignPressureRange.Value, new UserSpecifier());
            model.NegativeDesignPressurePercentage.Specify(NegativeDesignPressurePercentage.Value, new UserSpecifier());
            model.NegativeDesignPressureDataSource.Specify(NegativeDesignPressureDataSource.Value, new UserSpecifier());
            model.BurstTolerance.Specify(BurstTolerance.Value, new UserSpecifier());
            model.BurstTolerancePercentage.Specify(BurstTolerancePercentage.Value, new UserSpecifier());
            model.BurstToleranceDataSource.Specify(BurstToleranceDataSource.Value, new UserSpecifier());
            model.OperatingRatio.Specify(OperatingRatio.Value, new UserSpecifier());
            model.MaxBurstPressure.Specify(MaxBurstPressure.Value, new UserSpecifier());
            model.MaxMarkedPressure.Specify(MaxMarkedPressure.Value, new UserSpecifier());
            model.SpecifiedBurstPressure.Specify(SpecifiedBurstPressure.Value, new UserSpecifier());
            model.MinBurstPressure.Specify(MinBurstPressure.Value, new UserSpecifier());
            model.MinMarkedBurstPressure.Specify(MinMarkedBurstPressure.Value, new UserSpecifier());
            model.CalculatedMaxOperatingPressure.Specify(CalculatedMaxOperatingPressure.Value, new UserSpecifier());
            model.NormalMaxOperatingPressure.Specify(NormalMaxOperatingPressure.Value, new UserSpecifier());
            // LOverD and the three Kr values are specified as raw doubles because their converters
            // attach no unit.
            model.LOverD.Specify(LOverD.Value, new UserSpecifier());
            model.KrVapor.Specify(KrVapor.Value, new UserSpecifier());
            model.KrMixed.Specify(KrMixed.Value, new UserSpecifier());
            model.KrLiquid.Specify(KrLiquid.Value, new UserSpecifier());
        }
        /// <summary>
        /// Runs after the base custom copy and checks the model itself rather than the database, so
        /// it sees the state that the earlier copy steps left behind.
        /// </summary>
        protected override void CopyCustomData(RuptureDisk model)
        {
            base.CopyCustomData(model);

            // Any burst tolerance entry left empty after copying, whether the data source, the bar
            // difference or the percentage, is reset with a CalculationSpecifier instead of
            // staying an empty user value; entries that hold a value keep their UserSpecifier.
            if (model.BurstToleranceDataSource.IsEmpty)
                model.BurstToleranceDataSource.Reset(new CalculationSpecifier());

            if (model.BurstTolerance.IsEmpty)
                model.BurstTolerance.Reset(new CalculationSpecifier());

            if (model.BurstTolerancePercentage.IsEmpty)
                model.BurstTolerancePercentage.Reset(new CalculationSpecifier());
        }

    }
}
