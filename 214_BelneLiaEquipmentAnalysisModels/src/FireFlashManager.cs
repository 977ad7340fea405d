using System;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A dependent item to the SHORTCUT calculation manager <see cref="Fire"/> that handles processing and 
    /// maintaining specifications for flash calculations.
    /// </summary>
    public class FireFlashManager : BaseModel
    {
        #region Private Fields

        /// <summary>
        /// Created in BoilerplateInitialize; CreateIteration, ClearIterations and Iterations rely
        /// on that having run first.
        /// </summary>
        private FireCalculationIterationChildren _iterations;

        #endregion

        #region Public Properties

        /// <summary>
        /// The parent <see cref="Fire"/>.
        /// </summary>
        public Fire Fire => (Fire) Parent;

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates a child <see cref="FireCalculationIteration"/> <see cref="BaseModel"/>
        /// intended to contain operation conditions of a Fire Flash Iteration.
        /// </summary>
        /// <returns>Created child <see cref="FireCalculationIteration"/></returns>
        public FireCalculationIteration CreateIteration()
        {
            // The iteration is created in the same project database as this manager, so the
            // collection can hold a reference to its data model.
            var iteration = FireCalculationIteration.CreateNew(AdbTop);
            _iterations.Add(iteration);
            return iteration;
        }

        /// <summary>
        /// Removes all FireCalculationIterations from iterations collection
        /// </summary>
        public void ClearIterations()
        {
            // Clearing goes through the child collection, so each removed iteration goes through
            // the collection's removal handling rather than only being dropped from the list.
            _iterations.Clear();
        }
        #endregion

        #region Protected Constructor

        /// <summary>
        /// Protected constructor to be used by derived classes.
        /// </summary>
        /// <param name="modelRegistry">The <see cref="ModelRegistry"/> this model belongs to.</param>
        /// <param name="dataModel">The ADB data model to wrap.</param>
        protected FireFlashManager(ModelRegistry modelRegistry, AcsSeFireFlashManager dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion

        #region Private Properties

        // Increment this const when the model requires versioning.
        private static int ModelRevision => 1;

        /// <summary>
        /// The cast holds because both factory methods only ever wrap an AcsSeFireFlashManager.
        /// </summary>
        private AcsSeFireFlashManager FfmDataModel => (AcsSeFireFlashManager)DataModel;

        /// <summary>
        /// Records the ModelRevision the stored data was last brought up to; fix-up compares it
        /// against the "version added" thresholds below.
        /// </summary>
        private int StoredFireFlashManagerRevision
        {
            get { return FfmDataModel.StoredFireFlashManagerRevision; }
            set { FfmDataModel.StoredFireFlashManagerRevision = value; }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Number of flash calculations to be carried out.
        /// </summary>
        public ProcessInt NumberOfFlashes { get; private set; }

        /// <summary>
        /// Variable wetted area for compliance in DIERS Vessel Method
        /// </summary>
        public ProcessBool VaryWettedSurfaceArea { get; private set; }

        /// <summary>
        /// Vaporization Fraction Defined By User
        /// </summary>
        public ProcessFraction UserPercentVapor { get; private set; }

        /// <summary>
        /// Heat Input Defined By User
        /// </summary>
        public ProcessPower UserHeatInput { get; private set; }

        /// <summary>
        /// Defines how SemiDynFlash will test for steady flow region entry
        /// </summary>
        public ProcessEnum<SemiDynFlashType> FlashType { get; private set; }

        /// <summary>
        /// Maximum achievable temperature when flashing the fluid
        /// </summary>
        public ProcessTemperature MaxTemperature { get; private set; }

        /// <summary>
        /// Temperature change above the initial temperature
        /// </summary>
        public ProcessTemperatureDifference TemperatureChange { get; private set; }

        /// <summary>
        /// CompoundLists from Tank Equipment Models
        /// </summary>
        public ProcessStringArray ComponentNames { get; private set; }

        /// <summary>
        /// List of child FireCalculationIterations
        /// </summary>
        public IReadOnlyList<FireCalculationIteration> Iterations => _iterations.AsReadOnly();

        #endregion

        #region Custom Factory Methods

        /// <summary>
        /// Create a new instance of <see cref="FireFlashManager"/>
        ///</summary>
        public static FireFlashManager CreateNew(IAdbTop adbTop)
        {
            var dataModel = new AcsSeFireFlashManager(adbTop);
            var modelReg = BelneLia.EquipmentAnalysis.Models.ModelRegistry.GetModelRegistry(adbTop);
            var model = new FireFlashManager(modelReg, dataModel);

            // Constituent data models must exist before Initialize, because BoilerplateInitialize
            // wraps each of them in a process variable.
            model.CreateConstiuentDataModels();

            // The type GUID is written in "D" format, the hyphenated 36-character form.
            dataModel.ModelTypeGuid = ModelBuilder.FireFlashManagerGuid.ToString("D");

            // Initialization includes creating new child objects - do not call before the object is registered
            model.Initialize();

            // Some types of objects need their reference arrays to be populated just after the constructor is called -- see also ReInstantiate
            model.UpdateVersionNumber();

            // Call initializers of any process vars that do not receive default values from initialization
            model.ResetProcessVars();

            // Any custom stuff during create new that should be done only once.
            model.CustomCreateNew();

            // Registration comes last, after every child and default value is in place.
            modelReg.RegisterNewModel(model);

            return model;
        }

        /// <summary>
        /// Re-instantiate a <see cref="FireFlashManager"/> object
        /// during Recall from a serialized object graph.
        /// </summary>
        public static FireFlashManager ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // Recall only wraps the stored record; process variables and iterations are bound
            // later by the base recall sequence.
            var dataModel = new AcsSeFireFlashManager(dataRecord);
            var ret = new FireFlashManager(modelRegistry, dataModel);

            return ret;
        }
        #endregion

        #region Versioned Data Access and Initialization

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            // Stamps the current revision so later recalls skip the version-based creation and
            // reset steps.
            StoredFireFlashManagerRevision = ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Older records lack data models added in later revisions; passing the stored revision
            // creates only those that are missing.
            CreateFireFlashManagerProcessVarsByVersionAdded(StoredFireFlashManagerRevision);
        }

        /// <summary>
        /// Each block creates the data models added after the given revision: -1 creates all of
        /// them, 0 only ComponentNames, and 1 or more creates none. A newly added field needs its
        /// own "storedVersion &lt; n" block and a ModelRevision bump.
        /// </summary>
        private void CreateFireFlashManagerProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                FfmDataModel.NumberOfFlashes = new AcsSeProcessInt(ModelRegistry.AdbTop);
                FfmDataModel.VaryWettedSurfaceArea = new AcsSeProcessBool(ModelRegistry.AdbTop);
                FfmDataModel.UserPercentVapor = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FfmDataModel.UserHeatInput = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FfmDataModel.FlashType = new AcsSeProcessInt(ModelRegistry.AdbTop);
                FfmDataModel.MaxTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FfmDataModel.TemperatureChange = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }

            if (storedVersion < 1)
            {
                FfmDataModel.ComponentNames = new AcsSeProcessStringArray(ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            
            // A new model has no stored revision, so -1 creates every data model.
            CreateFireFlashManagerProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each GUID identifies its process variable field, so it must stay fixed once data is
            // saved.
            NumberOfFlashes = new ProcessInt(this, FfmDataModel.NumberOfFlashes, new Guid("F8354C1B-79B1-49B1-8BD3-70D9272E15B3"), ModelRegistry.DefaultValueDefiner.FireFlashManager_NumberOfFlashes);
            VaryWettedSurfaceArea = new ProcessBool(this, FfmDataModel.VaryWettedSurfaceArea, new Guid("8F70953F-C4F9-40C5-9E98-360EFEF620F6"), ModelRegistry.DefaultValueDefiner.FireFlashManager_VaryWettedSurfaceArea);
            UserPercentVapor = new ProcessFraction(this, FfmDataModel.UserPercentVapor, new Guid("567F29B2-9D1D-4EF2-8785-115DD88EEF5C"), ModelRegistry.DefaultValueDefiner.FireFlashManager_UserPercentVapor);
            UserHeatInput = new ProcessPower(this, FfmDataModel.UserHeatInput, new Guid("4CFD801C-039D-4758-B1F6-4AE1C83E6DF6"), ModelRegistry.DefaultValueDefiner.FireFlashManager_UserHeatInput);
            FlashType = new ProcessEnum<SemiDynFlashType>(this, FfmDataModel.FlashType, new Guid("E2F20338-2BCF-4803-956D-497FE8F7DAC5"), ModelRegistry.DefaultValueDefiner.FireFlashManager_FlashType);
            MaxTemperature = new ProcessTemperature(this, FfmDataModel.MaxTemperature, new Guid("B39B6E89-2E5D-4CA2-8354-AB14F5F99762"), ModelRegistry.DefaultValueDefiner.FireFlashManager_MaxTemperature);
            TemperatureChange = new ProcessTemperatureDifference(this, FfmDataModel.TemperatureChange, new Guid("02AF866C-431C-4510-96C3-0C8A9A649CCD"), ModelRegistry.DefaultValueDefiner.FireFlashManager_TemperatureChange);
            // No default value is given here, unlike the other process variables.
            ComponentNames = new ProcessStringArray(this, FfmDataModel.ComponentNames, new Guid("3450C2BA-9BC2-44FC-9AC4-61A32E31F694"));

            _iterations = new FireCalculationIterationChildren(this, FfmDataModel.Iterations);
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            // Children are recalled after the base recall has run.
            _iterations.Recall();

        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            // Mirrors the creation fix-up: data models newly created for an older record get their
            // default values here.
            ResetFireFlashManagerProcessVarsByVersionAdded(StoredFireFlashManagerRevision);
        }

        /// <summary>
        /// The thresholds must match CreateFireFlashManagerProcessVarsByVersionAdded so that every
        /// created variable is also reset.
        /// </summary>
        private void ResetFireFlashManagerProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                NumberOfFlashes.Reset();
                VaryWettedSurfaceArea.Reset();
                UserPercentVapor.Reset();
                UserHeatInput.Reset();
                FlashType.Reset();
                MaxTemperature.Reset();
                TemperatureChange.Reset();
            }

            if (storedVersion < 1)
            {
                ComponentNames.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            // -1 resets every process variable to its default.
            ResetFireFlashManagerProcessVarsByVersionAdded(-1);

        }

        protected override void BoilerplateDelete()
        {
            
            // Iterations are cleared before the process variables and the base deletion, so the
            // children go first while this model is still whole.
            _iterations.Clear();

            NumberOfFlashes.Delete();
            VaryWettedSurfaceArea.Delete();
            UserPercentVapor.Delete();
            UserHeatInput.Delete();
            FlashType.Delete();
            MaxTemperature.Delete();
            TemperatureChange.Delete();
            ComponentNames.Delete();

            // Base deletion runs last, after all owned parts are released.
            base.BoilerplateDelete();
        }
        #endregion
    }
}
