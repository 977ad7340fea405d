/*
 * Wraps one persisted relief-description record as a model with eight typed process variables, a
 * dictionary of relief loads keyed by relief device configuration, and a reference to the selected
 * relief load. CreateNew builds a fresh record, creates every variable's record, stamps the model
 * type guid, initializes, writes the revision, resets the variables and registers the model.
 * ReInstantiate only wraps an existing record. The create and reset helpers are gated by stored
 * revision, so the recall fix-ups touch only variables newer than what was saved.
 * EmergencyTypeUpdated keeps ReliefLoadCalculationType in line with the emergency type through the
 * static ApplicableReliefLoadCalculationType mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models {
    public class ReliefDescription : BaseModel {
        #region ModelRevision and DataModel and Constructor boilerplate

        /// <summary>
        /// Protected, so instances come only from CreateNew or ReInstantiate; all further setup
        /// happens in the overridden hooks below.
        /// </summary>
        protected ReliefDescription(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSeReliefDescription dataModel) : base(modelRegistry, dataModel) {
            
        }

        /// <summary>
        /// This value is what UpdateVersionNumber writes into the record. Raising it only matters
        /// once a new version-gated block is added to both ByVersionAdded helpers.
        /// </summary>
        private static int ModelRevision {
            get { return 1; }
        }

        /// <summary>
        /// A hard cast, which holds because both factories wrap an AcsSeReliefDescription.
        /// </summary>
        private BelneLia.Adb.Acs.AcsSeReliefDescription RdDataModel {
            get { return (BelneLia.Adb.Acs.AcsSeReliefDescription)DataModel; }
        }

        /// <summary>
        /// Read from and written to the record itself, so the revision is persisted with the
        /// model's data.
        /// </summary>
        private int StoredReliefDescriptionRevision {
            get { return RdDataModel.StoredReliefDescriptionRevision; }
            set { RdDataModel.StoredReliefDescriptionRevision = value; }
        }

        #endregion

        public ProcessString Name { get; private set; }

        public ProcessEnum<EmergScenarioType> EmergencyType { get; private set; }
        public ProcessEnum<ReliefLoadCalculationType> ReliefLoadCalculationType { get; private set; }
        public ProcessEnum<FluidPhaseRegime> OperatingPhase { get; private set; }

        public ProcessString StreamName { get; private set; }

        public ProcessBool Erosive { get; private set; }

        public ProcessBool Corrosive { get; private set; }

        public ProcessBool Toxic { get; private set; }

        #region Implementation as BaseModel

        /// <summary>
        /// The order matters: variable records must exist before Initialize wraps them, and the
        /// revision is written before the reset. Registration comes last, so the registry only sees
        /// a fully set-up model.
        /// </summary>
        public static ReliefDescription CreateNew(BelneLia.Adb.Interfaces.IAdbTop adbTop) {
            var reliefScenarioDm = new BelneLia.Adb.Acs.AcsSeReliefDescription(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var rd = new ReliefDescription(modelRegistry, reliefScenarioDm);

            // Passes -1 through CreateConstiuentDataModels, so every variable record is created
            // before BoilerplateInitialize hands them to their wrappers.
            rd.CreateConstiuentDataModels();

            // "D" formats the guid as 32 hex digits with hyphens.
            reliefScenarioDm.ModelTypeGuid = ModelBuilder.ReliefDescriptionGuid.ToString("D");

            rd.Initialize();

            // boilerplate
            rd.UpdateVersionNumber();
            rd.ResetProcessVars(); // treat model as either new, or as recalled-and-needs-variable-rollback, in employing overloaded CreateNew constructors. Capsulate common functionality in the core constructors. Avoid logic duplication. In place of overloading conventional CreateNew constructors.

            rd.CustomCreateNew();

            // Register model.
            modelRegistry.RegisterNewModel(rd);

            // The returned model is already registered, so the caller must not register it again.
            return rd;
        }
        /// <summary>
        /// Wraps an existing record without creating variable records, stamping the type guid or
        /// registering the model.
        /// </summary>
        public static ReliefDescription ReInstantiate(ModelRegistry modelRegistry, BelneLia.Adb.Interfaces.IAdbRecord dataRecord) {
            var rd = new BelneLia.Adb.Acs.AcsSeReliefDescription(dataRecord);

            return new ReliefDescription(modelRegistry, rd);
        }
        #endregion

        #region Boilerplate

        /// <summary>
        /// The base revision is written first, then this class's revision, currently 1.
        /// </summary>
        protected override void UpdateVersionNumber() {
            base.UpdateVersionNumber();

            StoredReliefDescriptionRevision = ModelRevision;
        }

        /// <summary>
        /// Uses the saved revision, so a record saved at revision 1 gets no new records. A negative
        /// saved revision gets all eight.
        /// </summary>
        protected override void DataModelBoilerplateFixUp() {
            base.DataModelBoilerplateFixUp();

            CreateReliefDescriptionProcessVarsByVersionAdded(StoredReliefDescriptionRevision);
        }

        /// <summary>
        /// Each block creates the records for variables added after storedVersion. With the single
        /// &lt; 0 block, -1 creates all eight and 0 or 1 creates none. A variable added at a new
        /// revision needs its own block here and a matching one in
        /// ResetReliefDescriptionProcessVarsByVersionAdded.
        /// </summary>
        private void CreateReliefDescriptionProcessVarsByVersionAdded(int storedVersion) {
            if (storedVersion < 0) {
                RdDataModel.Name = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
                RdDataModel.EmergencyType = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.ReliefLoadCalculationType = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.OperatingPhase = new BelneLia.Adb.Acs.AcsSeProcessInt(ModelRegistry.AdbTop);
                RdDataModel.StreamName = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
                RdDataModel.Erosive = new BelneLia.Adb.Acs.AcsSeProcessBool(ModelRegistry.AdbTop);
                RdDataModel.Corrosive = new BelneLia.Adb.Acs.AcsSeProcessBool(ModelRegistry.AdbTop);
                RdDataModel.Toxic = new BelneLia.Adb.Acs.AcsSeProcessBool(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// -1 makes every version block fire for a brand-new model.
        /// </summary>
        protected override void CreateConstiuentDataModels() {
            base.CreateConstiuentDataModels();

            CreateReliefDescriptionProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Each wrapper gets this model as owner, its record and a fixed guid identifier. Five of
        /// them also get a default from DefaultValueDefiner. Name, OperatingPhase and StreamName
        /// get no default.
        /// </summary>
        protected override void BoilerplateInitialize() {
            base.BoilerplateInitialize();

            Name = new ProcessString(this, RdDataModel.Name, new Guid("E8EF53D8-D93B-4974-B0DD-981ED3ED5C2B"));
            EmergencyType = new ProcessEnum<EmergScenarioType>(this, RdDataModel.EmergencyType, new Guid("922EE451-2D43-4574-B7AA-D0F287FD8B71"), ModelRegistry.DefaultValueDefiner.ReliefDescription_EmergencyType);
            ReliefLoadCalculationType = new ProcessEnum<ReliefLoadCalculationType>(this, RdDataModel.ReliefLoadCalculationType, new Guid("b81335ed-226e-44f9-befb-ab64aaf34dba"), ModelRegistry.DefaultValueDefiner.ReliefDescription_ReliefLoadCalculationType);
            OperatingPhase = new ProcessEnum<FluidPhaseRegime>(this, RdDataModel.OperatingPhase, new Guid("f4573388-9bf9-498c-95b0-8842d5977afd"));
            StreamName = new ProcessString(this, RdDataModel.StreamName, new Guid("e02f72cb-26c3-400c-b601-7cdf943c5557"));
            Erosive = new ProcessBool(this, RdDataModel.Erosive, new Guid("07c06048-76af-4fda-97cf-b0ac4c5c0680"), ModelRegistry.DefaultValueDefiner.ReliefDescription_Erosive);
            Corrosive = new ProcessBool(this, RdDataModel.Corrosive, new Guid("b14753df-7439-4791-bf81-b529866eb929"), ModelRegistry.DefaultValueDefiner.ReliefDescription_Corrosive);
            Toxic = new ProcessBool(this, RdDataModel.Toxic, new Guid("2b6b612b-4b21-485c-b03b-5b5ce7a8d8ba"), ModelRegistry.DefaultValueDefiner.ReliefDescription_Toxic);

            // The getter and setter lambdas read and write RdDataModel.SelectedReliefLoad at call
            // time, so the reference always follows the current record.
            _selectedReliefLoad = new ReliefLoadReference(this, () => RdDataModel.SelectedReliefLoad, dm => RdDataModel.SelectedReliefLoad = dm);
        }

        /// <summary>
        /// The selected relief load reference is restored only after the base recall.
        /// </summary>
        protected override void BoilerplateRecall() {
            base.BoilerplateRecall();
            
            _selectedReliefLoad.Recall();
        }

        /// <summary>
        /// Resets only variables added after the saved revision, so values of variables that
        /// already existed in the saved record are kept.
        /// </summary>
        protected override void BoilerplateRecallFixUp() {
            base.BoilerplateRecallFixUp();

            ResetReliefDescriptionProcessVarsByVersionAdded(StoredReliefDescriptionRevision);
        }

        /// <summary>
        /// Mirrors the create helper block for block. Here -1 resets all eight, and a saved
        /// revision of 1 resets nothing.
        /// </summary>
        private void ResetReliefDescriptionProcessVarsByVersionAdded(int storedVersion) {
            if (storedVersion < 0) {
                Name.Reset();
                EmergencyType.Reset();
                ReliefLoadCalculationType.Reset();
                OperatingPhase.Reset();
                StreamName.Reset();
                Erosive.Reset();
                Corrosive.Reset();
                Toxic.Reset();
            }
        }

        /// <summary>
        /// -1 makes every version block fire, so all eight variables are reset.
        /// </summary>
        protected override void BoilerplateResetProcessVars() {
            base.BoilerplateResetProcessVars();

            ResetReliefDescriptionProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Each process variable is deleted before the base delete runs.
        /// </summary>
        protected override void BoilerplateDelete() {
            Name.Delete();
            EmergencyType.Delete();
            ReliefLoadCalculationType.Delete();
            OperatingPhase.Delete();
            StreamName.Delete();
            Erosive.Delete();
            Corrosive.Delete();
            Toxic.Delete();
            
            base.BoilerplateDelete();
        }

        /// <summary>
        /// Assigned in BoilerplateInitialize and null before it.
        /// </summary>
        private ReliefLoadReference _selectedReliefLoad;

        #endregion
        
        /// <summary>
        /// A read-only view, so loads are added only through CreateReliefLoad.
        /// </summary>
        public IReadOnlyDictionary<ReliefDeviceConfiguration, ReliefLoad> ReliefLoads => _reliefLoads.AsReadOnlyDictionary();
        /// <summary>
        /// Built in CustomInitialize over the record's ReliefLoads, with this model as owner.
        /// </summary>
        private ReliefDeviceConfigurationReliefLoadChildDict _reliefLoads;

        /// <summary>
        /// Overkill getter. Null in standalone usage.
        /// </summary>
        public PressureProtectionRequirement PressureProtectionRequirement => (PressureProtectionRequirement)Parent;

        /// <summary>
        /// Three affected-process actions are registered: one on ReliefLoadCalculationType and two
        /// on EmergencyType, in the order shown.
        /// </summary>
        protected override void CustomInitialize() {
            base.CustomInitialize();

            _reliefLoads = new ReliefDeviceConfigurationReliefLoadChildDict(ModelRegistry, RdDataModel.ReliefLoads, this);
            ReliefLoadCalculationType.AddAffectedProcessAction(ReliefLoadCalculationTypeUpdater.GetSingleton());
            EmergencyType.AddAffectedProcessAction(EmergencyTypeUpdater.GetSingleton());
            EmergencyType.AddAffectedProcessAction(OverpressureUpdater.GetSingleton());
        }

        /// <summary>
        /// The relief loads are cleared before the base delete.
        /// </summary>
        protected override void CustomDelete() {
            _reliefLoads.Clear();

            base.CustomDelete();
        }
        
        /// <summary>
        /// Relief loads are recalled after the base recall has run.
        /// </summary>
        protected override void CustomRecall() {
            base.CustomRecall();

            _reliefLoads.Recall();
        }
        
        /// <summary>
        /// Returns null when there is no parent requirement or no scenario matches. Matching is by
        /// reference on both this description and rdc. SingleOrDefault throws
        /// InvalidOperationException if more than one scenario matches.
        /// </summary>
        public ReliefScenario GetReliefScenario(ReliefDeviceConfiguration rdc) {
            if(PressureProtectionRequirement == null) return null;
            return PressureProtectionRequirement.ReliefScenarios.SingleOrDefault(rs => ReferenceEquals(rs.ReliefDescription, this) && ReferenceEquals(rs.ReliefDeviceConfiguration, rdc));
        }

        /// <summary>
        /// Returns an empty list without a parent. Otherwise the Where is lazy, so it reflects the
        /// scenario list at the time it is enumerated.
        /// </summary>
        public IEnumerable<ReliefScenario> GetReliefScenarios() {
            if (PressureProtectionRequirement == null) return new List<ReliefScenario>();
            return PressureProtectionRequirement.ReliefScenarios.Where(rs => ReferenceEquals(rs.ReliefDescription, this));
        }

        /// <summary>
        /// Can be set only from inside the assembly, and it goes through the reference created in
        /// BoilerplateInitialize.
        /// </summary>
        public ReliefLoad SelectedReliefLoad {
            get { return _selectedReliefLoad.Value; }
            internal set { _selectedReliefLoad.Value = value; }
        }

        /// <summary>
        /// Creates the load in the same AdbTop, adds it under the configuration key, and only then
        /// updates its calculation.
        /// </summary>
        public ReliefLoad CreateReliefLoad(ReliefDeviceConfiguration reliefDeviceConfiguration) {
            if (reliefDeviceConfiguration == null) throw new ArgumentException("Cannot create ReliefLoad with null ReliefDeviceConfiguration");
            
            var reliefLoad = ReliefLoad.CreateNew(AdbTop);
            _reliefLoads.Add(reliefDeviceConfiguration, reliefLoad);
            reliefLoad.UpdateReliefLoadCalculation();
            return reliefLoad;
        }

        /// <summary>
        /// Specifies a value only when the type is unset or different. For example, if
        /// EmergencyType is Squeeze and the current value is Squeeze, nothing happens. If the
        /// current value is null or Fire, Squeeze is specified.
        /// </summary>
        public void EmergencyTypeUpdated() {
            var computed = ApplicableReliefLoadCalculationType(EmergencyType.Value);
            if (!ReliefLoadCalculationType.Value.HasValue || ReliefLoadCalculationType.Value.Value != computed) ReliefLoadCalculationType.Specify(computed, new CalculationSpecifier());
        }

        /// <summary>
        /// Null and any unlisted value fall to default and give None, as do RatedCapacity,
        /// ManualInput and Gui. The other seven types map to the calculation type of the same name.
        /// </summary>
        public static ReliefLoadCalculationType ApplicableReliefLoadCalculationType(EmergScenarioType? emergScenarioType) {
            switch (emergScenarioType) {
                case EmergScenarioType.RatedCapacity: return Infrastructure.ReliefLoadCalculationType.None;   // deprecated as of v37.
                case EmergScenarioType.ManualInput: return Infrastructure.ReliefLoadCalculationType.None;   // deprecated as of v37. Manual entry now unified in direct specification on relief rate (or heat release in transdata interface).
                case EmergScenarioType.Gui: return Infrastructure.ReliefLoadCalculationType.None;   // deprecated as of v37.
                case EmergScenarioType.Fire: return Infrastructure.ReliefLoadCalculationType.Fire;
                case EmergScenarioType.Squeeze: return Infrastructure.ReliefLoadCalculationType.Squeeze;
                case EmergScenarioType.HeatInput: return Infrastructure.ReliefLoadCalculationType.HeatInput;
                case EmergScenarioType.FlashInput: return Infrastructure.ReliefLoadCalculationType.FlashInput;
                case EmergScenarioType.LightKeyInput: return Infrastructure.ReliefLoadCalculationType.LightKeyInput;
                case EmergScenarioType.HeavyKeyInput: return Infrastructure.ReliefLoadCalculationType.HeavyKeyInput;
                case EmergScenarioType.ValveTrim: return Infrastructure.ReliefLoadCalculationType.ValveTrim;
                default: return Infrastructure.ReliefLoadCalculationType.None;
            }
        }
    }
}
