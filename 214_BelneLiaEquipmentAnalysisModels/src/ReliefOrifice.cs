/*
 * Abstract base for relief orifices, holding six process variables shared by each concrete kind:
 * name, API designation, area, manufacturer, source and a built-in flag. Each variable lives in a
 * data-model slot. Slot creation and value resets are keyed to the stored revision, so a loaded
 * record gains only what its revision lacks, while new records pass -1 to get everything. A static
 * factory picks the concrete subclass from a ReliefDeviceType, and CustomInitialize hooks a
 * renamer onto Name.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class ReliefOrifice : BaseModel
    {
        #region Constructors
        protected ReliefOrifice(ModelRegistry modelRegistry, Adb.Acs.AcsSeReliefOrifice dataModel)
            : base(modelRegistry, dataModel)
        {
        }
        #endregion Constructors

        #region Model revision
        /// <summary>
        /// At revision 1, a record stamped 0 lacks only the IsBuiltInOrifice slot, and one stamped
        /// below 0 lacks all six.
        /// </summary>
        private static int ModelRevision { get { return 1; } }
        #endregion Model revision

        #region Convenience data model references
        private Adb.Acs.AcsSeReliefOrifice RoDataModel
        {
            get { return (Adb.Acs.AcsSeReliefOrifice)DataModel; }
        }
        #endregion Convenience data model references

        #region Accessor interfaces to underlying data
        private int StoredReliefOrificeRevision
        {
            get { return RoDataModel.StoredReliefOrificeRevision; }
            set { RoDataModel.StoredReliefOrificeRevision = value; }
        }
        #endregion Accessor interfaces to underlying data

        #region Public process variables
        public ProcessString Name { get; private set; }

        public ProcessEnum<ApiDesignation> Designation { get; private set; }

        public ProcessArea OrificeArea { get; private set; }

        public ProcessString Manufacturer { get; private set; }

        public ProcessEnum<ReliefOrificeSource> Source { get; private set; }

        public ProcessBool IsBuiltInOrifice { get; private set; }
        #endregion Public process variables

        #region Data Model Versioning
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredReliefOrificeRevision = ModelRevision;
        }
        #endregion Data Model Versioning

        #region Db integrity functions
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // For example, a stored revision of 0 skips the first branch and creates only
            // IsBuiltInOrifice, while revision 1 creates nothing.
            CreateReliefOrificeProcessVarsByVersionAdded(StoredReliefOrificeRevision);
        }

        private void CreateReliefOrificeProcessVarsByVersionAdded(int storedVersion)
        {
            Adb.Interfaces.IAdbTop top = ModelRegistry.AdbTop;
            // The branches are cumulative rather than exclusive, so -1 falls into both and creates
            // all six slots.
            if (storedVersion < 0)
            {
                //3.1
                RoDataModel.Name = new Adb.Acs.AcsSeProcessString(top);
                RoDataModel.Designation = new Adb.Acs.AcsSeProcessInt(top);
                RoDataModel.OrificeArea = new Adb.Acs.AcsSeProcessQuantity(top);
                RoDataModel.Manufacturer = new Adb.Acs.AcsSeProcessString(top);
                RoDataModel.Source = new Adb.Acs.AcsSeProcessInt(top);
            }
            if (storedVersion < 1)
            {
                //7.0 - BuildIn/BYOO
                RoDataModel.IsBuiltInOrifice = new Adb.Acs.AcsSeProcessBool(top);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateReliefOrificeProcessVarsByVersionAdded(-1);
        }
        #endregion Db integrity functions

        #region Initialize
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            Name = new ProcessString(this, RoDataModel.Name, Guid.ParseExact("782733C4-3A14-49E9-B56E-7020597DEE63", "D"));
            // Designation and Source are stored in integer slots and exposed as enums through
            // ProcessEnum.
            Designation = new ProcessEnum<ApiDesignation>(this, RoDataModel.Designation, Guid.ParseExact("e51e561b-2dc4-4e56-b4f1-2a8cfd695960", "D"));
            OrificeArea = new ProcessArea(this, RoDataModel.OrificeArea, Guid.ParseExact("40e6fb85-41f4-40e5-a57f-9943bd17bf2f", "D"));
            Manufacturer = new ProcessString(this, RoDataModel.Manufacturer, Guid.ParseExact("1704c2d4-36b2-4995-8475-e30bb3649b88", "D"));
            // Source is the only variable given a default value definition, taken from the
            // registry's DefaultValueDefiner.
            Source = new ProcessEnum<ReliefOrificeSource>(this, RoDataModel.Source, Guid.ParseExact("924C2283-320E-4DF9-8E03-9FAF95109FB1", "D"), ModelRegistry.DefaultValueDefiner.ReliefOrifice_Source);
            IsBuiltInOrifice = new ProcessBool(this, RoDataModel.IsBuiltInOrifice, Guid.ParseExact("33BFA56B-4F46-4CA7-8A25-704D7B5DDD99", "D"));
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
            // Uses the same cumulative bounds as slot creation: revision 0 resets only
            // IsBuiltInOrifice, and revision 1 resets nothing.
            ResetReliefOrificeProcessVarsByVersionAdded(StoredReliefOrificeRevision);
        }

        private void ResetReliefOrificeProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                //3.1
                Name.Reset();
                Designation.Reset();
                OrificeArea.Reset();
                Manufacturer.Reset();
                Source.Reset();
            }
            if (storedVersion < 1)
            {
                //7.0 - BuildIn/BYOO
                IsBuiltInOrifice.Reset();
            }
        }
        #endregion Db integrity functions

        #region Reset / Delete
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetReliefOrificeProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            // All six variables are deleted before the base deletion runs.
            Name.Delete();
            Designation.Delete();
            OrificeArea.Delete();
            Manufacturer.Delete();
            Source.Delete();
            IsBuiltInOrifice.Delete();
            base.BoilerplateDelete();
        }
        #endregion Reset / Delete



        /// <summary>
        /// Each concrete orifice reports its kind here. The factory below maps the same values back
        /// to the subclass it creates.
        /// </summary>
        public abstract ReliefDeviceType ReliefDeviceType { get; }

        internal static ReliefOrifice CreateNew(ReliefDeviceType reliefDeviceType, Adb.Interfaces.IAdbTop adbTop)
        {
            // Only ConventionalPsv and ConventionalRuptureDisc are handled. Any other value throws
            // NotImplementedException with the value in the message.
            if (reliefDeviceType == ReliefDeviceType.ConventionalPsv)
            {
                return PsvOrifice.CreateNew(adbTop);
            }
            if (reliefDeviceType == ReliefDeviceType.ConventionalRuptureDisc)
            {
                return RuptureDiskOrifice.CreateNew(adbTop);
            }
            throw new NotImplementedException(string.Format("Do not know how to make ReliefOrifice for " +
                                                             "ReliefDeviceType, {0}", reliefDeviceType));
        }

        protected override void CustomInitialize()
        {
            base.CustomInitialize();
            
            // Attaches the instance from ReliefOrificeRenamer.GetSingleton to Name as an affected
            // action, after the base custom initialization has run.
            Name.AddAffectedProcessAction(ReliefOrificeRenamer.GetSingleton());
        }
    }
}
