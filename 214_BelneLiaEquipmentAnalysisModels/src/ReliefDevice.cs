/*
 * Abstract base model for relief devices, wrapping one persisted record with ten typed process
 * variables and six references to related models, one of them an owned pipeline child. The create
 * and reset helpers are gated by stored revision in the same way as other models, and the
 * lifecycle overrides call the base first when creating, initializing and recalling, but call it
 * last when deleting. CreateNew picks a concrete subclass from the device type. SetSizingCase
 * links the constraints, scenario and orifice sizing for a chosen relief scenario and copies the
 * suggested orifice area into OrificeArea. The pipeline helpers pick flange diameters per pipe and
 * switch both pipes between modes.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Subclasses provide ReliefDeviceType and are built through CreateNew.
    /// </summary>
    public abstract class ReliefDevice : BaseModel
    {

        #region ModelRevision and DataModel and Constructor boilerplate

        /// <summary>
        /// Only subclasses call this. It passes the record to the base and does nothing else.
        /// </summary>
        protected ReliefDevice(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSeReliefDevice dataModel) : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Written to the record by UpdateVersionNumber. It only matters once a new version-gated
        /// block exists.
        /// </summary>
        private static int ModelRevision => 1;

        /// <summary>
        /// A hard cast, so the base must hold an AcsSeReliefDevice record.
        /// </summary>
        private BelneLia.Adb.Acs.AcsSeReliefDevice RdDataModel => (BelneLia.Adb.Acs.AcsSeReliefDevice)DataModel;

        /// <summary>
        /// Stored in the record, so the revision persists with the device's data.
        /// </summary>
        private int StoredReliefDeviceRevision
        {
            get { return RdDataModel.StoredReliefDeviceRevision; }
            set { RdDataModel.StoredReliefDeviceRevision = value; }
        }

        #endregion

        /// <summary>
        /// Used by ToString as the leading label.
        /// </summary>
        public abstract ReliefDeviceType ReliefDeviceType { get; }

        public ProcessString DeviceName { get; private set; }
        public ProcessPressure SetPressure { get; private set; }
        public ProcessBool SetPressureFromDesignPressure { get; private set; }
        public ProcessArea OrificeArea { get; private set; }
        public ProcessDouble VaporKd { get; private set; }
        public ProcessDouble LiquidKd { get; private set; }
        public ProcessDouble MixedKd { get; private set; }
        public ProcessFraction BackpressureLimitFractionOfSetPressure { get; private set; }
        public ProcessBool IsAbstract { get; private set; }
        /// <summary>
        /// A user tag for notes (e.g. for tracking inspection dates, spring changes, etc).
        /// </summary>
        public ProcessString Notes { get; private set; }

        #region Implementation as BaseModel
        
        #region Boilerplate

        /// <summary>
        /// The base revision is written first, then this class's value, currently 1.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredReliefDeviceRevision = ModelRevision;
        }

        /// <summary>
        /// Uses the saved revision, so a record already at revision 1 gets no new records.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            CreateReliefDeviceProcessVarsByVersionAdded(StoredReliefDeviceRevision);
        }

        /// <summary>
        /// With the single &lt; 0 block, -1 creates all ten records and 0 or 1 creates none. A
        /// variable added later needs a new block here and a matching one in the reset helper.
        /// </summary>
        private void CreateReliefDeviceProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                RdDataModel.DeviceName = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
                RdDataModel.SetPressure = new BelneLia.Adb.Acs.AcsSeProcessPressure(ModelRegistry.AdbTop);
                RdDataModel.SetPressureFromDesignPressure = new BelneLia.Adb.Acs.AcsSeProcessBool(ModelRegistry.AdbTop);
                // A generic quantity record, wrapped as ProcessArea in BoilerplateInitialize.
                RdDataModel.OrificeArea = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.VaporKd = new BelneLia.Adb.Acs.AcsSeProcessDouble(ModelRegistry.AdbTop);
                RdDataModel.LiquidKd = new BelneLia.Adb.Acs.AcsSeProcessDouble(ModelRegistry.AdbTop);
                RdDataModel.MixedKd = new BelneLia.Adb.Acs.AcsSeProcessDouble(ModelRegistry.AdbTop);
                // Also a generic quantity record, wrapped as ProcessFraction in
                // BoilerplateInitialize.
                RdDataModel.BackpressureLimitFractionOfSetPressure = new BelneLia.Adb.Acs.AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RdDataModel.IsAbstract = new BelneLia.Adb.Acs.AcsSeProcessBool(ModelRegistry.AdbTop);
                RdDataModel.Notes = new BelneLia.Adb.Acs.AcsSeProcessString(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// -1 makes every version block fire for a new device.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            CreateReliefDeviceProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Each wrapper gets this owner, its record and a fixed guid identifier. Defaults from
        /// DefaultValueDefiner apply only to SetPressureFromDesignPressure, the three Kd values and
        /// IsAbstract.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            DeviceName = new ProcessString(this, RdDataModel.DeviceName, new Guid("abad4341-2f60-4399-96bb-19278b0fbbeb"));
            SetPressure = new ProcessPressure(this, RdDataModel.SetPressure, new Guid("2e71bd72-8c90-459f-8ae2-7e45c3c6e6de"));
            SetPressureFromDesignPressure = new ProcessBool(this, RdDataModel.SetPressureFromDesignPressure, new Guid("2081de29-aa51-4351-b5ae-be4b756c7076"),
                ModelRegistry.DefaultValueDefiner.ReliefDevice_SetPressureFromDesignPressure);
            OrificeArea = new ProcessArea(this, RdDataModel.OrificeArea, new Guid("fd9bfd40-59e5-43eb-8bf6-9ec192e19776"));
            VaporKd = new ProcessDouble(this, RdDataModel.VaporKd, new Guid("F64565BF-02FE-4A9D-9ADC-0D39F294E90C"),
                ModelRegistry.DefaultValueDefiner.ReliefDevice_VaporKd);
            LiquidKd = new ProcessDouble(this, RdDataModel.LiquidKd, new Guid("A66F7755-952E-40DA-B0FB-0CA9ACD0C77D"),
                ModelRegistry.DefaultValueDefiner.ReliefDevice_LiquidKd);
            MixedKd = new ProcessDouble(this, RdDataModel.MixedKd, new Guid("71D27805-1EF7-42D1-B6AA-4B4AEF7C81FF"),
                ModelRegistry.DefaultValueDefiner.ReliefDevice_MixedKd);
            BackpressureLimitFractionOfSetPressure = new ProcessFraction(this, RdDataModel.BackpressureLimitFractionOfSetPressure, new Guid("58AF6C7C-EB10-45F7-8122-957CEA8839DD"));
            IsAbstract = new ProcessBool(this, RdDataModel.IsAbstract, new Guid("6CE7BA8E-8422-416B-8DA6-198D1FC0FD23"),
                ModelRegistry.DefaultValueDefiner.ReliefDevice_IsAbstract);
            Notes = new ProcessString(this, RdDataModel.Notes, new Guid("ff1dec43-218e-4a91-bfbb-c299b1eefaee"));

            // Each reference reads and writes its record field through lambdas at call time, so it
            // follows the current record.
            _detailedReliefDevice = new DetailedReliefDeviceReference(this, () => RdDataModel.DetailedReliefDevice, dm => RdDataModel.DetailedReliefDevice = dm);
            _sizingCaseConstraintsDefinition = new PrdConstraintsDefinitionReference(this, () => RdDataModel.SizingCaseConstraintsDefinition, dm => RdDataModel.SizingCaseConstraintsDefinition = dm);
            _sizingCaseScenario = new ReliefScenarioReference(this, () => RdDataModel.SizingCaseScenario, dm => RdDataModel.SizingCaseScenario = dm);
            _sizingCasePsvOrificeSizing = new PsvOrificeSizingReference(this, () => RdDataModel.SizingCasePsvOrificeSizing, dm => RdDataModel.SizingCasePsvOrificeSizing = dm);
            _ownerSystem = new PressureProtectionRequirementReference(this, () => RdDataModel.OwnerSystem, dm => RdDataModel.OwnerSystem = dm);
            _pipeLine = new PipeLineChild(this, () => RdDataModel.PipeLine, dm => RdDataModel.PipeLine = dm);
        }
        
        /// <summary>
        /// All six references are recalled after the base recall, including the pipeline child.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

            _detailedReliefDevice.Recall();
            _sizingCaseConstraintsDefinition.Recall();
            _sizingCaseScenario.Recall();
            _sizingCasePsvOrificeSizing.Recall();
            _ownerSystem.Recall();
            _pipeLine.Recall();
        }

        /// <summary>
        /// Resets only variables added after the saved revision, so existing values are kept.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            ResetReliefDeviceProcessVarsByVersionAdded(StoredReliefDeviceRevision);
        }

        /// <summary>
        /// Mirrors the create helper. Here -1 resets all ten, and a saved revision of 1 resets
        /// none.
        /// </summary>
        private void ResetReliefDeviceProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                DeviceName.Reset();
                SetPressure.Reset();
                SetPressureFromDesignPressure.Reset();
                OrificeArea.Reset();
                VaporKd.Reset();
                LiquidKd.Reset();
                MixedKd.Reset();
                BackpressureLimitFractionOfSetPressure.Reset();
                IsAbstract.Reset();
                Notes.Reset();
            }
        }

        /// <summary>
        /// -1 makes every version block fire, so all ten variables are reset.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetReliefDeviceProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// The pipeline, if present, is deleted first, then the ten variables, and the base delete
        /// runs last.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // Not nulling because the setter shouldn't callback to alter behavior of anything else.
            if (PipeLine != null) PipeLine.Delete();

            DeviceName.Delete();
            SetPressure.Delete();
            SetPressureFromDesignPressure.Delete();
            OrificeArea.Delete();
            VaporKd.Delete();
            LiquidKd.Delete();
            MixedKd.Delete();
            BackpressureLimitFractionOfSetPressure.Delete();
            IsAbstract.Delete();
            Notes.Delete();

            base.BoilerplateDelete();
        }
        #endregion

        /// <summary>
        /// PSV gives a PressureSafetyValve and RD gives a RuptureDisk. Any other type returns null,
        /// so callers must check the result.
        /// </summary>
        internal static ReliefDevice CreateNew(ReliefDeviceType deviceType, BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            if (deviceType == ReliefDeviceType.PSV)
                return PressureSafetyValve.CreateNew(adbTop);
            else if (deviceType == ReliefDeviceType.RD)
                return RuptureDisk.CreateNew(adbTop);
            else return null;
        }

        #endregion

        #region Linkages to other models

        /// <summary>
        /// These are reference wrappers created in BoilerplateInitialize. The public properties
        /// below read and write through them.
        /// </summary>
        private DetailedReliefDeviceReference _detailedReliefDevice;
        private PrdConstraintsDefinitionReference _sizingCaseConstraintsDefinition;
        private ReliefScenarioReference _sizingCaseScenario;
        private PsvOrificeSizingReference _sizingCasePsvOrificeSizing;

        private PressureProtectionRequirementReference _ownerSystem;
        /// <summary>
        /// A child holder rather than a plain reference; BoilerplateDelete deletes the pipeline it
        /// holds.
        /// </summary>
        private PipeLineChild _pipeLine;
        
        public DetailedReliefDevice DetailedReliefDevice
        {
            get => _detailedReliefDevice.Value;
            set => _detailedReliefDevice.Value = value;
        }

        /// <summary>
        /// Constraints for this device based on the current sizing case.
        /// </summary>
        public PrdConstraintsDefinition SizingCaseConstraintsDefinition
        {
            get => _sizingCaseConstraintsDefinition.Value;
            internal set => _sizingCaseConstraintsDefinition.Value = value;
        }

        /// <summary>
        /// The current sizing case.
        /// </summary>
        public ReliefScenario SizingCaseScenario
        {
            get => _sizingCaseScenario.Value;
            internal set => _sizingCaseScenario.Value = value;
        }

        /// <summary>
        /// The ultimate sizing results.
        /// </summary>
        public PsvOrificeSizing SizingCasePsvOrificeSizing
        {
            get => _sizingCasePsvOrificeSizing.Value;
            internal set => _sizingCasePsvOrificeSizing.Value = value;
        }

        /// <summary>
        /// A stored reference kept in the record, separate from the Parent-derived
        /// PressureProtectionRequirement below.
        /// </summary>
        public PressureProtectionRequirement OwnerSystem
        {
            get => _ownerSystem.Value;
            internal set => _ownerSystem.Value = value;
        }

        public PipeLine PipeLine
        {
            get => _pipeLine.Value;
            protected set => _pipeLine.Value = value;
        }

        #endregion

        /// <summary>
        /// The as-cast gives null when Parent is missing or of another type.
        /// </summary>
        public PressureProtectionRequirement PressureProtectionRequirement => Parent as PressureProtectionRequirement;

        /// <summary>
        /// Replaces the held pipeline with a new one from the same AdbTop and calls CreatePipes on
        /// it before returning it.
        /// </summary>
        public PipeLine CreatePipeLine()
        {
            _pipeLine.Value = PipeLine.CreateNew(AdbTop);
            PipeLine.CreatePipes();
            return PipeLine;
        }

        /// <summary>
        /// Yields, for example, "PSV: " followed by the owning requirement's name, a space and the
        /// device name. It reads the name through the Parent-derived requirement.
        /// </summary>
        public override string ToString()
        {
            return ReliefDeviceType + ": " +
                   PressureProtectionRequirement.Name.Value + " " +
                   DeviceName.Value;
        }

        /// <summary>
        /// Pipes are matched by reference. The inlet pipe gets the inlet flange diameter and the
        /// outlet pipe gets the outlet one. Any other pipe, a missing pipeline or a missing
        /// detailed device gives null.
        /// </summary>
        public ProcessDistance GetConnectionDiameterForPipe(Pipe pipe)
        {
            if (PipeLine == null) return null;
            if (ReferenceEquals(pipe, PipeLine.InletPipe)) return DetailedReliefDevice?.InletFlangeNominalDiameter;
            if (ReferenceEquals(pipe, PipeLine.OutletPipe)) return DetailedReliefDevice?.OutletFlangeNominalDiameter;
            return null;
        }

        /// <summary>
        /// The base values are copied first, then the pipeline is copied with the same
        /// onlyUserSpecified flag. Passing a model that is not a ReliefDevice throws
        /// InvalidCastException at the cast.
        /// </summary>
        public override void CopyFrom(BaseModel model, bool onlyUserSpecified)
        {
            base.CopyFrom(model, onlyUserSpecified);

            var rd = (ReliefDevice) model;
            PipeLine.CopyFrom(rd.PipeLine, onlyUserSpecified);
        }

        /// <summary>
        /// Both pipes get the same DefineFromElements value, specified as a calculation.
        /// </summary>
        public void SwitchPipingMode(bool isNewModeRatingMode)
        {
            PipeLine.InletPipe.DefineFromElements.Specify(isNewModeRatingMode, new CalculationSpecifier());
            PipeLine.OutletPipe.DefineFromElements.Specify(isNewModeRatingMode, new CalculationSpecifier());
        }

        /// <summary>
        /// The order matters. The constraints are set first, the scenario is stored next, and the
        /// orifice sizing is then read from the constraints just set. A null case makes all three
        /// null and clears OrificeArea.
        /// </summary>
        public void SetSizingCase(ReliefScenario sizingCase)
        {
            SizingCaseConstraintsDefinition = sizingCase?.GetOrCreatePrdConstraints(this);
            SizingCaseScenario = sizingCase;
            // Becomes null when there are no constraints or when their sizing is not a
            // PsvOrificeSizing.
            SizingCasePsvOrificeSizing = SizingCaseConstraintsDefinition?.OrificeSizing as PsvOrificeSizing;
            if (sizingCase != null)
            {
                // If any link in the chain is null, OrificeArea keeps its current value.
                var suggestedSizingArea = SizingCaseConstraintsDefinition?.DetailedReliefDevice?.ReliefOrifice?.OrificeArea;
                if (suggestedSizingArea != null) OrificeArea.TrySpecifyFrom(suggestedSizingArea);
            }
            else
            {
                // Clearing with a calculation specifier leaves OrificeArea unset when no sizing
                // case is chosen.
                OrificeArea.Clear(new CalculationSpecifier());
            }
        }
    }
}
