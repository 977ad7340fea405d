/*
 * Abstract base shared by the relief load calculation models. It adds a Description string to
 * BaseModel and links back to the owning relief load. Each lifecycle override calls base first,
 * except BoilerplateDelete. Its revision field is kept separately from those of derived classes
 * such as FanFailure and RefluxFailure, which reach these overrides through base. Navigation goes
 * from Parent to the ReliefLoad, then to its ReliefDescription and PressureProtectionRequirement.
 */
using System;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  public abstract class ReliefLoadCalculation : BaseModel
  {
    protected ReliefLoadCalculation(ModelRegistry modelRegistry, AcsSeReliefLoadCalculation dataModel)
      : base(modelRegistry, dataModel)
    {
    }

    private static int ModelRevision
    {
      // Stamped into StoredReliefLoadCalculationRevision on create. A stored value of 0 or more
      // means Description already exists.
      get { return 0; }
    }

    #region Properties ****************************************

    private AcsSeReliefLoadCalculation RlcDataModel
    {
      get { return (AcsSeReliefLoadCalculation) DataModel; }
    }

    private int StoredReliefLoadCalculationRevision
    {
      get { return RlcDataModel.StoredReliefLoadCalculationRevision; }
      set { RlcDataModel.StoredReliefLoadCalculationRevision = value; }
    }

    public ProcessString Description { get; private set; }

    #endregion Properties ####################################################

    #region Boilerplate Methods ********************************************

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      // FanFailure and RefluxFailure call this through base before setting their own revision
      // field.
      StoredReliefLoadCalculationRevision = ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      // Creates the Description record only for data stored below revision 0, such as -1.
      CreateReliefLoadCalculationProcessVarsByVersionAdded(StoredReliefLoadCalculationRevision);
    }

    private void CreateReliefLoadCalculationProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; create all
      {
        RlcDataModel.Description = new AcsSeProcessString(ModelRegistry.AdbTop);
      }
    }

    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();
      // -1 forces creation of the Description record for a new model.
      CreateReliefLoadCalculationProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      // No default value is supplied for Description.
      Description = new ProcessString(this, RlcDataModel.Description, Guid.ParseExact("30036CB9-3971-4643-8FCE-4749A22AC77C", "D"), null);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();
      ResetReliefLoadCalculationProcessVarsByVersionAdded(StoredReliefLoadCalculationRevision);
    }

    private void ResetReliefLoadCalculationProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; Reset all
      {
        Description.Reset();
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      ResetReliefLoadCalculationProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // Deleted before base.BoilerplateDelete. The derived classes shown delete their own
      // quantities before reaching this.
      Description.Delete();
      base.BoilerplateDelete();
    }

    #endregion Boilerplate Methods *******************************************

    public ReliefLoad ReliefLoad
    {
      // Explicit cast: a Parent that is not a ReliefLoad throws InvalidCastException.
      get { return (ReliefLoad)Parent; }
    }

    public ReliefDescription ReliefDescription
    {
      get { return ReliefLoad.ReliefDescription; }
    }

    public PressureProtectionRequirement PressureProtectionRequirement
    {
      get { return ReliefDescription.PressureProtectionRequirement; }
    }

    public ReliefDeviceConfiguration FindReliefDeviceConfiguration()
    {
      // Same search as ReliefLoad.FindReliefDeviceConfiguration, keyed on the owning load: null
      // with no match, an exception with several.
      return ReliefDescription.ReliefLoads.SingleOrDefault(pair => pair.Value == ReliefLoad).Key;
    }

    public ReliefScenario FindReliefScenario()
    {
      // Only a scenario matching both the description and the configuration qualifies. The
      // configuration lookup repeats for each scenario checked.
      return PressureProtectionRequirement.ReliefScenarios.SingleOrDefault(rs =>
        rs.ReliefDescription == ReliefDescription && rs.ReliefDeviceConfiguration == FindReliefDeviceConfiguration());
    }
  }
}
