/*
 * Builds and maintains the rigorous line-rating model, which adds 25 typed process variables for
 * pressure drops, solver options and tee/swage settings to the inherited LineRating behaviour,
 * each backed by a member of an AcsSeRigorousLineRating data model. New models come from
 * CreateNew, which creates every data-model member, stamps the current revision and resets every
 * variable. Stored models come from ReInstantiate and later pass through the recall fix-up hooks.
 * Those hooks use the stored revision number to create and reset only the variables added after
 * that revision. Delete removes every variable before the base class deletes its own.
 */
using BelneLia.Adb.Interfaces;
using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;
using BelneLia.Hydraulics.PipeFittingServer;
using BelneLia.Hydraulics.TeeJunctionMethodLib;
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Extends LineRating through override hooks: data-model creation, initialize, recall, reset
    /// and delete, each calling the base first except BoilerplateDelete.
    /// </summary>
    public class RigorousLineRating : LineRating
    {

        // Added for "saved version"
        // 0: Initial revision. All properties assigned on instatiation.
        // 1: Prior to creating this property routine, some existing methods relied heavily on "Recall" to do stuff.
        //      When those existing methods had work moved out of them, we had to add post recall fix ups to the implementaions of those methods 
        //      in derived classes because calling "Recall" re-invokes other parts of the system and can cause a cycle of doom.
        //      So the property routine has to make sure the stuff gets done (post updataes) since the initial creation methods do not update those
        //      in the corresponding process var routines.
        private static int ModelRevision
        {
             get
             {
                 // Returned revision 3 is what UpdateVersionNumber stores. Each "storedVersion <
                 // n" block below, and the "< 3" check in CustomRecallFixUp, is skipped for a
                 // record saved at this revision.
                 return 3;
             }
         }

        // Added for "Stored revision"
        private AcsSeRigorousLineRating RlrDataModel
        {
            get
            {
                // Casts the inherited DataModel on every access; this throws InvalidCastException
                // if DataModel is any type other than AcsSeRigorousLineRating.
                return (AcsSeRigorousLineRating)DataModel;
            }
        }

        /// <summary>
        /// Revision kept in the data record itself, not in this object, so it survives a save and
        /// reload and drives the version fix-ups when the model is recalled.
        /// </summary>
        private int StoredRigorousLineRatingRevision
        {
            get
            {
                return RlrDataModel.StoredRigorousLineRatingRevision;
            }
            set
            {
                RlrDataModel.StoredRigorousLineRatingRevision = value;
            }
        }

        //InletPressureDrop, InletRhoV2, OutletPressureDrop, OutletRhoV2, ExitVelocityLimit,
        //CriticalVelocity, PressureDropCorrelationLevel, PressureDropCorrelationInclined,
        //PressureDropCorrelationVertical, AccelerationPressureDropMethod, StaticHeadMethod, 
        //FrictionFactorMethod, SwageMethod, SwageTransitionFactor, TeeMethod, TeeExtrapolationMethod,
        //TeeMillerAreaLimited, TeePartialBodyAreaOnFlow, TeeSwageMethod, TeeSwageTransitionFactor,
        //NumberOfCells, RequiredAccuracy
        public ProcessPressureDifference InletPressureDrop { get; private set; }

        /// <summary>
        /// Each of these properties stays null until BoilerplateInitialize assigns it, and is
        /// assigned only there, through its private setter.
        /// </summary>
        public ProcessPressureDifference InletRhoV2 { get; private set; }

        public ProcessPressureDifference OutletPressureDrop { get; private set; }

        public ProcessPressureDifference OutletRhoV2 { get; private set; }

        public ProcessFraction ExitVelocityLimit { get; private set; }

        public ProcessVelocity CriticalVelocity { get; private set; }

        public ProcessEnum<MethodType> PressureDropCorrelationLevel { get; private set; }

        public ProcessEnum<MethodType> PressureDropCorrelationInclined { get; private set; }

        public ProcessEnum<MethodType> PressureDropCorrelationVertical { get; private set; }
        
        public ProcessEnum<AccelerationPressureMethodEnum> AccelerationPressureDropMethod { get; private set; }

        public ProcessEnum<StaticHeadContributionEnum> StaticHeadMethod { get; private set; }

        public ProcessEnum<FrictionFactorMethodEnum> FrictionFactorMethod { get; private set; }

        public ProcessEnum<MethodType> SwageMethod { get; private set; }

        public ProcessFraction SwageTransitionFactor { get; private set; }

        public ProcessEnum<MethodTypeForTee> TeeMethod { get; private set; }

        public ProcessEnum<MillerChartExtrapolationType> TeeExtrapolationMethod { get; private set; }

        public ProcessBool TeeMillerAreaLimited { get; private set; }

        public ProcessBool TeePartialBodyAreaOnFlow { get; private set; }

        public ProcessEnum<MethodType> TeeSwageMethod { get; private set; }

        public ProcessFraction TeeSwageTransitionFactor { get; private set; }

        public ProcessInt NumberOfCells { get; private set; }

        public ProcessDouble RequiredAccuracy { get; private set; }

        //Custom Process Variables
        public ProcessPressure CriticalPressure { get; private set; }

        /// <summary>
        /// CriticalPressure, InRatingMode and IsDirty get a null default in BoilerplateInitialize
        /// instead of one from DefaultValueDefiner. Their data-model members are created in the
        /// revision-1 block (CriticalPressure, InRatingMode) and the revision-2 block (IsDirty).
        /// </summary>
        public ProcessBool InRatingMode { get; private set; }
        public ProcessBool IsDirty { get; private set; }


        /// <summary>
        /// Protected, so instances are made through CreateNew for new models or ReInstantiate for
        /// stored records.
        /// </summary>
        protected RigorousLineRating(ModelRegistry modelRegistry, AcsSeRigorousLineRating dataModel) :
            base(modelRegistry, dataModel)
        {
        }


        /// <summary>
        /// "Create and assign models datamodel"
        /// </summary>
        /// <param name="adbTop"></param>
        /// <returns></returns>
        public static RigorousLineRating CreateNew(IAdbTop adbTop)
        {
            // A fresh data record under adbTop; ReInstantiate wraps an existing record instead.
            var dataModel = new AcsSeRigorousLineRating(adbTop);
            // The registry fetched for adbTop is passed to the constructor and is also the one the
            // finished model is registered in at the end.
            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            // At this point the data model has no member objects for the process variables; the
            // next call creates them.
            RigorousLineRating element = new RigorousLineRating(
                modelRegistry,
                dataModel);         

            //model and constituent model CreateNew
            element.CreateConstiuentDataModels(); // Notice the 0 argument version

            // sets the model type guid
            dataModel.ModelTypeGuid
                = ModelBuilder.RigorousLineRatingGuid.ToString("D");
 

            // set the "solution options/correction level" properly
            element.Initialize();

            // get the data model to store the revision
            element.UpdateVersionNumber();

            //BaseModel:
            // Resets the process vars. 
            // Designed to be called on Create New and Model Recall

            // have to ResetProcessVars() to assgin Guids and process variable properties and
            // assign default value.
            element.ResetProcessVars();
            
            // model level init
            element.CustomCreateNew();

            // Registration is the last step, so the model is registered only after its revision is
            // stamped and its variables are reset and custom-initialized.
            modelRegistry.RegisterNewModel(element);

            // Unlike ReInstantiate, the returned model is already registered and has all its
            // process variables reset.
            return element;

        }


        /// <summary>
        /// re-instantiates the Model to the specified DataRecord.
        /// </summary>
        /// <param name="modelRegistry"></param>
        /// <param name="dataRecord"></param>
        /// <returns></returns>
        public static RigorousLineRating ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            // The context ("dataRecord") compatible with the ADB meta data type is created as 
            // the "DataModel" of this element.
            var dataModel = new AcsSeRigorousLineRating(dataRecord);

            // Only wraps the stored record. No data-model members are created, nothing is reset
            // and nothing is registered here; missing members for older revisions are added later
            // by DataModelBoilerplateFixUp.
            return new RigorousLineRating(modelRegistry, dataModel);
        }


        // "Stored version" related methods...

        protected override void UpdateVersionNumber()
        {
            // The base stamps its own revision field first; this class then stamps its separate
            // one, so each class level tracks its revision on its own.
            base.UpdateVersionNumber();

            // After this, a later recall of the same record reads 3, and the revision-based
            // create/reset blocks and the TeeMethod fix-up all do nothing for it.
            StoredRigorousLineRatingRevision = ModelRevision;
        }


        // Notice that the routine is also defined in "LineRating"!! Not "final"!!
        protected override void DataModelBoilerplateFixUp()
        {
            // The base runs first so the inherited members are fixed up before this class adds its
            // own.
            base.DataModelBoilerplateFixUp();

            // fix up "post/after process var recall"
            CreateRigorousLineRatingProcessVarsByVersionAdded(StoredRigorousLineRatingRevision);
        }

        /// <summary>
        /// Creates the data-model members added after storedVersion; the blocks are cumulative, not
        /// exclusive. Example: a stored revision of 1 fails the &lt; 0 and &lt; 1 tests and passes
        /// &lt; 2, so only IsDirty is created. Revision 0 creates the revision-1 and revision-2
        /// members. Passing -1 passes every test and creates all 25. Calling it for a revision
        /// older than the record would replace existing members with new ones.
        /// </summary>
        private void CreateRigorousLineRatingProcessVarsByVersionAdded(int storedVersion)
        {
      

            // Only the -1 passed from CreateConstiuentDataModels reaches this block; stored
            // revisions are 0 or higher.
            if (storedVersion < 0)
            {
                
                //InletPressureDrop, InletRhoV2, OutletPressureDrop, OutletRhoV2, ExitVelocityLimit,
                //CriticalVelocity, PressureDropCorrelationLevel, PressureDropCorrelationInclined,
                //PressureDropCorrelationVertical, AccelerationPressureDropMethod, StaticHeadMethod, 
                //FrictionFactorMethod, SwageMethod, TeeMethod, TeeExtrapolationMethod,
                //NumberOfCells, RequiredAccuracy                
                RlrDataModel.InletPressureDrop = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                // The pressure drops, rhoV2 terms, ExitVelocityLimit and CriticalVelocity use
                // AcsSeProcessQuantity; method selections and NumberOfCells use AcsSeProcessInt;
                // RequiredAccuracy uses AcsSeProcessDouble. The wrapper types in
                // BoilerplateInitialize must match these.
                RlrDataModel.InletRhoV2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RlrDataModel.OutletPressureDrop = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RlrDataModel.OutletRhoV2 = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RlrDataModel.ExitVelocityLimit = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RlrDataModel.CriticalVelocity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RlrDataModel.PressureDropCorrelationLevel = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.PressureDropCorrelationInclined = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.PressureDropCorrelationVertical = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.AccelerationPressureDropMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.StaticHeadMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.FrictionFactorMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.SwageMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);                
                RlrDataModel.TeeMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.TeeExtrapolationMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.NumberOfCells = new AcsSeProcessInt(ModelRegistry.AdbTop);
                RlrDataModel.RequiredAccuracy = new AcsSeProcessDouble(ModelRegistry.AdbTop);
            }

            // Records saved at revision 0 lack these seven members; -1 also lands here.
            if (storedVersion < 1)
            {
                // Added "SwageTransitionFactor, TeeMillerAreaLimited, TeePartialBodyAreaOnFlow,
                // TeeSwageMethod, TeeSwageTransitionFactor"                                
                RlrDataModel.SwageTransitionFactor = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                RlrDataModel.TeeMillerAreaLimited = new AcsSeProcessBool(ModelRegistry.AdbTop);
                RlrDataModel.TeePartialBodyAreaOnFlow = new AcsSeProcessBool(ModelRegistry.AdbTop);
                RlrDataModel.TeeSwageMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);      
                RlrDataModel.TeeSwageTransitionFactor = new AcsSeProcessQuantity(ModelRegistry.AdbTop);

                //CriticalPressure and InRatingMode
                RlrDataModel.CriticalPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                RlrDataModel.InRatingMode = new AcsSeProcessBool(ModelRegistry.AdbTop);                
            }

            // Records saved at revision 0 or 1 lack IsDirty.
            if (storedVersion < 2)
            {
                 // Added "IsDirty"
                RlrDataModel.IsDirty = new AcsSeProcessBool(ModelRegistry.AdbTop);
            }            
        }


        /// <summary>
        /// "Invoked as part of creating new models"
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            // Base members are created before this class adds its own, matching the order used in
            // the recall fix-up.
            base.CreateConstiuentDataModels();

            // -1 takes every revision block, because a new record has none of these members yet.
            CreateRigorousLineRatingProcessVarsByVersionAdded(-1);
        }


        /// <summary>
        /// Runs after the data-model members exist, since every line reads a member of RlrDataModel
        /// to back a process variable.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each wrapper gets the model, its data-model member, a distinct fixed GUID literal
            // and a default. The pressure-drop, rhoV2 and velocity results pass null as the
            // default; the options and solver settings take theirs from
            // ModelRegistry.DefaultValueDefiner.
            InletPressureDrop = new ProcessPressureDifference(this, RlrDataModel.InletPressureDrop, new Guid("ED2415EA-5CCE-43D6-900B-94E2226D32AC"), null);
            InletRhoV2 = new ProcessPressureDifference(this, RlrDataModel.InletRhoV2, new Guid("833D9360-A61B-471A-A229-F0B9CE3540EF"), null);
            OutletPressureDrop = new ProcessPressureDifference(this, RlrDataModel.OutletPressureDrop, new Guid("1A0D2245-53BC-4775-ADA8-1983647479B4"), null);
            OutletRhoV2 = new ProcessPressureDifference(this, RlrDataModel.OutletRhoV2, new Guid("2F5E72A1-6F6E-4631-9990-9402F71EF24F"), null);
            ExitVelocityLimit = new ProcessFraction(this, RlrDataModel.ExitVelocityLimit, new Guid("D7440DD0-A192-4292-94E8-71413790E594"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_ExitVelocityLimit);
            CriticalVelocity = new ProcessVelocity(this, RlrDataModel.CriticalVelocity, new Guid("2A2A43E8-1B2D-4DF6-981D-B9545F1520A5"), null);
            // The enum wrappers take one more argument after the default, null in every case here.
            PressureDropCorrelationLevel = new ProcessEnum<MethodType>(this, RlrDataModel.PressureDropCorrelationLevel, new Guid("0952E343-4C5A-4197-BFFA-2BAA0A756935"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_PressureDropCorrelationLevel, null);
            PressureDropCorrelationInclined = new ProcessEnum<MethodType>(this, RlrDataModel.PressureDropCorrelationInclined, new Guid("87412CA3-5CB0-495C-8583-CB1CC26E41D2"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_PressureDropCorrelationInclined, null);
            PressureDropCorrelationVertical = new ProcessEnum<MethodType>(this, RlrDataModel.PressureDropCorrelationVertical, new Guid("B9975213-6737-488D-8738-F76E35AA36DC"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_PressureDropCorrelationVertical, null);
            AccelerationPressureDropMethod = new ProcessEnum<AccelerationPressureMethodEnum>(this, RlrDataModel.AccelerationPressureDropMethod, new Guid("8542F8B3-8B4E-4B6D-99A8-DA4E6463EB92"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_AccelerationPressureDropMethod, null);
            StaticHeadMethod = new ProcessEnum<StaticHeadContributionEnum>(this, RlrDataModel.StaticHeadMethod, new Guid("BE802513-C47C-4797-979D-6AB7E7AF4091"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_StaticHeadMethod, null);
            FrictionFactorMethod = new ProcessEnum<FrictionFactorMethodEnum>(this, RlrDataModel.FrictionFactorMethod, new Guid("B7A71567-0C73-4CB8-9301-12ABDECB166A"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_FrictionFactorMethod, null);
            SwageMethod = new ProcessEnum<MethodType>(this, RlrDataModel.SwageMethod, new Guid("D3D457A6-3109-4D39-91CE-B5FCEC04BFDD"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_SwageMethod, null);
            SwageTransitionFactor = new ProcessFraction(this, RlrDataModel.SwageTransitionFactor, new Guid("6AA7F12E-C0A5-42C4-ADAF-401AF5EA4098"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_SwageTransitionFactor);
            TeeMethod = new ProcessEnum<MethodTypeForTee>(this, RlrDataModel.TeeMethod, new Guid("396BBD38-94F7-4E80-8962-CCDA4D8CB298"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_TeeMethod, null);
            TeeExtrapolationMethod = new ProcessEnum<MillerChartExtrapolationType>(this, RlrDataModel.TeeExtrapolationMethod, new Guid("5585FE71-F8DC-4CB2-86F3-3B9234A2CB8B"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_TeeExtrapolationMethod, null);
            TeeMillerAreaLimited = new ProcessBool(this, RlrDataModel.TeeMillerAreaLimited, new Guid("2882F51A-E08A-449F-9B3C-FAF19FACD4CC"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_TeeMillerAreaLimited);
            TeePartialBodyAreaOnFlow = new ProcessBool(this, RlrDataModel.TeePartialBodyAreaOnFlow, new Guid("EE0CBBC4-B0ED-4B55-9D2D-71A982EFAB17"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_TeePartialBodyAreaOnFlow);
            TeeSwageMethod = new ProcessEnum<MethodType>(this, RlrDataModel.TeeSwageMethod, new Guid("B474ED18-854C-48B4-AD2E-999258FE1AB3"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_TeeSwageMethod, null);
            TeeSwageTransitionFactor = new ProcessFraction(this, RlrDataModel.TeeSwageTransitionFactor, new Guid("D83263B1-A289-4F42-9CAA-ECEE4ECE9B2C"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_TeeSwageTransitionFactor);
            NumberOfCells = new ProcessInt(this, RlrDataModel.NumberOfCells, new Guid("BD25BC39-A4AC-4F53-B6F3-7D6BE0CF0A8D"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_NumberOfCells);
            RequiredAccuracy = new ProcessDouble(this, RlrDataModel.RequiredAccuracy, new Guid("482A152C-310F-41AC-922F-7B58D75A5933"), this.ModelRegistry.DefaultValueDefiner.RigorousLineRating_RequiredAccuracy);
            // Custom variables: all three pass null as the default.
            CriticalPressure = new ProcessPressure(this, RlrDataModel.CriticalPressure, new Guid("F387ECB8-25DE-41C8-8608-805103368F70"), null);
            InRatingMode = new ProcessBool(this, RlrDataModel.InRatingMode, new Guid("3EC69667-1005-4D13-BC13-55C9417BD39C"), null);
            IsDirty = new ProcessBool(this, RlrDataModel.IsDirty, new Guid("F7EF8201-97D9-4296-8E3D-5CA4306DB94F"), null);
        }

        protected override void BoilerplateRecall()
        {
            // No work is added at recall time; this class does its recall work in
            // BoilerplateRecallFixUp and CustomRecallFixUp instead.
            base.BoilerplateRecall();

            // Nothing to do.  Will use fixups for these methods...
        }

        // Called by "BoilerplateRecall()"
        // Notice that the routine is also defined in "LineRating"!! Not "final"!!
        protected override void BoilerplateRecallFixUp()
        {
            // Base fix-up first, then only the variables added after the stored revision are
            // reset.
            base.BoilerplateRecallFixUp();

            // Uses the same revision as DataModelBoilerplateFixUp, so the variables reset here are
            // the ones whose members were just created there.
            ResetRigorousLineRatingProcessVarsByVersionAdded(StoredRigorousLineRatingRevision);
        }

        /// <summary>
        /// Mirrors the create routine block for block: -1 resets all 25 variables, while a stored
        /// revision resets only those added after it. Example: revision 1 resets only IsDirty.
        /// Revision 0 resets the five swage/tee variables, CriticalPressure, InRatingMode and
        /// IsDirty, and leaves the values loaded for the older variables untouched.
        /// </summary>
        private void ResetRigorousLineRatingProcessVarsByVersionAdded(int storedVersion)
        { 
            // Reached only from BoilerplateResetProcessVars with -1.
            if (storedVersion < 0)
            {
                InletPressureDrop.Reset();
                InletRhoV2.Reset();
                OutletPressureDrop.Reset();
                OutletRhoV2.Reset();
                ExitVelocityLimit.Reset();
                CriticalVelocity.Reset();
                PressureDropCorrelationLevel.Reset();
                PressureDropCorrelationInclined.Reset();
                PressureDropCorrelationVertical.Reset();
                AccelerationPressureDropMethod.Reset();
                StaticHeadMethod.Reset();
                FrictionFactorMethod.Reset();
                SwageMethod.Reset();
                TeeMethod.Reset();
                TeeExtrapolationMethod.Reset();
                NumberOfCells.Reset();
                RequiredAccuracy.Reset();
            }

            // CriticalPressure and InRatingMode share this block with the five swage/tee
            // variables, matching the revision-1 block of the create routine.
            if (storedVersion < 1)
            {
               // Added "SwageTransitionFactor, TeeMillerAreaLimited, TeePartialBodyAreaOnFlow,
                // TeeSwageMethod, TeeSwageTransitionFactor"   
                SwageTransitionFactor.Reset();
                TeeMillerAreaLimited.Reset();
                TeePartialBodyAreaOnFlow.Reset();
                TeeSwageMethod.Reset();
                TeeSwageTransitionFactor.Reset();

                CriticalPressure.Reset();
                InRatingMode.Reset();
            }

            // Applies to records saved at revision 0 or 1.
            if (storedVersion < 2)
            {
                  // Added "IsDirty"
                IsDirty.Reset();
            }
        }


        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();

            // Passes -1 so every variable is reset, whatever revision the record has stored.
            ResetRigorousLineRatingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes every one of the 25 process variables of this class before the base class
        /// deletes its own members.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            InletPressureDrop.Delete();
            InletRhoV2.Delete();
            OutletPressureDrop.Delete();
            OutletRhoV2.Delete();
            ExitVelocityLimit.Delete();
            CriticalVelocity.Delete();
            PressureDropCorrelationLevel.Delete();
            PressureDropCorrelationInclined.Delete();
            PressureDropCorrelationVertical.Delete();
            AccelerationPressureDropMethod.Delete();
            StaticHeadMethod.Delete();
            FrictionFactorMethod.Delete();
            SwageMethod.Delete();
            SwageTransitionFactor.Delete();
            TeeMethod.Delete();
            TeeExtrapolationMethod.Delete();
            TeeMillerAreaLimited.Delete();
            TeePartialBodyAreaOnFlow.Delete();
            TeeSwageMethod.Delete();
            TeeSwageTransitionFactor.Delete();
            NumberOfCells.Delete();
            RequiredAccuracy.Delete();
            CriticalPressure.Delete();
            InRatingMode.Delete();
            IsDirty.Delete();

            // The base delete runs last, the reverse of the other hooks, which call the base
            // first.
            base.BoilerplateDelete();
        }


        public override LineSizingMethod LineSizingMethod
        {
            // Fixed value identifying this subclass as the rigorous line-rating sizing method.
            get { return LineSizingMethod.RigorousLineRating; }
        }


        /// <summary>
        /// Runs after the boilerplate recall fix-ups, so TeeMethod already exists by then even for
        /// old records.
        /// </summary>
        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();

            // A model being deleted gets no revision fix-up.
            if (IsBeingDeleted) return;                

            // Not added on instantiation, so existing models need a "post" fix up here
            // rather than in Recall, which can cause a cycle of doom.
            if (StoredRigorousLineRatingRevision < 3)
            {   
                // Records saved before revision 3 get TeeMethod set to MethodTypeForTee.NA with a
                // UserSpecifier, replacing whatever value was loaded. Records stamped 3 by
                // UpdateVersionNumber skip this step.
                this.TeeMethod.Specify(MethodTypeForTee.NA, new UserSpecifier());
            }             
        }
    }
}
