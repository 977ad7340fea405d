/*
 * Wraps a stored pressure protection requirement record as a model. It holds scalar process
 * values, references to a selected relief device configuration, a binding orifice scenario and a
 * discharge location, and owned lists of descriptions, scenarios, devices, configurations and
 * pipes. CreateNew builds a fresh record and runs the base lifecycle steps in a fixed order before
 * registering the model, while ReInstantiate only wraps an existing record. The stored revision
 * decides which process values are created, reset or migrated, so older records gain fields added
 * later. Changing the relief device type swaps devices between the selected configuration and a
 * cache configuration, and a binding scenario pushes its per-device constraints onto the devices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Overrides the BaseModel lifecycle hooks. Most call their base first, BoilerplateDelete calls
    /// base last, and CustomInitialize does not call base at all.
    /// </summary>
    public class PressureProtectionRequirement : BaseModel
    {
        #region Private members

        /// <summary>
        /// The reference and child holders are built in BoilerplateInitialize. Each reads and
        /// writes its slot in the data model through getter and setter lambdas, so the properties
        /// that use them cannot be read before that step.
        /// </summary>
        private ReliefDeviceConfigurationReference _selectedReliefDeviceConfiguration;
        private ReliefScenarioReference _bindingOrificeScenario;
        private DischargeLocationChild _dischargeLocation;
        /// <summary>
        /// Collection holders bound to the data model's lists. Items are added only through the
        /// Create* methods, and the lists are emptied in BoilerplateDelete.
        /// </summary>
        private ReliefDescriptionChildren _reliefDescriptions;
        private ReliefScenarioChildren _reliefScenarios;
        private ReliefDeviceChildren _reliefDevices;
        private ReliefDeviceConfigurationChildren _reliefDeviceConfigurations;
        private PipeChildren _pipes;
        #endregion

        #region Constructor

        /// <summary>
        /// Protected, so instances come from CreateNew for new records or ReInstantiate for stored
        /// ones.
        /// </summary>
        protected PressureProtectionRequirement(ModelRegistry modelRegistry, AcsSePressureProtectionRequirement dataModel) : base(modelRegistry, dataModel)
        {
        }
        #endregion

        #region ModelRevision implementation
        /// <summary>
        /// The current schema revision. For example, a record stored at revision 4 skips the &lt;0
        /// and &lt;2 blocks and has only DesignCode created and reset (&lt;5). In CustomRecallFixUp
        /// it then runs only the &lt;6 and &lt;7 migrations.
        /// </summary>
        private static int ModelRevision
        {
            get { return 7; }
        }

        /// <summary>
        /// Both factories pass an AcsSePressureProtectionRequirement, so this cast holds for every
        /// instance they build.
        /// </summary>
        private AcsSePressureProtectionRequirement PprDataModel
        {
            get { return (AcsSePressureProtectionRequirement)DataModel; }
        }

        /// <summary>
        /// The revision persisted in the record. UpdateVersionNumber overwrites it with
        /// ModelRevision, and the fix-up methods compare against it.
        /// </summary>
        private int StoredPressureProtectionRequirementRevision
        {
            get { return PprDataModel.StoredPressureProtectionRequirementRevision; }
            set { PprDataModel.StoredPressureProtectionRequirementRevision = value; }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// These process-value wrappers are assigned in BoilerplateInitialize over the matching
        /// data-model slots, and the private setters keep callers from replacing them.
        /// </summary>
        public ProcessString Name { get; private set; }

        public ProcessString Service { get; private set; }

        public ProcessEnum<ReliefDeviceType> ReliefDeviceType { get; private set; }

        public ProcessTemperature DesignTemperature { get; private set; }

        public ProcessEnum<ProcessDataSource> DesignTemperatureSource { get; private set; }

        public ProcessPressure DesignPressure { get; private set; }

        public ProcessEnum<ProcessDataSource> DesignPressureSource { get; private set; }

        public ProcessTemperature OperatingTemperature { get; private set; }

        public ProcessEnum<ProcessDataSource> OperatingTemperatureSource { get; private set; }

        public ProcessPressure OperatingPressure { get; private set; }

        public ProcessEnum<ProcessDataSource> OperatingPressureSource { get; private set; }

        public ProcessEnum<SystemDesignCode> DesignCode { get; private set; }

        public ReliefDeviceConfiguration SelectedReliefDeviceConfiguration
        {
            get { return _selectedReliefDeviceConfiguration.Value; }
            set { _selectedReliefDeviceConfiguration.Value = value; }
        }

        /// <summary>
        /// The setter is protected, so outside code changes the binding through SetSizingCase.
        /// ReferenceChanged reacts when this reference reports a change.
        /// </summary>
        public ReliefScenario BindingOrificeScenario
        {
            get { return _bindingOrificeScenario.Value; }
            protected set { _bindingOrificeScenario.Value = value; }
        }

        public DischargeLocation DischargeLocation
        {
            get { return _dischargeLocation.Value; }
            set
            {
                _dischargeLocation.Value = value;
            }
        }

        /// <summary>
        /// These are read-only views, so callers cannot add or remove items directly and must use
        /// the Create* methods, which also attach the item to this model.
        /// </summary>
        public IReadOnlyList<ReliefDescription> ReliefDescriptions
        {
            get { return _reliefDescriptions.AsReadOnly(); }
        }

        public IReadOnlyList<ReliefScenario> ReliefScenarios
        {
            get { return _reliefScenarios.AsReadOnly(); }
        }

        public IReadOnlyList<ReliefDevice> ReliefDevices
        {
            get { return _reliefDevices.AsReadOnly(); }
        }

        public IReadOnlyList<ReliefDeviceConfiguration> ReliefDeviceConfigurations
        {
            get { return _reliefDeviceConfigurations.AsReadOnly(); }
        }

        public IReadOnlyList<Pipe> Pipes
        {
            get { return _pipes.AsReadOnly(); }
        }

        #endregion

        #region Model BoilerplateStart

        /// <summary>
        /// The data records for every process value are created before Initialize, because
        /// BoilerplateInitialize wraps those slots. The type Guid is stamped, the current revision
        /// is recorded, and the process values are reset before CustomCreateNew adds the default
        /// configuration and discharge location. The model is registered only after all of these
        /// steps.
        /// </summary>
        public static PressureProtectionRequirement CreateNew(IAdbTop adbTop)
        {
            var dataModel = new AcsSePressureProtectionRequirement(adbTop);
            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var model = new PressureProtectionRequirement(modelRegistry, dataModel);

            model.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.PressureProtectionRequirementGuid.ToString("D");
            model.Initialize();
            model.UpdateVersionNumber();
            model.ResetProcessVars();
            model.CustomCreateNew();

            modelRegistry.RegisterNewModel(model);

            return model;
        }

        /// <summary>
        /// Only wraps the existing record. It creates no constituent data models, stamps no
        /// revision and registers nothing, so stored values are kept.
        /// </summary>
        public static PressureProtectionRequirement ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var dataModel = new AcsSePressureProtectionRequirement(dataRecord);
            return new PressureProtectionRequirement(modelRegistry, dataModel);
        }

        /// <summary>
        /// Runs after the base stamp so the record carries this model's own revision. Later fix-ups
        /// on the next load then skip every block.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredPressureProtectionRequirementRevision = ModelRevision;
        }

        /// <summary>
        /// Creates data records only for the process values the stored revision predates, before
        /// the wrappers are built over them.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            CreatePressureProtectionRequirementProcessVarsByVersionAdded(StoredPressureProtectionRequirementRevision);
        }

        /// <summary>
        /// Passing -1, as CreateConstiuentDataModels does, runs all three blocks. A stored revision
        /// of 3 runs only the &lt;5 block, and a revision of 5 or more runs none.
        /// </summary>
        private void CreatePressureProtectionRequirementProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PprDataModel.Name = new AcsSeProcessString(ModelRegistry.AdbTop);
                PprDataModel.Service = new AcsSeProcessString(ModelRegistry.AdbTop);
                PprDataModel.DesignTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PprDataModel.DesignTemperatureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PprDataModel.DesignPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                PprDataModel.DesignPressureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PprDataModel.OperatingTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PprDataModel.OperatingTemperatureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PprDataModel.OperatingPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                PprDataModel.OperatingPressureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }

            if (storedVersion < 2)
                PprDataModel.ReliefDeviceType = new AcsSeProcessInt(ModelRegistry.AdbTop);

            if (storedVersion < 5)
            {
                PprDataModel.DesignCode = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePressureProtectionRequirementProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Each wrapper pairs a data-model slot with a constant Guid. The four *Source values and
        /// DesignCode also take a default from the registry's DefaultValueDefiner.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            Name = new ProcessString(this, PprDataModel.Name, new Guid("2a270069-d1ce-433b-8c4e-756c5ede396f"));
            Service = new ProcessString(this, PprDataModel.Service, new Guid("a5b1fd20-b0ce-4b4d-86d0-e0f6067202f3"));
            ReliefDeviceType = new ProcessEnum<ReliefDeviceType>(this, PprDataModel.ReliefDeviceType, new Guid("7E31EBA8-FDD4-4A1E-B08C-8BCCF1C61FC7"));
            DesignTemperature = new ProcessTemperature(this, PprDataModel.DesignTemperature, new Guid("01160551-e232-49f3-94cc-fc142104e98f"));
            DesignTemperatureSource = new ProcessEnum<ProcessDataSource>(this, PprDataModel.DesignTemperatureSource, new Guid("a6ae5400-645c-4659-9a07-a3a04b124d65"), ModelRegistry.DefaultValueDefiner.PressureProtectionRequirement_DesignTemperatureSource);
            DesignPressure = new ProcessPressure(this, PprDataModel.DesignPressure, new Guid("84aeb15f-3e9f-4c85-a6f6-5126fa81b020"));
            DesignPressureSource = new ProcessEnum<ProcessDataSource>(this, PprDataModel.DesignPressureSource, new Guid("d26464fe-830c-49d9-8816-ae5bf5c0a601"), ModelRegistry.DefaultValueDefiner.PressureProtectionRequirement_DesignPressureSource);
            OperatingTemperature = new ProcessTemperature(this, PprDataModel.OperatingTemperature, new Guid("880c4913-472f-4b0e-b5fc-301b78d66459"));
            OperatingTemperatureSource = new ProcessEnum<ProcessDataSource>(this, PprDataModel.OperatingTemperatureSource, new Guid("64806df4-6365-4a4c-bd5c-25edf56e0674"), ModelRegistry.DefaultValueDefiner.PressureProtectionRequirement_OperatingTemperatureSource);
            OperatingPressure = new ProcessPressure(this, PprDataModel.OperatingPressure, new Guid("1fe100f8-ad6f-422f-9481-18c27a52d922"));
            OperatingPressureSource = new ProcessEnum<ProcessDataSource>(this, PprDataModel.OperatingPressureSource, new Guid("e70b5254-4728-48f2-8c74-6d6e158bfad0"), ModelRegistry.DefaultValueDefiner.PressureProtectionRequirement_OperatingPressureSource);
            DesignCode = new ProcessEnum<SystemDesignCode>(this, PprDataModel.DesignCode, new Guid("F133CB30-71D2-4917-B968-6C62600430C2"), ModelRegistry.DefaultValueDefiner.PressureProtectionRequirement_DesignCode);

            // The lambdas read and write PprDataModel on every call rather than caching the slot,
            // so the holders follow whatever the record currently stores.
            _selectedReliefDeviceConfiguration = new ReliefDeviceConfigurationReference(this, () => PprDataModel.SelectedReliefDeviceConfiguration,
                dm => { PprDataModel.SelectedReliefDeviceConfiguration = dm; });
            _bindingOrificeScenario = new ReliefScenarioReference(this, () => PprDataModel.BindingOrificeScenario,
                dm => { PprDataModel.BindingOrificeScenario = dm; });
            _dischargeLocation = new DischargeLocationChild(this, () => PprDataModel.DischargeLocation,
                dm => { PprDataModel.DischargeLocation = dm; });

            _reliefDescriptions = new ReliefDescriptionChildren(this, PprDataModel.ReliefDescriptions);
            _reliefScenarios = new ReliefScenarioChildren(this, PprDataModel.ReliefScenarios);
            _reliefDevices = new ReliefDeviceChildren(this, PprDataModel.ReliefDevices);
            _reliefDeviceConfigurations = new ReliefDeviceConfigurationChildren(this, PprDataModel.ReliefDeviceConfigurations);
            _pipes = new PipeChildren(this, PprDataModel.Pipes);
        }

        /// <summary>
        /// Reloads every reference and collection from the data record. Process values are not
        /// touched here; their version-based reset happens in BoilerplateRecallFixUp.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            _selectedReliefDeviceConfiguration.Recall();
            _bindingOrificeScenario.Recall();
            _dischargeLocation.Recall();
            _reliefDescriptions.Recall();
            _reliefScenarios.Recall();
            _reliefDevices.Recall();
            _reliefDeviceConfigurations.Recall();
            _pipes.Recall();
        }

        /// <summary>
        /// Resets only the values that the stored revision lacked, matching what
        /// DataModelBoilerplateFixUp created for the same record.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            ResetPressureProtectionRequirementProcessVarsByVersionAdded(StoredPressureProtectionRequirementRevision);
        }

        /// <summary>
        /// Uses the same thresholds as the create method, so every slot created for an old record
        /// is also reset. Passing -1 resets everything.
        /// </summary>
        private void ResetPressureProtectionRequirementProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                Name.Reset(null);
                Service.Reset(null);
                DesignTemperature.Reset(null);
                DesignTemperatureSource.Reset(null);
                DesignPressure.Reset(null);
                DesignPressureSource.Reset(null);
                OperatingTemperature.Reset(null);
                OperatingTemperatureSource.Reset(null);
                OperatingPressure.Reset(null);
                OperatingPressureSource.Reset(null);
            }

            if (storedVersion < 2)
                ReliefDeviceType.Reset(null);

            if (storedVersion < 5)
            {
                DesignCode.Reset(null);
            }
        }

        /// <summary>
        /// -1 runs every block, so a full reset covers all process values regardless of revision.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetPressureProtectionRequirementProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// The discharge location is owned and deleted outright, and the null check covers records
        /// where it was never set. The collections are cleared and each process value is deleted.
        /// The selected configuration and binding scenario are references only, so they are not
        /// deleted here. Base runs last.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            if (DischargeLocation != null)
                DischargeLocation.Delete();

            _reliefDescriptions.Clear();
            _reliefScenarios.Clear();
            _reliefDevices.Clear();
            _reliefDeviceConfigurations.Clear();
            _pipes.Clear();

            Name.Delete();
            Service.Delete();
            ReliefDeviceType.Delete();
            DesignTemperature.Delete();
            DesignTemperatureSource.Delete();
            DesignPressure.Delete();
            DesignPressureSource.Delete();
            OperatingTemperature.Delete();
            OperatingTemperatureSource.Delete();
            OperatingPressure.Delete();
            OperatingPressureSource.Delete();
            DesignCode.Delete();

            base.BoilerplateDelete();

        }

        /// <summary>
        /// One default configuration is created and selected, so later code such as
        /// CreateReliefScenario and ReliefDeviceTypeChanged finds a non-null
        /// SelectedReliefDeviceConfiguration. The new discharge location's Name is user-specified
        /// as ModelResource.enum_F.
        /// </summary>
        protected override void CustomCreateNew()
        {
            base.CustomCreateNew();

            // model will be null until we get past the fix ups, so set the value directly.
            PprDataModel.LegacyKey = ModelRegistry.NewLegacyPprKey();

            _reliefDeviceConfigurations.Add(ReliefDeviceConfiguration.CreateNew(ModelRegistry.AdbTop));
            SelectedReliefDeviceConfiguration = ReliefDeviceConfigurations[0];

            DischargeLocation = DischargeLocation.CreateNew(AdbTop);
            DischargeLocation.Name.Specify(ModelResource.enum_F, new UserSpecifier());
        }

        /// <summary>
        /// Attaches ReliefDeviceTypeUpdater as an affected action of ReliefDeviceType.
        /// </summary>
        protected override void CustomInitialize()
        {
            ReliefDeviceType.AddAffectedProcessAction(ReliefDeviceTypeUpdater.GetSingleton());
        }
        #endregion

        #region private management
        /// <summary>
        /// Read straight from the record. The value is set in CustomCreateNew or replaced by
        /// FixUpLegacyKey.
        /// </summary>
        public int LegacyKey
        {
            get { return PprDataModel.LegacyKey; }
        }

        /// <summary>
        /// Only changes to the binding orifice scenario are handled. A null new value clears
        /// DetailedReliefDevice on each device of the selected configuration. Otherwise the
        /// scenario's configuration becomes the selected one, and each constraint's
        /// DetailedReliefDevice is copied onto the device used as its key.
        /// </summary>
        public override void ReferenceChanged(IManagedReference reference, IReferenceUpdate update)
        {
            base.ReferenceChanged(reference, update);

            if (reference == _bindingOrificeScenario)
            {
                var newValue = update.New as ReliefScenario;
                if (newValue == null)
                {
                    foreach (var prd in SelectedReliefDeviceConfiguration.ReliefDevices)
                    {
                        prd.DetailedReliefDevice = null;
                    }
                }
                else
                {
                    SelectedReliefDeviceConfiguration = newValue.ReliefDeviceConfiguration;
                    foreach (var constraints in newValue.PrdConstraints)
                    {
                        constraints.Key.DetailedReliefDevice = constraints.Value.DetailedReliefDevice;
                    }
                }
            }
        }

        #endregion private management

        #region public accessors
        /// <summary>
        /// Defaults to the selected configuration. The scenario is added to the owned list before a
        /// missing description is created, and that new description is also owned by this model.
        /// </summary>
        public ReliefScenario CreateReliefScenario(ReliefDescription reliefDescription = null, ReliefDeviceConfiguration reliefDeviceConfiguration = null)
        {
            if (reliefDeviceConfiguration == null)
                reliefDeviceConfiguration = SelectedReliefDeviceConfiguration;

            var reliefScenario = ReliefScenario.CreateNew(AdbTop);
            _reliefScenarios.Add(reliefScenario);

            if (reliefDescription == null)
                reliefDescription = CreateReliefDescription();

            reliefScenario.ReliefDescription = reliefDescription;
            reliefScenario.ReliefDeviceConfiguration = reliefDeviceConfiguration;

            return reliefScenario;
        }

        /// <summary>
        /// The device is added, given a pipe line and pointed back at this model through
        /// OwnerSystem before being returned.
        /// </summary>
        public ReliefDevice CreateReliefDevice(ReliefDeviceType type)
        {
            var reliefDevice = ReliefDevice.CreateNew(type, AdbTop);
            _reliefDevices.Add(reliefDevice);

            /* this happens in recall time for all types */
            reliefDevice.CreatePipeLine();

            //reverse reference
            reliefDevice.OwnerSystem = this;
            return reliefDevice;
        }

        /// <summary>
        /// Creates a pipe owned by this model and returns it.
        /// </summary>
        public Pipe CreatePipe()
        {
            var pipe = Pipe.CreateNew(AdbTop);
            _pipes.Add(pipe);
            return pipe;
        }
        #endregion

        #region fix up, force updates, etc.
        /// <summary>
        /// Writes the key straight into the record, replacing any key set when the model was
        /// created.
        /// </summary>
        public void FixUpLegacyKey(int key)
        {
            PprDataModel.LegacyKey = key;
        }

        #region sizing calculations
        /// <summary>
        /// The binding is set first, so the ReferenceChanged handling sees the new scenario before
        /// each device in ReliefDevices is pointed at it. A null scenario is passed on to every
        /// device as well.
        /// </summary>
        public void SetSizingCase(ReliefScenario bindingScenario)
        {
            //set the binding
            BindingOrificeScenario = bindingScenario;

            //set up references in prds
            foreach (var reliefDevice in ReliefDevices)
            {
                reliefDevice.SetSizingCase(bindingScenario);
            }
        }
        #endregion sizing calculations
        /// <summary>
        /// Returns early when the type is unset, while this model or the registry is being
        /// recalled, or when the selected configuration has no total orifice and no active or spare
        /// devices, leaving nothing to migrate.
        /// </summary>
        internal void ReliefDeviceTypeChanged()
        {
            if (!ReliefDeviceType.Value.HasValue)
                return;
            if (IsBeingRecalled || ModelRegistry.IsBeingRecalled)
                return;
            if (SelectedReliefDeviceConfiguration.TotalOrifice == null
                && SelectedReliefDeviceConfiguration.ReliefDevices.Count == 0
                && SelectedReliefDeviceConfiguration.SpareReliefDevices.Count == 0)
                return;

            // The cache is the configuration typed ReliefDevices. SingleOrDefault throws if more
            // than one configuration matches.
            var cache = GetOrCreateCacheReliefDeviceConfiguration();

            MigrateReliefDevicesFromSelectedToCacheConfiguration(cache, ReliefDeviceType.Value.Value);

            // need to add prd constraints to the solved configuration so that sizing doesn't fail 
            EnsurePrdConstraintsDefinitionsExistForNewPrd(SelectedReliefDeviceConfiguration.TotalOrifice);

            if (BindingOrificeScenario == null)
                return;
            // also, the prds of the selected configuration may need their constraints updated.
            foreach (var prd in SelectedReliefDeviceConfiguration.ReliefDevices)
            {
                // Both GetOrCreate calls make sure entries exist, so the PrdConstraints[prd]
                // lookup on the next lines finds one for this device.
                BindingOrificeScenario.GetOrCreatePrdConstraints(prd);
                BindingOrificeScenario.GetOrCreateLineRating(prd.PipeLine);
                prd.SizingCaseConstraintsDefinition = BindingOrificeScenario.PrdConstraints[prd];
                prd.SizingCasePsvOrificeSizing = prd.SizingCaseConstraintsDefinition.OrificeSizing as PsvOrificeSizing;
            }
        }

        protected ReliefDescription CreateReliefDescription()
        {
            var reliefDescription = ReliefDescription.CreateNew(AdbTop);
            _reliefDescriptions.Add(reliefDescription);
            return reliefDescription;
        }

        protected ReliefDeviceConfiguration CreateReliefDeviceConfiguration()
        {
            var configuration = ReliefDeviceConfiguration.CreateNew(AdbTop);
            _reliefDeviceConfigurations.Add(configuration);
            return configuration;
        }

        /// <summary>
        /// Creating the cache adds it to the owned configurations. The migration step marks it with
        /// the ReliefDevices type that this lookup searches for.
        /// </summary>
        private ReliefDeviceConfiguration GetOrCreateCacheReliefDeviceConfiguration()
        {
            var cache = ReliefDeviceConfigurations.SingleOrDefault(rdc => rdc.ConfigurationType.Value == ReliefDeviceConfigurationType.ReliefDevices);
            if (cache == null)
                cache = CreateReliefDeviceConfiguration();
            return cache;
        }

        /// <summary>
        /// Swaps contents between the selected configuration and the cache. Example: the selected
        /// configuration holds A and B with total orifice A, and the cache holds C with total
        /// orifice C. Afterwards the cache holds A and B with total A, and the selected
        /// configuration holds C with total C. If the cache held no devices, the selected
        /// configuration instead gets a new device of newType, which becomes its total orifice when
        /// the cache had none.
        /// </summary>
        private void MigrateReliefDevicesFromSelectedToCacheConfiguration( ReliefDeviceConfiguration cache, ReliefDeviceType newType )
        {
            // first, mark it as a cache
            cache.ConfigurationType.Specify(ReliefDeviceConfigurationType.ReliefDevices, new CalculationSpecifier());

            // capture current selected prd configuration, but move each item over to the cache
            var tempReliefDevices = cache.ReliefDevices.ToList();
            // The cache lists are copied with ToList before they are cleared, so the devices to
            // move back survive the Clear calls.
            var tempSpareDevices = cache.SpareReliefDevices.ToList();
            var tempTotalOrifice = cache.TotalOrifice;
            cache.ReliefDevices.Clear();
            cache.SpareReliefDevices.Clear();
            foreach (var prd in SelectedReliefDeviceConfiguration.ReliefDevices)
            {
                cache.ReliefDevices.Add(prd);
            }
            foreach (var prd in SelectedReliefDeviceConfiguration.SpareReliefDevices)
            {
                cache.SpareReliefDevices.Add(prd);
            }
            // This overwrites the cache's total orifice, which is why it was saved in
            // tempTotalOrifice first.
            cache.TotalOrifice = SelectedReliefDeviceConfiguration.TotalOrifice;

            // move the cache back over onto the selected config
            SelectedReliefDeviceConfiguration.ReliefDevices.Clear();
            SelectedReliefDeviceConfiguration.SpareReliefDevices.Clear();
            foreach (var prd in tempReliefDevices)
            {
                SelectedReliefDeviceConfiguration.ReliefDevices.Add(prd);
            }
            foreach (var prd in tempSpareDevices)
            {
                SelectedReliefDeviceConfiguration.SpareReliefDevices.Add(prd);
            }

            // if the cache held no relief devices, then create a new valve with the right type and config it 
            if (tempReliefDevices.Any() == false)
            {
                // The first switch has no cached devices, so a fresh device of the new type fills
                // the selected configuration.
                var defaultSizeableSingleValve = CreateReliefDevice(newType);
                defaultSizeableSingleValve.CreatePipeLine();
                SelectedReliefDeviceConfiguration.ReliefDevices.Add(defaultSizeableSingleValve);
            }

            // now ensure that the total orifice wasn't overwritten.
            SelectedReliefDeviceConfiguration.TotalOrifice = tempTotalOrifice ?? SelectedReliefDeviceConfiguration.ReliefDevices[0];
        }

        /// <summary>
        /// Only scenarios that use the selected configuration get a constraint entry for the given
        /// device. Scenarios on other configurations are left alone.
        /// </summary>
        private void EnsurePrdConstraintsDefinitionsExistForNewPrd(ReliefDevice reliefDevice)
        {
            foreach (var prd in ReliefScenarios.Where(rs => rs.ReliefDeviceConfiguration == SelectedReliefDeviceConfiguration))
            {
                prd.GetOrCreatePrdConstraints(reliefDevice);
            }
        }
        #endregion


        #region fix ups
        /// <summary>
        /// Runs migrations by stored revision. Each block is independent, so a record stored at
        /// revision 0 passes through all of them in order.
        /// </summary>
        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();

            if (StoredPressureProtectionRequirementRevision < 1)
            {
                DischargeLocation = DischargeLocation.CreateNew(AdbTop);
            }
            // this only applies to studies that support only one type of relief device in all configurations.
            if (StoredPressureProtectionRequirementRevision < 2 || ReliefDeviceType.IsEmpty)
            {
                // Takes the type from the first device of the selected configuration. When there
                // is no device there, the type is left unset.
                if (SelectedReliefDeviceConfiguration.ReliefDevices.Count > 0)
                    ReliefDeviceType.Specify(SelectedReliefDeviceConfiguration.ReliefDevices[0].ReliefDeviceType, new UserSpecifier());
            }
            // The null-conditional operators leave the sizing values null when there is no binding
            // scenario.
            if (StoredPressureProtectionRequirementRevision < 4)
            {
                // all Prds should reflect that they are the one sized.
                foreach (var prd in ReliefDevices)
                {
                    prd.SizingCaseConstraintsDefinition = BindingOrificeScenario?.PrdConstraints[prd];
                    prd.SizingCaseScenario = BindingOrificeScenario;
                    prd.SizingCasePsvOrificeSizing = prd.SizingCaseConstraintsDefinition?.OrificeSizing as PsvOrificeSizing;
                    prd.OwnerSystem = this;
                }
            }
            // Pipe lines with no constraint definition in the binding scenario are skipped by the
            // null-conditional call.
            if (StoredPressureProtectionRequirementRevision < 6)
            {
                if (BindingOrificeScenario != null)
                {
                    foreach (var prd in ReliefDevices)
                    {
                        if (prd.PipeLine != null)
                        {
                            PipeLineConstraintsDefinition pipeLinecDefinition;
                            BindingOrificeScenario.PipeLineConstraints.TryGetValue(prd.PipeLine, out pipeLinecDefinition);
                            //Update pipeline mode depend on model version.
                            pipeLinecDefinition?.UpdatePipeLineRatingModeSetting();
                        }
                    }
                }
            }
            // Re-running SetSizingCase refreshes every device's sizing references from the stored
            // binding scenario.
            if (StoredPressureProtectionRequirementRevision < 7)
            {
                if (BindingOrificeScenario != null)
                {
                    SetSizingCase(BindingOrificeScenario);
                }
            }

        }

        #endregion


        /// <summary>
        /// The cast throws if the source model is not a PressureProtectionRequirement. The
        /// discharge location is copied explicitly, after the base copy.
        /// </summary>
        public override void CopyFrom(BaseModel model, bool onlyUserSpecified)
        {
            base.CopyFrom(model, onlyUserSpecified);
            var ppr = (PressureProtectionRequirement)model;
            DischargeLocation.CopyFrom(ppr.DischargeLocation, onlyUserSpecified);
        }
    }
}
