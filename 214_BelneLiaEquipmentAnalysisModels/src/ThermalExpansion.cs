using System;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Stores the inputs of a liquid thermal expansion relief load in the project database. Each
    /// process variable carries the model revision that added it, so records saved at revision 0
    /// gain the revision 1 variables when recalled.
    /// </summary>
    public class ThermalExpansion : ReliefLoadCalculation
    {
        #region Process Variables
        /// <summary>
        /// The first four variables belong to revision 0. They are created and reset under the
        /// "storedVersion &lt; 0" branch, so a stored record always has them.
        /// </summary>
        public ProcessPower HeatInput { get; private set; }
        public ProcessDouble SpecificGravity { get; private set; }
        public ProcessSpecificHeatCapacity Cp { get; private set; }
        public ProcessInverseTemperature B { get; private set; }
        /// <summary>
        /// BSource through Density2 were added in revision 1. A record stored at revision 0 gets
        /// them created and reset on recall.
        /// </summary>
        public ProcessEnum<ProcessDataSource> BSource { get; private set; }
        public ProcessEnum<CubicalExpansionCoefficientMethod> CoefficientMethod { get; private set; }

        public ProcessEnum<CubicalExpansionTemperatureType> Temperature1Source { get; private set; }
        public ProcessTemperature Temperature1 { get; private set; }
        public ProcessEnum<CubicalExpansionTemperatureType> Temperature2Source { get; private set; }
        public ProcessTemperature Temperature2 { get; private set; }
        public ProcessMassDensity Density1 { get; private set; }
        public ProcessMassDensity Density2 { get; private set; }
        #endregion

        #region Revision number
        // Do not change this property. 
        // When adding a data model revision, add 1 to the property logic below and don't forget to add a function to construct new process 
        // variable.
        private static int ModelRevision { get { return 1; } } 

        /// <summary>
        /// The data model represented with its actual type
        /// </summary>
        private AcsSeThermalExpansion TeDataModel { get { return (AcsSeThermalExpansion)DataModel; } }

        /// <summary>
        /// Provides access to the version number as stored
        /// </summary>
        private int StoredThermalExpansionRevision
        {
            // A record written before this counter existed has no stored revision. The fix-up
            // methods read whatever value this returns.
            get { return TeDataModel.StoredThermalExpansionRevision; }
            set { TeDataModel.StoredThermalExpansionRevision = value; }
        }
        #endregion
        #region Model creation

        protected ThermalExpansion(ModelRegistry modelRegistry, AcsSeThermalExpansion dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Creates a new instance of the ThermalExpansion model
        /// </summary>
        /// <param name="adbTop">The ADB Top record in which the data model is created</param>
        /// <returns>Returns a new instance of the class</returns>
        public static ThermalExpansion CreateNew(IAdbTop adbTop)
        {
            // The data record is created before the registry is looked up, so the registry must
            // already exist for this ADB top.
            AcsSeThermalExpansion dataModel = new AcsSeThermalExpansion(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            ThermalExpansion newInstance = new ThermalExpansion(modelRegistry, dataModel);
            // The child records must exist before Initialize, because BoilerplateInitialize wraps
            // each of them in a ProcessVar. The type GUID is written only after the children are
            // created.
            newInstance.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.ThermalExpansionGuid.ToString("D");
            newInstance.Initialize();
            // The revision is stored before the reset. A new model is therefore saved as current
            // and is never upgraded again when it is next recalled.
            newInstance.UpdateVersionNumber();
            newInstance.ResetProcessVars();
            newInstance.CustomCreateNew();

            // The model is registered only after it is fully built, so the registry never holds a
            // half-initialized model.
            modelRegistry.RegisterNewModel(newInstance);
            return newInstance;
        }

        /// <summary>
        /// Creates an instance of the model from an existing record
        /// </summary>
        /// <param name="modelRegistry">The ModelRegistry of the calling code</param>
        /// <param name="dataRecord">The existing data model record</param>
        /// <returns>An instance of the ThermalExpansion that represents the data in the record.</returns>
        public static ThermalExpansion ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // This only wraps the existing record. Missing children are created later by
            // DataModelBoilerplateFixUp, based on the stored revision.
            AcsSeThermalExpansion dataModel = new AcsSeThermalExpansion(dataRecord);
            return new ThermalExpansion(modelRegistry, dataModel);
        }

        #endregion

        #region Model Boilerplate

        /// <summary>
        /// Stores the current revision of the model in the data record.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // This must equal the highest revision branch in the Create and Reset methods. For
            // example, with ModelRevision 1, a record stored at 0 runs only the "< 1" branches.
            StoredThermalExpansionRevision = ModelRevision;
        }

        /// <summary>
        /// After the data model is recalled, create any child data models missing from its stored revision
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // all created data models will be their current revision, or an earlier revision. Create any
            // model variable that is not included in all models created at version 0
            CreateThermalExpansionProcessVarsByVersionAdded(StoredThermalExpansionRevision);
        }

        /// <summary>
        /// Create any process variables that are missing if the stored revision of the model is lower
        /// than the revision assigned to the process variable.
        /// </summary>
        private void CreateThermalExpansionProcessVarsByVersionAdded(int storedVersion)
        {
            // for each process variable/revision pair
            if (storedVersion < 0)
            {
                TeDataModel.HeatInput = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TeDataModel.SpecificGravity = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                TeDataModel.Cp = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TeDataModel.B = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
            // A record stored at revision 0 enters only this branch. A new model enters both
            // branches, because it passes -1.
            if (storedVersion < 1)
            {
                TeDataModel.BSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TeDataModel.CoefficientMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TeDataModel.Temperature1Source = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TeDataModel.Temperature1 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TeDataModel.Temperature2Source = new AcsSeProcessInt(ModelRegistry.AdbTop);
                TeDataModel.Temperature2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TeDataModel.Density1 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                TeDataModel.Density2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create all constituent data model members of the calling class
        /// </summary>
        protected override void CreateConstiuentDataModels() 
        {
            base.CreateConstiuentDataModels();

            // -1 is below every revision, so every branch runs and all children are created.
            CreateThermalExpansionProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Create the ProcessVars that wrap the child data models
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each GUID identifies one process variable and must stay the same across revisions. A
            // null last argument means no default definer is given, while the others take theirs
            // from ModelRegistry.DefaultValueDefiner.
            HeatInput = new ProcessPower(this, TeDataModel.HeatInput, Guid.ParseExact("3D8E12C1-C3D9-49EC-81F0-F9FBD37CDB45", "D"), null);
            SpecificGravity = new ProcessDouble(this, TeDataModel.SpecificGravity, Guid.ParseExact("79C10A61-122C-492C-9A7C-08F6A3FC3E58", "D"), null);
            Cp = new ProcessSpecificHeatCapacity(this, TeDataModel.Cp, Guid.ParseExact("D0A50E34-6D86-4296-9957-16220C025BE0", "D"), null);
            B = new ProcessInverseTemperature(this, TeDataModel.B, Guid.ParseExact("0A2F8DFB-51DF-4BFC-87C8-DB5E4A876C58", "D"), ModelRegistry.DefaultValueDefiner.ThermalExpansion_B);
            BSource = new ProcessEnum<ProcessDataSource>(this, TeDataModel.BSource, Guid.ParseExact("A50C62FC-529A-434B-9293-45EBF6A4D96C", "D"), ModelRegistry.DefaultValueDefiner.ThermalExpansion_BSource);
            CoefficientMethod = new ProcessEnum<CubicalExpansionCoefficientMethod>(this, TeDataModel.CoefficientMethod, Guid.ParseExact("9EA9816D-79FB-4BAC-8AFF-B5FBF483007E", "D"), ModelRegistry.DefaultValueDefiner.ThermalExpansion_CoefficientMethod);
            Temperature1Source = new ProcessEnum<CubicalExpansionTemperatureType>(this, TeDataModel.Temperature1Source, Guid.ParseExact("7F7BA518-8C3A-4CBD-BFDA-08F514AEA98E", "D"), ModelRegistry.DefaultValueDefiner.ThermalExpansion_Temperature1Source);
            Temperature1 = new ProcessTemperature(this, TeDataModel.Temperature1, Guid.ParseExact("02A379F7-56CB-41B3-8C49-4B63B9F4EDAC", "D"), null);
            Temperature2Source = new ProcessEnum<CubicalExpansionTemperatureType>(this, TeDataModel.Temperature2Source, Guid.ParseExact("7F6A11B5-DC26-47C2-B2EA-08330B28EF57", "D"), ModelRegistry.DefaultValueDefiner.ThermalExpansion_Temperature2Source);
            Temperature2 = new ProcessTemperature(this, TeDataModel.Temperature2, Guid.ParseExact("815C07FC-9E0B-40F9-BA51-A327CAD1E022", "D"), null);
            Density1 = new ProcessMassDensity(this, TeDataModel.Density1, Guid.ParseExact("510EEEF5-5068-42C0-9632-9DCB84FA5CFF", "D"), null);
            Density2 = new ProcessMassDensity(this, TeDataModel.Density2, Guid.ParseExact("24714D81-B553-4E64-BEA6-D486A801F5D7", "D"), null);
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
            ResetThermalExpansionProcessVarsByVersionAdded(StoredThermalExpansionRevision);
        }

        /// <summary>
        /// Reset any process variables whose assigned revision is higher than the stored revision
        /// of the model.
        /// </summary>
        private void ResetThermalExpansionProcessVarsByVersionAdded(int storedVersion)
        {
            // for each process variable/revision pair
            if (storedVersion < 0)
            {
                HeatInput.Reset();
                SpecificGravity.Reset();
                Cp.Reset();
                B.Reset();
            }
            if (storedVersion < 1)
            {
                BSource.Reset();
                CoefficientMethod.Reset();
                Temperature1Source.Reset();
                Temperature1.Reset();
                Temperature2Source.Reset();
                Temperature2.Reset();
                Density1.Reset();
                Density2.Reset();
            }
        }

        /// <summary>
        /// Reset all constiuent wrappers of type ProcessVar that are members of this model.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every process variable, for use with a new model.
            ResetThermalExpansionProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Delete this object. Exceptions that are not handled will generally cause the application
        /// to terminate.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // Every process variable is deleted before the base model. A variable added in a later
            // revision must also be added here, or its record is left behind.
            HeatInput.Delete();
            SpecificGravity.Delete();
            Cp.Delete();
            B.Delete();
            BSource.Delete();
            CoefficientMethod.Delete();
            Temperature1Source.Delete();
            Temperature1.Delete();
            Temperature2Source.Delete();
            Temperature2.Delete();
            Density1.Delete();
            Density2.Delete();
            base.BoilerplateDelete();
        }
        #endregion
    }
}
