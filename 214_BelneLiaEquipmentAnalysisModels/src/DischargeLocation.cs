/*
 * Wraps a stored discharge-location record as a model with three process variables: a name, a
 * constant superimposed backpressure and notes. CreateNew builds a fresh record, creates its data
 * objects, binds the wrappers, stamps the revision, resets the values and registers the model.
 * ReInstantiate only wraps a record that already exists. The remaining overrides extend the
 * BaseModel steps of the same names, and each create or reset step takes a revision number. A
 * record saved at an older revision therefore gets only what was added after it, and -1 selects
 * everything.
 */
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class DischargeLocation : BaseModel
    {
        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();

            // For records from before base model revision 1, an empty name is filled with a
            // resource string and marked as user-specified.
            if (StoredBaseModelRevision < 1)
            {
                if (String.IsNullOrEmpty(Name.Value))
                    Name.Specify(ModelResource.enum_F, new UserSpecifier());
            }            
        }

        protected DischargeLocation(ModelRegistry modelRegistry, AcsSeDischargeLocation dataModel)
            : base(modelRegistry, dataModel) { }

        /// <summary>
        /// The revision written by UpdateVersionNumber. The create and reset helpers compare the
        /// stored revision against the revision at which each field was added.
        /// </summary>
        private static int ModelRevision { get { return 1; } }
        private AcsSeDischargeLocation DlDataModel { get { return (AcsSeDischargeLocation)DataModel; } }
        /// <summary>
        /// The revision lives on the data record rather than in this object, so it travels with the
        /// record.
        /// </summary>
        private int StoredDischargeLocationRevision { get { return DlDataModel.StoredDischargeLocationRevision; } set { DlDataModel.StoredDischargeLocationRevision = value; } }

        public ProcessString Name { get; private set; }
        public ProcessPressure ConstantSuperimposedBackpressure { get; private set; }
        public ProcessString Notes { get; private set; }

        public static DischargeLocation CreateNew(IAdbTop adbTop)
        {
            var newModel = new AcsSeDischargeLocation(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            var newDlModel = new DischargeLocation(modelRegistry, newModel);

            // The data objects must exist before Initialize, because BoilerplateInitialize builds
            // each wrapper from the matching DlDataModel field.
            newDlModel.CreateConstiuentDataModels();
            newModel.ModelTypeGuid = Models.ModelBuilder.DischargeLocationGuid.ToString("D");
            newDlModel.Initialize();
            newDlModel.UpdateVersionNumber();       // only updated version on create            
            // Reset comes after Initialize because the reset override calls Reset on the wrappers
            // that Initialize builds.
            newDlModel.ResetProcessVars();
            newDlModel.CustomCreateNew();

            modelRegistry.RegisterNewModel(newDlModel);            

            return newDlModel;
        }

        /// <summary>
        /// Wraps a record that is already stored. Unlike CreateNew, it creates no data objects,
        /// binds no wrappers and does not register the model.
        /// </summary>
        public static DischargeLocation ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var acsModel = new AcsSeDischargeLocation(dataRecord);
            return new DischargeLocation(modelRegistry, acsModel);
        }    

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredDischargeLocationRevision = ModelRevision;            
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Passing the stored revision creates only the data objects added after that revision;
            // a record stored at revision 0 or 1 gets nothing new.
            CreateDischargeLocationProcessVarsByVersionAdded(StoredDischargeLocationRevision);
        }

        /// <summary>
        /// The only branch is storedVersion &lt; 0, so only -1 creates the three data objects; any
        /// record at revision 0 or above is expected to have them already.
        /// </summary>
        private void CreateDischargeLocationProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                DlDataModel.Name = new AcsSeProcessString(ModelRegistry.AdbTop);
                DlDataModel.ConstantSuperimposedBackpressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                DlDataModel.Notes = new AcsSeProcessString(ModelRegistry.AdbTop);
            }            
        }
        
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            // -1 passes every threshold, so a new record gets all of its data objects.
            CreateDischargeLocationProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each wrapper is tied to a fixed field GUID. Backpressure and Notes also take their
            // defaults from the registry's DefaultValueDefiner, while Name has no default source.
            Name = new ProcessString(this, DlDataModel.Name, new Guid("d8d6fc78-d3a7-4bab-b18e-3ea27ab7f79d"));
            ConstantSuperimposedBackpressure = new ProcessPressure(this, DlDataModel.ConstantSuperimposedBackpressure, new Guid("37de6c49-a410-4b4f-a587-7cf2c0db3512"), ModelRegistry.DefaultValueDefiner.DischargeLocation_ConstantSuperimposedBackpressure);
            Notes = new ProcessString(this, DlDataModel.Notes, new Guid("8efb1452-9213-4002-8c22-eef1fd141693"), ModelRegistry.DefaultValueDefiner.DischargeLocation_Notes);
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();            
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            // Resets only the fields added after the stored revision, so values recalled for older
            // fields are kept.
            ResetDischargeLocationProcessVarsByVersionAdded(StoredDischargeLocationRevision);         
        }

        private void ResetDischargeLocationProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                Name.Reset();
                ConstantSuperimposedBackpressure.Reset();
                Notes.Reset();
            }            
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets every field; this is the path CreateNew takes.
            ResetDischargeLocationProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            // The wrappers are deleted before the base delete runs.
            Name.Delete();
            ConstantSuperimposedBackpressure.Delete();
            Notes.Delete();

            base.BoilerplateDelete();
        } 
    }
}
