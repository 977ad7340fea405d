/*
 * Models a conventional rupture disc orifice: a ReliefOrifice that adds one Diameter process
 * variable and a helper that turns a diameter into a circular area. It has the same lifecycle as
 * its base. CreateNew builds and fully sets up a new record, and ReInstantiate only wraps a stored
 * one. The fix-up overrides create and reset Diameter for records whose stored rupture disc
 * revision is below 0. Each override calls the base first, except deletion, which removes Diameter
 * before the base deletes the shared orifice variables.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class RuptureDiskOrifice : ReliefOrifice
    {
        protected RuptureDiskOrifice(ModelRegistry modelRegistry, Adb.Acs.AcsSeRuptureDiskOrifice dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        #region Model revision
        /// <summary>
        /// UpdateVersionNumber stamps this into the rupture disc revision field. Diameter's slot
        /// and value are handled only for stored revisions below 0.
        /// </summary>
        private static int ModelRevision { get { return 0; } }
        #endregion Model revision
        
        #region Convenience data model references
        private Adb.Acs.AcsSeRuptureDiskOrifice RdoDataModel
        {
            get { return (Adb.Acs.AcsSeRuptureDiskOrifice)DataModel; }
        }
        #endregion Convenience data model references
        
        #region Accessor interfaces to underlying data
        private int StoredRuptureDiskOrificeRevision
        {
            get { return RdoDataModel.StoredRuptureDiskOrificeRevision; }
            set { RdoDataModel.StoredRuptureDiskOrificeRevision = value; }
        }
        #endregion Accessor interfaces to underlying data
        
        #region Public process variables
        public ProcessDistance Diameter { get; private set; }
        #endregion Public process variables
        
        #region Create new / Re-instantiate interfaces
        public static RuptureDiskOrifice CreateNew(Adb.Interfaces.IAdbTop adbTop)
        {
            Adb.Acs.AcsSeRuptureDiskOrifice dataModel = new Adb.Acs.AcsSeRuptureDiskOrifice(adbTop);
            ModelRegistry registry = ModelRegistry.GetModelRegistry(adbTop);
            RuptureDiskOrifice modelSet = new RuptureDiskOrifice(registry, dataModel);
            // Passing -1 down the chain creates the base orifice slots and the Diameter slot
            // before initialization wraps them.
            modelSet.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.RuptureDiskOrificeGuid.ToString("D");
            
            modelSet.Initialize();
            modelSet.UpdateVersionNumber();
            modelSet.ResetProcessVars();
            modelSet.CustomCreateNew();  // call this as LAST step
            registry.RegisterNewModel(modelSet);
            return modelSet;
        }
        
        public static RuptureDiskOrifice ReInstantiate(ModelRegistry modelRegistry, Adb.Interfaces.IAdbRecord dataRecord)
        {
            // Only wraps the stored record. Initialization and registration do not happen here.
            Adb.Acs.AcsSeRuptureDiskOrifice dataModel = new Adb.Acs.AcsSeRuptureDiskOrifice(dataRecord);
            RuptureDiskOrifice modelSet = new RuptureDiskOrifice(modelRegistry, dataModel);

            return modelSet;
        }
        #endregion Create new / Re-instantiate interfaces
        
        #region Data Model Versioning
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredRuptureDiskOrificeRevision = ModelRevision;
        }
        #endregion Data Model Versioning
        
        #region Db integrity functions
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            CreateRuptureDiskOrificeProcessVarsByVersionAdded(StoredRuptureDiskOrificeRevision);
        }

        private void CreateRuptureDiskOrificeProcessVarsByVersionAdded(int storedVersion)
        {
            Adb.Interfaces.IAdbTop top = ModelRegistry.AdbTop;
            // A record stamped 0 already has the Diameter slot and skips this branch. The -1 from
            // CreateConstiuentDataModels always enters it.
            if (storedVersion < 0)
            {
                RdoDataModel.Diameter = new Adb.Acs.AcsSeProcessQuantity(top);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateRuptureDiskOrificeProcessVarsByVersionAdded(-1);
        }
        #endregion Db integrity functions

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            Diameter = new ProcessDistance(this, RdoDataModel.Diameter, Guid.ParseExact("A37D3040-182B-43E0-89B8-088D0FC6CF05", "D"));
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
            ResetRuptureDiskOrificeProcessVarsByVersionAdded(StoredRuptureDiskOrificeRevision);
        }

        private void ResetRuptureDiskOrificeProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                // Runs for new models through BoilerplateResetProcessVars, and for loaded records
                // stamped below 0 through the recall fix-up.
                Diameter.Reset();
            }
        }
        #endregion Db integrity functions

        #region Reset / Delete
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetRuptureDiskOrificeProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            Diameter.Delete();
            base.BoilerplateDelete();
        }
        #endregion Reset / Delete

        #region implement ReliefOrifice's stuff
        /// <summary>
        /// This is the value ReliefOrifice.CreateNew maps to RuptureDiskOrifice.CreateNew.
        /// </summary>
        public override ReliefDeviceType ReliefDeviceType => ReliefDeviceType.ConventionalRuptureDisc;
        #endregion

        /// <summary>
        /// Used for converting RD orifice API D/T values to resizable diameters.
        /// </summary>
        public Area CalculateAreaFromDiameter(Distance diameter)
        {
            // Applies A = π d² / 4 by squaring the diameter and scaling by π/4 as a Scalar. For
            // example, a diameter of 2 gives 4 × 0.7854 ≈ 3.1416.
            return new Area(diameter.ToPower(2) * (Scalar)(Math.PI / 4));
        }
    }
}
