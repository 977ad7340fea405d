/*
 * Models a conventional PSV orifice as a ReliefOrifice subtype that adds no process variables of
 * its own, so all of its data lives in the base orifice variables. CreateNew follows the same
 * order as the other models: build the record, create slots, set the type GUID, initialize, stamp
 * the revision, reset values, run custom creation and register. The overrides forward to the base
 * and add only the PSV revision stamp and calls to empty per-revision helpers. This keeps its
 * shape parallel to RuptureDiskOrifice.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class PsvOrifice : ReliefOrifice
    {
        protected PsvOrifice(ModelRegistry modelRegistry, Adb.Acs.AcsSePsvOrifice dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        #region Model revision
        /// <summary>
        /// Stamped into the record's own PSV revision field, separate from the base orifice
        /// revision, so each level of the hierarchy tracks its revision independently.
        /// </summary>
        private static int ModelRevision { get { return 0; } }
        #endregion Model revision
        
        #region Convenience data model references
        private Adb.Acs.AcsSePsvOrifice PoDataModel
        {
            get { return (Adb.Acs.AcsSePsvOrifice)DataModel; }
        }
        #endregion Convenience data model references
        
        #region Accessor interfaces to underlying data
        private int StoredPsvOrificeRevision
        {
            get { return PoDataModel.StoredPsvOrificeRevision; }
            set { PoDataModel.StoredPsvOrificeRevision = value; }
        }
        #endregion Accessor interfaces to underlying data
        
        #region Create new / Re-instantiate interfaces
        public static PsvOrifice CreateNew(Adb.Interfaces.IAdbTop adbTop)
        {
            Adb.Acs.AcsSePsvOrifice dataModel = new Adb.Acs.AcsSePsvOrifice(adbTop);
            ModelRegistry registry = ModelRegistry.GetModelRegistry(adbTop);
            PsvOrifice modelSet = new PsvOrifice(registry, dataModel);
            // Creating the slots before Initialize lets the base BoilerplateInitialize wrap Name,
            // Designation and the other base slots.
            modelSet.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.PsvOrificeGuid.ToString("D");
            
            modelSet.Initialize();
            modelSet.UpdateVersionNumber();
            modelSet.ResetProcessVars();
            modelSet.CustomCreateNew();  // call this as LAST step
            registry.RegisterNewModel(modelSet);
            return modelSet;
        }
        
        public static PsvOrifice ReInstantiate(ModelRegistry modelRegistry, Adb.Interfaces.IAdbRecord dataRecord)
        {
            // Wraps the stored record only. No initialization or registration happens here.
            Adb.Acs.AcsSePsvOrifice dataModel = new Adb.Acs.AcsSePsvOrifice(dataRecord);
            PsvOrifice modelSet = new PsvOrifice(modelRegistry, dataModel);

            return modelSet;
        }
        #endregion Create new / Re-instantiate interfaces
        
        #region Data Model Versioning
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // The base stamps its own revision first, so one call records both levels.
            StoredPsvOrificeRevision = ModelRevision;
        }
        #endregion Data Model Versioning
        
        #region Db integrity functions
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // The helper is empty, so this level's fix-up adds nothing beyond the base.
            CreatePsvOrificeProcessVarsByVersionAdded(StoredPsvOrificeRevision);
        }

        private void CreatePsvOrificeProcessVarsByVersionAdded(int storedVersion)
        {
            // for psv orifices, no process vars were ever added that don't exist on
            // the base orifice class
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePsvOrificeProcessVarsByVersionAdded(-1);
        }
        #endregion Db integrity functions

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }
        #endregion Initialize

        #region Db integrity functions
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            ResetPsvOrificeProcessVarsByVersionAdded(StoredPsvOrificeRevision);
        }

        private void ResetPsvOrificeProcessVarsByVersionAdded(int storedVersion)
        {
            // for psv orifices, no process vars were ever added that don't exist on
            // the base orifice class
        }
        #endregion Db integrity functions

        #region Reset / Delete
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetPsvOrificeProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            base.BoilerplateDelete();
        }
        #endregion Reset / Delete



        #region implement ReliefOrifice's stuff
        /// <summary>
        /// ReliefOrifice.CreateNew maps this same value back to PsvOrifice.CreateNew.
        /// </summary>
        public override ReliefDeviceType ReliefDeviceType => ReliefDeviceType.ConventionalPsv;
        #endregion
    }
}
