namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Orifice sizing by resistance coefficient, linked to a pipeline through a stored reference;
    /// it adds its own revision counter next to the base one.
    /// </summary>
    public class KrMethodOrificeSizing : OrificeSizing
    {
        /// <summary>
        /// Built in BoilerplateInitialize; PipeLine cannot be used before then.
        /// </summary>
        private PipeLineReference _pipeLine;

        #region Constructors
        protected KrMethodOrificeSizing(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSeKrMethodOrificeSizing dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion Constructors

        #region Internal NonPublic

        /// <remarks>
        /// When changing the version, make sure to add a custom fix-up in
        /// <see cref="CreateKrMethodOrificeSizingProcessVarsByVersionAdded" />
        /// and <see cref="ResetKrMethodOrificeSizingProcessVarsByVersionAdded" /> below. The structure of the fix-up methods
        /// assume that new process variables were added in a new version.  If instead you are adding new members to a
        /// modifier, just add that code directly to the fix-up methods without changing the version or using a
        /// ByVersionAdded methods.
        /// </remarks>
        private static int ModelRevision => 0;

        private BelneLia.Adb.Acs.AcsSeKrMethodOrificeSizing KmosDataModel => (BelneLia.Adb.Acs.AcsSeKrMethodOrificeSizing) DataModel;

        /// <summary>
        /// Kept apart from the base revision so each class level versions its own variables.
        /// </summary>
        private int StoredKrMethodOrificeSizingRevision
        {
            get => KmosDataModel.StoredKrMethodOrificeSizingRevision; set => KmosDataModel.StoredKrMethodOrificeSizingRevision = value;
        }
        #endregion Internal NonPublic

        #region ProcessVars
		
        public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.PressureDropCalculationType> PressureDropCalculationType { get; private set; }

        public ProcessFraction LOverD { get; private set; }

        public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime> PhaseAtBurst { get; private set; }

        public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.ProcessDataSource> KrSource { get; private set; }

        public ProcessDouble KrUsed { get; private set; }

        #endregion ProcessVars

        #region ParentsAndChildren
		
        /// <summary>
        /// Reads and writes go through the reference, which stores the pipeline's data model in
        /// KmosDataModel.PipeLine.
        /// </summary>
        public PipeLine PipeLine
        {
            get => _pipeLine.Value;
            set => _pipeLine.Value = value;
        }
        #endregion ParentsAndChildren

        #region Construction

        /// <summary>
        /// The order matters: the data slots must exist before Initialize wraps them, the type Guid
        /// is set before initialisation, and the revision is stamped before reset so the new record
        /// counts as current. The model is registered only once it is complete.
        /// </summary>
        public static KrMethodOrificeSizing CreateNew(BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            var dataModel = new BelneLia.Adb.Acs.AcsSeKrMethodOrificeSizing(adbTop);
            var modelRegistry = Models.ModelRegistry.GetModelRegistry(adbTop);
            var krMethodOrificeSizing = new KrMethodOrificeSizing(modelRegistry, dataModel);
            krMethodOrificeSizing.CreateConstiuentDataModels();
            // Written as a hyphenated "D" string; when loading, the type is identified by matching
            // this stored text.
            dataModel.ModelTypeGuid = ModelBuilder.KrMethodOrificeSizingGuid.ToString("D");
            krMethodOrificeSizing.Initialize();
            krMethodOrificeSizing.UpdateVersionNumber();
            krMethodOrificeSizing.ResetProcessVars();
            krMethodOrificeSizing.CustomCreateNew();
            modelRegistry.RegisterNewModel(krMethodOrificeSizing);
            return krMethodOrificeSizing;
        }

        /// <summary>
        /// Only wraps an existing record; fix-up, initialisation and recall are not run here.
        /// </summary>
        public static KrMethodOrificeSizing ReInstantiate(ModelRegistry modelRegistry, BelneLia.Adb.Interfaces.IAdbRecord dataRecord)
        {
            var dataModel = new BelneLia.Adb.Acs.AcsSeKrMethodOrificeSizing(dataRecord);
            return new KrMethodOrificeSizing(modelRegistry, dataModel);
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredKrMethodOrificeSizingRevision = ModelRevision;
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
            CreateKrMethodOrificeSizingProcessVarsByVersionAdded(StoredKrMethodOrificeSizingRevision);
        }

        /// <summary>
        /// Revision 0 covers every variable; fields added later need a "storedVersion &lt; 1" block
        /// here and in the reset method.
        /// </summary>
        private void CreateKrMethodOrificeSizingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                KmosDataModel.PressureDropCalculationType = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                KmosDataModel.LOverD = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                KmosDataModel.PhaseAtBurst = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                KmosDataModel.KrSource = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                KmosDataModel.KrUsed = new BelneLia.Adb.Acs.AcsSeProcessDouble(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create additional data models required whenever a new model instance is instantiated. For example,
        /// sub-structures in an assembly.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateKrMethodOrificeSizingProcessVarsByVersionAdded(-1);
        }

        /// <remarks>
        /// This must be called explicitly in all deriving classes if that class to be specialized.
        /// </remarks>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // PressureDropCalculationType, LOverD and KrSource take registry defaults;
            // PhaseAtBurst and KrUsed have none.
            PressureDropCalculationType = new ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.PressureDropCalculationType>(this, KmosDataModel.PressureDropCalculationType,new System.Guid("EB489816-4AA8-4212-9BFF-58B22BBB6BC8"), ModelRegistry.DefaultValueDefiner.KrMethodOrificeSizing_PressureDropCalculationType, null);
            LOverD = new ProcessFraction(this, KmosDataModel.LOverD,new System.Guid("0952910b-81a3-46c7-8363-0d942631c94a"), ModelRegistry.DefaultValueDefiner.KrMethodOrificeSizing_LOverD );
            PhaseAtBurst = new ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime>(this, KmosDataModel.PhaseAtBurst,new System.Guid("1DE15EBC-6B68-48B3-85BE-282F28D1941F"), null, null);
            KrSource = new ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.ProcessDataSource>(this, KmosDataModel.KrSource,new System.Guid("CC990550-38FC-4DF2-8824-61B2352F3B34"), ModelRegistry.DefaultValueDefiner.KrMethodOrificeSizing_KrSource, null);
            KrUsed = new ProcessDouble(this, KmosDataModel.KrUsed,new System.Guid("35BDA215-3853-4BC3-B976-A8DAE7CABFEE"), null);

            // The getter and setter delegates let the reference read and change the stored link
            // without holding the data model itself.
            _pipeLine = new PipeLineReference(this,
                () => KmosDataModel.PipeLine,
                (BelneLia.Adb.Acs.AcsSePipeLine dm) => KmosDataModel.PipeLine = dm);
            
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            // The link is restored from storage on recall, after the base recall has run.
            _pipeLine.Recall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            ResetKrMethodOrificeSizingProcessVarsByVersionAdded(StoredKrMethodOrificeSizingRevision);
        }

        private void ResetKrMethodOrificeSizingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PressureDropCalculationType.Reset(null);
                LOverD.Reset(null);
                PhaseAtBurst.Reset(null);
                KrSource.Reset(null);
                KrUsed.Reset(null);
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetKrMethodOrificeSizingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// The pipeline reference is not deleted here; only this class's own process variables are.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            PressureDropCalculationType.Delete();
            LOverD.Delete();
            PhaseAtBurst.Delete();
            KrSource.Delete();
            KrUsed.Delete();
            base.BoilerplateDelete();
        }

        #endregion Construction
    }
}
