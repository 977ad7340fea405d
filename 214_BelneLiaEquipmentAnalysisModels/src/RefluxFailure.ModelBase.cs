/*
 * Implements the reflux-failure relief load calculation: a ReliefLoadCalculation that also stores
 * a design mass flow rate and a safety multiplier fraction. New models come from CreateNew, which
 * creates the record and its two quantity records and sets the model type GUID. It then runs
 * Initialize, UpdateVersionNumber, ResetProcessVars and CustomCreateNew in that order and
 * registers the result. Stored records come back through ReInstantiate. Fix-up passes compare the
 * stored reflux-failure revision against 0 to decide whether the quantities still need creating
 * and resetting.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  public class RefluxFailure : ReliefLoadCalculation
  {
    #region Constructors ################################################################################

    protected RefluxFailure(ModelRegistry modelRegistry, AcsSeRefluxFailure dataModel)
      : base(modelRegistry, dataModel)
    {
    }

    #endregion Constructors ################################################################################

    //********************************************** BEGIN ModelSpecific Boilerplate **********************************************

    private static int ModelRevision
    {
      // Current reflux-failure revision. Records written by this code hold 0, which the below-0
      // checks treat as already having both quantities.
      get { return 0; }
    }

    #region Properties ****************************************

    private AcsSeRefluxFailure RfDataModel
    {
      get { return (AcsSeRefluxFailure) DataModel; }
    }

    private int StoredRefluxFailureRevision
    {
      // Read and written straight through the record, separate from the
      // StoredReliefLoadCalculationRevision kept by the base class.
      get { return RfDataModel.StoredRefluxFailureRevision; }
      set { RfDataModel.StoredRefluxFailureRevision = value; }
    }

    public ProcessMassFlow DesignFlowRate { get; private set; }

    public ProcessFraction SafetyMultiplier { get; private set; }

    #endregion Properties ####################################################

    #region Methods and Functions ********************************************

    public static RefluxFailure CreateNew(IAdbTop adbTop)
    {
      AcsSeRefluxFailure createdDataModel = new AcsSeRefluxFailure(adbTop);

      ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
      RefluxFailure createdModel = new RefluxFailure(modelRegistry, createdDataModel);
      createdModel.CreateConstiuentDataModels();
      createdDataModel.ModelTypeGuid = ModelBuilder.RefluxFailureGuid.ToString("D");

      createdModel.Initialize();
      // Stamps revision 0 on the new record, so later fix-up passes on it skip the below-0
      // creation and reset blocks.
      createdModel.UpdateVersionNumber();
      createdModel.ResetProcessVars();
      createdModel.CustomCreateNew();

      modelRegistry.RegisterNewModel(createdModel);

      return createdModel;
    }

    public static RefluxFailure ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      AcsSeRefluxFailure dataModel = new AcsSeRefluxFailure(dataRecord);
      // Only the wrapper is built; nothing is initialized or registered here.
      return new RefluxFailure(modelRegistry, dataModel);
    }

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      StoredRefluxFailureRevision = ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      // Fills in quantity records for stored data whose reflux-failure revision is below 0, such
      // as -1. At 0 or more nothing changes.
      CreateRefluxFailureProcessVarsByVersionAdded(StoredRefluxFailureRevision);
    }

    private void CreateRefluxFailureProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; create all
      {
        RfDataModel.DesignFlowRate = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        RfDataModel.SafetyMultiplier = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
      }
    }

    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();
      // The forced -1 makes a new model create both quantity records whatever value the record
      // holds.
      CreateRefluxFailureProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      DesignFlowRate = new ProcessMassFlow(this, RfDataModel.DesignFlowRate, Guid.ParseExact("4E17B933-0BCE-4C2D-B8EB-45784AF5E184", "D"), null);
      // SafetyMultiplier's default comes from DefaultValueDefiner.RefluxFailure_SafetyMultiplier,
      // whereas DesignFlowRate is passed null in that position.
      SafetyMultiplier = new ProcessFraction(this, RfDataModel.SafetyMultiplier, Guid.ParseExact("88EA42FF-A760-4A18-BBE2-6888F1C8B21D", "D"), ModelRegistry.DefaultValueDefiner.RefluxFailure_SafetyMultiplier);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();
      // Resets the quantities only when the stored revision is below 0, matching the case where
      // DataModelBoilerplateFixUp created them.
      ResetRefluxFailureProcessVarsByVersionAdded(StoredRefluxFailureRevision);
    }

    private void ResetRefluxFailureProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; Reset all
      {
        DesignFlowRate.Reset();
        SafetyMultiplier.Reset();
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      // Unconditional reset for the reflux-failure level, again by passing -1 to the shared
      // helper.
      ResetRefluxFailureProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // Quantities are deleted before the base level, reversing the base-first order of the other
      // overrides.
      DesignFlowRate.Delete();
      SafetyMultiplier.Delete();
      base.BoilerplateDelete();
    }

    #endregion Methods and Functions *******************************************
    //********************************************** END ModelSpecific Boilerplate **********************************************
  }
}
