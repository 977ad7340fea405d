using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A pipe size record with nominal size, schedule, and inner and outer diameter; it can be
    /// copied from another record or cleared for a given specifier.
    /// </summary>
    public class PipeDiameter : BaseModel
    {
        #region Constructors
        protected PipeDiameter(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSePipeDiameter dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion Constructors

        #region Internal NonPublic

        /// <remarks>
        /// When changing the version, make sure to add a custom fix-up in
        /// <see cref="CreatePipeDiameterProcessVarsByVersionAdded" />
        /// and <see cref="ResetPipeDiameterProcessVarsByVersionAdded" /> below. The structure of the fix-up methods
        /// assume that new process variables were added in a new version.  If instead you are adding new members to a
        /// modifier, just add that code directly to the fix-up methods without changing the version or using a
        /// ByVersionAdded methods.
        /// </remarks>
        private static int ModelRevision => 0;

        private BelneLia.Adb.Acs.AcsSePipeDiameter PdDataModel => (BelneLia.Adb.Acs.AcsSePipeDiameter) DataModel;

        private int StoredPipeDiameterRevision
        {
            get => PdDataModel.StoredPipeDiameterRevision; set => PdDataModel.StoredPipeDiameterRevision = value;
        }
        #endregion Internal NonPublic

        #region ProcessVars

        public ProcessDistance NominalDiameter { get; private set; }

        public ProcessString Schedule { get; private set; }

        public ProcessDistance InnerDiameter { get; private set; }

        public ProcessDistance OuterDiameter { get; private set; }

        #endregion ProcessVars
        #region Construction

        /// <summary>
        /// The revision must be stamped before ResetProcessVars; otherwise the record could later
        /// be read as older and fixed up again.
        /// </summary>
        public static PipeDiameter CreateNew(BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            var dataModel = new BelneLia.Adb.Acs.AcsSePipeDiameter(adbTop);
            var modelRegistry = Models.ModelRegistry.GetModelRegistry(adbTop);
            var pipeDiameter = new PipeDiameter(modelRegistry, dataModel);
            pipeDiameter.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.PipeDiameterGuid.ToString("D");
            pipeDiameter.Initialize();
            pipeDiameter.UpdateVersionNumber();
            pipeDiameter.ResetProcessVars();
            pipeDiameter.CustomCreateNew();
            modelRegistry.RegisterNewModel(pipeDiameter);
            return pipeDiameter;
        }

        public static PipeDiameter ReInstantiate(ModelRegistry modelRegistry, BelneLia.Adb.Interfaces.IAdbRecord dataRecord)
        {
            var dataModel = new BelneLia.Adb.Acs.AcsSePipeDiameter(dataRecord);
            return new PipeDiameter(modelRegistry, dataModel);
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredPipeDiameterRevision = ModelRevision;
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
            CreatePipeDiameterProcessVarsByVersionAdded(StoredPipeDiameterRevision);
        }

        private void CreatePipeDiameterProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PdDataModel.NominalDiameter = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PdDataModel.Schedule = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
                PdDataModel.InnerDiameter = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PdDataModel.OuterDiameter = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create additional data models required whenever a new model instance is instantiated. For example,
        /// sub-structures in an assembly.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePipeDiameterProcessVarsByVersionAdded(-1);
        }

        /// <remarks>
        /// This must be called explicitly in all deriving classes if that class to be specialized.
        /// </remarks>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            NominalDiameter = new ProcessDistance(this, PdDataModel.NominalDiameter,new System.Guid("7E09CCFB-84A4-4B19-A1EE-F7F576157FCD"), null);
            // Only Schedule has a registry default; the diameters start empty.
            Schedule = new ProcessString(this, PdDataModel.Schedule,new System.Guid("01318BCB-BB29-414B-B0AF-D6AA198B41D9"), ModelRegistry.DefaultValueDefiner.PipeDiameter_Schedule);
            InnerDiameter = new ProcessDistance(this, PdDataModel.InnerDiameter,new System.Guid("4BF53D3F-F90F-4F4D-93A4-2D09FEEC8BEC"), null);
            OuterDiameter = new ProcessDistance(this, PdDataModel.OuterDiameter,new System.Guid("2EB810A9-812D-452F-A434-043B6ACB9860"), null);
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            ResetPipeDiameterProcessVarsByVersionAdded(StoredPipeDiameterRevision);
        }

        private void ResetPipeDiameterProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                NominalDiameter.Reset(null);
                Schedule.Reset(null);
                InnerDiameter.Reset(null);
                OuterDiameter.Reset(null);
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetPipeDiameterProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            NominalDiameter.Delete();
            Schedule.Delete();
            InnerDiameter.Delete();
            OuterDiameter.Delete();
            base.BoilerplateDelete();
        }

        #endregion Construction

        #region General
        /// <summary>
        /// Each value goes through TrySpecifyFrom, so the four fields are copied one by one and not
        /// as a single step; other must not be null.
        /// </summary>
        public virtual void CopyFrom(PipeDiameter other)
        {
            NominalDiameter.TrySpecifyFrom(other.NominalDiameter);
            Schedule.TrySpecifyFrom(other.Schedule);
            InnerDiameter.TrySpecifyFrom(other.InnerDiameter);
            OuterDiameter.TrySpecifyFrom(other.OuterDiameter);
        }

        /// <summary>
        /// Clears the four values for the given specifier; the stored slots stay in place, unlike
        /// in BoilerplateDelete.
        /// </summary>
        public virtual void  Clear(IVariableSpecifier specifier)
        {
            NominalDiameter.Clear(specifier);
            Schedule.Clear(specifier);
            InnerDiameter.Clear(specifier);
            OuterDiameter.Clear(specifier);
        }
        #endregion General
    }
}
