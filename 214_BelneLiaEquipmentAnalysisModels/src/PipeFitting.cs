/*
 * Pipe element for a fitting, adding pressure-drop calculation type, quantity, roughness and its
 * source, plus references to a fitting template and a pipe material. CreateNew builds a new object
 * in a fixed order and registers it, while ReInstantiate only wraps an existing record. Each
 * override extends PipeElement's hook; fields are versioned by StoredPipeFittingRevision, so
 * records older than revision 1 gain the roughness fields on load. Its outlet diameter is its
 * inlet diameter, and its element type is always Fitting.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class PipeFitting : PipeElement
    {
        protected PipeFitting(ModelRegistry modelRegistry, AcsSePipeFitting dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>Used to track code implementation changes</summary>
        private static int ModelRevision
        {
            get
            {
                // Revision 1 introduced Roughness and RoughnessSource.
                return 1;
            }
        }

        private AcsSePipeFitting PfDataModel
        {
            get
            {
                // The cast holds because both construction paths pass an AcsSePipeFitting.
                return (AcsSePipeFitting)this.DataModel;
            }
        }

        private int StoredPipeFittingRevision
        {
            get
            {
                // Persisted separately from PipeElement's revision, so each level migrates its own
                // fields.
                return this.PfDataModel.StoredPipeFittingRevision;
            }

            set
            {
                this.PfDataModel.StoredPipeFittingRevision = value;
            }
        }

        #region Public Process Variables

        public ProcessEnum<PressureDropCalculationType> PressureDropCalculationType { get; private set; }

        public ProcessInt Quantity { get; private set; }

        public ProcessDistance Roughness { get; private set; }

        public ProcessEnum<ProcessDataSource> RoughnessSource { get; private set; }

        /// <summary>
        /// Reference whose lambdas, set in BoilerplateInitialize, read and write the record's
        /// template slot.
        /// </summary>
        private PipeFittingTemplateReference _pipeFittingTemplate;
        public PipeFittingTemplate PipeFittingTemplate
        {
            get
            {
                return this._pipeFittingTemplate.Value;
            }

            set
            {
                this._pipeFittingTemplate.Value = value;
            }
        }

        /// <summary>
        /// Material reference, wired the same way as the template.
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

        public static PipeFitting CreateNew(IAdbTop adbTop)
        {
            AcsSePipeFitting dataModel = new AcsSePipeFitting(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var pipeSegment = new PipeFitting(modelRegistry, dataModel);
            // Fields are created at version -1 for this and every base level before Initialize;
            // UpdateVersionNumber then stamps both levels' revisions, ResetProcessVars applies
            // defaults, and CustomCreateNew adds the diameter and element type.
            pipeSegment.CreateConstiuentDataModels();

            // Tags the record with the fitting model type in hyphenated Guid format.
            dataModel.ModelTypeGuid = ModelBuilder.PipeFittingGuid.ToString("D");

            pipeSegment.Initialize();
            pipeSegment.UpdateVersionNumber();
            pipeSegment.ResetProcessVars();
            pipeSegment.CustomCreateNew();

            // Registration happens only after the object is fully built.
            modelRegistry.RegisterNewModel(pipeSegment);

            return pipeSegment;
        }

        public static PipeFitting ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSePipeFitting dataModel = new AcsSePipeFitting(dataRecord);
            // Creates no fields and runs no hooks; that is left to the load sequence.
            return new PipeFitting(modelRegistry, dataModel);
        }
        #endregion

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // Stamps this level's revision after the base stamps PipeElement's.
            this.StoredPipeFittingRevision = PipeFitting.ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // On load, e.g. a stored revision of 0 creates only Roughness and RoughnessSource.
            this.CreatePipeFittingProcessVarsByVersionAdded(this.StoredPipeFittingRevision);
        }

        #region Create Data Fields by Version Added

        /// <summary>
        /// -1 passes both tests and creates all four fields; revision 1 passes neither.
        /// </summary>
        private void CreatePipeFittingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.PfDataModel.PressureDropCalculationType = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.PfDataModel.Quantity = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
            }

            if (storedVersion < 1)
            {
                this.PfDataModel.Roughness = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.PfDataModel.RoughnessSource = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePipeFittingProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // PressureDropCalculationType gets no registry default here, unlike the three
            // variables after it.
            PressureDropCalculationType = new ProcessEnum<PressureDropCalculationType>(this, this.PfDataModel.PressureDropCalculationType, new Guid("6D15766E-2CE5-4F3F-87F6-E36CD4E2E4FC"));
            Quantity = new ProcessInt(this, this.PfDataModel.Quantity, new Guid("067D09A8-11D4-480A-9427-9A7097EB586B"), this.ModelRegistry.DefaultValueDefiner.PipeFitting_Quantity);
            this.Roughness = new ProcessDistance(this, this.PfDataModel.Roughness, new Guid("42FD0A69-0EDE-48F4-85AD-95F6455F2964"), this.ModelRegistry.DefaultValueDefiner.PipeFitting_Roughness);
            this.RoughnessSource = new ProcessEnum<ProcessDataSource>(this, this.PfDataModel.RoughnessSource, new Guid("3B752406-B8A5-41D5-A973-6677F972A43C"), this.ModelRegistry.DefaultValueDefiner.PipeFitting_RoughnessSource);

            this._pipeFittingTemplate = new PipeFittingTemplateReference(
                this,
                () => this.PfDataModel.PipeFittingTemplate,
                dm => { this.PfDataModel.PipeFittingTemplate = dm; }
                );
            this._material = new PipeMaterialReference(
                this,
                () => this.PfDataModel.Material,
                dm => { this.PfDataModel.Material = dm; }
                );
        }
        #endregion

        #region Read from File

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            // Reloads both references after the base recall, which also recalls the diameter.
            this._pipeFittingTemplate.Recall();
            this._material.Recall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Resets only the fields just created for an older record.
            this.ResetPipeFittingProcessVarsByVersionAdded(this.StoredPipeFittingRevision);
        }

        #endregion

        #region Reset Fields

        private void ResetPipeFittingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.PressureDropCalculationType.Reset();
                this.Quantity.Reset();
            }

            if (storedVersion < 1)
            {
                this.Roughness.Reset();
                this.RoughnessSource.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetPipeFittingProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Delete
        protected override void BoilerplateDelete()
        {
            // The template and material are references and are not deleted here, unlike
            // PipeElement's diameter child; the base deletion runs last.
            this.PressureDropCalculationType.Delete();
            this.Quantity.Delete();
            this.Roughness.Delete();
            this.RoughnessSource.Delete();
            base.BoilerplateDelete();
        }
        #endregion

        #region Cutom methods
        /// <summary>
        /// A fitting has one diameter, so the next element defaults from this same one.
        /// </summary>
        public override PipeDiameter OutletDiameter => this.PipeDiameter;

        public void CopyFrom(PipeFitting other)
        {
            this.CopyFromImpl(other);
        }

        protected override void CopyFromImpl(PipeElement other)
        {
            // Base fields are copied first, then the fitting's own; other is expected to be a
            // PipeFitting.
            base.CopyFromImpl(other);

            PipeFitting otherAsFitting = other as PipeFitting;

            this.PressureDropCalculationType.TrySpecifyFrom(otherAsFitting.PressureDropCalculationType);
            this.Quantity.TrySpecifyFrom(otherAsFitting.Quantity);
            // The material is assigned as a reference rather than copied, so both fittings point
            // at the same material.
            this.Material = otherAsFitting.Material;
            this.Roughness.TrySpecifyFrom(otherAsFitting.Roughness);
            this.RoughnessSource.TrySpecifyFrom(otherAsFitting.RoughnessSource);
        }

        protected override void SetElementType()
        {
            // Runs on creation and when a record older than element revision 1 is loaded.
            this.ElementType.Specify(PipeElementType.Fitting, new CalculationSpecifier());
        }
        #endregion
    }
}
