namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// One step of a direct integration calculation; each step stores the state point (pressure,
    /// temperature, vapor fraction, density) together with the integrand, the running summation and
    /// the resulting mass flux.
    /// </summary>
    public class DirectIntegrationStep : BaseModel
    {
        #region Constructors
        protected DirectIntegrationStep(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSeDirectIntegrationStep dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion Constructors

        #region Internal NonPublic

        /// <remarks>
        /// When changing the version, make sure to add a custom fix-up in
        /// <see cref="CreateDirectIntegrationStepProcessVarsByVersionAdded" />
        /// and <see cref="ResetDirectIntegrationStepProcessVarsByVersionAdded" /> below. The structure of the fix-up methods
        /// assume that new process variables were added in a new version.  If instead you are adding new members to a
        /// modifier, just add that code directly to the fix-up methods without changing the version or using a
        /// ByVersionAdded methods.
        /// </remarks>
        private static int ModelRevision => 0;

        private BelneLia.Adb.Acs.AcsSeDirectIntegrationStep DisDataModel => (BelneLia.Adb.Acs.AcsSeDirectIntegrationStep) DataModel;

        private int StoredDirectIntegrationStepRevision
        {
            get => DisDataModel.StoredDirectIntegrationStepRevision; set => DisDataModel.StoredDirectIntegrationStepRevision = value;
        }
        #endregion Internal NonPublic

        #region ProcessVars

        public ProcessPressure Pressure { get; private set; }

        public ProcessTemperature Temperature { get; private set; }

        public ProcessFraction VaporMassFraction { get; private set; }

        public ProcessMassDensity Density { get; private set; }

        public ProcessSpecificEnergy Integrand { get; private set; }

        public ProcessSpecificEnergy Summation { get; private set; }

        public ProcessMassFlux MassFlux { get; private set; }

        #endregion ProcessVars
        #region Construction

        /// <summary>
        /// Same order as the other models: slots, type Guid, initialise, stamp revision, reset
        /// values, custom creation, then register.
        /// </summary>
        public static DirectIntegrationStep CreateNew(BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            var dataModel = new BelneLia.Adb.Acs.AcsSeDirectIntegrationStep(adbTop);
            var modelRegistry = Models.ModelRegistry.GetModelRegistry(adbTop);
            var directIntegrationStep = new DirectIntegrationStep(modelRegistry, dataModel);
            directIntegrationStep.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.DirectIntegrationStepGuid.ToString("D");
            directIntegrationStep.Initialize();
            directIntegrationStep.UpdateVersionNumber();
            directIntegrationStep.ResetProcessVars();
            directIntegrationStep.CustomCreateNew();
            modelRegistry.RegisterNewModel(directIntegrationStep);
            return directIntegrationStep;
        }

        public static DirectIntegrationStep ReInstantiate(ModelRegistry modelRegistry, BelneLia.Adb.Interfaces.IAdbRecord dataRecord)
        {
            var dataModel = new BelneLia.Adb.Acs.AcsSeDirectIntegrationStep(dataRecord);
            return new DirectIntegrationStep(modelRegistry, dataModel);
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredDirectIntegrationStepRevision = ModelRevision;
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
            CreateDirectIntegrationStepProcessVarsByVersionAdded(StoredDirectIntegrationStepRevision);
        }

        /// <summary>
        /// Pressure uses a pressure-specific slot type; the other quantities use the generic
        /// quantity slot.
        /// </summary>
        private void CreateDirectIntegrationStepProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                DisDataModel.Pressure = new BelneLia.Adb.Acs.AcsSeProcessPressure(ModelRegistry.AdbTop);
                DisDataModel.Temperature = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                DisDataModel.VaporMassFraction = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                DisDataModel.Density = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                DisDataModel.Integrand = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                DisDataModel.Summation = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                DisDataModel.MassFlux = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create additional data models required whenever a new model instance is instantiated. For example,
        /// sub-structures in an assembly.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateDirectIntegrationStepProcessVarsByVersionAdded(-1);
        }

        /// <remarks>
        /// This must be called explicitly in all deriving classes if that class to be specialized.
        /// </remarks>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // Integrand and Summation share the specific-energy unit, so the summation can be
            // built from integrand values.
            Pressure = new ProcessPressure(this, DisDataModel.Pressure,new System.Guid("1BD958B9-FE11-4E7A-8BB1-22FC5B88A1DF"), null);
            Temperature = new ProcessTemperature(this, DisDataModel.Temperature,new System.Guid("304C7269-DAA9-4DE0-BE8F-42176A4611B5"), null);
            VaporMassFraction = new ProcessFraction(this, DisDataModel.VaporMassFraction,new System.Guid("778A858B-546A-4FCD-9898-F5308DDC5427"), null);
            Density = new ProcessMassDensity(this, DisDataModel.Density,new System.Guid("781B5A02-CA09-41BA-9458-E47E5113A4B0"), null);
            Integrand = new ProcessSpecificEnergy(this, DisDataModel.Integrand,new System.Guid("456C93E5-6978-4839-9182-1D7854CBBC46"), null);
            Summation = new ProcessSpecificEnergy(this, DisDataModel.Summation,new System.Guid("DB67300C-0192-4B83-9611-CF6AA4D02D47"), null);
            MassFlux = new ProcessMassFlux(this, DisDataModel.MassFlux,new System.Guid("F85FB991-A11C-4B5D-A161-11AB1791C92A"), null);
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // At revision 0 this resets nothing for records with a stored revision of 0 or more.
            ResetDirectIntegrationStepProcessVarsByVersionAdded(StoredDirectIntegrationStepRevision);
        }

        private void ResetDirectIntegrationStepProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                Pressure.Reset(null);
                Temperature.Reset(null);
                VaporMassFraction.Reset(null);
                Density.Reset(null);
                Integrand.Reset(null);
                Summation.Reset(null);
                MassFlux.Reset(null);
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 gives every step variable its reset state, as a new model needs.
            ResetDirectIntegrationStepProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            Pressure.Delete();
            Temperature.Delete();
            VaporMassFraction.Delete();
            Density.Delete();
            Integrand.Delete();
            Summation.Delete();
            MassFlux.Delete();
            base.BoilerplateDelete();
        }

        #endregion Construction
    }
}
