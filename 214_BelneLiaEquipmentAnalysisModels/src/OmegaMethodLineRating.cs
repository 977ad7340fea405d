using System;
using System.Linq;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// OmegaMethodLineRating
    /// </summary>
    public class OmegaMethodLineRating : LineRating
    {
        #region Properties

        /// <summary>
        /// Raised to 1 when the two max equivalent length variables were added. Records stored at 0
        /// gain just those two on recall; records at 1 gain nothing.
        /// </summary>
        private static int ModelRevision
        {
            get { return 1; }
        }

        /// <summary>
        /// Valid only because both factories pass an AcsSeOmegaMethodLineRating; any other data
        /// model throws InvalidCastException.
        /// </summary>
        private AcsSeOmegaMethodLineRating OmlrDataModel
        {
            get { return (AcsSeOmegaMethodLineRating)DataModel; }
        }

        private int StoredOmegaMethodLineRatingRevision
        {
            get { return OmlrDataModel.StoredOmegaMethodLineRatingRevision; }
            set { OmlrDataModel.StoredOmegaMethodLineRatingRevision = value; }
        }

        /// <summary>
        /// Homogenous loss coefficient  (K) across an orifice station of an Omega Method flow
        /// </summary>
        public ProcessDouble InletK { get; private set; }
        /// <summary>
        /// Inlet entrance loss coefficient (K)
        /// </summary>
        public ProcessDouble InletKEntrance { get; private set; }
        /// <summary>
        /// Outlet FlowType
        /// </summary>
        public ProcessEnum<FlowType> OutletFlowType { get; private set; }
        /// <summary>
        /// Max Equivalent Length of inlet pipes used in the OmegaMethod.
        /// </summary>
        public ProcessDistance InletMaxEquivalentLength { get; private set; }
        /// <summary>
        /// Max Equivalent Length of outlet pipes used in the OmegaMethod.
        /// </summary>
        public ProcessDistance OutletMaxEquivalentLength { get; private set; }

        #endregion

        #region Constructors, Factories

        /// <summary>
        ///     Method is protected in order to preserve the factory pattern for object creation
        /// </summary>
        protected OmegaMethodLineRating(ModelRegistry modelRegistry, AcsSeOmegaMethodLineRating dataModel)
            : base(modelRegistry, dataModel)
        {
            // Do not add any other code here. Use Initialize()
        }

        /// <summary>
        ///     Builds a new OmegaMethodLineRating object
        /// </summary>
        /// <param name="adbTop">database to store the new object</param>
        /// <returns>a new OmegaMethodLineRating object</returns>
        public static OmegaMethodLineRating CreateNew(IAdbTop adbTop)
        {
            // Data models are created before Initialize wraps them, and the revision is stamped
            // only after the object is fully built.
            AcsSeOmegaMethodLineRating dataModel = new AcsSeOmegaMethodLineRating(adbTop);
            ModelRegistry modReg = ModelRegistry.GetModelRegistry(adbTop);
            OmegaMethodLineRating newObject = new OmegaMethodLineRating(modReg, dataModel);
            newObject.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.OmegaMethodLineRatingGuid.ToString("D");
            newObject.Initialize();

            // Stamps revision 1 so a later recall creates and resets nothing.
            newObject.UpdateVersionNumber();
            newObject.ResetProcessVars();

            newObject.CustomCreateNew();
            modReg.RegisterNewModel(newObject);

            return newObject;
        }
        
        /// <summary>
        /// Rebuild a OmegaMethodLineRating object from an ADB ACS DataRecord. Used by the ModelRegistry factories.
        /// Do NOT USE anywhere else
        /// </summary>
        /// <param name="modelRegistry">the model registry to use for creation</param>
        /// <param name="dataRecord">the ADB ACS Record representing the OmegaMethodLineRating.</param>
        /// <returns>a OmegaMethodLineRating object</returns>
        public static OmegaMethodLineRating ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSeOmegaMethodLineRating dataModel = new AcsSeOmegaMethodLineRating(dataRecord);
            return new OmegaMethodLineRating(modelRegistry, dataModel);
        }

        #endregion

        #region Data Model Link

        /// <summary>
        /// Updates the object's version number
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredOmegaMethodLineRatingRevision = ModelRevision; // Do not delete this line
        }

        /// <summary>
        /// Fixes items that changed from AcsDataModel but need to be done after base classes fix themselves.
        /// This method should not use other ADB models.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Example: a record stored at 0 skips the first block and gets only the two equivalent
            // length slots; a record at -1 gets all five.
            CreateOmegaMethodLineRatingProcessVarsByVersionAdded(StoredOmegaMethodLineRatingRevision);
        }

        /// <summary>
        /// The blocks are cumulative and not else-if, so a record below 0 passes through both and
        /// receives every slot.
        /// </summary>
        private void CreateOmegaMethodLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)  // new model, add in all process vars
            {
                OmlrDataModel.InletK = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                OmlrDataModel.InletKEntrance = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                // The flow type enum is stored as an integer process value.
                OmlrDataModel.OutletFlowType = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }
           
            if (storedVersion < 1) // older model, add in all process vars
            {
                OmlrDataModel.InletMaxEquivalentLength = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                OmlrDataModel.OutletMaxEquivalentLength = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Creates all the constituent ADB data models for this model.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // -1 runs every block, creating all five slots.
            CreateOmegaMethodLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Initialize the objects that wrap the constituent data models.
        /// Do NOT use this method to do anything else.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Only the two loss coefficients get defaults from DefaultValueDefiner; flow type and
            // the equivalent lengths start with null. Each Guid identifies its variable and should
            // stay unchanged.
            InletK = new ProcessDouble(this, OmlrDataModel.InletK, new Guid("9f5f8447-4da6-4b9e-a318-c3b57143be81"), ModelRegistry.DefaultValueDefiner.OmegaMethodLineRating_InletK);
            InletKEntrance = new ProcessDouble(this, OmlrDataModel.InletKEntrance, new Guid("6ac9634b-0e71-47cc-952b-34e2d48dd5af"), ModelRegistry.DefaultValueDefiner.OmegaMethodLineRating_InletKEntrance);
            OutletFlowType = new ProcessEnum<FlowType>(this, OmlrDataModel.OutletFlowType, new Guid("214744d4-7d53-4401-910d-42dfd90f036c"), null, null);
            InletMaxEquivalentLength = new ProcessDistance(this, OmlrDataModel.InletMaxEquivalentLength, new Guid("EB74DFFE-9F68-427A-858F-26C8C4ECD74B"), null);
            OutletMaxEquivalentLength = new ProcessDistance(this, OmlrDataModel.OutletMaxEquivalentLength, new Guid("3E008310-A1B5-4EFB-AAA1-6CD3DC503011"), null);
        }

        /// <summary>
        /// Processes the recalled ADB model information.
        /// NOTE: Avoid storing DataModel info for fix-up as it will get over-ridden.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        /// <summary>
        /// This method should only fix items that needed to be done after lower level classes are fixed.
        /// This method should not use other ADB models.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            // Same stored revision as the create step, so only the slots created during this
            // recall are reset and the saved values of the rest are kept.
            ResetOmegaMethodLineRatingProcessVarsByVersionAdded(StoredOmegaMethodLineRatingRevision);
        }
        /// <summary>
        /// The thresholds must match the create method exactly; both are cumulative, so -1 resets
        /// all five.
        /// </summary>
        private void ResetOmegaMethodLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0) //new or old fixup includes all variables introduced in version 0 or earlier.
            {
                InletK.Reset(null);
                InletKEntrance.Reset(null);
                OutletFlowType.Reset(null);
            }
            
            if (storedVersion < 1) // includes all variables introduced in version 1 or earlier.
            {
                InletMaxEquivalentLength.Reset(null);
                OutletMaxEquivalentLength.Reset(null);
            }
        }
        
        /// <summary>
        /// Reset variables that do not need to be persisted
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetOmegaMethodLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes the wrapper objects and model itself.
        /// Should be called before setting reference to null, otherwise ADB record will remain.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // All five wrappers are deleted before the base deletes the record; a wrapper left out
            // here leaves its ADB record behind.
            InletK.Delete();
            InletKEntrance.Delete();
            OutletFlowType.Delete();
            InletMaxEquivalentLength.Delete();
            OutletMaxEquivalentLength.Delete();
            base.BoilerplateDelete();
        }

        #endregion

        /// <summary>
        ///   Gets the type of the line sizing.
        /// </summary>
        public override LineSizingMethod LineSizingMethod { get { return LineSizingMethod.OmegaFlow; } }

    }
}
