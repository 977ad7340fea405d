namespace BelneLia.EquipmentAnalysis.Models
{
   using System;
   using System.Collections.Generic;
   using BelneLia.Adb;
   using BelneLia.Adb.Acs;
   using BelneLia.Adb.Interfaces;
   using BelneLia.EquipmentAnalysis.Infrastructure;
   using BelneLia.EquipmentAnalysis.Resources;

   /// <summary>
   /// Data model class to store the configuration of the relief devices
   /// protecting a piece of equipment, including PRV, rupture-disk etc.
   /// </summary>
   public class ReliefDeviceConfiguration : BaseModel
   {
      private ReliefDeviceReference _totalOrifice;
      private ReliefDeviceList _reliefDevices;
      private ReliefDeviceList _spareReliefDevices;

      //
      // Segment(1): class constructors and private support routines.
      //

      /// <summary>
      /// Class constructor
      /// </summary>
      /// <param name="modelRegistry">The model registry</param>
      /// <param name="dataModel">The database analog of this object</param>
      protected ReliefDeviceConfiguration(ModelRegistry modelRegistry, 
         AcsSeReliefDeviceConfiguration dataModel) 
         : base(modelRegistry, dataModel) { }

      /// <summary>Current version number of this class</summary>
      private static int ModelRevision
      {
         // Raise this when a new persistent variable is added. Then add a matching "storedVersion
         // < N" branch to both the create and the reset method, or older records will have no slot
         // and no default for it.
         get { return 1; }
      }

      /// <summary>Database analog of this object</summary>
      private AcsSeReliefDeviceConfiguration RdcDataModel
      {
         // The cast holds because both factory methods always build this class around an
         // AcsSeReliefDeviceConfiguration.
         get { return (AcsSeReliefDeviceConfiguration)DataModel; }
      }

      /// <summary>Gets or sets the revision number of this</summary>
      /// <remarks>Stored in the main database.</remarks>
      private int StoredReliefDeviceConfigurationRevision
      {
         get { return RdcDataModel.StoredReliefDeviceConfigurationRevision; }
         set { RdcDataModel.StoredReliefDeviceConfigurationRevision = value; }
      }

      //
      // Segment(2): Model class-specific static methods
      //

      //
      // Segment(3): Model class properties for process variables
      //


      /// <summary>Relief Device Configuration Type</summary>
      public ProcessEnum<ReliefDeviceConfigurationType> ConfigurationType { get; private set; }

      /// <summary>API Compliance</summary>
      public ProcessBool UseApiArrangement { get; private set; }

      /// <summary>
      /// Note for the rating of overall relief device configuration (for ABS Type, this is the final response action for PA scenarios)
      /// </summary>
      public ProcessString RatingNotes { get; private set; }

      //
      // Segment(4): Model class properties for object references
      //

      /// <summary>
      /// Total orifice of Relief Device configuration
      /// </summary>
      public ReliefDevice TotalOrifice
      {
         get { return _totalOrifice.Value; }
         set { _totalOrifice.Value = value; }
      }

      /// <summary>
      /// Gets the reliefDevices.
      /// </summary>
      /// <value>The reliefDevices.</value>
      public IList<ReliefDevice> ReliefDevices
      {
         get { return _reliefDevices; }
      }

      /// <summary>
      /// Gets the SpareReliefDevices.
      /// </summary>
      /// <value>The SpareReliefDevice.</value>
      public IList<ReliefDevice> SpareReliefDevices
      {
         get { return _spareReliefDevices; }
      }

      //
      // Segment(4): Model class specific factory methods
      //

      /// <summary>
      /// Creates the new.
      /// </summary>
      /// <returns>A new ReliefDeviceConfiguration object</returns>
      public static ReliefDeviceConfiguration CreateNew(IAdbTop adbTop)
      {
         // Create the new database object
         var newDbObject = new AcsSeReliefDeviceConfiguration(adbTop);

         // Create the ModelRegistry
         var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

         // Instantiate the new ModelBase object
         var newModelBase = new ReliefDeviceConfiguration(modelRegistry, newDbObject);

         // Create the internal data models
         newModelBase.CreateConstiuentDataModels();

         // Assign the model guid to the new database object
         newDbObject.ModelTypeGuid = ModelBuilder.ReliefDeviceConfigurationGuid.ToString("D");

         // Do boilerplate initialization
         newModelBase.Initialize();

         // Assign the current revision to the database object
         newModelBase.UpdateVersionNumber();

         // Set initial values of the persistent variables
         newModelBase.ResetProcessVars();

         // Custom create new behavior
         newModelBase.CustomCreateNew();

         // Registers the new object in the registry.
         modelRegistry.RegisterNewModel(newModelBase);

         // return the new object
         return newModelBase;
      }

      /// <summary>
      /// Re-instantiate an object from the database
      /// </summary>
      /// <param name="modelRegistry"></param>
      /// <param name="dataRecord"></param>
      /// <returns></returns>
      public static ReliefDeviceConfiguration ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
      {
         // Create the ACS database wrapper object
         var thisDbObject = new AcsSeReliefDeviceConfiguration(dataRecord);

         // Instantiate the data model object
         // Note that the Recall() method is called externally
         var newDataModel = new ReliefDeviceConfiguration(modelRegistry, thisDbObject);

         // Return the data model object
         return newDataModel;
      }

      //
      // Segment(5): Model class overridables
      //

      /// <summary>
      /// Update the stored version number for THIS model class
      /// </summary>
      protected override void UpdateVersionNumber()
      {
         // Call the base class UpdateVersionNumber
         base.UpdateVersionNumber();

         // Set the version for this model class
         StoredReliefDeviceConfigurationRevision = ModelRevision;
      }

      /// <summary>
      /// Called after any constructor to do any miscellaneous data model fix-ups.
      /// </summary>
      protected override void DataModelBoilerplateFixUp()
      {
         // Perform the base class method
         base.DataModelBoilerplateFixUp();

         // Create boilerplate process vars, based on version added
         CreateReliefDeviceConfigurationProcessVarsByVersionAdded(StoredReliefDeviceConfigurationRevision);
      }

      /// <summary>
      /// Create persistent variables, by the version added to the software
      /// </summary>
      /// <param name="storedVersion"></param>
      private void CreateReliefDeviceConfigurationProcessVarsByVersionAdded(int storedVersion)
      {
         // Version -1 means a brand-new object, so every branch runs and every persistent variable
         // is created. A record stored at revision 0 only gets the variables added after it, here
         // ConfigurationType.
         if (storedVersion < 0)
         {
            RdcDataModel.UseApiArrangement = new AcsSeProcessBool(ModelRegistry.AdbTop);
            RdcDataModel.RatingNotes = new AcsSeProcessString(ModelRegistry.AdbTop);
         }

         // A record stored before revision 1 has no ConfigurationType slot, so one is created
         // here. Records at revision 1 or later keep their stored value.
         if (storedVersion < 1)
         {
            RdcDataModel.ConfigurationType = new AcsSeProcessInt(ModelRegistry.AdbTop);
         }
      }

      /// <summary>
      /// Create all of the sub data models and attach them to the database
      /// wrapper reference object, but do not do any extra overrides or fixups.
      /// </summary>
      /// <remarks>
      /// This method is called from the constructors.
      /// </remarks>
      protected override void CreateConstiuentDataModels()
      {
         // Perform the base class method
         base.CreateConstiuentDataModels();

         // Create the persistent variables
         CreateReliefDeviceConfigurationProcessVarsByVersionAdded(-1);
      }

      /// <summary>
      /// Initialize the custom aspects of the model
      /// </summary>
      protected override void BoilerplateInitialize()
      {
         // Call the base class method
         base.BoilerplateInitialize();

         // Create new ProcessVar wrappers
         // Note that CancelDependents() is called for all process vars

         //If assgined to a PA questionnaire - keys will be the same as PRD (except ReliefDeviceConfiguration_ConfigurationType)
         ConfigurationType = new ProcessEnum<ReliefDeviceConfigurationType>(this, RdcDataModel.ConfigurationType,
             new Guid(0x4c0b0093, 0x915d, 0x41f6, 0x9c, 0xa8, 0x42, 0x74, 0xb1, 0x59, 0xf6, 0x1c),
             ModelRegistry.DefaultValueDefiner.ReliefDeviceConfiguration_ConfigurationType); 

         // The Guid identifies this variable in storage. Changing it would detach the variable
         // from values already saved.
         UseApiArrangement = new ProcessBool(this, RdcDataModel.UseApiArrangement,
            new Guid(0xdf0049b3, 0x1fef, 0x4946, 0x8f, 0x01, 0xaf, 0xfe, 0xed, 0xeb, 0x8f, 0xa5),
            ModelRegistry.DefaultValueDefiner.ReliefDeviceConfiguration_UseApiArrangement);

         // Passing no default definer means that Reset() has no project default to fall back on
         // for the notes.
         RatingNotes = new ProcessString(this, RdcDataModel.RatingNotes,
            new Guid(0x854A3801, 0x6bf0, 0x48d9, 0x96, 0xCA, 0x81, 0x35, 0x13, 0x77, 0x7c, 0x4f),
            defaultValueVar: null);

         // Create new reference objects
         _totalOrifice
             = new ReliefDeviceReference(this,
            () => RdcDataModel.TotalOrifice,
            (dm) => { RdcDataModel.TotalOrifice = dm; });

         // The primary and spare lists are separate wrappers. Only changes to the primary list
         // raise the overpressure update in ReferenceChanged.
         _reliefDevices = new ReliefDeviceList(this, RdcDataModel.ReliefDevices);
         _spareReliefDevices = new ReliefDeviceList(this, RdcDataModel.SpareReliefDevices);
      }

      /// <summary>
      /// Re-populate all objects referenced by this object
      /// </summary>
      /// <remarks>
      /// The sub-objects are re-populated BEFORE this method is called.
      /// This method is only called from the ReInstantiate(), or other
      /// methods that create an object using a data model from the database.
      /// </remarks>
      protected override void BoilerplateRecall()
      {
         // Call the base class method
         base.BoilerplateRecall();

         // Recall all the references and collections
         _totalOrifice.Recall();

         // Both lists must be recalled before the fix-up step resets variables by version.
         _reliefDevices.Recall();
         _spareReliefDevices.Recall();
      }

      /// <summary>
      /// Called after any constructor to do any miscellaneous data model fix-ups.
      /// </summary>
      /// <remarks>
      /// This version is typically a one-liner calles to BoilerplateRecallFixUp()
      /// With additional overrides if necessary
      /// </remarks>
      protected override void BoilerplateRecallFixUp()
      {
         // Perform the base class method
         base.BoilerplateRecallFixUp();

         // NOTE DATABASE VERSION REFERENCES ARE SET INSIDE THIS METHOD
         // SO CALL THEM BEFORE THIS METHOD
         ResetReliefDeviceConfigurationProcessVarsByVersionAdded(StoredReliefDeviceConfigurationRevision);
      }

      /// <summary>
      /// Reset persistent variables, by the version added to the software
      /// </summary>
      /// <param name="storedVersion"></param>
      private void ResetReliefDeviceConfigurationProcessVarsByVersionAdded(int storedVersion)
      {
         // Mirrors the create method. Only the variables created for this stored revision are
         // reset to defaults, so values already saved in older records survive a recall.
         if (storedVersion < 0)
         {
            // Reset persistent variables by version added
            UseApiArrangement.Reset();
            RatingNotes.Reset();
         }

         // ConfigurationType arrived in revision 1. Resetting it for records older than that gives
         // them the default instead of an empty value.
         if (storedVersion < 1)
         {
            // Reset persistent variables by version added
            ConfigurationType.Reset();
         }
      }

      /// <summary>
      /// Reset all of the persistent variables to their default values.
      /// </summary>
      protected override void BoilerplateResetProcessVars()
      {
         // Call the base class method
         base.BoilerplateResetProcessVars();
         // Passing -1 resets every variable, whatever the stored revision is.
         ResetReliefDeviceConfigurationProcessVarsByVersionAdded(-1);
      }

      /// <summary>
      /// Deletes this instance.
      /// </summary>
      protected override void BoilerplateDelete()
      {
         // Cancel all the process vars
         ConfigurationType.Delete();
         // These must run before base.BoilerplateDelete(), while the data model still exists.
         UseApiArrangement.Delete();
         RatingNotes.Delete();
         
         // Clear all references。
         // BoilerplateDelete() must execute at end becasue the BoilderPlate deletes the DataModel.
         // So if attemps to access the DataModel thereafter
         // will break down.
         base.BoilerplateDelete();
      }

      /// <summary>
      /// Initialize the custom aspects of the model
      /// </summary>
      protected override void CustomInitialize()
      {
         // Perform the base class method
         base.CustomInitialize();
      }

      /// <summary>
      /// This throws InvalidCastException if the parent is not a PressureProtectionRequirement.
      /// </summary>
      public PressureProtectionRequirement PressureProtectionRequirement => (PressureProtectionRequirement)Parent;

      public override void ReferenceChanged(IManagedReference reference, IReferenceUpdate update)
      {
         // Removals and changes made during a recall of this object or of the whole registry do
         // not notify the updater. Only additions or other edits to the primary device list made
         // outside a recall do.
         if (reference == _reliefDevices
            && update.UpdateType != ReferenceUpdateType.RemoveChild
            && !IsBeingRecalled && !ModelRegistry.IsBeingRecalled)
         {
            // Spare device and total orifice changes never reach this call.
            OverpressureUpdater.GetSingleton().ReliefDeviceConfigurationChanged(this);
         }
         // The base handler runs for every reference, whether or not the updater was notified.
         base.ReferenceChanged(reference, update);
      }


      //
      // Segment(6): Model class custom methods
      //
}
}
