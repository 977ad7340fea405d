/*
 * Implements the fan-failure relief load calculation, which adds a design mass flow rate and a
 * flow fraction to the description inherited from ReliefLoadCalculation. CreateNew builds a new
 * record and creates both quantity records. It then stamps the model type GUID and runs
 * Initialize, UpdateVersionNumber, ResetProcessVars and CustomCreateNew before registering the
 * model. ReInstantiate only wraps an existing record. The fan-failure revision stored in the
 * record decides whether the fix-up passes create and reset the two quantities.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  public class FanFailure : ReliefLoadCalculation
  {
    #region Constructors ################################################################################

    protected FanFailure(ModelRegistry modelRegistry, AcsSeFanFailure dataModel)
      : base(modelRegistry, dataModel)
    {
    }

    #endregion Constructors ################################################################################

    //********************************************** BEGIN ModelSpecific Boilerplate **********************************************

    private static int ModelRevision
    {
      // UpdateVersionNumber writes this into the record. A record stored at 0 or above already has
      // both quantities, so the ByVersionAdded helpers do nothing for it.
      get { return 0; }
    }

    #region Properties ****************************************

    private AcsSeFanFailure FfDataModel
    {
      get { return (AcsSeFanFailure) DataModel; }
    }

    private int StoredFanFailureRevision
    {
      // Kept apart from the base class's stored revision, so each level of the hierarchy versions
      // its own fields in the same record.
      get { return FfDataModel.StoredFanFailureRevision; }
      set { FfDataModel.StoredFanFailureRevision = value; }
    }

    public ProcessMassFlow DesignFlowRate { get; private set; }

    public ProcessFraction FlowFraction { get; private set; }

    #endregion Properties ####################################################

    #region Methods and Functions ********************************************

    public static FanFailure CreateNew(IAdbTop adbTop)
    {
      AcsSeFanFailure createdDataModel = new AcsSeFanFailure(adbTop);

      ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
      FanFailure createdModel = new FanFailure(modelRegistry, createdDataModel);
      // Creates the quantity records, through the override below, that BoilerplateInitialize later
      // wraps.
      createdModel.CreateConstiuentDataModels();
      createdDataModel.ModelTypeGuid = ModelBuilder.FanFailureGuid.ToString("D");

      createdModel.Initialize();
      createdModel.UpdateVersionNumber();
      createdModel.ResetProcessVars();
      createdModel.CustomCreateNew();

      modelRegistry.RegisterNewModel(createdModel);

      return createdModel;
    }

    public static FanFailure ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      AcsSeFanFailure dataModel = new AcsSeFanFailure(dataRecord);
      // Unlike CreateNew, this runs none of the creation steps and does not register the model.
      return new FanFailure(modelRegistry, dataModel);
    }

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      StoredFanFailureRevision = ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      // Example: a record whose stored revision is -1 gets new DesignFlowRate and FlowFraction
      // records here, while one stored at 0 is left untouched.
      CreateFanFailureProcessVarsByVersionAdded(StoredFanFailureRevision);
    }

    private void CreateFanFailureProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; create all
      {
        FfDataModel.DesignFlowRate = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        FfDataModel.FlowFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
      }
    }

    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();
      // Passes -1 so the below-0 test holds and both quantity records are created for every new
      // model.
      CreateFanFailureProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      // Binds each quantity record to a fixed GUID. FlowFraction takes its default from the
      // registry's DefaultValueDefiner, while DesignFlowRate is given none.
      DesignFlowRate = new ProcessMassFlow(this, FfDataModel.DesignFlowRate, Guid.ParseExact("F505265C-1527-4A2B-B4A1-BCEB45F70FE4", "D"), null);
      FlowFraction = new ProcessFraction(this, FfDataModel.FlowFraction, Guid.ParseExact("4871325B-76CE-4DF9-9981-A13F6CE5B3C7", "D"), ModelRegistry.DefaultValueDefiner.FanFailure_FlowFraction);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();
      // Resets the quantities only for records stored below revision 0, the same case in which
      // DataModelBoilerplateFixUp created them.
      ResetFanFailureProcessVarsByVersionAdded(StoredFanFailureRevision);
    }

    private void ResetFanFailureProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; Reset all
      {
        DesignFlowRate.Reset();
        FlowFraction.Reset();
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      ResetFanFailureProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // Own quantities are deleted before base.BoilerplateDelete, the reverse of the base-first
      // order used by the other overrides.
      DesignFlowRate.Delete();
      FlowFraction.Delete();
      base.BoilerplateDelete();
    }

    #endregion Methods and Functions *******************************************
    //********************************************** END ModelSpecific Boilerplate **********************************************
  }
}
