/*
 * Lifecycle code for ReliefLoad, which holds mass flow, vapor fraction, phase and relief
 * temperature quantities with their source enums. It also holds references to a device
 * configuration and an active calculation, an owned Fluid, and a container of calculations keyed
 * by type. CreateNew creates the record and its quantity records and sets the type GUID. It then
 * runs Initialize, UpdateVersionNumber, ResetProcessVars and CustomCreateNew, which attaches a new
 * Fluid, before registering the load. On recall the references and container are reloaded, and the
 * stored revision steers upgrades of older records.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  public partial class ReliefLoad : BaseModel
  {
    #region Constructors ################################################################################

    protected ReliefLoad(ModelRegistry modelRegistry, AcsSeReliefLoad dataModel)
      : base(modelRegistry, dataModel)
    {
    }

    #endregion Constructors ################################################################################

    //********************************************** BEGIN ModelSpecific Boilerplate **********************************************

    #region Fields ################################################################################

    private ReliefDeviceConfigurationReference _reliefDeviceConfiguration;
    /// <summary>
    /// Reference wrappers read and write their target through the getter and setter lambdas given
    /// in BoilerplateInitialize, and stay null until then.
    /// </summary>
    private ReliefLoadCalculationReference _reliefLoadCalculation;
    /// <summary>
    /// Unlike the two reference fields, this is a child: BoilerplateDelete deletes the Fluid it
    /// holds.
    /// </summary>
    private FluidChild _fluid;
    /// <summary>
    /// Built in CustomInitialize over RlDataModel.ReliefLoadCalculations, recalled in CustomRecall
    /// and cleared in CustomDelete. It is exposed as an IDictionary by ReliefLoadCalculations.
    /// </summary>
    private ReliefLoadCalculationContainer _reliefLoadCalculations;

    #endregion Fields ################################################################################

    private static int ModelRevision
    {
      // Revision 3 is stamped on create. Recall compares the stored value against 1 and 3 to
      // decide which upgrades an older record needs.
      get { return 3; }
    }

    #region Properties ****************************************

    private AcsSeReliefLoad RlDataModel
    {
      get { return (AcsSeReliefLoad) DataModel; }
    }

    private int StoredReliefLoadRevision
    {
      get { return RlDataModel.StoredReliefLoadRevision; }
      set { RlDataModel.StoredReliefLoadRevision = value; }
    }

    public ProcessMassFlow MassFlow { get; private set; }

    public ProcessEnum<ProcessDataSource> MassFlowSource { get; private set; }

    public ProcessFraction VaporFraction { get; private set; }

    public ProcessEnum<FluidPhaseRegime> Phase { get; private set; }

    public ProcessTemperature ReliefTemperature { get; private set; }

    public ProcessEnum<ReliefTemperatureSource> ReliefTemperatureSource { get; private set; }

    public ReliefDeviceConfiguration ReliefDeviceConfiguration
    {
      get { return _reliefDeviceConfiguration.Value; }
      set { _reliefDeviceConfiguration.Value = value; }
    }

    public ReliefLoadCalculation ReliefLoadCalculation
    {
      get { return _reliefLoadCalculation.Value; }
      // Assigning null clears the active calculation, which UpdateReliefLoadCalculation does when
      // no calculation type is set.
      set { _reliefLoadCalculation.Value = value; }
    }

    public Fluid Fluid
    {
      get { return _fluid.Value; }
      // Only this class hierarchy can set it; CreateFluid wraps the assignment for internal
      // callers.
      protected set { _fluid.Value = value; }
    }

    #endregion Properties ####################################################

    #region Methods and Functions ********************************************

    public static ReliefLoad CreateNew(IAdbTop adbTop)
    {
      AcsSeReliefLoad createdDataModel = new AcsSeReliefLoad(adbTop);

      ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
      ReliefLoad createdModel = new ReliefLoad(modelRegistry, createdDataModel);
      // Creates the six quantity records, via the -1 pass below, before anything wraps them.
      createdModel.CreateConstiuentDataModels();
      createdDataModel.ModelTypeGuid = ModelBuilder.ReliefLoadGuid.ToString("D");

      createdModel.Initialize();
      createdModel.UpdateVersionNumber();
      createdModel.ResetProcessVars();
      // Last creation step. The override below attaches a new Fluid, which needs the _fluid child
      // that BoilerplateInitialize sets up.
      createdModel.CustomCreateNew();

      modelRegistry.RegisterNewModel(createdModel);

      return createdModel;
    }

    public static ReliefLoad ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      AcsSeReliefLoad dataModel = new AcsSeReliefLoad(dataRecord);
      return new ReliefLoad(modelRegistry, dataModel);
    }

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      StoredReliefLoadRevision = ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      // Example: a record whose stored ReliefLoad revision is -1 gets all six quantity records
      // created. Revisions 0 to 3 add none, since no quantity here is tied to a later revision.
      CreateReliefLoadProcessVarsByVersionAdded(StoredReliefLoadRevision);
    }

    private void CreateReliefLoadProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; create all
      {
        RlDataModel.MassFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        RlDataModel.MassFlowSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
        RlDataModel.VaporFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        RlDataModel.Phase = new AcsSeProcessInt(ModelRegistry.AdbTop);
        RlDataModel.ReliefTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        RlDataModel.ReliefTemperatureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
      }
    }

    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();
      CreateReliefLoadProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      MassFlow = new ProcessMassFlow(this, RlDataModel.MassFlow, Guid.ParseExact("9cef73ae-19f9-4042-b6a3-799486b1da8c", "D"), null);
      // MassFlowSource and ReliefTemperatureSource take defaults from DefaultValueDefiner.
      // MassFlow, VaporFraction, Phase and ReliefTemperature pass null there.
      MassFlowSource = new ProcessEnum<ProcessDataSource>(this, RlDataModel.MassFlowSource, Guid.ParseExact("425ccdbb-51cd-4660-b3aa-cb90b1dff6db", "D"), ModelRegistry.DefaultValueDefiner.ReliefLoad_MassFlowSource, null);
      VaporFraction = new ProcessFraction(this, RlDataModel.VaporFraction, Guid.ParseExact("D8D61FB5-E78C-4862-9692-8617C1DD063A", "D"), null);
      Phase = new ProcessEnum<FluidPhaseRegime>(this, RlDataModel.Phase, Guid.ParseExact("DEBFAD43-666D-4ECD-B38F-680A87EC894A", "D"), null, null);
      ReliefTemperature = new ProcessTemperature(this, RlDataModel.ReliefTemperature, Guid.ParseExact("c52c0f20-4ef2-4b21-8d92-bf0c1f1b1203", "D"), null);
      ReliefTemperatureSource = new ProcessEnum<ReliefTemperatureSource>(this, RlDataModel.ReliefTemperatureSource, Guid.ParseExact("d3482ad4-b084-4406-b69b-b0fbe375a9d6", "D"), ModelRegistry.DefaultValueDefiner.ReliefLoad_ReliefTemperatureSource, null);
      // Each reference gets a getter and setter over the matching data model field, so reading or
      // assigning the property goes through RlDataModel.
      _reliefDeviceConfiguration = new ReliefDeviceConfigurationReference(this, () => RlDataModel.ReliefDeviceConfiguration, dm => RlDataModel.ReliefDeviceConfiguration = dm);
      _reliefLoadCalculation = new ReliefLoadCalculationReference(this, () => RlDataModel.ReliefLoadCalculation, dm => RlDataModel.ReliefLoadCalculation = dm);
      _fluid = new FluidChild(this, () => RlDataModel.Fluid, dm => RlDataModel.Fluid = dm);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
      // Reloads the three related models after base recall. The calculation container is recalled
      // separately in CustomRecall.
      _reliefDeviceConfiguration.Recall();
      _reliefLoadCalculation.Recall();
      _fluid.Recall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();
      // Resets all six quantities only for records stored below revision 0.
      ResetReliefLoadProcessVarsByVersionAdded(StoredReliefLoadRevision);
    }

    private void ResetReliefLoadProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0) //001 is first revision; Reset all
      {
        MassFlow.Reset();
        MassFlowSource.Reset();
        VaporFraction.Reset();
        Phase.Reset();
        ReliefTemperature.Reset();
        ReliefTemperatureSource.Reset();
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      // Passing -1 resets all six quantities whatever revision the record holds.
      ResetReliefLoadProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // A load may have no fluid, so it is checked before deletion. The two references are not
      // deleted here.
      if (Fluid != null)
      {
        Fluid.Delete();
      }
      MassFlow.Delete();
      MassFlowSource.Delete();
      VaporFraction.Delete();
      Phase.Delete();
      ReliefTemperature.Delete();
      ReliefTemperatureSource.Delete();
      base.BoilerplateDelete();
    }

    #endregion Methods and Functions *******************************************

    //********************************************** END ModelSpecific Boilerplate **********************************************

    //********************************************** BEGIN CustomMethods Boilerplate **********************************************
    #region Methods ******************************************************

    protected override void CustomCreateNew()
    {
      base.CustomCreateNew();
      CreateFluid();
    }

    protected override void CustomInitialize()
    {
      base.CustomInitialize();
      // Created here rather than in BoilerplateInitialize. CustomRecall and CustomDelete use it,
      // so they depend on this having run first.
      _reliefLoadCalculations = new ReliefLoadCalculationContainer(ModelRegistry, RlDataModel.ReliefLoadCalculations, this);
    }

    protected override void CustomRecall()
    {
      base.CustomRecall();
      _reliefLoadCalculations.Recall();
      // Records saved before revision 1 get their active calculation re-derived from the
      // description's calculation type. This runs after the container has been recalled, so cached
      // calculations are reused.
      if (StoredReliefLoadRevision < 1)
      {
        UpdateReliefLoadCalculation();
      }
    }

    protected override void CustomRecallFixUp()
    {
      base.CustomRecallFixUp();
      // Example: a record at revision 2 with source FromFireHeating and a valid vapor fraction has
      // the fraction cleared. The same record at revision 3, or with an empty source, keeps it.
      if (StoredReliefLoadRevision < 3 && !ReliefTemperatureSource.IsEmpty)
      {
        if ((ReliefTemperatureSource.Value.GetValueOrDefault() == Infrastructure.ReliefTemperatureSource.FromControlValveFailure
            || ReliefTemperatureSource.Value.GetValueOrDefault() == Infrastructure.ReliefTemperatureSource.FromFireHeating)
          && VaporFraction.Value.IsValid)
        {
          VaporFraction.Clear(new CalculationSpecifier());
        }
      }
    }

    protected override void CustomDelete()
    {
      ReliefLoadCalculations.Clear();
      base.CustomDelete();
    }

    #endregion Methods *****************************************************
    //********************************************** END CustomMethods Boilerplate **********************************************
  }
}
