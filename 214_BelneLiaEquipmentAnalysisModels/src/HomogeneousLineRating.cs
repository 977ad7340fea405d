using System;
using System.Linq;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// HomogeneousLineRating
    /// </summary>
    public class HomogeneousLineRating : LineRating
    {
        #region Properties

        /// <summary>
        /// Revision written to every record by UpdateVersionNumber. Each later revision needs its
        /// own block, keyed on this number, in both the create and the reset version methods, and
        /// this value raised to match.
        /// </summary>
        private static int ModelRevision
        {
            get { return 0; }
        }

        /// <summary>
        /// This cast holds only because both factories build the base from an
        /// AcsSeHomogeneousLineRating; any other data model would throw InvalidCastException on
        /// first access.
        /// </summary>
        private AcsSeHomogeneousLineRating HlrDataModel
        {
            get { return (AcsSeHomogeneousLineRating)DataModel; }
        }

        /// <summary>
        /// Read during recall to pick which process variables a saved record lacks. A record saved
        /// at revision 0 skips every block below.
        /// </summary>
        private int StoredHomogeneousLineRatingRevision
        {
            get { return HlrDataModel.StoredHomogeneousLineRatingRevision; }
            set { HlrDataModel.StoredHomogeneousLineRatingRevision = value; }
        }

        /// <summary>
        /// Inlet pressure drop.
        /// </summary>
        public ProcessPressureDifference InletPressureDrop { get; private set; }
        /// <summary>
        /// Inlet vapor quality (the vapor mass fraction).
        /// </summary>
        public ProcessFraction InletVaporQuality { get; private set; }
        /// <summary>
        /// Inlet liquid mass density.
        /// </summary>
        public ProcessMassDensity InletLiquidMassDensity { get; private set; }
        /// <summary>
        /// Inlet vapor mass density.
        /// </summary>
        public ProcessMassDensity InletVaporMassDensity { get; private set; }
        /// <summary>
        /// Inlet liquid viscosity.
        /// </summary>
        public ProcessDynamicViscosity InletLiquidViscosity { get; private set; }
        /// <summary>
        /// Inlet vapor viscosity.
        /// </summary>
        public ProcessDynamicViscosity InletVaporViscosity { get; private set; }
        /// <summary>
        /// Inlet mass flow.
        /// </summary>
        public ProcessMassFlow InletMassFlow { get; private set; }
        /// <summary>
        /// Inlet average velocity.
        /// </summary>
        public ProcessVelocity InletAverageVelocity { get; private set; }
        /// <summary>
        /// Inlet rhov^2
        /// </summary>
        public ProcessPressureDifference InletRhoV2 { get; private set; }
        /// <summary>
        /// Outlet pressure drop.
        /// </summary>
        public ProcessPressureDifference OutletPressureDrop { get; private set; }
        /// <summary>
        /// Outlet vapor quality (the vapor mass fraction).
        /// </summary>
        public ProcessFraction OutletVaporQuality { get; private set; }
        /// <summary>
        /// Outlet liquid mass density.
        /// </summary>
        public ProcessMassDensity OutletLiquidMassDensity { get; private set; }
        /// <summary>
        /// Outlet vapor mass density.
        /// </summary>
        public ProcessMassDensity OutletVaporMassDensity { get; private set; }
        /// <summary>
        /// Outlet liquid viscosity.
        /// </summary>
        public ProcessDynamicViscosity OutletLiquidViscosity { get; private set; }
        /// <summary>
        /// Outlet vapor viscosity.
        /// </summary>
        public ProcessDynamicViscosity OutletVaporViscosity { get; private set; }
        /// <summary>
        /// Outlet  mass flow.
        /// </summary>
        public ProcessMassFlow OutletMassFlow { get; private set; }
        /// <summary>
        /// Outlet average velocity.
        /// </summary>
        public ProcessVelocity OutletAverageVelocity { get; private set; }
        /// <summary>
        /// Outlet rhov^2
        /// </summary>
        public ProcessPressureDifference OutletRhoV2 { get; private set; }

        #endregion

        #region Constructors, Factories

        /// <summary>
        ///     Method is protected in order to preserve the factory pattern for object creation
        /// </summary>
        protected HomogeneousLineRating(ModelRegistry modelRegistry, AcsSeHomogeneousLineRating dataModel)
            : base(modelRegistry, dataModel)
        {
            // Do not add any other code here. Use Initialize()
        }

        /// <summary>
        ///     Builds a new HomogeneousLineRating object
        /// </summary>
        /// <param name="adbTop">database to store the new object</param>
        /// <returns>a new HomogeneousLineRating object</returns>
        public static HomogeneousLineRating CreateNew(IAdbTop adbTop)
        {
            // The order below matters: constituent data models must exist before Initialize wraps
            // them, and the version stamp comes after Initialize so it lands on the fully built
            // record.
            AcsSeHomogeneousLineRating dataModel = new AcsSeHomogeneousLineRating(adbTop);
            ModelRegistry modReg = ModelRegistry.GetModelRegistry(adbTop);
            HomogeneousLineRating newObject = new HomogeneousLineRating(modReg, dataModel);
            // Passes -1 internally, so every process variable slot is created regardless of any
            // stored revision.
            newObject.CreateConstiuentDataModels();
            dataModel.ModelTypeGuid = ModelBuilder.HomogeneousLineRatingGuid.ToString("D");
            newObject.Initialize();

            // Stamps revision 0 so a later recall of this record does not rebuild or reset its
            // variables.
            newObject.UpdateVersionNumber();
            // Runs the reset with -1, clearing every wrapped variable on a fresh object.
            newObject.ResetProcessVars();

            newObject.CustomCreateNew();
            // Registration comes last, so the registry never sees a half-built object.
            modReg.RegisterNewModel(newObject);

            return newObject;
        }
        
        /// <summary>
        /// Rebuild a HomogeneousLineRating object from an ADB ACS DataRecord. Used by the ModelRegistry factories.
        /// Do NOT USE anywhere else
        /// </summary>
        /// <param name="modelRegistry">the model registry to use for creation</param>
        /// <param name="dataRecord">the ADB ACS Record representing the HomogeneousLineRating.</param>
        /// <returns>a HomogeneousLineRating object</returns>
        public static HomogeneousLineRating ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // Builds only the wrapper around an existing record; no variables are created or reset
            // here, as that is left to the registry's recall steps.
            AcsSeHomogeneousLineRating dataModel = new AcsSeHomogeneousLineRating(dataRecord);
            return new HomogeneousLineRating(modelRegistry, dataModel);
        }

        #endregion

        #region Data Model Link

        /// <summary>
        /// Updates the object's version number
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();

            // Without this line, records would keep the older stored revision and be rebuilt or
            // reset on every recall.
            StoredHomogeneousLineRatingRevision = ModelRevision; // Do not delete this line
        }

        /// <summary>
        /// Fixes items that changed from AcsDataModel but need to be done after base classes fix themselves.
        /// This method should not use other ADB models.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Creates only the slots that the stored revision predates; a record at revision 0
            // gets nothing new, so its saved values are kept.
            CreateHomogeneousLineRatingProcessVarsByVersionAdded(StoredHomogeneousLineRatingRevision);
        }

        /// <summary>
        /// Any revision below 0 means the record predates every variable of this class, so all 18
        /// slots are created. With ModelRevision 0 this is the only block.
        /// </summary>
        private void CreateHomogeneousLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
            // Inlet and outlet each have nine quantities: pressure drop, vapor quality, liquid and
            // vapor density, liquid and vapor viscosity, mass flow, average velocity and rho-v
            // squared.
            if (storedVersion < 0)  // new model, add in all process vars
            {
                HlrDataModel.InletPressureDrop = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletVaporQuality = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletLiquidMassDensity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletVaporMassDensity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletLiquidViscosity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletVaporViscosity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletMassFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletAverageVelocity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.InletRhoV2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletPressureDrop = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletVaporQuality = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletLiquidMassDensity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletVaporMassDensity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletLiquidViscosity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletVaporViscosity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletMassFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletAverageVelocity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                HlrDataModel.OutletRhoV2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }
           
        }

        /// <summary>
        /// Creates all the constituent ADB data models for this model.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            // -1 forces creation of every slot, as for the oldest possible record.
            CreateHomogeneousLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Initialize the objects that wrap the constituent data models.
        /// Do NOT use this method to do anything else.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Only the two pressure drops take a default value from DefaultValueDefiner; the other
            // sixteen pass null. Each Guid identifies its variable and should stay unchanged once
            // records are saved.
            InletPressureDrop = new ProcessPressureDifference(this, HlrDataModel.InletPressureDrop, new Guid("A78BFCA3-CFBF-428B-890B-C6C13C9065AC"), ModelRegistry.DefaultValueDefiner.HomogeneousLineRating_InletPressureDrop);
            InletVaporQuality = new ProcessFraction(this, HlrDataModel.InletVaporQuality, new Guid("ceb3f2cc-3176-418b-af5b-dcfca8f2b163"), null);
            InletLiquidMassDensity = new ProcessMassDensity(this, HlrDataModel.InletLiquidMassDensity, new Guid("9f788d6c-be56-4eca-8b93-f71114b4e02a"), null);
            InletVaporMassDensity = new ProcessMassDensity(this, HlrDataModel.InletVaporMassDensity, new Guid("a8447abc-314f-4a7a-abd0-6472a5285988"), null);
            InletLiquidViscosity = new ProcessDynamicViscosity(this, HlrDataModel.InletLiquidViscosity, new Guid("b24229a7-fc42-435f-b6c7-562bf35610dc"), null);
            InletVaporViscosity = new ProcessDynamicViscosity(this, HlrDataModel.InletVaporViscosity, new Guid("91cff0d9-3ace-4915-9ace-fbbed2353bf6"), null);
            InletMassFlow = new ProcessMassFlow(this, HlrDataModel.InletMassFlow, new Guid("61995aea-4521-4505-8d61-b975856f38f2"), null);
            InletAverageVelocity = new ProcessVelocity(this, HlrDataModel.InletAverageVelocity, new Guid("d6dcfcf2-fe97-4b7e-b5e7-cd5e6a41a5b6"), null);
            InletRhoV2 = new ProcessPressureDifference(this, HlrDataModel.InletRhoV2, new Guid("6872b0c4-5491-44cb-b2d9-29d28363cca3"), null);
            OutletPressureDrop = new ProcessPressureDifference(this, HlrDataModel.OutletPressureDrop, new Guid("233A7AB8-5737-4693-8DD7-4CCA4D3A4761"), ModelRegistry.DefaultValueDefiner.HomogeneousLineRating_OutletPressureDrop);
            OutletVaporQuality = new ProcessFraction(this, HlrDataModel.OutletVaporQuality, new Guid("6992c7f3-4a49-4a6f-8c80-f8aa0951b8c9"), null);
            OutletLiquidMassDensity = new ProcessMassDensity(this, HlrDataModel.OutletLiquidMassDensity, new Guid("6d61898d-02c7-4f28-9f42-b8ddef6428d6"), null);
            OutletVaporMassDensity = new ProcessMassDensity(this, HlrDataModel.OutletVaporMassDensity, new Guid("018aedea-aad6-47bd-9eef-f7cf54d133ab"), null);
            OutletLiquidViscosity = new ProcessDynamicViscosity(this, HlrDataModel.OutletLiquidViscosity, new Guid("b5266dc2-cbbb-41ff-84ec-9e909988cb63"), null);
            OutletVaporViscosity = new ProcessDynamicViscosity(this, HlrDataModel.OutletVaporViscosity, new Guid("59877ee9-0a3a-46e1-9751-4ae944f752e5"), null);
            OutletMassFlow = new ProcessMassFlow(this, HlrDataModel.OutletMassFlow, new Guid("74794a05-fc02-4e1a-87f6-ebd57d09f74b"), null);
            OutletAverageVelocity = new ProcessVelocity(this, HlrDataModel.OutletAverageVelocity, new Guid("e3ddb6e4-b121-48f1-9320-8de8a9f5346f"), null);
            OutletRhoV2 = new ProcessPressureDifference(this, HlrDataModel.OutletRhoV2, new Guid("0b73a389-13dc-4f70-b91a-892f66760ed5"), null);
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

            // Must follow the base fix-up and use the same stored revision as
            // DataModelBoilerplateFixUp, so the slots reset here are exactly the ones just
            // created.
            ResetHomogeneousLineRatingProcessVarsByVersionAdded(StoredHomogeneousLineRatingRevision);
        }
        /// <summary>
        /// Mirrors the create method block for block. A variable added to one but not the other
        /// would be left either unset or uncreated after an upgrade.
        /// </summary>
        private void ResetHomogeneousLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0) //new or old fixup includes all variables introduced in version 0 or earlier.
            {
                InletPressureDrop.Reset(null);
                InletVaporQuality.Reset(null);
                InletLiquidMassDensity.Reset(null);
                InletVaporMassDensity.Reset(null);
                InletLiquidViscosity.Reset(null);
                InletVaporViscosity.Reset(null);
                InletMassFlow.Reset(null);
                InletAverageVelocity.Reset(null);
                InletRhoV2.Reset(null);
                OutletPressureDrop.Reset(null);
                OutletVaporQuality.Reset(null);
                OutletLiquidMassDensity.Reset(null);
                OutletVaporMassDensity.Reset(null);
                OutletLiquidViscosity.Reset(null);
                OutletVaporViscosity.Reset(null);
                OutletMassFlow.Reset(null);
                OutletAverageVelocity.Reset(null);
                OutletRhoV2.Reset(null);
            }
        }
        
        /// <summary>
        /// Reset variables that do not need to be persisted
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            // -1 resets every variable of this class, not only those a given revision lacks.
            ResetHomogeneousLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes the wrapper objects and model itself.
        /// Should be called before setting reference to null, otherwise ADB record will remain.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            // Each wrapper is deleted before the base deletes the model itself; a wrapper left out
            // here leaves its ADB record behind.
            InletPressureDrop.Delete();
            InletVaporQuality.Delete();
            InletLiquidMassDensity.Delete();
            InletVaporMassDensity.Delete();
            InletLiquidViscosity.Delete();
            InletVaporViscosity.Delete();
            InletMassFlow.Delete();
            InletAverageVelocity.Delete();
            InletRhoV2.Delete();
            OutletPressureDrop.Delete();
            OutletVaporQuality.Delete();
            OutletLiquidMassDensity.Delete();
            OutletVaporMassDensity.Delete();
            OutletLiquidViscosity.Delete();
            OutletVaporViscosity.Delete();
            OutletMassFlow.Delete();
            OutletAverageVelocity.Delete();
            OutletRhoV2.Delete();
            base.BoilerplateDelete();
        }

        #endregion

        /// <summary>
        ///   Gets the type of the line sizing.
        /// </summary>
        public override LineSizingMethod LineSizingMethod { get { return LineSizingMethod.HomogeneousFlow; } }
    }
}
