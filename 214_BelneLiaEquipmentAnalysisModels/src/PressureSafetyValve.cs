/*
 * Models a pressure safety valve as a relief device whose persistent state lives in an
 * AcsSePressureSafetyValve record and whose values are exposed as process variable wrappers.
 * CreateNew builds a fresh record, creates every per-variable data object, initializes, stamps the
 * current revision, resets values and registers the model, while ReInstantiate only wraps an
 * existing record. A stored revision number drives two matching helpers: one creates data objects
 * and one resets wrappers for the variables added after that revision, with -1 meaning all of
 * them. PsvTypeChanged chooses the backpressure limit default from the case configuration
 * according to the current PsvType.
 */
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Relief device of the pressure safety valve kind; it adds seven process variables on top of
    /// the base relief device.
    /// </summary>
    public class PressureSafetyValve : ReliefDevice
    {
        protected PressureSafetyValve(ModelRegistry modelRegistry, AcsSePressureSafetyValve dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Current revision of the variable set: UpdateVersionNumber writes it into the record, and
        /// the helpers compare stored values against the thresholds 0 and 1 below, so a group of
        /// variables added later needs its own threshold block and a higher value here.
        /// </summary>
        private static int ModelRevision
        {
            get { return 1; }
        }

        /// <summary>
        /// Typed view of the inherited data model; the as cast yields null if the data model is of
        /// another type, and the constructor only accepts an AcsSePressureSafetyValve.
        /// </summary>
        private AcsSePressureSafetyValve PsvDataModel
        {
            get { return DataModel as AcsSePressureSafetyValve; }
        }

        /// <summary>
        /// Revision persisted in the record; DataModelBoilerplateFixUp and BoilerplateRecallFixUp
        /// use it to tell which variable groups an older record lacks.
        /// </summary>
        private int StoredPressureSafetyValveRevision
        {
            get { return PsvDataModel.StoredPressureSafetyValveRevision; }
            set { PsvDataModel.StoredPressureSafetyValveRevision = value; }
        }

        /// <summary>
        /// Valve kind; PsvTypeChanged switches on its value and CustomInitialize attaches the
        /// updater action to it.
        /// </summary>
        public ProcessEnum<PsvType> PsvType { get; private set; }
        public ProcessEnum<ApiValveMaterial> ValveMaterial { get; private set; }
        public ProcessDouble Kc { get; private set; }
        public ProcessString Manufacturer { get; private set; }
        public ProcessBool UpstreamRuptureDisk { get; private set; }

        public ProcessBool IsRestrictedLift { get; private set; }
        /// <summary>
        /// Stored in an AcsSeProcessQuantity data object but exposed as a fraction; it and
        /// IsRestrictedLift form the revision 1 group.
        /// </summary>
        public ProcessFraction LiftRestriction { get; private set; }

        /// <summary>
        /// Creates a new instance of the PSV element and returns the handle of the new instance.
        /// </summary>
        /// <param name="adbTop">The <see cref="IAdbTop"/> to use for data persistence.</param>
        /// <returns>The PSV handle of the new PSV instance.</returns>
        public static PressureSafetyValve CreateNew(IAdbTop adbTop)
        {
            var dataModel = new AcsSePressureSafetyValve(adbTop);
            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            var newPsv = new PressureSafetyValve(modelRegistry, dataModel);
            // Passes -1 so the data objects of every variable group are created, since a new
            // record has none yet; BoilerplateInitialize reads these objects when it builds the
            // wrappers.
            newPsv.CreateConstiuentDataModels();

            // Tags the record with the PSV model type identifier, formatted as a hyphenated D
            // string.
            dataModel.ModelTypeGuid = ModelBuilder.PressureSafetyValveGuid.ToString("D");

            newPsv.Initialize();
            // Stamps ModelRevision into the record, so a later recall finds every group present
            // and resets none of them.
            newPsv.UpdateVersionNumber();

            newPsv.ResetProcessVars();
            newPsv.CustomCreateNew();
            
            // Registration comes last, after the data objects, revision and reset values are in
            // place.
            modelRegistry.RegisterNewModel(newPsv);

            return newPsv;
        }

        /// <summary>
        /// Reinstantiates a PSV with the specified <see cref="ModelRegistry"/> and the given <see cref="IAdbRecord"/>.
        /// </summary>
        /// <param name="modelRegistry">The <see cref="ModelRegistry"/> to use.</param>
        /// <param name="dataRecord">The <see cref="IAdbRecord"/> of the PSV.</param>
        /// <returns>The reinstantiated PSV handle.</returns>
        public static PressureSafetyValve ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // Only wraps the existing record: none of the creation, initialization, revision or
            // registration steps of CreateNew run here.
            var dataModel = new AcsSePressureSafetyValve(dataRecord);
            return new PressureSafetyValve(modelRegistry, dataModel);
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            // Base revision is stored first, then this class's own revision in its separate record
            // field.
            StoredPressureSafetyValveRevision = ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Worked example: a record stored at revision 0 skips the first block (0 < 0 is false)
            // and enters the second (0 < 1), so only the IsRestrictedLift and LiftRestriction data
            // objects are created; a record at revision 1 gets none.
            CreatePressureSafetyValveProcessVarsByVersionAdded(StoredPressureSafetyValveRevision);
        }

        /// <summary>
        /// Variables are grouped by the revision that introduced them; each block runs when the
        /// stored version is below that group's threshold, so lower inputs create more groups.
        /// </summary>
        private void CreatePressureSafetyValveProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PsvDataModel.PsvType = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PsvDataModel.ValveMaterial = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PsvDataModel.Kc = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PsvDataModel.Manufacturer = new AcsSeProcessString(ModelRegistry.AdbTop);
                PsvDataModel.UpstreamRuptureDisk = new AcsSeProcessBool(ModelRegistry.AdbTop);
            }

            if (storedVersion < 1)
            {
                PsvDataModel.IsRestrictedLift = new AcsSeProcessBool(ModelRegistry.AdbTop);
                PsvDataModel.LiftRestriction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // -1 is below both thresholds, so both groups are created.
            CreatePressureSafetyValveProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each wrapper binds this model, its data object, a fixed GUID parsed from a
            // hyphenated D literal (ParseExact throws FormatException on a malformed literal;
            // letter case does not matter) and a default value source from the registry's
            // DefaultValueDefiner.
            PsvType = new ProcessEnum<PsvType>(this, PsvDataModel.PsvType, Guid.ParseExact("c956278e-55e0-4066-921c-d326fbc4b6e3", "D"), ModelRegistry.DefaultValueDefiner.PressureSafetyValve_PsvType);
            ValveMaterial = new ProcessEnum<ApiValveMaterial>(this, PsvDataModel.ValveMaterial, Guid.ParseExact("38543074-5aa3-46e7-ba63-c565b0277253", "D"), ModelRegistry.DefaultValueDefiner.PressureSafetyValve_ValveMaterial);
            Kc = new ProcessDouble(this, PsvDataModel.Kc, Guid.ParseExact("5b784730-c792-4228-9f5c-b4869ede9540", "D"), ModelRegistry.DefaultValueDefiner.PressureSafetyValve_Kc);
            // Manufacturer is the one wrapper built without a default value source.
            Manufacturer = new ProcessString(this, PsvDataModel.Manufacturer, Guid.ParseExact("e50d3979-e4bd-405e-ad35-b7322d6f6609", "D"));
            UpstreamRuptureDisk = new ProcessBool(this, PsvDataModel.UpstreamRuptureDisk, Guid.ParseExact("8E63A098-11CE-4C24-BA8A-A274CE09E21A", "D"), ModelRegistry.DefaultValueDefiner.PressureSafetyValve_UpstreamRuptureDisk);
            IsRestrictedLift = new ProcessBool(this, PsvDataModel.IsRestrictedLift, Guid.ParseExact("53535624-16E5-4BEE-8B92-2C19E22F890E", "D"), ModelRegistry.DefaultValueDefiner.PressureSafetyValve_IsRestrictedLift);
            LiftRestriction = new ProcessFraction(this, PsvDataModel.LiftRestriction, Guid.ParseExact("03522FFC-C4A3-4F5D-9D45-E4B40BEE8AF5", "D"), ModelRegistry.DefaultValueDefiner.PressureSafetyValve_LiftRestriction);
        }
        
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            // Resets only the variables newer than the stored revision, so values recalled from an
            // older record are kept while newly added ones start from their defaults.
            ResetPressureSafetyValveProcessVarsByVersionAdded(StoredPressureSafetyValveRevision);
        }

        /// <summary>
        /// Uses the same thresholds as CreatePressureSafetyValveProcessVarsByVersionAdded, so a
        /// group created during fix-up is also reset during recall fix-up.
        /// </summary>
        private void ResetPressureSafetyValveProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PsvType.Reset();
                ValveMaterial.Reset();
                Kc.Reset();
                Manufacturer.Reset();
                UpstreamRuptureDisk.Reset();
            }

            if (storedVersion < 1)
            {
                IsRestrictedLift.Reset();
                LiftRestriction.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every group, both the original five variables and the revision 1 pair.
            ResetPressureSafetyValveProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {        
            // All seven process variables are deleted before the base deletion runs.
            PsvType.Delete();
            ValveMaterial.Delete();
            Kc.Delete();
            Manufacturer.Delete();
            UpstreamRuptureDisk.Delete();
            IsRestrictedLift.Delete();
            LiftRestriction.Delete();

            base.BoilerplateDelete();
        }
        public override ReliefDeviceType ReliefDeviceType
        {
            get { return ReliefDeviceType.PressureSafetyValve; }
        }

        protected override void CustomInitialize()
        {
            base.CustomInitialize();
            // Attaches the shared PsvTypeUpdater instance as an action affected by PsvType.
            PsvType.AddAffectedProcessAction(PsvTypeUpdater.GetSingletion());
        }

        internal void PsvTypeChanged()
        {
            ProcessFraction backpressureLimitFractionOfSetPressure;

            // Maps the valve kind to a backpressure fraction from the case configuration; for
            // example a BalancedBellows valve selects
            // BalancedBellowsMaxAllowedBackpressureFraction.
            switch (PsvType.Value)
            {
                case Infrastructure.PsvType.Conventional:
                    backpressureLimitFractionOfSetPressure = ModelRegistry.CaseConfiguration.ConventionalMaxAllowedBackpressureFraction;
                    break;
                case Infrastructure.PsvType.BalancedBellows:
                    backpressureLimitFractionOfSetPressure = ModelRegistry.CaseConfiguration.BalancedBellowsMaxAllowedBackpressureFraction;
                    break;
                case Infrastructure.PsvType.PilotOperated:
                    backpressureLimitFractionOfSetPressure = ModelRegistry.CaseConfiguration.PilotOperatedMaxAllowedBackpressureFraction;
                    break;
                default:
                    // Any other value clears the limit and returns before a default is specified.
                    BackpressureLimitFractionOfSetPressure.Clear();
                    return;
            }
            // Installs the chosen configuration fraction as the default value variable of the
            // inherited limit, with the flag argument set to true.
            BackpressureLimitFractionOfSetPressure.SpecifyDefaultValueVar(backpressureLimitFractionOfSetPressure, true);
        }
    }
}
