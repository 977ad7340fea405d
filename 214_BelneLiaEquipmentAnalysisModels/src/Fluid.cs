using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// Fluid model holding the physical properties of a process fluid.
  /// </summary>
  public class Fluid : BaseModel
  {
    #region ModelRevision
    /// <summary>
    /// Model revision number
    /// </summary>
    private static int ModelRevision
    {
      get
      {
        // Bump this whenever a new version block is added to CreateFluidProcessVarsByVersionAdded
        // and ResetFluidProcessVarsByVersionAdded; the highest block is "< 4", so the revision
        // must be 4 for a model saved now to skip every upgrade block on load.
        return 4;
      }
    }
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="Fluid"/> class.
    /// </summary>
    /// <param name="modelRegistry">The <see cref="ModelRegistry"/> this model will register with.</param>
    /// <param name="dataModel">the dataModel of this model</param>
    protected Fluid(ModelRegistry modelRegistry, AcsSeFluid dataModel)
      : base(modelRegistry, dataModel)
    {
    }

    /// <summary>
    /// The typed data model of this model.
    /// </summary>
    private AcsSeFluid FDataModel
    {
      get
      {
        // The cast relies on the constructors only ever passing an AcsSeFluid to the base class.
        return (AcsSeFluid)this.DataModel;
      }
    }

    /// <summary>
    /// The revision stored in the data model.
    /// </summary>
    private int StoredFluidRevision
    {
      get
      {
        // A model saved before a given revision reports a lower number here, which drives which
        // process vars are created and reset on load.
        return this.FDataModel.StoredFluidRevision;
      }
      set
      {
        this.FDataModel.StoredFluidRevision = value;
      }
    }

    #region ProcessVars
    /// <summary>
    /// Temperature of this model.
    /// </summary>
    public ProcessTemperature Temperature { get; private set; }

    /// <summary>
    /// Pressure of this model
    /// </summary>
    public ProcessPressure Pressure { get; private set; }

    /// <summary>
    /// Mole fration of vapor.
    /// </summary>
    public ProcessFraction VaporMoleFraction { get; private set; }

    /// <summary>
    /// Mass fraction of vapor.
    /// </summary>
    public ProcessFraction VaporMassFraction { get; private set; }

    /// <summary>
    /// Vapor pressure
    /// </summary>
    public ProcessPressure VaporPressure { get; private set; }

    /// <summary>
    /// Phase of this model
    /// </summary>
    public ProcessEnum<FluidPhaseRegime> Phase { get; private set; }

    /// <summary>
    /// Molar mass of this model
    /// </summary>
    public ProcessMolarMass MolarMass { get; private set; }

    /// <summary>
    /// Specific gravity of this model
    /// </summary>
    public ProcessDouble SpecificGravity { get; private set; }

    /// <summary>
    /// Mass density of this model
    /// </summary>
    public ProcessMassDensity MassDensity { get; private set; }

    /// <summary>
    /// Dynamic viscosity of this model
    /// </summary>
    public ProcessDynamicViscosity DynamicViscosity { get; private set; }

    /// <summary>
    /// Critical pressure of this model
    /// </summary>
    public ProcessPressure CriticalPressure { get; private set; }

    /// <summary>
    /// Specific volume of vapor phase of this model.
    /// </summary>
    public ProcessSpecificVolume VaporSpecificVolume { get; private set; }

    /// <summary>
    /// Specific volume of liquid phase of this model.
    /// </summary>
    public ProcessSpecificVolume LiquidSpecificVolume { get; private set; }

    /// <summary>
    /// Specific volume of fluid of this model
    /// </summary>
    public ProcessSpecificVolume SpecificVolume { get; private set; }

    /// <summary>
    /// Enthalpy change of boiling of this model
    /// </summary>
    public ProcessSpecificEnergy LiquidMassEnthalpyOfVaporization { get; private set; }

    /// <summary>
    /// Enthalpy change of boiling of this model
    /// </summary>
    public ProcessSpecificEnergy MassEnthalpyOfVaporization { get; private set; }

    /// <summary>
    /// Constant-pressure molar heat capacity of this model
    /// </summary>
    public ProcessMolarHeatCapacity ConstantPressureMolarHeatCapacity { get; private set; }

    /// <summary>
    /// Constant-pressure specific heat capacity of this model.
    /// </summary>
    public ProcessSpecificHeatCapacity ConstantPressureSpecificHeatCapacity { get; private set; }

    /// <summary>
    /// Bubble Pressure of this model.
    /// </summary>
    public ProcessPressure BubblePressure { get; private set; }

    /// <summary>
    /// Ratio of specific heat capacities of this model.
    /// </summary>
    public ProcessFraction SpecificHeatRatio { get; private set; }

    /// <summary>
    /// Compressibility of this model.
    /// </summary>
    public ProcessDouble Compressibility { get; private set; }
    /// <summary>
    /// Vapor molar mass
    /// </summary>
    public ProcessMolarMass VaporMolarMass { get; private set; }
    /// <summary>
    /// VaporMassDensity
    /// </summary>
    public ProcessMassDensity VaporMassDensity { get; private set; }
    /// <summary>
    /// LiquidMassDensity
    /// </summary>
    public ProcessMassDensity LiquidMassDensity { get; private set; }
    /// <summary>
    /// LiquidSurfaceTension
    /// </summary>
    public ProcessSurfaceTension LiquidSurfaceTension { get; private set; }
    /// <summary>
    /// Names of various fluid components
    /// </summary>
    public ProcessStringArray ComponentNames { get; private set; }
    /// <summary>
    /// Mole fractions of various fluid components
    /// </summary>
    public ProcessDoubleArray MoleFractions { get; private set; }
    #endregion

    #region Public Methods
    /// <summary>
    /// Creates a new Fluid and initializes it
    /// </summary>
    /// <param name="adbTop">Top adb for the new model</param>
    /// <returns>the new Fluid</returns>
    public static Fluid CreateNew(IAdbTop adbTop)
    {
      AcsSeFluid dataModel = new AcsSeFluid(adbTop);
      ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
      Fluid returnValue = new Fluid(modelRegistry, dataModel);
      // Data models must exist before Initialize, because BoilerplateInitialize wraps each
      // FDataModel member in a process var.
      returnValue.CreateConstiuentDataModels();

      // The type GUID is written as a hyphenated "D" string; readers of the stored value expect
      // that format.
      dataModel.ModelTypeGuid = ModelBuilder.FluidGuid.ToString("D");
      returnValue.Initialize();
      // Stamping the current revision before the reset means a new model never passes through the
      // upgrade blocks on a later load.
      returnValue.UpdateVersionNumber();
      // Resetting after Initialize clears every process var, since the wrappers only exist once
      // Initialize has run.
      returnValue.ResetProcessVars();
      returnValue.CustomCreateNew();
      // Registration comes last so the registry only ever holds a fully built model.
      modelRegistry.RegisterNewModel(returnValue);
      return returnValue;
    }
    #endregion
    /// <summary>
    /// Recreates a previously instantiated Fluid from a previously retrieved IAdbRecord
    /// This is a method used by the framework to recover model that has been previously
    /// created.
    /// </summary>
    /// <param name="modelRegistry">the model registry where this Fluid belongs to</param>
    /// <param name="dataRecord">the model data model</param>
    /// <returns>the recovered Fluid</returns>
    public static Fluid ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      AcsSeFluid dataModel = new AcsSeFluid(dataRecord);
      // No initialization happens here; the framework's recall and fix-up steps fill the process
      // vars and upgrade older stored data afterwards.
      return new Fluid(modelRegistry, dataModel);
    }

    #region Revisioning
    /// <summary>
    /// Updates revision number
    /// </summary>
    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      // The base revision is updated first, then this class's own revision, so each level of the
      // hierarchy keeps its own counter.
      this.StoredFluidRevision = Fluid.ModelRevision;
    }
    /// <summary>
    /// Executes additional fix ups required for the model upon recalling from dataModel
    /// </summary>
    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      // Creates only the data models that were added after the stored revision, so values saved in
      // an older model are kept. For example, stored revision 2 creates LiquidMassDensity,
      // VaporMassDensity and LiquidSurfaceTension only.
      CreateFluidProcessVarsByVersionAdded(this.StoredFluidRevision);
    }

    /// <summary>
    /// Creates optional process vars by the version added
    /// </summary>
    /// <param name="storedVersion">model version</param>
    private void CreateFluidProcessVarsByVersionAdded(int storedVersion)
    {
      // The blocks are cumulative and deliberately not else-if: a revision below N runs every
      // later block too. Passing -1 runs all of them, which is how a new model gets every data
      // model. A new field needs its own "< N" block here, a matching block in the reset method,
      // and ModelRevision raised to N.
      if (storedVersion < 0)
      {
        this.FDataModel.Temperature = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.Pressure = new AcsSeProcessPressure(this.ModelRegistry.AdbTop);
        this.FDataModel.VaporMoleFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.VaporMassFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.VaporPressure = new AcsSeProcessPressure(this.ModelRegistry.AdbTop);
        this.FDataModel.Phase = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
        this.FDataModel.MolarMass = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.SpecificGravity = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
        this.FDataModel.MassDensity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.DynamicViscosity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.CriticalPressure = new AcsSeProcessPressure(this.ModelRegistry.AdbTop);
        this.FDataModel.VaporSpecificVolume = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.LiquidSpecificVolume = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.SpecificVolume = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.LiquidMassEnthalpyOfVaporization = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.MassEnthalpyOfVaporization = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.ConstantPressureMolarHeatCapacity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.ConstantPressureSpecificHeatCapacity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.BubblePressure = new AcsSeProcessPressure(this.ModelRegistry.AdbTop);
        this.FDataModel.SpecificHeatRatio = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.Compressibility = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
      }

      // VaporMolarMass was added at revision 1, so models stored at revision 0 lack it.
      if (storedVersion < 1)
      {
        this.FDataModel.VaporMolarMass = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
      }
      if (storedVersion < 2)
      {
        // Both arrays were added together at revision 2; MoleFractions is presumably indexed in
        // step with ComponentNames.
        this.FDataModel.ComponentNames = new AcsSeProcessStringArray(this.ModelRegistry.AdbTop);
        this.FDataModel.MoleFractions = new AcsSeProcessDoubleArray(this.ModelRegistry.AdbTop);
      }
      if (storedVersion < 3)
      {
        this.FDataModel.LiquidMassDensity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
      }
      if (storedVersion < 4)
      {
        this.FDataModel.VaporMassDensity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.FDataModel.LiquidSurfaceTension = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
      }
    }
    #endregion

    #region Boilerplate Initialization
    /// <summary>
    /// Creates the constituent data models.
    /// </summary>
    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();
      // -1 is below every revision threshold, so every data model is created.
      CreateFluidProcessVarsByVersionAdded(-1);
    }

    /// <summary>
    /// Performs the initialization on any class specific ProcessVars and ChildModels.
    /// </summary>
    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      // Each GUID identifies its process var and must never change or be reused, or saved data no
      // longer matches its property. All members must already exist in FDataModel, which
      // CreateConstiuentDataModels or the fix-up guarantees.
      this.Temperature = new ProcessTemperature(this, this.FDataModel.Temperature, Guid.ParseExact("29c8054b-032a-4942-be52-bad5addcb9ec", "D"), null);
      this.Pressure = new ProcessPressure(this, this.FDataModel.Pressure, Guid.ParseExact("5c2a8ff6-33c2-4cde-8be1-b3762e8cad85", "D"), null);
      this.VaporMoleFraction = new ProcessFraction(this, this.FDataModel.VaporMoleFraction, Guid.ParseExact("982b03bb-4752-4433-a315-fdc149e004c4", "D"), null);
      this.VaporMassFraction = new ProcessFraction(this, this.FDataModel.VaporMassFraction, Guid.ParseExact("66d9e51c-6d32-430b-bfdd-fde853b23082", "D"), null);
      this.VaporPressure = new ProcessPressure(this, this.FDataModel.VaporPressure, Guid.ParseExact("534CC62B-01C2-42CB-8BE3-A15D675E31C2", "D"), null);
      this.Phase = new ProcessEnum<FluidPhaseRegime>(this, this.FDataModel.Phase, Guid.ParseExact("a012e99d-cd23-47cf-812d-216070f8e1c0", "D"), null, null);
      this.MolarMass = new ProcessMolarMass(this, this.FDataModel.MolarMass, Guid.ParseExact("f073da2d-50c0-4fb6-916b-1570d4c3fb0d", "D"), null);
      this.SpecificGravity = new ProcessDouble(this, this.FDataModel.SpecificGravity, Guid.ParseExact("9f1bd993-6370-4d39-a562-affdb9cdc408", "D"), null);
      this.MassDensity = new ProcessMassDensity(this, this.FDataModel.MassDensity, Guid.ParseExact("1a026da7-4257-4d4f-8461-b5d200972645", "D"), null);
      this.DynamicViscosity = new ProcessDynamicViscosity(this, this.FDataModel.DynamicViscosity, Guid.ParseExact("8fca6a1b-b380-4cfc-869f-660de5f3c317", "D"), null);
      this.CriticalPressure = new ProcessPressure(this, this.FDataModel.CriticalPressure, Guid.ParseExact("3674c50f-49c4-4455-8c4c-fa7b4d269dc9", "D"), null);
      this.VaporSpecificVolume = new ProcessSpecificVolume(this, this.FDataModel.VaporSpecificVolume, Guid.ParseExact("00f6993e-fa52-4767-9333-e9228a0131af", "D"), null);
      this.LiquidSpecificVolume = new ProcessSpecificVolume(this, this.FDataModel.LiquidSpecificVolume, Guid.ParseExact("dd1275b0-9e1b-4d8c-8420-a57035cdc6db", "D"), null);
      this.SpecificVolume = new ProcessSpecificVolume(this, this.FDataModel.SpecificVolume, Guid.ParseExact("ac0dce74-8ec6-41c5-b324-ce1a4bc35dae", "D"), null);
      this.LiquidMassEnthalpyOfVaporization = new ProcessSpecificEnergy(this, this.FDataModel.LiquidMassEnthalpyOfVaporization, Guid.ParseExact("0ba0db4f-079b-4dd3-bfa8-632747bc99b2", "D"), null);
      this.MassEnthalpyOfVaporization = new ProcessSpecificEnergy(this, this.FDataModel.MassEnthalpyOfVaporization, Guid.ParseExact("277cedcd-9463-41d0-94fb-ecad6ffdb3f7", "D"), null);
      this.ConstantPressureMolarHeatCapacity = new ProcessMolarHeatCapacity(this, this.FDataModel.ConstantPressureMolarHeatCapacity, Guid.ParseExact("d44eadab-4f8b-46a3-bcaf-f8b0aa32300c", "D"), null);
      this.ConstantPressureSpecificHeatCapacity = new ProcessSpecificHeatCapacity(this, this.FDataModel.ConstantPressureSpecificHeatCapacity, Guid.ParseExact("1CB87B69-9B2D-482D-8E88-3A48F6ED9CA1", "D"), null);
      this.BubblePressure = new ProcessPressure(this, this.FDataModel.BubblePressure, Guid.ParseExact("d69d6336-7dc4-475c-8e2d-0fa61dd199d9", "D"), null);
      this.SpecificHeatRatio = new ProcessFraction(this, this.FDataModel.SpecificHeatRatio, Guid.ParseExact("15322E9C-E553-4729-9212-0EDEFF300777", "D"), null);
      this.Compressibility = new ProcessDouble(this, this.FDataModel.Compressibility, Guid.ParseExact("3A9382A5-F18E-4184-B3D9-44374E3B9D9E", "D"), null);
      this.VaporMolarMass = new ProcessMolarMass(this, this.FDataModel.VaporMolarMass, Guid.ParseExact("7B5C8006-7E8C-481F-A668-114258F141BE", "D"), null);
      this.VaporMassDensity = new ProcessMassDensity(this, this.FDataModel.VaporMassDensity, Guid.ParseExact("ECE18D1D-2F1F-47BC-9758-E343B4F546A6", "D"), null);
      this.LiquidMassDensity = new ProcessMassDensity(this, this.FDataModel.LiquidMassDensity, Guid.ParseExact("1D656D26-EDB3-4EC1-A2B2-9C033CA50826", "D"), null);
      this.LiquidSurfaceTension = new ProcessSurfaceTension(this, this.FDataModel.LiquidSurfaceTension, Guid.ParseExact("2E1E8EFB-EB03-4A4E-9481-F56895814BF3", "D"), null);
      // The array vars take no default value argument, unlike the scalar ones.
      this.ComponentNames = new ProcessStringArray(this, this.FDataModel.ComponentNames, Guid.ParseExact("D8AD7115-CE47-40FD-87BB-D287B2EB273A", "D"));
      this.MoleFractions = new ProcessDoubleArray(this, this.FDataModel.MoleFractions, Guid.ParseExact("BBCB3D22-5A80-4EAD-941F-936957031BC7", "D"));
    }
    #endregion

    #region Boilerplate Recall
    /// <summary>
    /// Performs the recalling on any class specific ProcessVars and ChildModels.
    /// </summary>
    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
    }

    /// <summary>
    /// Executes additional fix ups required for the model upon recalling from dataModel
    /// </summary>
    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();
      // Resets only the vars that were just created for an older stored revision, giving them a
      // defined starting state; vars that were already stored keep their recalled values.
      ResetFluidProcessVarsByVersionAdded(this.StoredFluidRevision);
    }
    #endregion

    #region Reset Results
    /// <summary>
    /// Resets Fluid process vars by the version added
    /// </summary>
    /// <param name="storedVersion">model version</param>
    private void ResetFluidProcessVarsByVersionAdded(int storedVersion)
    {
        // These blocks mirror the creation blocks one for one; a var created at a revision must be
        // reset under the same threshold.
        if (storedVersion < 0)
        {
            this.Temperature.Reset(null);
            this.Pressure.Reset(null);
            this.VaporMoleFraction.Reset(null);
            this.VaporMassFraction.Reset(null);
            this.VaporPressure.Reset(null);
            this.Phase.Reset(null);
            this.MolarMass.Reset(null);
            this.SpecificGravity.Reset(null);
            this.MassDensity.Reset(null);
            this.DynamicViscosity.Reset(null);
            this.CriticalPressure.Reset(null);
            this.VaporSpecificVolume.Reset(null);
            this.LiquidSpecificVolume.Reset(null);
            this.SpecificVolume.Reset(null);
            this.LiquidMassEnthalpyOfVaporization.Reset(null);
            this.MassEnthalpyOfVaporization.Reset(null);
            this.ConstantPressureMolarHeatCapacity.Reset(null);
            this.ConstantPressureSpecificHeatCapacity.Reset(null);
            this.BubblePressure.Reset(null);
            this.SpecificHeatRatio.Reset(null);
            this.Compressibility.Reset(null);
        }

        if (storedVersion < 1)
        {
            this.VaporMolarMass.Reset(null);
        }
        if (storedVersion < 2)
        {
            this.ComponentNames.Reset(null);
            this.MoleFractions.Reset(null);
        }
        if (storedVersion < 3)
        {
            this.LiquidMassDensity.Reset(null);
        }
        if (storedVersion < 4)
        {
            this.VaporMassDensity.Reset(null);
            this.LiquidSurfaceTension.Reset(null);
        }
    }

    /// <summary>
    /// Performs the reset results on any class specific ProcessVars and ChildModels
    /// </summary>
    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      // -1 runs every reset block, clearing all fluid results.
      ResetFluidProcessVarsByVersionAdded(-1);
    }
    #endregion

    #region Boilerplate Delete
    /// <summary>
    /// Performs the extra delete actions for this class
    /// </summary>
    protected override void BoilerplateDelete()
    {
      // Every process var is deleted before the base, so the base delete runs after this class's
      // own stored data is gone. A new property must be added to this list too.
      this.Temperature.Delete();
      this.Pressure.Delete();
      this.VaporMoleFraction.Delete();
      this.VaporMassFraction.Delete();
      this.VaporPressure.Delete();
      this.Phase.Delete();
      this.MolarMass.Delete();
      this.SpecificGravity.Delete();
      this.MassDensity.Delete();
      this.DynamicViscosity.Delete();
      this.CriticalPressure.Delete();
      this.VaporSpecificVolume.Delete();
      this.LiquidSpecificVolume.Delete();
      this.SpecificVolume.Delete();
      this.LiquidMassEnthalpyOfVaporization.Delete();
      this.MassEnthalpyOfVaporization.Delete();
      this.ConstantPressureMolarHeatCapacity.Delete();
      this.ConstantPressureSpecificHeatCapacity.Delete();
      this.BubblePressure.Delete();
      this.SpecificHeatRatio.Delete();
      this.Compressibility.Delete();
      this.VaporMolarMass.Delete();
      this.VaporMassDensity.Delete();
      this.LiquidMassDensity.Delete();
      this.LiquidSurfaceTension.Delete();
      this.ComponentNames.Delete();
      this.MoleFractions.Delete();
      base.BoilerplateDelete();
    }

    #endregion
  }
}
