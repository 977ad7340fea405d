using System;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Stores the inputs of a heat-exchanger tube rupture relief load in the project database. All
    /// variables belong to revision 0, so only the "storedVersion &lt; 0" branches exist.
    /// </summary>
    public class TubeRupture : ReliefLoadCalculation
    {
        #region Process Variables
        
        public ProcessDouble Compressibility { get; private set; }
        public ProcessEnum<FlowType> TypeFlow { get; private set; }
        public ProcessMolarMass MolecularWeight { get; private set; }
        public ProcessFraction SpecificHeatRatio { get; private set; }
        public ProcessDistance InnerDiameter { get; private set; }
        public ProcessBool TubeToShell { get; private set; }
        public ProcessFraction VaporRatio { get; private set; }
        public ProcessDouble SpecificGravity { get; private set; }
        public ProcessPressure OperatingPressure { get; private set; }
        public ProcessEnum<ProcessDataSource> OperatingPressureSource { get; private set; }
        public ProcessTemperature OperatingTemperature { get; private set; }
        public ProcessEnum<ProcessDataSource> OperatingTemperatureSource { get; private set; }
       
        public ProcessEnum <FluidPhaseRegime> OperatingPhase { get; private set; }
   
        public ProcessDouble FlowCoefficientToShell { get; private set; }
        public ProcessDouble FlowCoefficientToTube { get; private set; }
        public ProcessPressure ChokePressure { get; private set; }
        public ProcessTemperature ChokeTemperature { get; private set; }
        public ProcessEnum <FluidPhaseRegime> ChokePhase { get; private set; }
        public ProcessPressureDifference PressureDelta { get; private set; }
        public ProcessMassDensity VaporDensity { get; private set; }
        public ProcessMassDensity LiquidDensity { get; private set; }

        #endregion
        #region Revision number
        // Do not change this property. 
        // When adding a data model revision, add 1 to the property logic below and don't forget to add a function to construct new process 
        // variable.
        private static int ModelRevision { get { return 0; } } 

        /// <summary>
        /// The data model represented with its actual type
        /// </summary>
        private AcsSeTubeRupture TrDataModel { get { return (AcsSeTubeRupture)DataModel; } }

        /// <summary>
        /// Provides access to the version number as stored
        /// </summary>
        private int StoredTubeRuptureRevision
        {
            get { return TrDataModel.StoredTubeRuptureRevision; }
            set { TrDataModel.StoredTubeRuptureRevision = value; }
        }
        #endregion
        #region Model creation

        protected TubeRupture(ModelRegistry modelRegistry, AcsSeTubeRupture dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Creates a new instance of the TubeRupture model
        /// </summary>
        /// <param name="adbTop">The ADB Top record in which the data model is created</param>
        /// <returns>Returns a new instance of the class</returns>
        public static TubeRupture CreateNew(IAdbTop adbTop)
        {
            AcsSeTubeRupture dataModel = new AcsSeTubeRupture(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            TubeRupture newInstance = new TubeRupture(modelRegistry, dataModel);
            // The child records must exist before Initialize wraps them. The revision is stored
            // before the reset, so the new model counts as current.
            newInstance.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.TubeRuptureGuid.ToString("D");
            newInstance.Initialize();
            newInstance.UpdateVersionNumber();
            newInstance.ResetProcessVars();
            newInstance.CustomCreateNew();

            // The model is registered only after creation, initialization and the reset are
            // finished.
            modelRegistry.RegisterNewModel(newInstance);
            return newInstance;
        }

        /// <summary>
        /// Creates an instance of the model from an existing record
        /// </summary>
        /// <param name="modelRegistry">The ModelRegistry of the calling code</param>
        /// <param name="dataRecord">The existing data model record</param>
        /// <returns>An instance of the TubeRupture that represents the data in the record.</returns>
        public static TubeRupture ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // Only wraps the record; DataModelBoilerplateFixUp adds any children newer than the
            // stored revision.
            AcsSeTubeRupture dataModel = new AcsSeTubeRupture(dataRecord);
            return new TubeRupture(modelRegistry, dataModel);
        }

        #endregion

        #region Model Boilerplate

        /// <summary>
        /// Stores the current revision of the model in the data record.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredTubeRuptureRevision = ModelRevision;
        }

        /// <summary>
        /// After the data model is recalled, create any child data models missing from its stored revision
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // all created data models will be their current revision, or an earlier revision. Create any
            // model variable that is not included in all models created at version 0
            CreateTubeRuptureProcessVarsByVersionAdded(StoredTubeRuptureRevision);
        }

        /// <summary>
        /// Create any process variables that are missing if the stored revision of the model is lower
        /// than the revision assigned to the process variable.
        /// </summary>
        private void CreateTubeRuptureProcessVarsByVersionAdded(int storedVersion)
        {
            // for each process variable/revision pair
            if (storedVersion < 0)
            {
                TrDataModel.Compressibility = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                TrDataModel.TypeFlow = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TrDataModel.MolecularWeight = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.SpecificHeatRatio = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.InnerDiameter = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.TubeToShell = new AcsSeProcessBool(ModelRegistry.AdbTop);
                TrDataModel.VaporRatio = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.SpecificGravity = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                // Pressures use AcsSeProcessPressure records, not AcsSeProcessQuantity. The record
                // type must match what the ProcessPressure wrapper in BoilerplateInitialize
                // expects.
                TrDataModel.OperatingPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                TrDataModel.OperatingPressureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TrDataModel.OperatingTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.OperatingTemperatureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TrDataModel.OperatingPhase = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TrDataModel.FlowCoefficientToShell = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                TrDataModel.FlowCoefficientToTube = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                TrDataModel.ChokePressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                TrDataModel.ChokeTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.ChokePhase = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TrDataModel.PressureDelta = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.VaporDensity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TrDataModel.LiquidDensity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create all constituent data model members of the calling class
        /// </summary>
        protected override void CreateConstiuentDataModels() 
        {
            base.CreateConstiuentDataModels();

            // -1 is below every revision, so all children are created for a new model.
            CreateTubeRuptureProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Create the ProcessVars that wrap the child data models
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            Compressibility = new ProcessDouble(this, TrDataModel.Compressibility, Guid.ParseExact("4EB9DE80-BF1E-4FC3-A577-A19AF21AF4FD", "D"), null);
            TypeFlow = new ProcessEnum<FlowType>(this, TrDataModel.TypeFlow, Guid.ParseExact("E7153FEC-02B1-49EE-A2B0-21E341016F13", "D"), null);
            MolecularWeight = new ProcessMolarMass(this, TrDataModel.MolecularWeight, Guid.ParseExact("3BFC716F-7377-4655-BA63-AE781ED0726A", "D"), null);
            SpecificHeatRatio = new ProcessFraction(this, TrDataModel.SpecificHeatRatio, Guid.ParseExact("9AFAA036-A685-4580-9E0F-49FA08E7CCEA", "D"), null);
            InnerDiameter = new ProcessDistance(this, TrDataModel.InnerDiameter, Guid.ParseExact("D1AE5A65-244A-4C03-A70E-98BCF5932B51", "D"), null);
            // Only these variables take defaults from DefaultValueDefiner. The others pass null.
            TubeToShell = new ProcessBool(this, TrDataModel.TubeToShell, Guid.ParseExact("F571ACB0-1AB6-4C24-99EB-CE5497680785", "D"), ModelRegistry.DefaultValueDefiner.TubeRupture_TubeToShell);
            VaporRatio = new ProcessFraction(this, TrDataModel.VaporRatio, Guid.ParseExact("2B50A625-67A5-4262-B364-89FD5F165B16", "D"), null);
            SpecificGravity = new ProcessDouble(this, TrDataModel.SpecificGravity, Guid.ParseExact("0543FA7C-EEAA-4537-9BF5-7DFB7156D919", "D"), null);
            OperatingPressure = new ProcessPressure(this, TrDataModel.OperatingPressure, Guid.ParseExact("695451EF-2FF7-422A-809D-0629889AC291", "D"), null);
            OperatingPressureSource = new ProcessEnum<ProcessDataSource>(this, TrDataModel.OperatingPressureSource, Guid.ParseExact("46B33A2D-1F94-4525-AD75-5FBCA1297AB3", "D"), ModelRegistry.DefaultValueDefiner.TubeRupture_OperatingPressureSource);
            OperatingTemperature = new ProcessTemperature(this, TrDataModel.OperatingTemperature, Guid.ParseExact("FA6F620D-D15E-4B72-9CAB-57C1F239EC9C", "D"), null);
            OperatingTemperatureSource = new ProcessEnum<ProcessDataSource>(this, TrDataModel.OperatingTemperatureSource, Guid.ParseExact("C7055BC2-B6D3-4FDE-B931-43250B3A4098", "D"), ModelRegistry.DefaultValueDefiner.TubeRupture_OperatingTemperatureSource);
            OperatingPhase = new ProcessEnum<FluidPhaseRegime>(this, TrDataModel.OperatingPhase, Guid.ParseExact("CEC2D088-927B-4B94-8B3C-F61028BC8F9B", "D"), null);
            FlowCoefficientToShell = new ProcessDouble(this, TrDataModel.FlowCoefficientToShell, Guid.ParseExact("03ECD987-B563-488D-B5DA-0156F1C58D67", "D"), ModelRegistry.DefaultValueDefiner.TubeRupture_FlowCoefficientToShell);
            FlowCoefficientToTube = new ProcessDouble(this, TrDataModel.FlowCoefficientToTube, Guid.ParseExact("008DE69E-8188-4DBB-AFB2-4A375037EB39", "D"), ModelRegistry.DefaultValueDefiner.TubeRupture_FlowCoefficientToTube);
            ChokePressure = new ProcessPressure(this, TrDataModel.ChokePressure, Guid.ParseExact("E30802E9-B548-4795-912E-FC89072C708A", "D"), null);
            ChokeTemperature = new ProcessTemperature(this, TrDataModel.ChokeTemperature, Guid.ParseExact("67621A9F-002A-4E2E-88C1-B423AF218868", "D"), null);
            ChokePhase = new ProcessEnum<FluidPhaseRegime>(this, TrDataModel.ChokePhase, Guid.ParseExact("661A61E4-1018-47D0-9A35-B34D42581161", "D"), null);
            PressureDelta = new ProcessPressureDifference(this, TrDataModel.PressureDelta, Guid.ParseExact("9A22AA68-6C29-46BF-A1DF-8A2FF60684BC", "D"), null);
            VaporDensity = new ProcessMassDensity(this, TrDataModel.VaporDensity, Guid.ParseExact("5C029F63-844B-49B6-942F-62AB7F1B79E3", "D"), null);
            LiquidDensity = new ProcessMassDensity(this, TrDataModel.LiquidDensity, Guid.ParseExact("3C5891A3-46B7-4CFE-B788-8778F21D3624", "D"), null);
        }

        /// <summary>
        /// Recall the constiuent models
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        /// <summary>
        /// Initialize any child objects that is not a data model, which this object wraps
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // all created data models will be their current revision, or an earlier revision. Reset any
            // model variable that is not included in all models created at version 0
            ResetTubeRuptureProcessVarsByVersionAdded(StoredTubeRuptureRevision);
        }

        /// <summary>
        /// Reset any process variables whose assigned revision is higher than the stored revision
        /// of the model.
        /// </summary>
        private void ResetTubeRuptureProcessVarsByVersionAdded(int storedVersion)
        {
            // for each process variable/revision pair
            if (storedVersion < 0)
            {
                Compressibility.Reset();
                TypeFlow.Reset();
                MolecularWeight.Reset();
                SpecificHeatRatio.Reset();
                InnerDiameter.Reset();
                TubeToShell.Reset();
                VaporRatio.Reset();
                SpecificGravity.Reset();
                OperatingPressure.Reset();
                OperatingPressureSource.Reset();
                OperatingTemperature.Reset();
                OperatingTemperatureSource.Reset();
                OperatingPhase.Reset();
                FlowCoefficientToShell.Reset();
                FlowCoefficientToTube.Reset();
                ChokePressure.Reset();
                ChokeTemperature.Reset();
                ChokePhase.Reset();
                PressureDelta.Reset();
                VaporDensity.Reset();
                LiquidDensity.Reset();
            }
        }

        /// <summary>
        /// Reset all constiuent wrappers of type ProcessVar that are members of this model.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every variable, for use with a new model.
            ResetTubeRuptureProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Delete this object. Exceptions that are not handled will generally cause the application
        /// to terminate.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // Each variable is deleted before the base model, so none of its records are left
            // behind. Fields added later must be listed here too.
            Compressibility.Delete();
            TypeFlow.Delete();
            MolecularWeight.Delete();
            SpecificHeatRatio.Delete();
            InnerDiameter.Delete();
            TubeToShell.Delete();
            VaporRatio.Delete();
            SpecificGravity.Delete();
            OperatingPressure.Delete();
            OperatingPressureSource.Delete();
            OperatingTemperature.Delete();
            OperatingTemperatureSource.Delete();
            OperatingPhase.Delete();
            FlowCoefficientToShell.Delete();
            FlowCoefficientToTube.Delete();
            ChokePressure.Delete();
            ChokeTemperature.Delete();
            ChokePhase.Delete();
            PressureDelta.Delete();
            VaporDensity.Delete();
            LiquidDensity.Delete();
            base.BoilerplateDelete();
        }
        #endregion
    }
}
