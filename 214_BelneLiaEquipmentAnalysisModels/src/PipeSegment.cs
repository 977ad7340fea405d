/*
 * Pipe element for a run of pipe, adding actual length, roughness and its source, elevation change
 * and a pipe material reference to PipeElement's fields. CreateNew creates data fields, tags the
 * type guid, initializes, stamps revisions, resets values and runs custom creation before
 * registering; ReInstantiate only wraps an existing record. Each override calls PipeElement's hook
 * first and then handles this level's fields, versioned by StoredPipeSegmentRevision, which is
 * still 0. The outlet diameter is the inlet diameter and the element type is SimplifiedSegment.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class PipeSegment : PipeElement
    {
        protected PipeSegment(ModelRegistry modelRegistry, AcsSePipeSegment dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>Used to track code implementation changes</summary>
        private static int ModelRevision
        {
            get
            {
                // Revision 0: every segment field exists in the first layout, so the versioned
                // helpers have one block each.
                return 0;
            }
        }

        private AcsSePipeSegment PsDataModel
        {
            get
            {
                // The cast holds because both construction paths pass an AcsSePipeSegment.
                return (AcsSePipeSegment)this.DataModel;
            }
        }

        private int StoredPipeSegmentRevision
        {
            get
            {
                // Stored apart from PipeElement's revision; e.g. an element revision of 0 with
                // segment revision 0 adds only ElementType on load.
                return this.PsDataModel.StoredPipeSegmentRevision;
            }

            set
            {
                this.PsDataModel.StoredPipeSegmentRevision = value;
            }
        }

        #region Public Process Variables

        public ProcessDistance ActualLength { get; private set; }
        public ProcessDistance Roughness { get; private set; }
        public ProcessEnum<ProcessDataSource> RoughnessSource { get; private set; }
        public ProcessDisplacement ElevationChange { get; private set; }

        /// <summary>
        /// Reference to a shared material, wired in BoilerplateInitialize through the record's
        /// Material slot.
        /// </summary>
        private PipeMaterialReference _material;
        public PipeMaterial Material
        {
            get
            {
                return this._material.Value;
            }

            set
            {
                this._material.Value = value;
            }
        }
        #endregion

        #region Create new object

        public static PipeSegment CreateNew(IAdbTop adbTop)
        {
            AcsSePipeSegment dataModel = new AcsSePipeSegment(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var pipeSegment = new PipeSegment(modelRegistry, dataModel);
            // Fields for this and every base level are created at -1 before Initialize;
            // CustomCreateNew later adds the diameter and sets SimplifiedSegment.
            pipeSegment.CreateConstiuentDataModels();

            // Tags the record with the segment model type in hyphenated Guid format.
            dataModel.ModelTypeGuid = ModelBuilder.PipeSegmentGuid.ToString("D");

            pipeSegment.Initialize();
            // Stamps both element and segment revisions, since the override calls the base first.
            pipeSegment.UpdateVersionNumber();
            pipeSegment.ResetProcessVars();
            pipeSegment.CustomCreateNew();

            modelRegistry.RegisterNewModel(pipeSegment);

            return pipeSegment;
        }

        public static PipeSegment ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSePipeSegment dataModel = new AcsSePipeSegment(dataRecord);
            // Creates no fields and runs no hooks; that is left to the load sequence.
            return new PipeSegment(modelRegistry, dataModel);
        }
        #endregion

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            this.StoredPipeSegmentRevision = PipeSegment.ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // With revision 0 stored, no threshold passes and no segment field is recreated.
            this.CreatePipeSegmentProcessVarsByVersionAdded(this.StoredPipeSegmentRevision);
        }

        #region Create Data Fields by Version Added
        /// <summary>
        /// -1 passes the test and creates all four segment fields.
        /// </summary>
        private void CreatePipeSegmentProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.PsDataModel.ActualLength = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.PsDataModel.Roughness = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.PsDataModel.RoughnessSource = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.PsDataModel.ElevationChange = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
            }
        }
        
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePipeSegmentProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // All four process variables take defaults from the registry's default value definer.
            this.ActualLength = new ProcessDistance(this, this.PsDataModel.ActualLength, new Guid("8195693F-49C5-4B96-9A9A-03FD2E73750F"), this.ModelRegistry.DefaultValueDefiner.PipeSegment_ActualLength);
            this.Roughness = new ProcessDistance(this, this.PsDataModel.Roughness, new Guid("EC03B01C-38D5-4EDB-BED2-DB68F32806C2"), this.ModelRegistry.DefaultValueDefiner.PipeSegment_Roughness);
            this.RoughnessSource = new ProcessEnum<ProcessDataSource>(this, this.PsDataModel.RoughnessSource, new Guid("FE84BAF1-5ED9-46C0-9FEF-206A332F4901"), this.ModelRegistry.DefaultValueDefiner.PipeSegment_RoughnessSource);
            this.ElevationChange = new ProcessDisplacement(this, this.PsDataModel.ElevationChange, new Guid("93D56347-6C79-43F1-9D9C-F0FEEAAE29E3"), this.ModelRegistry.DefaultValueDefiner.PipeSegment_ElevationChange);
            this._material = new PipeMaterialReference(
                this,
                () => this.PsDataModel.Material,
                dm => { this.PsDataModel.Material = dm; }
                );
        }
        #endregion

        #region Read from File

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            // Reloads the material reference after the base recall, which recalls the diameter.
            this._material.Recall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Same threshold as the create step, so only fields just created get reset.
            this.ResetPipeSegmentProcessVarsByVersionAdded(this.StoredPipeSegmentRevision);
        }

        #endregion

        #region Reset Fields

        private void ResetPipeSegmentProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.ActualLength.Reset();
                this.Roughness.Reset();
                this.RoughnessSource.Reset();
                this.ElevationChange.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets all four segment fields.
            ResetPipeSegmentProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Delete
        protected override void BoilerplateDelete()
        {
            // The material is a reference and is not deleted; the base deletion runs last and
            // removes the diameter and shared fields.
            this.ActualLength.Delete();
            this.Roughness.Delete();
            this.RoughnessSource.Delete();
            this.ElevationChange.Delete();
            base.BoilerplateDelete();
        }
        #endregion

        #region Custom methods
        /// <summary>
        /// A segment keeps one diameter along its length, so the next element defaults from this
        /// same one.
        /// </summary>
        public override PipeDiameter OutletDiameter => this.PipeDiameter;

        public void CopyFrom(PipeSegment other)
        {
            this.CopyFromImpl(other);
        }

        protected override void CopyFromImpl(PipeElement other)
        {
            // Base fields are copied first; other is expected to be a PipeSegment.
            base.CopyFromImpl(other);

            PipeSegment otherAsSegment = other as PipeSegment;
            // The material is assigned as a reference, so both segments share the same material.
            this.Material = otherAsSegment.Material;

            this.ActualLength.TrySpecifyFrom(otherAsSegment.ActualLength);
            this.Roughness.TrySpecifyFrom(otherAsSegment.Roughness);
            this.RoughnessSource.TrySpecifyFrom(otherAsSegment.RoughnessSource);
            this.ElevationChange.TrySpecifyFrom(otherAsSegment.ElevationChange);
        }

        protected override void SetElementType()
        {
            // Runs on creation and when a record older than element revision 1 is loaded.
            this.ElementType.Specify(PipeElementType.SimplifiedSegment, new CalculationSpecifier());
        }

        #endregion
    }
}
