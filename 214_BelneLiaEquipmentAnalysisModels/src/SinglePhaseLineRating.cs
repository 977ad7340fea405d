using System;
using System.Linq;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// SinglePhaseLineRating
    /// </summary>
    public class SinglePhaseLineRating : LineRating
    {
        #region Properties

        /// <summary>
        /// Raised to 1 for CriticalPressure. A record stored at 0 gains only that variable on
        /// recall.
        /// </summary>
        private static int ModelRevision
        {
            get { return 1; }
        }

        /// <summary>
        /// Valid only because both factories pass an AcsSeSinglePhaseLineRating.
        /// </summary>
        private AcsSeSinglePhaseLineRating SplrDataModel
        {
            get { return (AcsSeSinglePhaseLineRating)DataModel; }
        }

        private int StoredSinglePhaseLineRatingRevision
        {
            get { return SplrDataModel.StoredSinglePhaseLineRatingRevision; }
            set { SplrDataModel.StoredSinglePhaseLineRatingRevision = value; }
        }

        /// <summary>
        /// Inlet pressure drop.
        /// </summary>
        public ProcessPressureDifference InletPressureDrop { get; private set; }
        /// <summary>
        /// Outlet pressure drop.
        /// </summary>
        public ProcessPressureDifference OutletPressureDrop { get; private set; }
        /// <summary>
        /// Inlet velocity.
        /// </summary>
        public ProcessVelocity InletVelocity { get; private set; }
        /// <summary>
        /// Outlet velocity.
        /// </summary>
        public ProcessVelocity OutletVelocity { get; private set; }
        /// <summary>
        /// Inlet rhov^2
        /// </summary>
        public ProcessPressureDifference InletRhoV2 { get; private set; }
        /// <summary>
        /// Outlet rhov^2
        /// </summary>
        public ProcessPressureDifference OutletRhoV2 { get; private set; }
        /// <summary>
        /// Exit velocity limit (fraction of sonic, Mach number).
        /// </summary>
        public ProcessFraction ExitVelocityLimit { get; private set; }
        /// <summary>
        /// Average velocity limit (fraction of sonic, Mach number).
        /// </summary>
        public ProcessFraction AverageVelocityLimit { get; private set; }
        /// <summary>
        /// Critical velocity.
        /// </summary>
        public ProcessVelocity CriticalVelocity { get; private set; }
        /// <summary>
        /// Critical pressure.
        /// </summary>
        public ProcessPressure CriticalPressure { get; private set; }

        #endregion

        #region Constructors, Factories

        /// <summary>
        ///     Method is protected in order to preserve the factory pattern for object creation
        /// </summary>
        protected SinglePhaseLineRating(ModelRegistry modelRegistry, AcsSeSinglePhaseLineRating dataModel)
            : base(modelRegistry, dataModel)
        {
            // Do not add any other code here. Use Initialize()
        }

        /// <summary>
        ///     Builds a new SinglePhaseLineRating object
        /// </summary>
        /// <param name="adbTop">database to store the new object</param>
        /// <returns>a new SinglePhaseLineRating object</returns>
        public static SinglePhaseLineRating CreateNew(IAdbTop adbTop)
        {
            // The order matches the other line ratings: create slots, set the type Guid, wrap,
            // stamp the revision, reset, then register.
            AcsSeSinglePhaseLineRating dataModel = new AcsSeSinglePhaseLineRating(adbTop);
            ModelRegistry modReg = ModelRegistry.GetModelRegistry(adbTop);
            SinglePhaseLineRating newObject = new SinglePhaseLineRating(modReg, dataModel);
            newObject.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.SinglePhaseLineRatingGuid.ToString("D");
            newObject.Initialize();

            // Stamps revision 1 so a reopened record is neither rebuilt nor reset.
            newObject.UpdateVersionNumber();
            newObject.ResetProcessVars();

            newObject.CustomCreateNew();
            modReg.RegisterNewModel(newObject);

            return newObject;
        }
        
        /// <summary>
        /// Rebuild a SinglePhaseLineRating object from an ADB ACS DataRecord. Used by the ModelRegistry factories.
        /// Do NOT USE anywhere else
        /// </summary>
        /// <param name="modelRegistry">the model registry to use for creation</param>
        /// <param name="dataRecord">the ADB ACS Record representing the SinglePhaseLineRating.</param>
        /// <returns>a SinglePhaseLineRating object</returns>
        public static SinglePhaseLineRating ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSeSinglePhaseLineRating dataModel = new AcsSeSinglePhaseLineRating(dataRecord);
            return new SinglePhaseLineRating(modelRegistry, dataModel);
        }

        #endregion

        #region Data Model Link

        /// <summary>
        /// Updates the object's version number
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            StoredSinglePhaseLineRatingRevision = ModelRevision; // Do not delete this line
        }

        /// <summary>
        /// Fixes items that changed from AcsDataModel but need to be done after base classes fix themselves.
        /// This method should not use other ADB models.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // A record stored at 0 receives only the CriticalPressure slot; one stored at 1 keeps
            // all of its saved values.
            CreateSinglePhaseLineRatingProcessVarsByVersionAdded(StoredSinglePhaseLineRatingRevision);
        }

        /// <summary>
        /// The blocks are cumulative, so -1 creates all ten slots: nine quantities and the critical
        /// pressure.
        /// </summary>
        private void CreateSinglePhaseLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)  // new model, add in all process vars
            {
                SplrDataModel.InletPressureDrop = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.OutletPressureDrop = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.InletVelocity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.OutletVelocity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.InletRhoV2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.OutletRhoV2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.ExitVelocityLimit = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.AverageVelocityLimit = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                SplrDataModel.CriticalVelocity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
            if (storedVersion < 1)  // model build on Version 0, add in all process vars
            {
                // Unlike the others, critical pressure uses a pressure-specific data model rather
                // than a generic quantity.
                SplrDataModel.CriticalPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Creates all the constituent ADB data models for this model.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // -1 runs both blocks, creating every slot.
            CreateSinglePhaseLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Initialize the objects that wrap the constituent data models.
        /// Do NOT use this method to do anything else.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // The pressure drops, both velocity limits and the critical velocity take defaults
            // from DefaultValueDefiner; the other variables start with null. Each Guid identifies
            // its variable and should stay unchanged.
            InletPressureDrop = new ProcessPressureDifference(this, SplrDataModel.InletPressureDrop, new Guid("EF493A1B-F4B9-41BC-859F-8C319B405D4F"), ModelRegistry.DefaultValueDefiner.SinglePhaseLineRating_InletPressureDrop);
            OutletPressureDrop = new ProcessPressureDifference(this, SplrDataModel.OutletPressureDrop, new Guid("2078A565-9918-4EAB-A412-D92F4C87E3A2"), ModelRegistry.DefaultValueDefiner.SinglePhaseLineRating_OutletPressureDrop);
            InletVelocity = new ProcessVelocity(this, SplrDataModel.InletVelocity, new Guid("4f623c02-1739-4d42-9d6e-ebb32721ac8f"), null);
            OutletVelocity = new ProcessVelocity(this, SplrDataModel.OutletVelocity, new Guid("40e55c51-242e-4c05-8c36-94d83d51870b"), null);
            InletRhoV2 = new ProcessPressureDifference(this, SplrDataModel.InletRhoV2, new Guid("fcc85534-b882-4202-9258-d598e1feddc1"), null);
            OutletRhoV2 = new ProcessPressureDifference(this, SplrDataModel.OutletRhoV2, new Guid("9a4d6c09-38a3-40cf-a93e-5bc3203638e6"), null);
            // The velocity limits are fractions of sonic velocity, for example 0.5 means half of
            // sonic.
            ExitVelocityLimit = new ProcessFraction(this, SplrDataModel.ExitVelocityLimit, new Guid("24d8b493-edbe-4cb8-9260-aac76d13043e"), ModelRegistry.DefaultValueDefiner.SinglePhaseLineRating_ExitVelocityLimit);
            AverageVelocityLimit = new ProcessFraction(this, SplrDataModel.AverageVelocityLimit, new Guid("7a2ad05a-ec67-4de1-87b7-75805298cf49"), ModelRegistry.DefaultValueDefiner.SinglePhaseLineRating_AverageVelocityLimit);
            CriticalVelocity = new ProcessVelocity(this, SplrDataModel.CriticalVelocity, new Guid("85ede923-7a0a-4347-8f47-c539e9bc8768"), ModelRegistry.DefaultValueDefiner.SinglePhaseLineRating_CriticalVelocity);
            CriticalPressure = new ProcessPressure(this, SplrDataModel.CriticalPressure, new Guid("A40D5977-8E3E-47C8-9E5C-5AD6151F2B5C"), null);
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

            // Uses the same stored revision as the create step, so an upgraded record at 0 resets
            // only CriticalPressure.
            ResetSinglePhaseLineRatingProcessVarsByVersionAdded(StoredSinglePhaseLineRatingRevision);
        }
        /// <summary>
        /// Must mirror the create method block for block; -1 resets all ten variables.
        /// </summary>
        private void ResetSinglePhaseLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0) //new or old fixup includes all variables introduced in version 0 or earlier.
            {
                InletPressureDrop.Reset(null);
                OutletPressureDrop.Reset(null);
                InletVelocity.Reset(null);
                OutletVelocity.Reset(null);
                InletRhoV2.Reset(null);
                OutletRhoV2.Reset(null);
                ExitVelocityLimit.Reset(null);
                AverageVelocityLimit.Reset(null);
                CriticalVelocity.Reset(null);
            }
           
            if (storedVersion < 1) // includes al variables introduced in version 1 or earlier.
            {
                CriticalPressure.Reset(null);
            }
        }
        
        /// <summary>
        /// Reset variables that do not need to be persisted
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            ResetSinglePhaseLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes the wrapper objects and model itself.
        /// Should be called before setting reference to null, otherwise ADB record will remain.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // Every wrapper, including CriticalPressure, is deleted before the base removes the
            // record; a wrapper left out here leaves its ADB record behind.
            InletPressureDrop.Delete();
            OutletPressureDrop.Delete();
            InletVelocity.Delete();
            OutletVelocity.Delete();
            InletRhoV2.Delete();
            OutletRhoV2.Delete();
            ExitVelocityLimit.Delete();
            AverageVelocityLimit.Delete();
            CriticalVelocity.Delete();
            CriticalPressure.Delete();
            base.BoilerplateDelete();
        }

        #endregion

        /// <summary>
        ///   Gets the type of the line sizing.
        /// </summary>
        public override LineSizingMethod LineSizingMethod { get { return LineSizingMethod.SinglePhaseFlow; } }

    }
}
