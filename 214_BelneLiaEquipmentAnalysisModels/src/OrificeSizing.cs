namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Abstract base for relief-device orifice sizing results; each process variable is backed by a
    /// persisted data-model slot and is created, reset and deleted together with the model.
    /// </summary>
    public abstract class OrificeSizing : BaseModel
    {
        #region Constructors
        protected OrificeSizing(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSeOrificeSizing dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion Constructors

        #region Internal NonPublic

        /// <remarks>
        /// When changing the version, make sure to add a custom fix-up in
        /// <see cref="CreateOrificeSizingProcessVarsByVersionAdded" />
        /// and <see cref="ResetOrificeSizingProcessVarsByVersionAdded" /> below. The structure of the fix-up methods
        /// assume that new process variables were added in a new version.  If instead you are adding new members to a
        /// modifier, just add that code directly to the fix-up methods without changing the version or using a
        /// ByVersionAdded methods.
        /// </remarks>
        private static int ModelRevision => 1;

        /// <summary>
        /// Cast is valid only because the constructor requires an AcsSeOrificeSizing data model;
        /// derived classes pass a subtype of it.
        /// </summary>
        private BelneLia.Adb.Acs.AcsSeOrificeSizing OsDataModel => (BelneLia.Adb.Acs.AcsSeOrificeSizing) DataModel;

        /// <summary>
        /// Revision written into the stored record; on recall it decides which fix-ups run, so it
        /// must be saved through UpdateVersionNumber and never left stale.
        /// </summary>
        private int StoredOrificeSizingRevision
        {
            get => OsDataModel.StoredOrificeSizingRevision; set => OsDataModel.StoredOrificeSizingRevision = value;
        }
        #endregion Internal NonPublic

        #region ProcessVars

        public ProcessDistance CalculatedDiameter { get; private set; }

        public ProcessDistance SelectedDiameter { get; private set; }

        public ProcessArea OrificeArea { get; private set; }

        public ProcessMassFlow SelectedCapacity { get; private set; }

        public ProcessFraction OrificeUtilization { get; private set; }

        public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.FlowType> FlowType { get; private set; }

        public ProcessString DataStatus { get; private set; }

        public ProcessFraction CapacityUncertaintyFactor { get; private set; }

        public ProcessDouble Noise { get; private set; }

        public ProcessDistance NoiseDistance { get; private set; }

        public ProcessForce ReactionForces { get; private set; }

        public ProcessString Notes { get; private set; }

        public ProcessPressure OverrideReliefPressure { get; private set; }

        #endregion ProcessVars
        #region Construction

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // Stamps this level's revision next to the base's, so a record recalled later is not
            // treated as older and fixed up again.
            StoredOrificeSizingRevision = ModelRevision;
        }

        /// <summary>
        /// Called once after constructing the data model for an assembly.  This is where you want to put all boilerplate
        /// that corrects the data model created from the AcsSchemaGen tool. 
        /// </summary>
        /// <remarks>
        /// Do not put general model "defaulting" code here.  General model defaulting should only occur once at the
        /// beginning of a model's lifetime (and is stored in the database), and should be put in
        /// <see cref="BaseModel.CreateNew" />, while the code here happens multiple times when compiling a new version
        /// of the application. The check for (and application to support) old stored data versions takes place in the
        /// "FixUp" methods, "e.g. CreateSectionVarsByVersionAdded".
        /// </remarks>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // Runs on every load; only slots newer than the stored revision are created, so
            // existing stored values are kept.
            CreateOrificeSizingProcessVarsByVersionAdded(StoredOrificeSizingRevision);
        }

        /// <summary>
        /// Each block covers the members added in that revision. Passing -1 creates every slot; a
        /// stored revision of 0 creates only OverrideReliefPressure. A new revision needs a new
        /// "storedVersion &lt; N" block here and must also be added to the reset method.
        /// </summary>
        private void CreateOrificeSizingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                OsDataModel.CalculatedDiameter = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.SelectedDiameter = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.OrificeArea = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.SelectedCapacity = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.OrificeUtilization = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.FlowType = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                OsDataModel.DataStatus = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
                OsDataModel.CapacityUncertaintyFactor = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.Noise = new BelneLia.Adb.Acs.AcsSeProcessDouble(ModelRegistry.AdbTop);
                OsDataModel.NoiseDistance = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.ReactionForces = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OsDataModel.Notes = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
            }
            if (storedVersion < 1)
            {
                // Added in revision 1, so records saved at revision 0 get this slot created on
                // load instead of holding no data model.
                OsDataModel.OverrideReliefPressure = new BelneLia.Adb.Acs.AcsSeProcessPressure(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create additional data models required whenever a new model instance is instantiated. For example,
        /// sub-structures in an assembly.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // A new model has no stored revision, so -1 forces creation of every slot, including
            // those from later revisions.
            CreateOrificeSizingProcessVarsByVersionAdded(-1);
        }

        /// <remarks>
        /// This must be called explicitly in all deriving classes if that class to be specialized.
        /// </remarks>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each Guid identifies its variable and must stay fixed once records exist; a new Guid
            // would no longer match stored data.
            CalculatedDiameter = new ProcessDistance(this, OsDataModel.CalculatedDiameter, new System.Guid("b37d0895-5205-4caf-828d-dac8d994d597"), null);
            SelectedDiameter = new ProcessDistance(this, OsDataModel.SelectedDiameter, new System.Guid("430189e0-86cb-45fc-bc0d-f835c4a39df8"), null);
            OrificeArea = new ProcessArea(this, OsDataModel.OrificeArea, new System.Guid("ca4ea2a1-00e9-424a-9a7b-db12b2a400cb"), null);
            SelectedCapacity = new ProcessMassFlow(this, OsDataModel.SelectedCapacity, new System.Guid("237117fa-d69c-4b3a-afce-938d4113b022"), null);
            OrificeUtilization = new ProcessFraction(this, OsDataModel.OrificeUtilization, new System.Guid("8cbc32f5-d47e-40b6-860e-03e8964f4d01"), null);
            FlowType = new ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.FlowType>(this, OsDataModel.FlowType, new System.Guid("b5a5e8a6-7989-4b00-979d-55e0f913d39c"), null, null);
            DataStatus = new ProcessString(this, OsDataModel.DataStatus, new System.Guid("7b913a7d-7ccd-43cd-b9c8-3fa9d7829df4"), null);
            // Only CapacityUncertaintyFactor and NoiseDistance take registry defaults; the rest
            // start with no default definer.
            CapacityUncertaintyFactor = new ProcessFraction(this, OsDataModel.CapacityUncertaintyFactor, new System.Guid("bb10a80d-d772-4d41-8bc2-2c733580fa92"), ModelRegistry.DefaultValueDefiner.OrificeSizing_CapacityUncertaintyFactor);
            Noise = new ProcessDouble(this, OsDataModel.Noise, new System.Guid("f7a0df6a-3506-4b8a-870d-2912267debae"), null);
            NoiseDistance = new ProcessDistance(this, OsDataModel.NoiseDistance, new System.Guid("b1f1777e-2848-4ee8-aa9b-c256f79f0efc"), ModelRegistry.DefaultValueDefiner.OrificeSizing_NoiseDistance);
            ReactionForces = new ProcessForce(this, OsDataModel.ReactionForces, new System.Guid("3b9a0ac9-5445-4140-b997-4e18ca4152ae"), null);
            Notes = new ProcessString(this, OsDataModel.Notes, new System.Guid("99ABD1BC-6E86-47A0-BC70-DF43B5D60F57"), null);
            OverrideReliefPressure = new ProcessPressure(this, OsDataModel.OverrideReliefPressure, new System.Guid("E73A494C-ACD7-4B09-8C65-839E0A22FF5B"), null);
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Resets only the variables that are new since the stored revision, so a recalled
            // older record gets valid initial values without losing existing ones.
            ResetOrificeSizingProcessVarsByVersionAdded(StoredOrificeSizingRevision);
        }

        /// <summary>
        /// Must mirror the revision blocks in CreateOrificeSizingProcessVarsByVersionAdded; a
        /// variable whose slot is created but never reset stays uninitialised on old records.
        /// </summary>
        private void ResetOrificeSizingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                CalculatedDiameter.Reset(null);
                SelectedDiameter.Reset(null);
                OrificeArea.Reset(null);
                SelectedCapacity.Reset(null);
                OrificeUtilization.Reset(null);
                FlowType.Reset(null);
                DataStatus.Reset(null);
                CapacityUncertaintyFactor.Reset(null);
                Noise.Reset(null);
                NoiseDistance.Reset(null);
                ReactionForces.Reset(null);
                Notes.Reset(null);
            }
            if (storedVersion < 1)
            {
                OverrideReliefPressure.Reset(null);
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every variable, whichever revision added it.
            ResetOrificeSizingProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            // Every process variable is deleted before the base delete runs; a new variable must
            // be added here or its stored slot is left behind.
            CalculatedDiameter.Delete();
            SelectedDiameter.Delete();
            OrificeArea.Delete();
            SelectedCapacity.Delete();
            OrificeUtilization.Delete();
            FlowType.Delete();
            DataStatus.Delete();
            CapacityUncertaintyFactor.Delete();
            Noise.Delete();
            NoiseDistance.Delete();
            ReactionForces.Delete();
            Notes.Delete();
            OverrideReliefPressure.Delete();
            base.BoilerplateDelete();
        }

        #endregion Construction

        #region Parents and Children

        /// <summary>
        /// The cast requires the parent to be a PrdConstraintsDefinition; any other parent throws
        /// InvalidCastException.
        /// </summary>
        public PrdConstraintsDefinition PrdConstraintsDefinition => (PrdConstraintsDefinition)Parent;

        /// <summary>
        /// Follows the chain parent, relief scenario, relief load; it fails if any link is unset.
        /// </summary>
        public ReliefLoad ReliefLoad => PrdConstraintsDefinition.ReliefScenario.ReliefLoad;

        #endregion Parents and Children

        #region General

        public override string ToString()
        {
            return Key.ToString();
        }

        #endregion General
    }
}
