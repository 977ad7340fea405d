using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// Line rating
  /// </summary>
  public abstract class LineRating : BaseModel
  {
    /// <summary>
    /// LineSizingMethod
    /// </summary>
    public abstract LineSizingMethod LineSizingMethod { get; }

    #region ModelRevision
    /// <summary>
    /// Model revision number
    /// </summary>
    private static int ModelRevision
    {
      get
      {
        // Zero means no upgrade blocks exist beyond the initial "< 0" set. Raise this when adding
        // a "< 1" block to both the create and reset methods.
        return 0;
      }
    }
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="LineRating"/> class.
    /// </summary>
    /// <param name="modelRegistry">The <see cref="ModelRegistry"/> this model will register with.</param>
    /// <param name="dataModel">The <see cref="AcsSeLineRating"/> data model for this instance.</param>
    protected LineRating(ModelRegistry modelRegistry, AcsSeLineRating dataModel)
      : base(modelRegistry, dataModel)
    {
    }

    /// <summary>
    /// The typed data model of this model.
    /// </summary>
    private AcsSeLineRating LrDataModel
    {
      get
      {
        // The cast relies on the constructor only ever receiving an AcsSeLineRating.
        return (AcsSeLineRating)this.DataModel;
      }
    }

    /// <summary>
    /// The revision stored in the data model.
    /// </summary>
    private int StoredLineRatingRevision
    {
      get
      {
        return this.LrDataModel.StoredLineRatingRevision;
      }
      set
      {
        this.LrDataModel.StoredLineRatingRevision = value;
      }
    }

    #region ProcessVars
    /// <summary>
    /// Pressure drop
    /// </summary>
    public ProcessPressureDifference PressureDrop { get; private set; }
    /// <summary>
    /// Inlet max pressure drop
    /// </summary>
    public ProcessPressureDifference InletMaxPressureDrop { get; private set; }
    /// <summary>
    /// (Inlet) MaxPressureDropFraction
    /// </summary>
    public ProcessFraction InletMaxPressureDropFraction { get; private set; }
    /// <summary>
    /// Output max pressure drop
    /// </summary>
    public ProcessPressureDifference OutletMaxPressureDrop { get; private set; }
    /// <summary>
    /// Exit Velocity
    /// </summary>
    public ProcessVelocity ExitVelocity { get; private set; }
    #endregion



    #region Revisioning
    /// <summary>
    /// Updates revision number
    /// </summary>
    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      // This revision is stored apart from the revisions of subclasses and of the base class.
      this.StoredLineRatingRevision = LineRating.ModelRevision;
    }
    /// <summary>
    /// Executes additional fix ups required for the model upon recalling from dataModel
    /// </summary>
    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      // With ModelRevision at 0, only a stored revision below 0 creates anything here.
      CreateLineRatingProcessVarsByVersionAdded(this.StoredLineRatingRevision);
    }

    /// <summary>
    /// Creates the common process Vars but recalls their processVarData so optional process vars are retained
    /// </summary>
    /// <param name="storedVersion">The model's stored version.</param>
    private void CreateLineRatingProcessVarsByVersionAdded(int storedVersion)
    {
      // The block only runs for -1, which covers new models; a saved model at revision 0 already
      // has all five data models.
      if (storedVersion < 0)
      {
        this.LrDataModel.PressureDrop = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.LrDataModel.InletMaxPressureDrop = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.LrDataModel.InletMaxPressureDropFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.LrDataModel.OutletMaxPressureDrop = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
        this.LrDataModel.ExitVelocity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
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
      CreateLineRatingProcessVarsByVersionAdded(-1);
    }

    /// <summary>
    /// Performs the initialization on any class specific ProcessVars and ChildModels.
    /// </summary>
    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      this.PressureDrop = new ProcessPressureDifference(this, this.LrDataModel.PressureDrop, Guid.ParseExact("55b6bb1c-2aa9-4521-aa7b-7daf9b475192", "D"), null);
      // Unlike PressureDrop and ExitVelocity, these three limits take their defaults from the
      // registry's DefaultValueDefiner.
      this.InletMaxPressureDrop = new ProcessPressureDifference(this, this.LrDataModel.InletMaxPressureDrop, Guid.ParseExact("03161442-dd39-487a-b568-9047653ebddb", "D"), this.ModelRegistry.DefaultValueDefiner.LineRating_InletMaxPressureDrop);
      this.InletMaxPressureDropFraction = new ProcessFraction(this, this.LrDataModel.InletMaxPressureDropFraction, Guid.ParseExact("57472588-7FED-4E65-8FB9-FC3915D14E45", "D"), this.ModelRegistry.DefaultValueDefiner.LineRating_InletMaxPressureDropFraction);
      this.OutletMaxPressureDrop = new ProcessPressureDifference(this, this.LrDataModel.OutletMaxPressureDrop, Guid.ParseExact("57b922ce-8d72-4049-b096-4aac880964b3", "D"), this.ModelRegistry.DefaultValueDefiner.LineRating_OutletMaxPressureDrop);
      this.ExitVelocity = new ProcessVelocity(this, this.LrDataModel.ExitVelocity, Guid.ParseExact("1281b4ef-00ee-48c5-bd4d-e0868df495e7", "D"), null);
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
      // Resets only the vars added after the stored revision; at revision 0 nothing is reset, so
      // recalled values are kept.
      ResetLineRatingProcessVarsByVersionAdded(this.StoredLineRatingRevision);
    }
    #endregion

    #region Reset Results
    /// <summary>
    /// Resets the common LineRating process vars but recalls their processVarData so optional process vars are retained
    /// </summary>
    /// <param name="storedVersion">the model version</param>
    private void ResetLineRatingProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0)
      {
        this.PressureDrop.Reset(null);
        this.InletMaxPressureDrop.Reset(null);
        this.InletMaxPressureDropFraction.Reset(null);
        this.OutletMaxPressureDrop.Reset(null);
        this.ExitVelocity.Reset(null);
      }
    }

    /// <summary>
    /// Performs the reset results on any class specific ProcessVars and ChildModels
    /// </summary>
    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      // -1 runs every reset block, clearing all line rating results, including the limits with
      // their defaults.
      ResetLineRatingProcessVarsByVersionAdded(-1);
    }
    #endregion

    #region Boilerplate Delete
    /// <summary>
    /// Performs the extra delete actions for this class
    /// </summary>
    protected override void BoilerplateDelete()
    {
      this.PressureDrop.Delete();
      this.InletMaxPressureDrop.Delete();
      this.InletMaxPressureDropFraction.Delete();
      this.OutletMaxPressureDrop.Delete();
      this.ExitVelocity.Delete();
      // The base is deleted last, after the process vars that belong to this class.
      base.BoilerplateDelete();
    }

    #endregion

    /// <summary>
    /// (Parent) PipeLineConstraintsDefinition
    /// </summary>
    public PipeLineConstraintsDefinition PipeLineConstraintsDefinition
    {
      get
      {
        // The cast throws if the parent is not a PipeLineConstraintsDefinition, so a LineRating
        // must only be created under one.
        return (PipeLineConstraintsDefinition)this.Parent;
      }
    }

    /// <summary>
    /// ReliefScenario
    /// </summary>
    public ReliefScenario ReliefScenario
    {
      get
      {
        // This goes through the parent, so it fails if the parent is not set.
        return this.PipeLineConstraintsDefinition.ReliefScenario;
      }
    }

    /// <summary>
    /// (ReliefScenario) PipeLine
    /// </summary>
    public PipeLine PipeLine
    {
      get
      {
        return this.PipeLineConstraintsDefinition.PipeLine;
      }
    }
  }
}
