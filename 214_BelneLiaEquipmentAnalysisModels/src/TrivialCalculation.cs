using System;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Holds a single boolean. Its only variable was added in revision 1, so even a new model's
    /// children are created under the "&lt; 1" branch.
    /// </summary>
    public class TrivialCalculation : ReliefLoadCalculation
    {
        #region Process Variables
        public ProcessBool ForceCreateObject { get; private set; }
        #endregion

        #region Revision number
        // Do not change this property. 
        // When adding a data model revision, add 1 to the property logic below and don't forget to add a function to construct new process 
        // variable.
        private static int ModelRevision { get { return 1; } } 

        /// <summary>
        /// The data model represented with its actual type
        /// </summary>
        private AcsSeTrivialCalculation TcDataModel { get { return (AcsSeTrivialCalculation)DataModel; } }

        /// <summary>
        /// Provides access to the version number as stored
        /// </summary>
        private int StoredTrivialCalculationRevision
        {
            get { return TcDataModel.StoredTrivialCalculationRevision; }
            set { TcDataModel.StoredTrivialCalculationRevision = value; }
        }
        #endregion
        #region Model creation

        protected TrivialCalculation(ModelRegistry modelRegistry, AcsSeTrivialCalculation dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Creates a new instance of the TrivialCalculation model
        /// </summary>
        /// <param name="adbTop">The ADB Top record in which the data model is created</param>
        /// <returns>Returns a new instance of the class</returns>
        public static TrivialCalculation CreateNew(IAdbTop adbTop)
        {
            AcsSeTrivialCalculation dataModel = new AcsSeTrivialCalculation(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            TrivialCalculation newInstance = new TrivialCalculation(modelRegistry, dataModel);
            // Children are created before Initialize wraps ForceCreateObject. The revision is
            // stored before the reset, so a new model is stored at 1.
            newInstance.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.TrivialCalculationGuid.ToString("D");
            newInstance.Initialize();
            newInstance.UpdateVersionNumber();
            newInstance.ResetProcessVars();
            newInstance.CustomCreateNew();

            modelRegistry.RegisterNewModel(newInstance);
            return newInstance;
        }

        /// <summary>
        /// Creates an instance of the model from an existing record
        /// </summary>
        /// <param name="modelRegistry">The ModelRegistry of the calling code</param>
        /// <param name="dataRecord">The existing data model record</param>
        /// <returns>An instance of the TrivialCalculation that represents the data in the record.</returns>
        public static TrivialCalculation ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSeTrivialCalculation dataModel = new AcsSeTrivialCalculation(dataRecord);
            return new TrivialCalculation(modelRegistry, dataModel);
        }

        #endregion

        #region Model Boilerplate

        /// <summary>
        /// Stores the current revision of the model in the data record.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredTrivialCalculationRevision = ModelRevision;
        }

        /// <summary>
        /// After the data model is recalled, create any child data models missing from its stored revision
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // all created data models will be their current revision, or an earlier revision. Create any
            // model variable that is not included in all models created at version 0
            CreateTrivialCalculationProcessVarsByVersionAdded(StoredTrivialCalculationRevision);
        }

        /// <summary>
        /// Create any process variables that are missing if the stored revision of the model is lower
        /// than the revision assigned to the process variable.
        /// </summary>
        private void CreateTrivialCalculationProcessVarsByVersionAdded(int storedVersion)
        {
            // for each process variable/revision pair
            if (storedVersion < 1)
            {
                TcDataModel.ForceCreateObject = new AcsSeProcessBool(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Create all constituent data model members of the calling class
        /// </summary>
        protected override void CreateConstiuentDataModels() 
        {
            base.CreateConstiuentDataModels();

            // -1 passes the "< 1" test, so a new model gets its child record.
            CreateTrivialCalculationProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Create the ProcessVars that wrap the child data models
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            ForceCreateObject = new ProcessBool(this, TcDataModel.ForceCreateObject, Guid.ParseExact("E66F081D-6BD0-4D5B-AC21-CD5B1C4A5219", "D"), ModelRegistry.DefaultValueDefiner.TrivialCalculation_ForceCreateObject);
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
            ResetTrivialCalculationProcessVarsByVersionAdded(StoredTrivialCalculationRevision);
        }

        /// <summary>
        /// Reset any process variables whose assigned revision is higher than the stored revision
        /// of the model.
        /// </summary>
        private void ResetTrivialCalculationProcessVarsByVersionAdded(int storedVersion)
        {
            // for each process variable/revision pair
            if (storedVersion < 1)
            {
                ForceCreateObject.Reset();
            }
        }

        /// <summary>
        /// Reset all constiuent wrappers of type ProcessVar that are members of this model.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets ForceCreateObject for a new model.
            ResetTrivialCalculationProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Delete this object. Exceptions that are not handled will generally cause the application
        /// to terminate.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // The variable is deleted before the base model is deleted.
            ForceCreateObject.Delete();
            base.BoilerplateDelete();
        }
        #endregion
    }
}
