using System;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Interfaces;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// Owns one line rating per sizing method plus references to its pipe line, the selected rating
  /// and the relief device. Its parent is always treated as a ReliefScenario.
  /// </summary>
  public class PipeLineConstraintsDefinition : BaseModel
  {
    private MockedKeyChildRefDict<LineSizingMethod, LineRating, AcsSeLineRating> _allLineRatings;
    private PipeLineReference _pipeLine;
    private LineRatingReference _lineRating;
    private ReliefDeviceReference _reliefDevice;

    /// <summary>
    /// Gets the <see cref="ReliefScenario"/> to which this definition belongs.
    /// </summary>
    public ReliefScenario ReliefScenario
    {
      get
      {
        return (ReliefScenario)Parent;
      }
    }

    /// <summary>
    /// Gets a dictionary containing the <see cref="LineRating"/> objects that can be used by the line this definition refers to.
    /// </summary>
    public IDictionary<LineSizingMethod, LineRating> AllLineRatings
    {
      get
      {
        return _allLineRatings;
      }
    }

    /// <summary>
    /// Initializes new and transient properties
    /// </summary>
    protected override void CustomInitialize()
    {
        base.CustomInitialize();
        // Keys each owned rating by its own LineSizingMethod, so at most one rating per method is
        // kept and switching methods does not discard ratings already made.
        _allLineRatings = new MockedKeyChildRefDict<LineSizingMethod, LineRating, AcsSeLineRating>(ModelRegistry, PlcdDataModel.AllLineRatings, this, lr => lr.LineSizingMethod);
    }

    /// <summary>
    /// Recalls new and transient properties
    /// </summary>
    protected override void CustomRecall()
    {
        base.CustomRecall();
        // The dictionary has to be recalled before the migration below indexes into it.
        _allLineRatings.Recall();
        // migrate from the old single-LineRating system.
        if (StoredPipeLineConstraintsDefinitionRevision < 1 && ReliefScenario != null)
        {
            // With no sizing method chosen, the old file had nothing to select, so LineRating
            // stays as stored.
            if (ReliefScenario.LineSizingCalculationMethod.Value.HasValue)
            {
                // The indexer throws if no rating exists for the method, so this relies on old
                // files already holding a rating for the chosen method.
                LineRating = AllLineRatings[ReliefScenario.LineSizingCalculationMethod.Value.Value];
            }
        }
    }

    /// <summary>
    /// Deletes new and transient properties
    /// </summary>
    protected override void CustomDelete()
    {
        base.CustomDelete();
        _allLineRatings.Clear();
    }

    /// <summary>
    /// Gets the current LineRating, creating one if necessary.
    /// </summary>
    /// <returns></returns>
    public LineRating GetOrCreateLineRating()
    {
      LineRating lineRating = null;
      // With no sizing method set, lineRating stays null and the current LineRating is cleared
      // below.
      if (ReliefScenario.LineSizingCalculationMethod.Value.HasValue)
      {
        if (!this.AllLineRatings.TryGetValue(ReliefScenario.LineSizingCalculationMethod.Value.Value, out lineRating))
        {
          lineRating = CreateLineRating();
        }
      }
      // Assigning only on change avoids needless reference updates, since each set releases the
      // old target and claims the new one.
      if (this.LineRating != lineRating)
      {
        this.LineRating = lineRating;
      }
      return lineRating;
    }

    /// <summary>
    /// Creates a new LineRating object matching the current LineSizingCalculationMethod and stores it on the PLCD.
    /// </summary>
    /// <returns></returns>
    protected LineRating CreateLineRating()
    {
      LineRating lineRating;
      // Returns null rather than throwing when no method is chosen. Callers must handle a null
      // rating.
      if (!ReliefScenario.LineSizingCalculationMethod.Value.HasValue)
      {
        return null;
      }
      switch (ReliefScenario.LineSizingCalculationMethod.Value.Value)
      {
        case LineSizingMethod.SinglePhase:
          lineRating = SinglePhaseLineRating.CreateNew(AdbTop);
          break;
        case LineSizingMethod.Homogeneous:
          lineRating = HomogeneousLineRating.CreateNew(AdbTop);
          break;
        case LineSizingMethod.OmegaMethod:
          lineRating = OmegaMethodLineRating.CreateNew(AdbTop);
          break;
        case LineSizingMethod.Rigorous:
          lineRating = RigorousLineRating.CreateNew(AdbTop);
          break;
        default:
          // Any new LineSizingMethod value needs its own case here, or creating a rating for it
          // throws.
          throw new NotImplementedException(string.Format("I don't know how to make a LineRating object for a LineSizingCalculationMethod value of {0}", ReliefScenario.LineSizingCalculationMethod.Value));
      }
      // Adding it under its method key makes the next GetOrCreateLineRating find it instead of
      // creating another.
      _allLineRatings.Add(lineRating);
      return lineRating;
    }

    /// <summary>
    /// Sets the pipe line this definition refers to and takes over its relief device.
    /// </summary>
    /// <param name="pipeLine"></param>
    internal void InitializePipeLine(PipeLine pipeLine)
    {
      // The pipe line must be set first because the next line reads its relief device through it.
      _pipeLine.Value = pipeLine;
      // We initially get the ReliefDevice from the pipe and drive the ReliefDevice from this class from now on.
      ReliefDevice = PipeLine.ReliefDevice;
    }

    /// <summary>
    /// Migrates data stored by older revisions of this object.
    /// </summary>
    protected override void CustomRecallFixUp()
    {
      base.CustomRecallFixUp();
      // A definition recalled without a parent is deleted, and the migration below is skipped
      // because it reads ReliefScenario.
      if (Parent == null)
      {
        Delete();
        return;
      }
      // old files stored the relief device on the PipeLine, need to migrate that to here
      if (StoredPipeLineConstraintsDefinitionRevision < 2)
      {
        // Null when no pipe line is stored, which clears the relief device.
        ReliefDevice = _pipeLine?.Value?.ReliefDevice;
      }
      //expand #115635/#139298/#131066: need to look at what type of line rating was used in order to find out if this line is a calculated key line or not
      if (StoredPipeLineConstraintsDefinitionRevision < 3)
      {
        //special case: treat new PCV key lines as calculated key lines, even thought at this point they may not have a line rating yet, due to the order in which reliefscenario assigns these values
        if (ReliefScenario == ReliefScenario.PressureProtectionRequirement.BindingOrificeScenario)
        {
          // For the binding orifice scenario this runs even while LineRating may still be null,
          // because the scenario assigns the rating later.
          IsRatingCalculated.Specify(true, new UserSpecifier());
        }
        else if (LineRating == null)
        {
          IsRatingCalculated.Specify(false, new UserSpecifier());
        }
        else
        {
          RigorousLineRating rigorous;
          HomogeneousLineRating homogeneous;
          SinglePhaseLineRating singlePhase;
          OmegaMethodLineRating omega;

          // Each rating type counts as calculated only when its key output is specified and not
          // empty. Omega uses the outlet maximum equivalent length and the others the outlet
          // pressure drop. A rating of any other type leaves the flag as reset.
          if ((rigorous = LineRating as RigorousLineRating) != null)
          {
            IsRatingCalculated.Specify(rigorous.OutletPressureDrop.HasBeenSpecified && !rigorous.OutletPressureDrop.IsEmpty, new UserSpecifier());
          }
          else if ((homogeneous = LineRating as HomogeneousLineRating) != null)
          {
            IsRatingCalculated.Specify(homogeneous.OutletPressureDrop.HasBeenSpecified && !homogeneous.OutletPressureDrop.IsEmpty, new UserSpecifier());
          }
          else if ((singlePhase = LineRating as SinglePhaseLineRating) != null)
          {
            IsRatingCalculated.Specify(singlePhase.OutletPressureDrop.HasBeenSpecified && !singlePhase.OutletPressureDrop.IsEmpty, new UserSpecifier());
          }
          else if ((omega = LineRating as OmegaMethodLineRating) != null)
          {
            IsRatingCalculated.Specify(omega.OutletMaxEquivalentLength.HasBeenSpecified && !omega.OutletMaxEquivalentLength.IsEmpty, new UserSpecifier());
          }
        }
      }
    }

    /// <summary>
    /// This function has to be called by the calculation code when a new LineRating is set on RigorousLineRatingCalculation. It checks the current state of this definition's
    /// <see cref="LineRating"/> and sets the DefineFromElements setting on the inlet and outlet pipes of its PipeLine accordingly.
    /// </summary>
    public void UpdatePipeLineRatingModeSetting()
    {
      // Does nothing until both a rating and a pipe line are set, so the pipe settings keep their
      // previous values.
      if (LineRating == null || PipeLine == null)
      {
        return;
      }
      RigorousLineRating rigorousLineRating;
      if ((rigorousLineRating = LineRating as RigorousLineRating) != null)
      {
        // An unset InRatingMode is treated as false.
        if (rigorousLineRating.InRatingMode.Value ?? false)
        {
          PipeLine.InletPipe.DefineFromElements.Specify(true, new CalculationSpecifier());
          PipeLine.OutletPipe.DefineFromElements.Specify(true, new CalculationSpecifier());
        }
        else
        {
          PipeLine.InletPipe.DefineFromElements.Specify(false, new CalculationSpecifier());
          PipeLine.OutletPipe.DefineFromElements.Specify(false, new CalculationSpecifier());
        }
      }
      else
      {
        // Only a rigorous rating in rating mode defines the pipes from elements. Every other
        // rating type turns it off.
        PipeLine.InletPipe.DefineFromElements.Specify(false, new CalculationSpecifier());
        PipeLine.OutletPipe.DefineFromElements.Specify(false, new CalculationSpecifier());
      }
    }

    protected PipeLineConstraintsDefinition(ModelRegistry modelRegistry, AcsSePipeLineConstraintsDefinition dataModel)
        : base(modelRegistry, dataModel)
    {
    }

    /// <summary>
    /// Bump this whenever a migration step is added. It is written on creation and compared with
    /// the stored revision on recall.
    /// </summary>
    private static int ModelRevision
    {
      get
      {
        return 3;
      }
    }

    private AcsSePipeLineConstraintsDefinition PlcdDataModel
    {
      get
      {
        return (AcsSePipeLineConstraintsDefinition)DataModel;
      }
    }

    private int StoredPipeLineConstraintsDefinitionRevision
    {
      get
      {
        return PlcdDataModel.StoredPipeLineConstraintsDefinitionRevision;
      }
      set
      {
        PlcdDataModel.StoredPipeLineConstraintsDefinitionRevision = value;
      }
    }

    public ProcessEnum<LineRatingFlowSpec> LineRatingFlowSpec { get; private set; }

    public ProcessMassFlow UpratedFlow { get; private set; }

    public ProcessBool IsRatingCalculated { get; private set; }

    public PipeLine PipeLine
    {
      get
      {
        return _pipeLine.Value;
      }
      private set
      {
        _pipeLine.Value = value;
      }
    }

    public LineRating LineRating
    {
      get
      {
        return _lineRating.Value;
      }
      private set
      {
        _lineRating.Value = value;
      }
    }

    public ReliefDevice ReliefDevice
    {
      get
      {
        return _reliefDevice.Value;
      }
      private set
      {
        _reliefDevice.Value = value;
      }
    }

    public static PipeLineConstraintsDefinition CreateNew(IAdbTop adbTop)
    {
      var dataModel = new AcsSePipeLineConstraintsDefinition(adbTop);
      ModelRegistry registry = ModelRegistry.GetModelRegistry(adbTop);
      var model = new PipeLineConstraintsDefinition(registry, dataModel);
      // The constituent data models must exist before Initialize builds process variables over
      // them, and the type GUID lets ModelBuilder recall this object later.
      model.CreateConstiuentDataModels();
      dataModel.ModelTypeGuid = ModelBuilder.PipeLineConstraintsDefinitionGuid.ToString("D");
      model.Initialize();
      // New objects store the current revision, so none of the revision-based migrations run for
      // them on later recall.
      model.UpdateVersionNumber();
      model.ResetProcessVars();
      model.CustomCreateNew();
      registry.RegisterNewModel(model);
      return model;
    }

    public static PipeLineConstraintsDefinition ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      var dataModel = new AcsSePipeLineConstraintsDefinition(dataRecord);
      return new PipeLineConstraintsDefinition(modelRegistry, dataModel);
    }

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      StoredPipeLineConstraintsDefinitionRevision = ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();
      CreatePipeLineConstraintsDefinitionProcessVarsByVersionAdded(StoredPipeLineConstraintsDefinitionRevision);
    }

    private void CreatePipeLineConstraintsDefinitionProcessVarsByVersionAdded(int storedVersion)
    {
      // Passing -1 creates every variable, as done for new objects. A stored revision creates only
      // those added after it, for example revision 2 gets only IsRatingCalculated.
      if (storedVersion < 0)
      {
        PlcdDataModel.LineRatingFlowSpec = new AcsSeProcessInt(ModelRegistry.AdbTop);
        PlcdDataModel.UpratedFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
      }
      if (storedVersion < 3)
      {
        PlcdDataModel.IsRatingCalculated = new AcsSeProcessBool(ModelRegistry.AdbTop);
      }
    }

    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();
      // -1 is below every revision check, so a new object gets all its process variables.
      CreatePipeLineConstraintsDefinitionProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();
      LineRatingFlowSpec = new ProcessEnum<LineRatingFlowSpec>(this, PlcdDataModel.LineRatingFlowSpec, Guid.ParseExact("89660385-28F9-4D21-BE9D-B341E2CDB7AD", "D"), ModelRegistry.DefaultValueDefiner.PipeLineConstraintsDefinition_LineRatingFlowSpec, null);
      UpratedFlow = new ProcessMassFlow(this, PlcdDataModel.UpratedFlow, Guid.ParseExact("5E1E36C2-61EF-4789-89E3-7313A5689EBB", "D"), null);
      IsRatingCalculated = new ProcessBool(this, PlcdDataModel.IsRatingCalculated, Guid.ParseExact("1150EC6B-EAA4-4C8C-9EE8-99ABD058A30A", "D"), ModelRegistry.DefaultValueDefiner.PipeLineConstraintsDefinition_IsRatingCalculated);
      _pipeLine = new PipeLineReference(this, () => PlcdDataModel.PipeLine, dm => PlcdDataModel.PipeLine = dm);
      _lineRating = new LineRatingReference(this, () => PlcdDataModel.LineRating, dm => PlcdDataModel.LineRating = dm);
      _reliefDevice = new ReliefDeviceReference(this, () => PlcdDataModel.ReliefDevice, dm => PlcdDataModel.ReliefDevice = dm);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
      _pipeLine.Recall();
      _lineRating.Recall();
      _reliefDevice.Recall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();
      ResetPipeLineConstraintsDefinitionProcessVarsByVersionAdded(StoredPipeLineConstraintsDefinitionRevision);
    }

    /// <summary>
    /// Mirrors the creation method so that variables created for an old revision also start from
    /// their reset values.
    /// </summary>
    private void ResetPipeLineConstraintsDefinitionProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0)
      {
        LineRatingFlowSpec.Reset(null);
        UpratedFlow.Reset(null);
      }
      if (storedVersion < 3)
      {
        IsRatingCalculated.Reset(null);
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();
      ResetPipeLineConstraintsDefinitionProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // The process variables are deleted before the base data is deleted.
      LineRatingFlowSpec.Delete();
      UpratedFlow.Delete();
      IsRatingCalculated.Delete();
      base.BoilerplateDelete();
    }
  }
}
