/*
 * Wraps a stored detailed relief device record as a model with four process variables for inlet
 * and outlet flange diameter and rating, plus a reference to a relief orifice model. CreateNew
 * builds a fresh record, creates every versioned data-model slot, initializes the wrappers, stamps
 * the current revision, resets the values and registers the model. ReInstantiate only wraps an
 * existing record. For loaded records, the fix-up overrides compare the stored revision with fixed
 * bounds and create or reset just the slots that revision lacks. Every override calls its base
 * first, except deletion, which removes this class's variables before the base runs.
 */
using System;

using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class DetailedReliefDevice : BaseModel
    {
        #region Instance variables
        /// <summary>
        /// Holds get and set delegates onto the data model's ReliefOrifice slot. It stays null
        /// until BoilerplateInitialize creates it, so ReliefOrifice and the wrapper properties at
        /// the end of the class cannot be used before then.
        /// </summary>
        private ReliefOrificeReference _reliefOrifice;
        #endregion Instance variables

        #region Constructors
        protected DetailedReliefDevice(ModelRegistry modelRegistry, Adb.Acs.AcsSeDetailedReliefDevice dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion Constructors

        #region Model revision
        /// <summary>
        /// UpdateVersionNumber stamps this revision into the record. The fix-up branches below test
        /// against fixed bounds, so a record stamped 0 skips the storedVersion &lt; 0 branch.
        /// </summary>
        private static int ModelRevision { get { return 0; } }
        #endregion Model revision

        #region Convenience data model references
        private Adb.Acs.AcsSeDetailedReliefDevice DrdDataModel
        {
            get { return (Adb.Acs.AcsSeDetailedReliefDevice)DataModel; }
        }
        #endregion Convenience data model references

        #region Accessor interfaces to underlying data
        private int StoredDetailedReliefDeviceRevision
        {
            get { return DrdDataModel.StoredDetailedReliefDeviceRevision; }
            set { DrdDataModel.StoredDetailedReliefDeviceRevision = value; }
        }
        #endregion Accessor interfaces to underlying data

        #region Public process variables
        public ProcessDistance InletFlangeNominalDiameter { get; private set; }

        public ProcessDistance OutletFlangeNominalDiameter { get; private set; }

        public ProcessDouble InletRating { get; private set; }

        public ProcessDouble OutletRating { get; private set; }
        #endregion Public process variables

        #region Public inner objects
        /// <summary>
        /// Reads and writes go through _reliefOrifice, which maps them onto the data model's
        /// ReliefOrifice slot. Because the setter is internal, only this assembly can swap the
        /// orifice.
        /// </summary>
        public ReliefOrifice ReliefOrifice
        {
            get { return _reliefOrifice.Value; }
            internal set { _reliefOrifice.Value = value; }
        }
        #endregion Public inner objects

        #region Create new / Re-instantiate interfaces
        public static DetailedReliefDevice CreateNew(Adb.Interfaces.IAdbTop adbTop)
        {
            Adb.Acs.AcsSeDetailedReliefDevice dataModel = new Adb.Acs.AcsSeDetailedReliefDevice(adbTop);
            ModelRegistry registry = ModelRegistry.GetModelRegistry(adbTop);
            DetailedReliefDevice modelSet = new DetailedReliefDevice(registry, dataModel);
            // Passing -1 creates all slots. This has to come before Initialize, because
            // BoilerplateInitialize wraps whatever those slots hold.
            modelSet.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.DetailedReliefDeviceGuid.ToString("D");

            modelSet.Initialize();
            // The revision is stamped before the reset, so a later load of this record sees
            // revision 0 and skips every fix-up branch.
            modelSet.UpdateVersionNumber();
            modelSet.ResetProcessVars();
            modelSet.CustomCreateNew(); // call this as LAST step
            registry.RegisterNewModel(modelSet);
            return modelSet;
        }

        public static DetailedReliefDevice ReInstantiate(ModelRegistry modelRegistry, Adb.Interfaces.IAdbRecord dataRecord)
        {
            // Only wraps the stored record. None of the slot creation, initialization, stamping or
            // registration that CreateNew does happens here.
            Adb.Acs.AcsSeDetailedReliefDevice dataModel = new Adb.Acs.AcsSeDetailedReliefDevice(dataRecord);
            DetailedReliefDevice modelSet = new DetailedReliefDevice(modelRegistry, dataModel);

            return modelSet;
        }
        #endregion Create new / Re-instantiate interfaces

        #region Data Model Versioning
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredDetailedReliefDeviceRevision = ModelRevision;
        }
        #endregion Data Model Versioning

        #region Db integrity functions
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // A stored revision below 0 gets all four slots created; one stamped 0 gets none.
            CreateDetailedReliefDeviceProcessVarsByVersionAdded(StoredDetailedReliefDeviceRevision);
        }

        private void CreateDetailedReliefDeviceProcessVarsByVersionAdded(int storedVersion)
        {
            Adb.Interfaces.IAdbTop top = ModelRegistry.AdbTop;
            // CreateConstiuentDataModels passes -1 to land in this branch and get the full set of
            // flange and rating slots.
            if (storedVersion < 0)
            {
                // v3.0
                DrdDataModel.InletFlangeNominalDiameter = new Adb.Acs.AcsSeProcessQuantity(top);
                DrdDataModel.OutletFlangeNominalDiameter = new Adb.Acs.AcsSeProcessQuantity(top);
                DrdDataModel.InletRating = new Adb.Acs.AcsSeProcessDouble(top);
                DrdDataModel.OutletRating = new Adb.Acs.AcsSeProcessDouble(top);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateDetailedReliefDeviceProcessVarsByVersionAdded(-1);
        }
        #endregion Db integrity functions

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // Each wrapper pairs an existing data-model slot with a fixed GUID. If a slot was
            // never created, the wrapper receives whatever the data model returns for it.
            InletFlangeNominalDiameter = new ProcessDistance(this, DrdDataModel.InletFlangeNominalDiameter, Guid.ParseExact("E22E053A-B042-4287-BF46-0BD96B4DE39B", "D"));
            OutletFlangeNominalDiameter = new ProcessDistance(this, DrdDataModel.OutletFlangeNominalDiameter, Guid.ParseExact("F2A506AB-1353-4270-9D96-ABE1110806E1", "D"));
            InletRating = new ProcessDouble(this, DrdDataModel.InletRating, Guid.ParseExact("983DE064-2779-45AC-84B4-FCB4C7BF17D0", "D"));
            OutletRating = new ProcessDouble(this, DrdDataModel.OutletRating, Guid.ParseExact("40D8F68C-5BEE-448D-AC31-94647A133DAE", "D"));
            // The reference gets lambdas rather than a captured value, so every access reads or
            // writes the data model's current ReliefOrifice slot.
            _reliefOrifice = new ReliefOrificeReference(this, () => DrdDataModel.ReliefOrifice, dm => DrdDataModel.ReliefOrifice = dm);
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            _reliefOrifice.Recall();
        }
        #endregion Initialize

        #region Db integrity functions
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Resets only the values the stored revision predates. Values in records stamped 0 are
            // left untouched.
            ResetDetailedReliefDeviceProcessVarsByVersionAdded(StoredDetailedReliefDeviceRevision);
        }

        private void ResetDetailedReliefDeviceProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                // v3.0
                InletFlangeNominalDiameter.Reset();
                OutletFlangeNominalDiameter.Reset();
                InletRating.Reset();
                OutletRating.Reset();
            }
        }
        #endregion Db integrity functions

        #region Reset / Delete
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // Passing -1 resets all four variables, whatever revision the record carries.
            ResetDetailedReliefDeviceProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            InletFlangeNominalDiameter.Delete();
            OutletFlangeNominalDiameter.Delete();
            InletRating.Delete();
            OutletRating.Delete();
            base.BoilerplateDelete();
        }
        #endregion Reset / Delete
        
        /// <summary>
        /// Clunky hack wrappers to make the transition easier.
        /// </summary>
        internal ProcessString Name
        {
            // These three forward to the attached orifice. When ReliefOrifice is null they return
            // null instead of throwing.
            get { return ReliefOrifice?.Name; }
        }

        internal ProcessEnum<ApiDesignation> Designation
        {
            get { return ReliefOrifice?.Designation; }
        }

        internal ProcessArea Area
        {
            get { return ReliefOrifice?.OrificeArea; }
        }
    }
}
