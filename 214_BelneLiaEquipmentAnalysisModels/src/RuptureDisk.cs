/*
 * Models a rupture disk as a relief device whose persistent state lives in an AcsSeRuptureDisk
 * record and whose 23 values are exposed as typed process variable wrappers over per-variable data
 * objects. CreateNew builds a fresh record, creates all data objects, initializes, stamps the
 * current revision, resets values and registers the model; ReInstantiate only wraps an existing
 * record. A stored revision, compared with the threshold 0, decides during fix-up which variables
 * still need data objects and which wrappers are reset. Because the current revision is 0 and all
 * variables sit in the revision 0 group, a record stored at revision 0 gets no new objects and no
 * resets on recall.
 */
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Relief device of the rupture disk kind; it only holds and persists its variables and
    /// computes nothing itself.
    /// </summary>
    public class RuptureDisk : ReliefDevice
    {
        protected RuptureDisk(ModelRegistry modelRegistry, AcsSeRuptureDisk dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Current revision of the variable set; it is 0, and the only threshold block in the
        /// helpers is the revision 0 group.
        /// </summary>
        private static int ModelRevision
        {
            get { return 0; }
        }

        /// <summary>
        /// Typed view of the inherited data model; the as cast yields null for another type, and
        /// the constructor only accepts an AcsSeRuptureDisk.
        /// </summary>
        private AcsSeRuptureDisk RdDataModel
        {
            get { return DataModel as AcsSeRuptureDisk; }
        }

        /// <summary>
        /// Revision persisted in the record and compared against the group threshold by
        /// DataModelBoilerplateFixUp and BoilerplateRecallFixUp.
        /// </summary>
        private int StoredRuptureDiskRevision
        {
            get { return RdDataModel.StoredRuptureDiskRevision; }
            set { RdDataModel.StoredRuptureDiskRevision = value; }
        }

        public ProcessEnum<RuptureDiskType> DiskType { get; private set; }
        public ProcessEnum<EquipmentMaterial> BodyMaterial { get; private set; }
        /// <summary>
        /// Positive design pressure is held as an absolute pressure difference, a fraction and a
        /// data source enum; this class stores all three and does not choose between them.
        /// </summary>
        public ProcessPressureDifference PositiveDesignPressureRange { get; private set; }
        public ProcessFraction PositiveDesignPressurePercentage { get; private set; }
        public ProcessEnum<RuptureDiskSpecificationType> PositiveDesignPressureDataSource { get; private set; }
        /// <summary>
        /// The negative side follows the same pattern: data source, absolute range and fraction.
        /// </summary>
        public ProcessEnum<RuptureDiskSpecificationType> NegativeDesignPressureDataSource { get; private set; }
        public ProcessPressureDifference NegativeDesignPressureRange { get; private set; }
        public ProcessFraction NegativeDesignPressurePercentage { get; private set; }
        /// <summary>
        /// Burst tolerance likewise has an absolute difference, a fraction and a data source.
        /// </summary>
        public ProcessPressureDifference BurstTolerance { get; private set; }
        public ProcessFraction BurstTolerancePercentage { get; private set; }
        public ProcessEnum<RuptureDiskSpecificationType> BurstToleranceDataSource { get; private set; }
        public ProcessFraction OperatingRatio { get; private set; }
        /// <summary>
        /// Seven absolute pressures, each backed by an AcsSeProcessPressure data object.
        /// </summary>
        public ProcessPressure MaxBurstPressure { get; private set; }
        public ProcessPressure MaxMarkedPressure { get; private set; }
        public ProcessPressure SpecifiedBurstPressure { get; private set; }
        public ProcessPressure MinBurstPressure { get; private set; }
        public ProcessPressure MinMarkedBurstPressure { get; private set; }
        /// <summary>
        /// Built without a default value source, unlike the other variables.
        /// </summary>
        public ProcessPressure CalculatedMaxOperatingPressure { get; private set; }
        public ProcessPressure NormalMaxOperatingPressure { get; private set; }
        /// <summary>
        /// Plain double with its own default value source.
        /// </summary>
        public ProcessDouble LOverD { get; private set; }

        /// <summary>
        /// Three Kr values for vapor, mixed and liquid flow, each a plain double with its own
        /// default value source.
        /// </summary>
        public ProcessDouble KrVapor { get; private set; }
        public ProcessDouble KrMixed { get; private set; }
        public ProcessDouble KrLiquid { get; private set; }
        
        /// <summary>
        /// Creates a new instance of the RD element and returns the handle of the new instance.
        /// </summary>
        /// <param name="adbTop">The <see cref="IAdbTop"/> to use for data persistence.</param>
        /// <returns>The RD handle of the new RD instance.</returns>
        public static RuptureDisk CreateNew(IAdbTop adbTop)
        {
            var dataModel = new AcsSeRuptureDisk(adbTop);
            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            var newRd = new RuptureDisk(modelRegistry, dataModel);

            // Passes -1 so every data object is created, since a new record has none;
            // BoilerplateInitialize reads these objects when it builds the wrappers.
            newRd.CreateConstiuentDataModels();

            // Tags the record with the rupture disk model type identifier as a hyphenated D
            // string.
            dataModel.ModelTypeGuid = ModelBuilder.RuptureDiskGuid.ToString("D");

            newRd.Initialize();
            // Writes revision 0 into the record, so a later recall fix-up finds the group present
            // and resets nothing.
            newRd.UpdateVersionNumber();

            // Resets all variables to their defaults before the model-specific creation hook and
            // registration run.
            newRd.ResetProcessVars();
            newRd.CustomCreateNew();
            
            // Registration comes last, after the model has its data objects, revision and reset
            // values.
            modelRegistry.RegisterNewModel(newRd);

            return newRd;
        }

        /// <summary>
        /// Reinstantiates a RD with the specified <see cref="ModelRegistry"/> and the given <see cref="IAdbRecord"/>.
        /// </summary>
        /// <param name="modelRegistry">The <see cref="ModelRegistry"/> to use.</param>
        /// <param name="dataRecord">The <see cref="IAdbRecord"/> of the RD.</param>
        /// <returns>The reinstantiated RD handle.</returns>
        public static RuptureDisk ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // Only wraps the existing record: no data objects are created, no wrappers are built
            // and nothing is registered here.
            var dataModel = new AcsSeRuptureDisk(dataRecord);
            return new RuptureDisk(modelRegistry, dataModel);
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            // Base revision is written first, then the rupture disk revision in its own record
            // field.
            StoredRuptureDiskRevision = ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Worked example: a record stored at revision 0 gives 0 < 0, which is false, so
            // nothing is created; only a stored revision below 0 creates the full set.
            CreateRuptureDiskProcessVarsByVersionAdded(StoredRuptureDiskRevision);
        }

        /// <summary>
        /// All 23 variables belong to the revision 0 group, so one call either creates every data
        /// object or none of them.
        /// </summary>
        private void CreateRuptureDiskProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                RdDataModel.DiskType = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.BodyMaterial = new AcsSeProcessInt(ModelRegistry.AdbTop);
                // Ranges, percentages, tolerances and the operating ratio use the generic
                // AcsSeProcessQuantity data object; the wrappers decide whether each is read as a
                // pressure difference or a fraction.
                RdDataModel.PositiveDesignPressureRange = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.PositiveDesignPressurePercentage = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                // Data source enums, like disk type and body material, are persisted as
                // AcsSeProcessInt.
                RdDataModel.PositiveDesignPressureDataSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.NegativeDesignPressureDataSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.NegativeDesignPressureRange = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.NegativeDesignPressurePercentage = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.BurstTolerance = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.BurstTolerancePercentage = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.BurstToleranceDataSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.OperatingRatio = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                // The seven absolute pressures use the pressure-specific AcsSeProcessPressure data
                // object.
                RdDataModel.MaxBurstPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.MaxMarkedPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.SpecifiedBurstPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.MinBurstPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.MinMarkedBurstPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.CalculatedMaxOperatingPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.NormalMaxOperatingPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                // LOverD and the three Kr values use AcsSeProcessDouble.
                RdDataModel.LOverD = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                RdDataModel.KrVapor = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                RdDataModel.KrMixed = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                RdDataModel.KrLiquid = new AcsSeProcessDouble(ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // -1 is below the only threshold, so every data object is created.
            CreateRuptureDiskProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each wrapper binds this model, its data object, a fixed GUID parsed from a
            // hyphenated D literal (ParseExact throws FormatException on a malformed literal;
            // mixed case parses the same) and a default value source from the registry's
            // DefaultValueDefiner.
            DiskType = new ProcessEnum<RuptureDiskType>(this, RdDataModel.DiskType, Guid.ParseExact("0e1a8736-e1fe-413a-87ec-1757d96a6a57", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_DiskType);
            BodyMaterial = new ProcessEnum<EquipmentMaterial>(this, RdDataModel.BodyMaterial, Guid.ParseExact("b2e35364-8202-4249-988d-3d020f174c59", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_BodyMaterial);
            // A range stored as a generic quantity is exposed as a pressure difference, while its
            // percentage partner is exposed as a fraction over the same kind of data object.
            PositiveDesignPressureRange = new ProcessPressureDifference(this, RdDataModel.PositiveDesignPressureRange, Guid.ParseExact("f5a9d821-66d3-4134-9f12-d8275e71c31e", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_PositiveDesignPressureRange);
            PositiveDesignPressurePercentage = new ProcessFraction(this, RdDataModel.PositiveDesignPressurePercentage, Guid.ParseExact("b43ffd39-06a4-4c2d-9009-213362168f10", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_PositiveDesignPressurePercentage);
            // Data source wrappers are enums over the stored integers, all using
            // RuptureDiskSpecificationType.
            PositiveDesignPressureDataSource = new ProcessEnum<RuptureDiskSpecificationType>(this, RdDataModel.PositiveDesignPressureDataSource, Guid.ParseExact("0B2F2E2D-316B-4227-BA6C-ED3BEB692204", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_PositiveDesignPressureDataSource);
            NegativeDesignPressureDataSource = new ProcessEnum<RuptureDiskSpecificationType>(this, RdDataModel.NegativeDesignPressureDataSource, Guid.ParseExact("0B310D1E-D760-4488-B243-2E8F0FFDB9A8", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_NegativeDesignPressureDataSource);
            NegativeDesignPressureRange = new ProcessPressureDifference(this, RdDataModel.NegativeDesignPressureRange, Guid.ParseExact("383f64cc-3c90-4343-a208-a6291975ce36", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_NegativeDesignPressureRange);
            NegativeDesignPressurePercentage = new ProcessFraction(this, RdDataModel.NegativeDesignPressurePercentage, Guid.ParseExact("cea1c16a-2ca1-4c52-acb8-54e288b27946", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_NegativeDesignPressurePercentage);
            BurstTolerance = new ProcessPressureDifference(this, RdDataModel.BurstTolerance, Guid.ParseExact("1d8ac971-ecf1-4d0e-b472-b5e2cf614fd4", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_BurstTolerance);
            BurstTolerancePercentage = new ProcessFraction(this, RdDataModel.BurstTolerancePercentage, Guid.ParseExact("57406175-9909-46a8-905b-0a458b47380b", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_BurstTolerancePercentage);
            BurstToleranceDataSource = new ProcessEnum<RuptureDiskSpecificationType>(this, RdDataModel.BurstToleranceDataSource, Guid.ParseExact("D1A3E3A4-5144-4EEB-AA54-8324C4928DA0", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_BurstToleranceDataSource);
            OperatingRatio = new ProcessFraction(this, RdDataModel.OperatingRatio, Guid.ParseExact("fb13f28a-7f02-4faf-9a60-34015b0c1ecd", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_OperatingRatio);
            MaxBurstPressure = new ProcessPressure(this, RdDataModel.MaxBurstPressure, Guid.ParseExact("81fe466e-e99e-4c99-8e95-88024c0b391c", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_MaxBurstPressure);
            MaxMarkedPressure = new ProcessPressure(this, RdDataModel.MaxMarkedPressure, Guid.ParseExact("8bae1711-4a58-4a94-b616-e8320e46c922", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_MaxMarkedPressure);
            SpecifiedBurstPressure = new ProcessPressure(this, RdDataModel.SpecifiedBurstPressure, Guid.ParseExact("306f4e72-c40d-4334-85aa-2d739165651e", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_SpecifiedBurstPressure);
            MinBurstPressure = new ProcessPressure(this, RdDataModel.MinBurstPressure, Guid.ParseExact("28A6DF85-5E98-41CB-AD1C-5B2A1E215002", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_MinBurstPressure);
            MinMarkedBurstPressure = new ProcessPressure(this, RdDataModel.MinMarkedBurstPressure, Guid.ParseExact("7c453e6c-3f56-4527-96f5-d75f7d9d654b", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_MinMarkedBurstPressure);
            // Passes null for the default value source, so this variable gets no registry default.
            CalculatedMaxOperatingPressure = new ProcessPressure(this, RdDataModel.CalculatedMaxOperatingPressure, Guid.ParseExact("4f837c89-fb07-428b-8034-d71b33b1b721", "D"), null);
            NormalMaxOperatingPressure = new ProcessPressure(this, RdDataModel.NormalMaxOperatingPressure, Guid.ParseExact("c56f776f-f513-4abc-a4e9-1cbd3d583238", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_NormalMaxOperatingPressure);
            LOverD = new ProcessDouble(this, RdDataModel.LOverD, Guid.ParseExact("5F3DA29F-30DD-49A7-8CF4-17FB7AD0880C", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_LOverD);

            // The Kr values share the double wrapper type but each has its own GUID and default.
            KrVapor = new ProcessDouble(this, RdDataModel.KrVapor, Guid.ParseExact("AFC5496E-432F-44D3-9922-376793CF98FA", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_KrVapor);
            KrMixed = new ProcessDouble(this, RdDataModel.KrMixed, Guid.ParseExact("B14A8E96-C961-4CD1-8A12-FCD12AA521B0", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_KrMixed);
            KrLiquid = new ProcessDouble(this, RdDataModel.KrLiquid, Guid.ParseExact("73636532-1F3E-4FAD-9716-8B4293E54BA9", "D"), ModelRegistry.DefaultValueDefiner.RuptureDisk_KrLiquid);
        }
        
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Resets only variables newer than the stored revision; with every variable in the
            // revision 0 group, a recalled record at revision 0 keeps all its values.
            ResetRuptureDiskProcessVarsByVersionAdded(StoredRuptureDiskRevision);
        }

        /// <summary>
        /// Mirrors CreateRuptureDiskProcessVarsByVersionAdded, with the same threshold and the same
        /// 23 variables, so whatever fix-up creates, recall fix-up resets.
        /// </summary>
        private void ResetRuptureDiskProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                DiskType.Reset();
                BodyMaterial.Reset();
                PositiveDesignPressureRange.Reset();
                PositiveDesignPressurePercentage.Reset();
                PositiveDesignPressureDataSource.Reset();
                NegativeDesignPressureDataSource.Reset();
                NegativeDesignPressureRange.Reset();
                NegativeDesignPressurePercentage.Reset();
                BurstTolerance.Reset();
                BurstTolerancePercentage.Reset();
                BurstToleranceDataSource.Reset();
                OperatingRatio.Reset();
                MaxBurstPressure.Reset();
                MaxMarkedPressure.Reset();
                SpecifiedBurstPressure.Reset();
                MinBurstPressure.Reset();
                MinMarkedBurstPressure.Reset();
                CalculatedMaxOperatingPressure.Reset();
                NormalMaxOperatingPressure.Reset();
                LOverD.Reset();
                KrVapor.Reset();
                KrMixed.Reset();
                KrLiquid.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every wrapper, giving all 23 variables their default values.
            ResetRuptureDiskProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {        
            // All 23 process variables are deleted before the base deletion runs, in the same
            // order they are declared.
            DiskType.Delete();
            BodyMaterial.Delete();
            PositiveDesignPressureRange.Delete();
            PositiveDesignPressurePercentage.Delete();
            PositiveDesignPressureDataSource.Delete();
            NegativeDesignPressureDataSource.Delete();
            NegativeDesignPressureRange.Delete();
            NegativeDesignPressurePercentage.Delete();
            BurstTolerance.Delete();
            BurstTolerancePercentage.Delete();
            BurstToleranceDataSource.Delete();
            OperatingRatio.Delete();
            MaxBurstPressure.Delete();
            MaxMarkedPressure.Delete();
            SpecifiedBurstPressure.Delete();
            MinBurstPressure.Delete();
            MinMarkedBurstPressure.Delete();
            CalculatedMaxOperatingPressure.Delete();
            NormalMaxOperatingPressure.Delete();
            LOverD.Delete();
            KrVapor.Delete();
            KrMixed.Delete();
            KrLiquid.Delete();

            base.BoilerplateDelete();
        }
        /// <summary>
        /// Identifies this relief device as a rupture disk; PressureSafetyValve returns its own
        /// kind.
        /// </summary>
        public override ReliefDeviceType ReliefDeviceType
        {
            get { return ReliefDeviceType.RuptureDisk; }
        }
    }
}
