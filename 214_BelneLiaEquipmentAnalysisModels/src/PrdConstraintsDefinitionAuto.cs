/*
 * Holds the stored state and lifecycle steps of the constraints model: eight process variables,
 * three references, an own detailed device and a list of orifice sizings, all backed by entries on
 * an AcsSePrdConstraintsDefinition data model. CreateNew builds a record in a fixed order:
 * data-model entries, initialization, revision stamp, variable reset, custom set-up, then
 * registration. ReInstantiate only wraps a stored record. The ByVersionAdded helpers act only for
 * a negative version, which creation passes, so recalled entries and values are left alone.
 * Deletion removes owned children and process variables; referenced models are not deleted here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public partial class PrdConstraintsDefinition : BaseModel
    {
        //----------------------
        // Private Field Members

        private ReliefDeviceReference _reliefDevice;
        /// <summary>
        /// The sizing in use; GetOrCreateOrificeSizing supplies it from the children in
        /// _allOrificeSizings.
        /// </summary>
        private OrificeSizingReference _orificeSizing;
        /// <summary>
        /// The device whose flange data applies; SetReliefOrifice points it at
        /// _ownDetailedReliefDevice.
        /// </summary>
        private DetailedReliefDeviceReference _detailedReliefDevice;
        /// <summary>
        /// Owned detailed device, deleted along with this model in BoilerplateDelete.
        /// </summary>
        private DetailedReliefDeviceChild _ownDetailedReliefDevice;
        /// <summary>
        /// Every sizing created for this record, kept across method changes so it can be reused;
        /// the lookup throws if two children share a type.
        /// </summary>
        private OrificeSizingChildren _allOrificeSizings;
        /// <summary>
        /// Set by FixUpLegacyKey when the key came from an upgraded case.
        /// </summary>
        private bool _isLegacyFromUpgrade;

        //----------------------
        // Constructor

        protected PrdConstraintsDefinition(ModelRegistry modelRegistry, AcsSePrdConstraintsDefinition dataModel)
            : base(modelRegistry, dataModel) { }

        //----------------------
        // Model Revision Numbers
        //
        // ModelRevision records the revision of the class, arbitrarily numbered, starting with 1.
        //
        // For the entry of a new revision by a coder:
        //
        // Modify the value of ModelRevision.
        //
        // Handle the upgrading issue by choosing from the following options:
        // (if ModelRevision changed but free fix-up is supported)
        //     no code modifications needed (except the internal initialization)
        // (if ModelRevision changed but immediate upgrading is required)
        //     a process variable referencing a data model was added, renamed or removed:
        //         guaranteed for old cases:  create the new data model in CreateConstituentDataModels()
        //         guaranteed for new cases:  delete the now-obsolete data model in CreateConstituentDataModels()
        //         the new variable:  add a conditional to CreateProcessVarsByVersionAdded()
        //     a non-process variable was added, removed, or the constructor otherwise changed:  fix-up StoredPrdConstraintsDefinitionRevision in UpdateVersionNumber()
        //     an association was significantly changed:  fix-up StoredPrdConstraintsDefinitionRevision in CustomRecallFixUp()

        private static int ModelRevision { get { return 3; } }

        /// <summary>
        /// Typed view of the base data model; both factories here pass an
        /// AcsSePrdConstraintsDefinition, so the cast holds for them.
        /// </summary>
        private AcsSePrdConstraintsDefinition PcdDataModel { get { return (AcsSePrdConstraintsDefinition)(DataModel); } }

        // this can't be null, because StoredPrdConstraintsDefinitionRevision is added before ModelRevision is 1
        // but will be < ModelRevision before the 2nd revision and >= ModelRevision afterward
        private int StoredPrdConstraintsDefinitionRevision
        {
            // Compared against 1, 2 and 3 by the recall fix-ups, and overwritten with
            // ModelRevision by UpdateVersionNumber.
            get { return PcdDataModel.StoredPrdConstraintsDefinitionRevision; }
            set { PcdDataModel.StoredPrdConstraintsDefinitionRevision = value; }
        }

        //----------------
        // Process Members

        public ProcessFraction FlowFraction { get; private set; }
        public ProcessMassFlow ReliefMassFlow { get; private set; }
        public ProcessFraction AllowableOverpressure { get; private set; }
        public ProcessBool UseCustomOverpressure { get; private set; }
        /// <summary>
        /// The superimposed and built-up parts are pressure differences, while the total is a
        /// pressure; CalculateBuiltupBackpressureIfNecessary writes the built-up part.
        /// </summary>
        public ProcessPressureDifference SuperimposedVariableBackpressure { get; private set; }
        public ProcessPressureDifference BuiltUpBackpressure { get; private set; }
        public ProcessBool UseCaseConfigBuiltUpBackpressure { get; private set; }
        public ProcessPressure TotalBackpressure { get; private set; }

        //-------------------------
        // Reference Members

        public ReliefDevice ReliefDevice { get { return _reliefDevice.Value; } private set { _reliefDevice.Value = value; } }
        /// <summary>
        /// Assigned from GetOrCreateOrificeSizing in ReferenceChanged and
        /// ValidateOrificeSizingModelType.
        /// </summary>
        public OrificeSizing OrificeSizing { get { return _orificeSizing.Value; } protected set { _orificeSizing.Value = value; } }
        public DetailedReliefDevice DetailedReliefDevice { get { return _detailedReliefDevice.Value; } private set { _detailedReliefDevice.Value = value; } }

        //-------------------------
        // Child Members

        public DetailedReliefDevice OwnDetailedReliefDevice { get { return _ownDetailedReliefDevice.Value; } private set { _ownDetailedReliefDevice.Value = value; } }
        /// <summary>
        /// Read-only view; additions go through _allOrificeSizings inside this class.
        /// </summary>
        public IReadOnlyList<OrificeSizing> AllOrificeSizings { get { return _allOrificeSizings.AsReadOnly(); } }

        //------------------------
        // Factory Methods

        public static PrdConstraintsDefinition CreateNew(BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            var dataModel = new AcsSePrdConstraintsDefinition(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var obj = new PrdConstraintsDefinition(modelRegistry, dataModel);
                // Version -1 creates the data-model entries for all eight process variables, which
                // BoilerplateInitialize later wraps, so they must exist before initialization.
                obj.CreateConstiuentDataModels();

            // The "D" format writes the Guid as hyphenated digits without braces.
            dataModel.ModelTypeGuid = ModelBuilder.PrdConstraintsDefinitionGuid.ToString("D");

            obj.Initialize();
            // The record is stamped with the current revision before custom set-up, so
            // revision-gated fix-ups do not see it as old.
            obj.UpdateVersionNumber();
            obj.ResetProcessVars();
            obj.CustomCreateNew();
            // Registration comes last, after every set-up step has run.
            modelRegistry.RegisterNewModel(obj);

            return obj;
        }

        /// <summary>
        /// Only wraps the stored record; no initialization, revision stamping or registration
        /// happens here.
        /// </summary>
        public static PrdConstraintsDefinition ReInstantiate(ModelRegistry modelRegistry, BelneLia.Adb.Interfaces.IAdbRecord dataRecord)
        {
            var dataModel = new AcsSePrdConstraintsDefinition(dataRecord);
            var obj = new PrdConstraintsDefinition(modelRegistry, dataModel);

            return obj;
        }

        //-----------------------
        // Model Revision Support

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredPrdConstraintsDefinitionRevision = ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Saved records carry a revision of 0 or more, so nothing is created here and recalled
            // entries are not overwritten; only creation's -1 makes new entries.
            CreatePrdConstraintsDefinitionProcessVarsByVersionAdded(this.StoredPrdConstraintsDefinitionRevision);
        }
        
        /// <summary>
        /// Creates fresh data-model entries by version; all eight are gated on version below 0, so
        /// -1 creates all of them and version 2 creates none.
        /// </summary>
        private void CreatePrdConstraintsDefinitionProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PcdDataModel.FlowFraction= new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                PcdDataModel.ReliefMassFlow= new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                PcdDataModel.AllowableOverpressure= new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                PcdDataModel.UseCustomOverpressure= new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                PcdDataModel.SuperimposedVariableBackpressure= new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                PcdDataModel.BuiltUpBackpressure= new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                PcdDataModel.UseCaseConfigBuiltUpBackpressure= new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                PcdDataModel.TotalBackpressure= new AcsSeProcessPressure(this.ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            CreatePrdConstraintsDefinitionProcessVarsByVersionAdded(-1);
        }

        //---------------------------------
        // Model Revision Support Generated

        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each wrapper ties a data-model entry to a fixed Guid and a default from
            // DefaultValueDefiner; ReliefMassFlow, AllowableOverpressure and TotalBackpressure get
            // null instead.
            this.FlowFraction = new ProcessFraction(this, PcdDataModel.FlowFraction, new Guid("b1770ce2-3435-49fb-8e9c-45b4692c186a"), this.ModelRegistry.DefaultValueDefiner.PrdConstraintsDefinition_FlowFraction);
            this.ReliefMassFlow = new ProcessMassFlow(this, PcdDataModel.ReliefMassFlow, new Guid("bc1b1e1c-1b54-427a-a997-6a8b56a12e8e"), null);
            this.AllowableOverpressure = new ProcessFraction(this, PcdDataModel.AllowableOverpressure, new Guid("2097342F-35B0-47E9-9E38-C972CF8F6D58"), null);
            this.UseCustomOverpressure = new ProcessBool(this, PcdDataModel.UseCustomOverpressure, new Guid("11D20312-AE57-456A-BC27-6EA20422F1F4"), this.ModelRegistry.DefaultValueDefiner.PrdConstraintsDefinition_UseCustomOverpressure);
            this.SuperimposedVariableBackpressure = new ProcessPressureDifference(this, PcdDataModel.SuperimposedVariableBackpressure, new Guid("375d9d39-f75f-48d9-ae0c-9e5b2e7a874b"), this.ModelRegistry.DefaultValueDefiner.PrdConstraintsDefinition_SuperimposedVariableBackpressure);
            this.BuiltUpBackpressure = new ProcessPressureDifference(this, PcdDataModel.BuiltUpBackpressure, new Guid("5318846c-61e9-4884-a3ae-9b5370bfef4e"), this.ModelRegistry.DefaultValueDefiner.PrdConstraintsDefinition_BuiltUpBackpressure);
            this.UseCaseConfigBuiltUpBackpressure = new ProcessBool(this, PcdDataModel.UseCaseConfigBuiltUpBackpressure, new Guid("6D4D9FEB-84B6-46FD-8B0B-A687F7E00C77"), this.ModelRegistry.DefaultValueDefiner.PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure);
            this.TotalBackpressure = new ProcessPressure(this, PcdDataModel.TotalBackpressure, new Guid("b78e88a1-1db8-4838-b376-5913655d4c59"), null);

            // Each reference reads and writes its link through these lambdas, so the data model
            // holds the stored link.
            _reliefDevice = new ReliefDeviceReference(this,
                () => PcdDataModel.ReliefDevice,
                dm => { PcdDataModel.ReliefDevice = dm; } );

            _orificeSizing = new OrificeSizingReference(this,
                () => PcdDataModel.OrificeSizing,
                dm => { PcdDataModel.OrificeSizing = dm; } );

            _detailedReliefDevice = new DetailedReliefDeviceReference(this,
                () => PcdDataModel.DetailedReliefDevice,
                dm => { PcdDataModel.DetailedReliefDevice = dm; } );

            // The own detailed device is wrapped as a child rather than a reference, matching its
            // deletion in BoilerplateDelete.
            _ownDetailedReliefDevice = new DetailedReliefDeviceChild(this,
                () => PcdDataModel.OwnDetailedReliefDevice,
                dm => { PcdDataModel.OwnDetailedReliefDevice = dm; } );

            _allOrificeSizings = new OrificeSizingChildren(this,
                (PcdDataModel.AllOrificeSizings));
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

            // Resolves each stored link into its model object after base recall.
            _reliefDevice.Recall();
            _orificeSizing.Recall();
            _detailedReliefDevice.Recall();
            _ownDetailedReliefDevice.Recall();
            _allOrificeSizings.Recall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            // As with creation, only a negative version resets anything, so recalled values
            // survive this step.
            ResetPrdConstraintsDefinitionProcessVarsByVersionAdded(this.StoredPrdConstraintsDefinitionRevision);
        }

        /// <summary>
        /// Resets variables by version; all eight are gated on version below 0.
        /// </summary>
        private void ResetPrdConstraintsDefinitionProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.FlowFraction.Reset( null);
                this.ReliefMassFlow.Reset( null);
                this.AllowableOverpressure.Reset( null);
                this.UseCustomOverpressure.Reset( null);
                this.SuperimposedVariableBackpressure.Reset( null);
                this.BuiltUpBackpressure.Reset( null);
                this.UseCaseConfigBuiltUpBackpressure.Reset( null);
                this.TotalBackpressure.Reset( null);
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            // -1 resets all eight variables.
            ResetPrdConstraintsDefinitionProcessVarsByVersionAdded(-1);
        }
    
        protected override void BoilerplateDelete()
        {
            // The own device may be absent when it was never created, hence the null check.
            if (OwnDetailedReliefDevice != null) OwnDetailedReliefDevice.Delete();

            // The OrificeSizing reference itself is not handled here; only the owned child list is
            // cleared.
            _allOrificeSizings.Clear();

            this.FlowFraction.Delete();
            this.ReliefMassFlow.Delete();
            this.AllowableOverpressure.Delete();
            this.UseCustomOverpressure.Delete();
            this.SuperimposedVariableBackpressure.Delete();
            this.BuiltUpBackpressure.Delete();
            this.UseCaseConfigBuiltUpBackpressure.Delete();
            this.TotalBackpressure.Delete();

            // Base deletion runs last, after the owned parts are gone.
            base.BoilerplateDelete();
        }
    }
}
