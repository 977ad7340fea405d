/*
 * Standalone model for a reusable fitting definition: a name, LOverD and K values, a default
 * pressure-drop calculation type and notes, stored in an AcsSePipeFittingTemplate record.
 * CreateNew creates every data field, tags the record with the template type guid, initializes the
 * process variables, stamps the revision, resets values and registers the model; ReInstantiate
 * only wraps an existing record. The versioned create and reset helpers have only a "< 0" block,
 * so a record stored at revision 0 gains no fields on load. Fittings point at a template through a
 * reference rather than owning it.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class PipeFittingTemplate : BaseModel
    {
        protected PipeFittingTemplate(ModelRegistry modelRegistry, AcsSePipeFittingTemplate dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>Used to track code implementation changes</summary>
        private static int ModelRevision
        {
            get
            {
                // Revision 0: no field added since the first layout; a new field needs this raised
                // and a "< 1" block in both versioned helpers.
                return 0;
            }
        }

        private AcsSePipeFittingTemplate PftDataModel
        {
            get
            {
                // The cast holds because both construction paths pass an AcsSePipeFittingTemplate.
                return (AcsSePipeFittingTemplate)DataModel;
            }
        }

        private int StoredPipeFittingTemplateRevision
        {
            get
            {
                // Persisted template revision, compared against the thresholds on load.
                return PftDataModel.StoredPipeFittingTemplateRevision;
            }

            set
            {
                PftDataModel.StoredPipeFittingTemplateRevision = value;
            }
        }

        #region Public Process Variables

        public ProcessString Name { get; private set; }
        public ProcessDouble LOverD { get; private set; }
        public ProcessDouble K { get; private set; }
        public ProcessEnum<PressureDropCalculationType> DefaultPressureDropCalculationType { get; private set; }
        public ProcessString Notes { get; private set; }

        #endregion

        #region Create new object

        public static PipeFittingTemplate CreateNew(IAdbTop adbTop)
        {
            AcsSePipeFittingTemplate dataModel = new AcsSePipeFittingTemplate(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            var template = new PipeFittingTemplate(modelRegistry, dataModel);
            // All fields are created at version -1 before Initialize, then the revision is stamped
            // and values reset before CustomCreateNew and registration.
            template.CreateConstiuentDataModels();

            // Tags the record with the template model type in hyphenated Guid format.
            dataModel.ModelTypeGuid = ModelBuilder.PipeFittingTemplateGuid.ToString("D");

            template.Initialize();
            template.UpdateVersionNumber();
            template.ResetProcessVars();
            template.CustomCreateNew();

            modelRegistry.RegisterNewModel(template);

            return template;
        }

        public static PipeFittingTemplate ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSePipeFittingTemplate dataModel = new AcsSePipeFittingTemplate(dataRecord);
            // Creates no fields and runs no hooks; that is left to the load sequence.
            return new PipeFittingTemplate(modelRegistry, dataModel);
        }

        #endregion

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // Stamps revision 0 after the base stamps its own.
            StoredPipeFittingTemplateRevision = ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // A record stored at revision 0 passes no threshold, so nothing is created.
            this.CreatePipeFittingTemplateProcessVarsByVersionAdded(this.StoredPipeFittingTemplateRevision);
        }

        #region Create Data Fields by Version Added
        /// <summary>
        /// -1 creates all five fields for a new template.
        /// </summary>
        private void CreatePipeFittingTemplateProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.PftDataModel.Name = new AcsSeProcessString(this.ModelRegistry.AdbTop);
                this.PftDataModel.LOverD = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
                this.PftDataModel.K = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
                this.PftDataModel.DefaultPressureDropCalculationType = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.PftDataModel.Notes = new AcsSeProcessString(this.ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePipeFittingTemplateProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            this.Name = new ProcessString(this, this.PftDataModel.Name, new Guid("998713EA-4B8B-4B93-BA55-24CE80265C97"));
            this.LOverD = new ProcessDouble(this, this.PftDataModel.LOverD, new Guid("75181C14-FE79-4D8F-8A4D-104DE268DBF2"));
            this.K = new ProcessDouble(this, this.PftDataModel.K, new Guid("F4B2EF05-14A5-457B-BAB6-1ECB6AC24F53"));
            // Only the default calculation type takes a registry default; the other four get none
            // here.
            this.DefaultPressureDropCalculationType = new ProcessEnum<PressureDropCalculationType>(this, this.PftDataModel.DefaultPressureDropCalculationType, new Guid("4A812253-F0E4-46E6-B346-979CCE6E0A5B"), this.ModelRegistry.DefaultValueDefiner.PipeFittingTemplate_DefaultPressureDropCalculationType);
            this.Notes = new ProcessString(this, this.PftDataModel.Notes, new Guid("9024B2FA-AB51-4DAE-AC5F-EFAC15A4798C"));
        }
        #endregion

        #region Read from File

        protected override void BoilerplateRecall()
        {
            // The template owns no child and holds no reference, so only the base recall runs.
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Same threshold as the create step, so a revision 0 record keeps every loaded value.
            this.ResetPipeFittingTemplateProcessVarsByVersionAdded(this.StoredPipeFittingTemplateRevision);
        }

        #endregion

        #region Reset Fields

        /// <summary>
        /// Must keep the same thresholds as CreatePipeFittingTemplateProcessVarsByVersionAdded, so
        /// only fields just created get reset.
        /// </summary>
        private void ResetPipeFittingTemplateProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.Name.Reset();
                this.LOverD.Reset();
                this.K.Reset();
                this.DefaultPressureDropCalculationType.Reset();
                this.Notes.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets all five fields.
            ResetPipeFittingTemplateProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Delete
        protected override void BoilerplateDelete()
        {
            // Each process variable is deleted before the base deletion runs.
            this.Name.Delete();
            this.LOverD.Delete();
            this.K.Delete();
            this.DefaultPressureDropCalculationType.Delete();
            this.Notes.Delete();
            base.BoilerplateDelete();
        }

        #endregion
    }
}
