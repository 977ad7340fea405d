namespace BelneLia.EquipmentAnalysis.Models
{
    using System;
    using System.Collections.Generic;
    using Adb;
    using Adb.Acs;
    using Adb.Interfaces;
    using Infrastructure;
    using EquipmentAnalysis.Infrastructure;
    using Resources;

    /// <summary>
    /// Data model class to store a relief scenario: the sizing methods,
    /// the relief pressure, the relief device configuration and the
    /// constraints of the relief devices and pipe lines.
    /// </summary>
    public class ReliefScenario : BaseModel
    {
        private ReliefDescriptionReference _reliefDescription;
        private ReliefDeviceConfigurationReference _reliefDeviceConfiguration;
        private PrdConstraintsDefinitionReference _totalOrificeConstraints;

        private ReliefDeviceConstraintChildMockedRefKeyDict _prdConstraints;
        private PipeLineConstraintChildMockedRefKeyDict _pipeLineConstraints;

        //
        // Segment(1): class constructors and private support routines.
        //

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="modelRegistry">The model registry</param>
        /// <param name="dataModel">The database analog of this object</param>
        protected ReliefScenario(ModelRegistry modelRegistry, AcsSeReliefScenario dataModel) 
            : base(modelRegistry, dataModel) { }

        /// <summary>Current version number of this class</summary>
        private static int ModelRevision { get { return 0; } }

        /// <summary>Database analog of this object</summary>
        private AcsSeReliefScenario RsDataModel
        {
            // The cast holds because both factory methods always build this class around an
            // AcsSeReliefScenario.
            get { return (AcsSeReliefScenario)DataModel; }
        }

        /// <summary>Gets or sets the revision number of this</summary>
        /// <remarks>Stored in the main database.</remarks>
        private int StoredReliefScenarioRevision
        {
            get { return RsDataModel.StoredReliefScenarioRevision; }
            set { RsDataModel.StoredReliefScenarioRevision = value; }
        }

        //
        // Segment(2): Model class-specific static methods
        //

        //
        // Segment(3): Model class properties for process variables
        //

        /// <summary>
        /// Name of the relief scenario
        /// </summary>
        public ProcessString Name { get; private set; }

        /// <summary>
        /// The method used to calculate relief device orifice area
        /// </summary>
        public ProcessEnum<OrificeSizingMethod> OrificeCalculationMethod { get; private set; }

        /// <summary>
        /// The method used for line sizing
        /// </summary>
        public ProcessEnum<LineSizingMethod> LineSizingCalculationMethod { get; private set; }

        /// <summary>
        /// Calculated maximum pressure in the vessel under relief conditions
        /// </summary>
        public ProcessPressure ReliefPressure { get; private set; }

        /// <summary>
        /// Scenario description
        /// </summary>
        public ProcessString ScenarioDescription { get; private set; }

        //
        // Segment(4): Model class properties for object references
        //

        /// <summary>
        /// Gets or sets the relief description
        /// </summary>
        public ReliefDescription ReliefDescription
        {
            get { return _reliefDescription.Value; }
            set { _reliefDescription.Value = value; }
        }

        /// <summary>
        /// Gets or sets the protection device configuration
        /// </summary>
        /// <value>The protection device configuration.</value>
        public ReliefDeviceConfiguration ReliefDeviceConfiguration
        {
            get { return _reliefDeviceConfiguration.Value; }
            set { _reliefDeviceConfiguration.Value = value; }
        }

        /// <summary>
        /// Defining the constraints of the total orifice area in the relief device configuration.
        /// </summary>
        public PrdConstraintsDefinition TotalOrificeConstraints
        {
            get { return _totalOrificeConstraints.Value;}
            protected set { _totalOrificeConstraints.Value = value;}
        }

        //
        // Segment(4): Model class specific factory methods
        //

        /// <summary>
        /// Creates the new.
        /// </summary>
        /// <returns>A new ReliefScenario object</returns>
        public static ReliefScenario CreateNew(IAdbTop adbTop)
        {
            // Create the new database object
            var newDbObject = new AcsSeReliefScenario(adbTop);

            // Create the ModelRegistry
            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            // Instantiate the new ModelBase object
            var newModelBase = new ReliefScenario(modelRegistry, newDbObject);

            // Create the internal data models
            newModelBase.CreateConstiuentDataModels();

            // Assign the model guid to the new database object
            newDbObject.ModelTypeGuid = ModelBuilder.ReliefScenarioGuid.ToString("D");

            // Do boilerplate initialization
            newModelBase.Initialize();

            // Assign the current revision to the database object
            newModelBase.UpdateVersionNumber();

            // Set initial values of the persistent variables
            newModelBase.ResetProcessVars();

            // Custom create new behavior
            newModelBase.CustomCreateNew();

            // Registers the new object in the registry.
            modelRegistry.RegisterNewModel(newModelBase);

            // return the new object
            return newModelBase;
        }

        /// <summary>
        /// Re-instantiate an object from the database
        /// </summary>
        /// <param name="modelRegistry"></param>
        /// <param name="dataRecord"></param>
        /// <returns></returns>
        public static ReliefScenario ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // Create the ACS database wrapper object
            var thisDbObject = new AcsSeReliefScenario(dataRecord);

            // Instantiate the data model object
            // Note that the Recall() method is called externally
            var newDataModel = new ReliefScenario(modelRegistry, thisDbObject);

            // Return the data model object
            return newDataModel;
        }

        //
        // Segment(5): Model class overridables
        //

        /// <summary>
        /// Update the stored version number for THIS model class
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            // Call the base class UpdateVersionNumber
            base.UpdateVersionNumber();

            // Set the version for this model class
            StoredReliefScenarioRevision = ModelRevision;
        }

        /// <summary>
        /// Called after any constructor to do any miscellaneous data model fix-ups.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            // Perform the base class method
            base.DataModelBoilerplateFixUp();

            // Create boilerplate process vars, based on version added
            CreateReliefScenarioProcessVarsByVersionAdded(StoredReliefScenarioRevision);
        }

        /// <summary>
        /// Create persistent variables, by the version added to the software
        /// </summary>
        /// <param name="storedVersion"></param>
        private void CreateReliefScenarioProcessVarsByVersionAdded(int storedVersion)
        {
            // Revision 0 is current, so only a new object (-1) creates these variables. Future
            // additions need a "storedVersion < 1" branch here and in the reset method.
            if (storedVersion < 0)
            {
                // Create new persistent variables by version added
                RsDataModel.Name = new AcsSeProcessString(ModelRegistry.AdbTop);
                RsDataModel.OrificeCalculationMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RsDataModel.LineSizingCalculationMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RsDataModel.ReliefPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RsDataModel.ScenarioDescription = new AcsSeProcessString(ModelRegistry.AdbTop);
            }

        }

        /// <summary>
        /// Create all of the sub data models and attach them to the database
        /// wrapper reference object, but do not do any extra overrides or fixups.
        /// </summary>
        /// <remarks>
        /// This method is called from the constructors.
        /// </remarks>
        protected override void CreateConstiuentDataModels()
        {
            // Perform the base class method
            base.CreateConstiuentDataModels();

            // Create the persistent variables
            CreateReliefScenarioProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Initialize the custom aspects of the model
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            // Call the base class method
            base.BoilerplateInitialize();

            // Create new ProcessVar wrappers
            // Note that CancelDependents() is called for all process vars

            Name = new ProcessString(this, RsDataModel.Name, 
                new Guid(0xCD780F3E, 0x3034, 0x471E, 0x8A, 0x94, 0xC5, 0x90, 0x66, 0xE6, 0x24, 0x1B),
                null);

            // The Guid keys this variable in storage, so keep it stable.
            OrificeCalculationMethod = new ProcessEnum<OrificeSizingMethod>(this, RsDataModel.OrificeCalculationMethod,
                new Guid(0x04C4E099, 0x84fb, 0x4360, 0x8f, 0xfc, 0xaf, 0x1c, 0x3e, 0x5f, 0xd6, 0x01),
                ModelRegistry.DefaultValueDefiner.ReliefScenario_OrificeCalculationMethod);

            LineSizingCalculationMethod = new ProcessEnum<LineSizingMethod>(this, RsDataModel.LineSizingCalculationMethod,
                new Guid(0xf25da176, 0x59dd, 0x4b4a, 0xb6, 0xbf, 0xbc, 0xe0, 0x6e, 0x6c, 0x24, 0x8c),
                ModelRegistry.DefaultValueDefiner.ReliefScenario_LineSizingCalculationMethod);

            ReliefPressure = new ProcessPressure(this, RsDataModel.ReliefPressure,
                new Guid(0xc3861943, 0x8a53, 0x4cde, 0x83, 0x6f, 0x82, 0xcb, 0x26, 0xcf, 0x5c, 0xc3),
                null);

            ScenarioDescription = new ProcessString(this, RsDataModel.ScenarioDescription,
                new Guid(0x246FBB6D, 0xA8F1, 0x431E, 0xBA, 0x70, 0x25, 0x47, 0xB1, 0xD4, 0x2E, 0xA7), null);

            // Create new reference objects
            _reliefDescription = 
                new ReliefDescriptionReference(this,
                    () => RsDataModel.ReliefDescription,
                    (dm) => { RsDataModel.ReliefDescription = dm; });

            _reliefDeviceConfiguration =
                new ReliefDeviceConfigurationReference(this,
                    () => RsDataModel.ReliefDeviceConfiguration,
                    (dm) => { RsDataModel.ReliefDeviceConfiguration = dm; });

            // This reference is set only through the protected setter.
            // ReliefDeviceConfigurationChanged replaces it each time the configuration changes.
            _totalOrificeConstraints =
                new PrdConstraintsDefinitionReference(this,
                    () => RsDataModel.TotalOrificeConstraints,
                    (dm) => { RsDataModel.TotalOrificeConstraints = dm; });
        }

        /// <summary>
        /// Re-populate all objects referenced by this object
        /// </summary>
        /// <remarks>
        /// The sub-objects are re-populated BEFORE this method is called.
        /// This method is only called from the ReInstantiate(), or other
        /// methods that create an object using a data model from the database.
        /// </remarks>
        protected override void BoilerplateRecall()
        {
            // Call the base class method
            base.BoilerplateRecall();

            // Recall all the references and collections
            _reliefDescription.Recall();
            // References are recalled here, and the constraint dictionaries later in CustomRecall.
            // This lets RecallFixUp read ReliefDeviceConfiguration when it builds relief loads.
            _reliefDeviceConfiguration.Recall();
            _totalOrificeConstraints.Recall();
        }

        /// <summary>
        /// Called after any constructor to do any miscellaneous data model fix-ups.
        /// </summary>
        /// <remarks>
        /// This version is typically a one-liner calles to BoilerplateRecallFixUp()
        /// With additional overrides if necessary
        /// </remarks>
        protected override void BoilerplateRecallFixUp()
        {
            // Perform the base class method
            base.BoilerplateRecallFixUp();

            // NOTE DATABASE VERSION REFERENCES ARE SET INSIDE THIS METHOD
            // SO CALL THEM BEFORE THIS METHOD
            ResetReliefScenarioProcessVarsByVersionAdded(StoredReliefScenarioRevision);
        }

        /// <summary>
        /// Reset persistent variables, by the version added to the software
        /// </summary>
        /// <param name="storedVersion"></param>
        private void ResetReliefScenarioProcessVarsByVersionAdded(int storedVersion)
        {
            // Only a new object or a full reset reaches this branch, because no stored revision is
            // below 0.
            if (storedVersion < 0)
            {
                // Reset persistent variables by version added
                Name.Reset();
                OrificeCalculationMethod.Reset();
                LineSizingCalculationMethod.Reset();
                ReliefPressure.Reset();
                ScenarioDescription.Reset();
            }
        }

        /// <summary>
        /// Reset all of the persistent variables to their default values.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            // Call the base class method
            base.BoilerplateResetProcessVars();

            ResetReliefScenarioProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            //Cancel all the process var
            Name.Delete();
            OrificeCalculationMethod.Delete();
            LineSizingCalculationMethod.Delete();
            ReliefPressure.Delete();
            ScenarioDescription.Delete();

            // Clear all references
            // BoilerplateDelete() must execute at end becasue the BoilderPlate deletes the DataModel.
            // So if attemps to access the DataModel thereafter
            // will break down.
            base.BoilerplateDelete();
        }

        /// <summary>
        /// Initialize the custom aspects of the model
        /// </summary>
        protected override void CustomInitialize()
        {
            // Perform the base class method
            base.CustomInitialize();
            // The dictionaries are built in CustomInitialize, not BoilerplateInitialize. They
            // exist before CustomRecall and CustomDelete use them.
            _prdConstraints = new ReliefDeviceConstraintChildMockedRefKeyDict(ModelRegistry, RsDataModel.PrdConstraintsDefinitions, this);
            _pipeLineConstraints = new PipeLineConstraintChildMockedRefKeyDict(ModelRegistry, RsDataModel.PipeLineConstraintsDefinitions, this);
        }

        protected override void CustomRecall()
        {
            base.CustomRecall();
            _prdConstraints.Recall();
            _pipeLineConstraints.Recall();
        }

        protected override void CustomDelete()
        {
            // Constraint entries are cleared before the base delete, while the data model is still
            // reachable.
            _prdConstraints.Clear();
            _pipeLineConstraints.Clear();
            base.CustomDelete();
        }

        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();
            // Records older than base revision 1 kept relief loads under a different key.
            // Re-fetching or creating the load keyed by this configuration and selecting it brings
            // them up to date.
            if (StoredBaseModelRevision < 1)
            {
                // Handle migration to 3.1.1.0 when ReliefLoad key is changed from Pressure to ReliefDeviceConfig
                if (ReliefDescription != null)
                {
                    // If the configuration is null, this returns null and the selected load is
                    // cleared.
                    ReliefLoad reliefLoad = GetOrCreateReliefLoad(ReliefDeviceConfiguration);
                    ReliefDescription.SelectedReliefLoad = reliefLoad;
                }
            }
        }
        //
        // Boilerplate overridables
        //

        //
        // Segment(6): Model class custom methods
        //
        public PressureProtectionRequirement PressureProtectionRequirement => (PressureProtectionRequirement)Parent;

        //
        //New Class Properties
        // 
        /// <summary>
        /// Gets the relief load that defines the relief mass flow
        /// rates for each composition relief case in the project.
        /// </summary>
        public ReliefLoad ReliefLoad => ReliefDescription.ReliefLoads[ReliefDeviceConfiguration];

        /// <summary>
        /// Gets collection of PrdConstraints associated with this scenario.
        /// </summary>
        public IReadOnlyDictionary<ReliefDevice, PrdConstraintsDefinition> PrdConstraints => _prdConstraints.AsReadOnlyDictionary();

        /// <summary>
        /// Gets collection of PipeLineConstraints associated with this scenario.
        /// </summary>
        public IReadOnlyDictionary<PipeLine,PipeLineConstraintsDefinition> PipeLineConstraints => _pipeLineConstraints.AsReadOnlyDictionary();

        public override void ReferenceChanged(IManagedReference managedReferenceBase, IReferenceUpdate update)
        {
            // Configuration and description changes are handled here and not passed to the base
            // handler. Any other reference falls through to the base.
            if (managedReferenceBase == _reliefDeviceConfiguration)
            {
                ReliefDeviceConfigurationChanged();
            }
            else if (managedReferenceBase == _reliefDescription)
            {
                ReliefDescriptionChanged();
            }
            else
            {
                base.ReferenceChanged(managedReferenceBase, update);
            }
        }

        protected void ReliefDeviceConfigurationChanged()
        {
            // Any change of configuration makes all old device constraints invalid. Clearing
            // happens first so that stale entries keyed by the old devices do not remain.
            TotalOrificeConstraints = null;
            _prdConstraints.Clear();

            //update ReliefDescription.SelectedLoad if it originally references oldReliefDeviceConfiguration's ReliefLoad
            if (ReliefDescription != null)
            {
                // Re-points the selected load at the new configuration's load. When the
                // configuration is cleared, this sets it to null.
                ReliefLoad tmpReliefLoad = GetOrCreateReliefLoad(ReliefDeviceConfiguration);
                ReliefDescription.SelectedReliefLoad = tmpReliefLoad;
            }

            if (ReliefDeviceConfiguration != null)
            {
                // A fresh total orifice constraint is built for each new configuration. A null
                // configuration leaves it null.
                TotalOrificeConstraints = CreatePrdConstraints(ReliefDeviceConfiguration.TotalOrifice);
            }
        }

        protected void ReliefDescriptionChanged()
        {
            if (ReliefDescription != null)
            {
                // Makes sure the new description has a load for the current configuration. The
                // result is not selected here.
                GetOrCreateReliefLoad(ReliefDeviceConfiguration);
            }
        }

        protected ReliefLoad GetOrCreateReliefLoad(ReliefDeviceConfiguration reliefDeviceConfiguration)
        {
            ReliefLoad reliefLoad = null;
            // Requires ReliefDescription to be non-null whenever a configuration is given. A null
            // configuration returns null without creating anything.
            if (reliefDeviceConfiguration != null && !ReliefDescription.ReliefLoads.TryGetValue(reliefDeviceConfiguration, out reliefLoad))
            {
                // The created load adds itself to ReliefLoads, so a second call finds it instead
                // of duplicating it.
                reliefLoad = ReliefDescription.CreateReliefLoad(reliefDeviceConfiguration); // ReliefLoad updates Description.ReliefLoads
            }
            return reliefLoad;
        }

        protected void ReliefLoadChanged()
        {
            // Currently, no changes to the ReliefLoad affect the ScenarioCollection.
            // All ScenarioCollections content is derived entirely from the ReliefDeviceConfiguration at the time it is built.
        }

        public PrdConstraintsDefinition GetOrCreatePrdConstraints(ReliefDevice reliefDevice)
        {
            bool created;
            return GetOrCreatePrdConstraints(reliefDevice, out created);
        }

        public PrdConstraintsDefinition GetOrCreatePrdConstraints(ReliefDevice reliefDevice, out bool isCreated)
        {
            isCreated = false;
            PrdConstraintsDefinition prdConstraintsDefinition;
            // Each device has at most one constraint entry. Repeat calls return the existing one,
            // and isCreated reports whether it was new.
            if (!PrdConstraints.TryGetValue(reliefDevice, out prdConstraintsDefinition))
            {
                prdConstraintsDefinition = CreatePrdConstraints(reliefDevice);
                isCreated = true;
            }
            return prdConstraintsDefinition;
        }

        protected PrdConstraintsDefinition CreatePrdConstraints(ReliefDevice reliefDevice)
        {
            PrdConstraintsDefinition prdConstraintsDefinition = PrdConstraintsDefinition.CreateNew(AdbTop);
            // The entry is added before initialisation so that the definition is already owned by
            // this scenario when it computes the backpressure.
            _prdConstraints.Add(reliefDevice, prdConstraintsDefinition);
            prdConstraintsDefinition.InitializeReliefDevice(reliefDevice);
            prdConstraintsDefinition.CalculateBuiltupBackpressureIfNecessary();
            return prdConstraintsDefinition;
        }

        public PipeLineConstraintsDefinition GetOrCreatePipeLineConstraintsDefinition(PipeLine pipeLine)
        {
            PipeLineConstraintsDefinition definition;
            if (!PipeLineConstraints.TryGetValue(pipeLine, out definition))
            {
                definition = PipeLineConstraintsDefinition.CreateNew(AdbTop);
                definition.InitializePipeLine(pipeLine);
                // Unlike PRD constraints, the definition is initialised before it is added to the
                // dictionary.
                _pipeLineConstraints.Add(pipeLine, definition);
            }
            return definition;
        }

        public LineRating GetOrCreateLineRating(PipeLine pipeLine)
        {
            return GetOrCreatePipeLineConstraintsDefinition(pipeLine).GetOrCreateLineRating();
        }

        /// <summary>
        /// String conversion
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The output reads as the name, then the key in braces, for example "Fire: {…}". The
            // "B" format wraps the Guid in braces.
            return Name.Value + ": " + Key.ToString("B");
        }
    }
}
