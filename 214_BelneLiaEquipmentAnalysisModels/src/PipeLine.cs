/*
 * Models a pipe line owned by a ReliefDevice parent. It holds references to an inlet and an outlet
 * Pipe and one Name process variable stored in an AcsSePipeLine record. CreateNew follows the same
 * creation sequence as Pipe.CreateNew but makes no pipes. CreatePipes asks the parent's
 * PressureProtectionRequirement for both pipes, records the relief device as their owner and
 * attaches outlet-pipe defaults to the outlet. CustomRecall repeats the owner and outlet-default
 * steps for pipes loaded from storage. Creation and reset of Name are gated on
 * StoredPipeLineRevision as in Pipe.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
  public class PipeLine : BaseModel
  {
    private PipeReference _inletPipe;
    private PipeReference _outletPipe;

    /// <summary>
    /// This constructor shall be used for all instantiation.
    /// To create a new Model, call CreateNew.
    /// </summary>
    protected PipeLine(ModelRegistry modelRegistry, AcsSePipeLine dataModel) : base(modelRegistry, dataModel)
    {
    }

    /// <summary>
    /// This version number is unrelated to version numbers stored in the AcDat file.
    /// Built-in persistent variable type PipeLineRevision stores the version number from the AcDat file.
    /// This version number here is evaluated at runtime and help implement fixups necessary for new versions.
    /// </summary>
    private static int ModelRevision { get { return 0; } }

    /// <summary>
    /// The cast holds because both factory methods wrap an AcsSePipeLine.
    /// </summary>
    private AcsSePipeLine PlDataModel { get { return (AcsSePipeLine)DataModel; } }

    private int StoredPipeLineRevision
    {
      get { return PlDataModel.StoredPipeLineRevision; }
      set { PlDataModel.StoredPipeLineRevision = value; }
    }

    // Persistent Process Variables
    /// <summary>
    /// Not currently used
    /// </summary>
    public ProcessString Name { get; private set; }

    // Member Properties

    public Pipe InletPipe
    {
      get { return _inletPipe.Value; }
      protected set { _inletPipe.Value = value; }
    }

    public Pipe OutletPipe
    {
      get { return _outletPipe.Value; }
      protected set { _outletPipe.Value = value; }
    }

    static public PipeLine CreateNew(IAdbTop adbTop)
    {
      AcsSePipeLine dataModel = new AcsSePipeLine(adbTop);

      ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

      PipeLine pipeLine = new PipeLine(modelRegistry, dataModel);
      // The Name record must exist before Initialize wraps it in BoilerplateInitialize.
      pipeLine.CreateConstiuentDataModels();

      dataModel.ModelTypeGuid = ModelBuilder.PipeLineGuid.ToString("D");

      pipeLine.Initialize();
      pipeLine.UpdateVersionNumber();
      pipeLine.ResetProcessVars();
      pipeLine.CustomCreateNew();

      modelRegistry.RegisterNewModel(pipeLine);

      return pipeLine;
    }

    static public PipeLine ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      AcsSePipeLine dataModel = new AcsSePipeLine(dataRecord);

      return new PipeLine(modelRegistry, dataModel);
    }

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      StoredPipeLineRevision = PipeLine.ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();

      CreatePipeLineProcessVarsByVersionAdded(StoredPipeLineRevision);
    }

    private void CreatePipeLineProcessVarsByVersionAdded(int storedVersion)
    {
      // With ModelRevision at 0, only a stored revision below 0, such as the -1 used for new
      // models, creates the Name record.
      if (storedVersion < 0)
      {
        PlDataModel.Name = new AcsSeProcessString(ModelRegistry.AdbTop);
      }
    }

    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();

      CreatePipeLineProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();

      Name = new ProcessString(this, PlDataModel.Name, Guid.ParseExact("817e9a89-f69e-4bb1-bcd7-a34b7dde3f25", "D"), null);

      // The lambdas bind each reference to its record field, so the InletPipe and OutletPipe
      // setters write through to the record.
      _inletPipe = new PipeReference(this, () => PlDataModel.InletPipe, dm => PlDataModel.InletPipe = dm);
      _outletPipe = new PipeReference(this, () => PlDataModel.OutletPipe, dm => PlDataModel.OutletPipe = dm);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
      _inletPipe.Recall();
      _outletPipe.Recall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();

      ResetPipeLineProcessVarsByVersionAdded(StoredPipeLineRevision);
    }

    private void ResetPipeLineProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0)
      {
        Name.Reset(null);
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();

      ResetPipeLineProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // Only the Name variable is deleted here before base deletion runs.
      Name.Delete();

      base.BoilerplateDelete();
    }

    /// <summary>
    /// Casts Parent, so a parent that is not a ReliefDevice raises InvalidCastException.
    /// PressureProtectionRequirement is reached through this property.
    /// </summary>
    public ReliefDevice ReliefDevice { get { return (ReliefDevice)Parent; } }
    public PressureProtectionRequirement PressureProtectionRequirement { get { return ReliefDevice.PressureProtectionRequirement; } }

    protected override void CustomRecall()
    {
      base.CustomRecall();
      // Recalled outlet pipes get outlet defaults attached again, passing false because this is a
      // recall rather than a new creation.
      if (OutletPipe != null)
        OutletPipe.AttachToOutletPipeDefaults(false);

      // OwnerDevice is a runtime property not stored in any record, so after loading it is filled
      // in only when still unset.
      if (InletPipe.OwnerDevice == null)
        InletPipe.OwnerDevice = ReliefDevice;

      if (OutletPipe.OwnerDevice == null)
        OutletPipe.OwnerDevice = ReliefDevice;
    }

    public void CreatePipes()
    {
      _inletPipe.Value = PressureProtectionRequirement.CreatePipe();
      _outletPipe.Value = PressureProtectionRequirement.CreatePipe();

      // Ownership is set right after creation so each pipe can reach its relief device.
      InletPipe.OwnerDevice = ReliefDevice;
      OutletPipe.OwnerDevice = ReliefDevice;

      // Passes true because the outlet pipe was just created, and switches its Roughness and
      // EquivalentLength defaults to the outlet-pipe definitions.
      OutletPipe.AttachToOutletPipeDefaults(true);
    }

    public override void CopyFrom(BaseModel model, bool onlyUserSpecified)
    {
      base.CopyFrom(model, onlyUserSpecified);

      PipeLine src = (PipeLine)model;

      // Copies into this pipe line's existing pipes instead of taking the source's pipes, and
      // passes onlyUserSpecified on to each copy.
      InletPipe.CopyFrom(src.InletPipe, onlyUserSpecified);
      OutletPipe.CopyFrom(src.OutletPipe, onlyUserSpecified);
    }
  }
}
