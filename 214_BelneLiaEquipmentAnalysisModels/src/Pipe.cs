/*
 * Models a pipe as a persisted model with three parts: process variables held in an AcsSePipe
 * record, a material reference, and an owned reference diameter, plus an ordered list of pipe
 * elements. CreateNew runs a fixed sequence. It builds the constituent records, stamps the type
 * GUID, wraps the records, stores the revision, resets the variables to defaults and creates the
 * reference diameter, and only then registers the pipe. ReInstantiate only wraps an existing
 * record. Element editing is staged: CreateWorkingCopy clones the elements into _workingCopy, most
 * edit methods act only while IsWorking is true, and ResolveWorkingCopy or DiscardWorkingCopy ends
 * the session. Changes to the committed list come back through ReferenceChanged to
 * ElementsChanged, which re-derives default diameters from each element's predecessor.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
  public class Pipe : BaseModel
  {
    private PipeMaterialReference _material;
    private PipeDiameterChild _referenceDiameter;
    private PipeElementChildren _elements;
    /// <summary>
    /// Staging list for element edits. It is cleared when a session starts and again when it is
    /// resolved or discarded, and is protected so derived models can reach it.
    /// </summary>
    protected PipeElementWorkList _workingCopy;

    protected Pipe(ModelRegistry modelRegistry, AcsSePipe dataModel) : base(modelRegistry, dataModel) {}

    /// <summary>
    /// This version number is unrelated to version numbers stored in the AcDat file.
    /// Built-in persistent variable type PipeRevision stores the version number from the AcDat file.
    /// This version number here is evaluated at runtime and help implement fixups necessary for new versions.
    /// </summary>
    private static int ModelRevision { get { return 0; } }

    /// <summary>
    /// The cast holds because both factory methods wrap an AcsSePipe.
    /// </summary>
    private AcsSePipe PDataModel { get { return (AcsSePipe)DataModel; } }

    /// <summary>
    /// Revision persisted in the record and compared against ModelRevision, currently 0. The fix-up
    /// methods treat any value below 0 as a record whose process variables must still be created
    /// and reset.
    /// </summary>
    private int StoredPipeRevision
    {
      get { return PDataModel.StoredPipeRevision; }
      set { PDataModel.StoredPipeRevision = value; }
    }

    // Persistent Process Variables
    public ProcessString Name { get; private set; }

    /// <summary>
    /// Specified if checked on the Design tab of the Pipe dialog.
    /// If specified true, all elements are defined and the Thickness and Roughness are user-defined.
    /// </summary>
    public ProcessBool DefineFromElements { get; private set; }

    public ProcessDistance ActualLength { get; private set; }

    /// <summary>
    /// Positive elevation means the discharge point is higher than the suction point.
    /// </summary>
    public ProcessDisplacement ElevationChange { get; private set; }

    public ProcessDistance EquivalentLength { get; private set; }

    public ProcessDistance Roughness { get; private set; }

    public ProcessEnum<ProcessDataSource> RoughnessSource { get; private set; }
    
    // References and Pseudo-References

    public PipeMaterial Material
    {
      get { return _material.Value; } 
      set { _material.Value = value; }
    }

    public PipeDiameter ReferenceDiameter
    {
      get { return _referenceDiameter.Value; }
      private set { _referenceDiameter.Value = value; }
    }

    public IReadOnlyList<PipeElement> Elements { get { return _elements.AsReadOnly(); } }

    static public Pipe CreateNew(IAdbTop adbTop)
    {
      AcsSePipe dataModel = new AcsSePipe(adbTop);
      
      ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
      
      Pipe pipe = new Pipe(modelRegistry, dataModel);

      // The variable records must exist before Initialize wraps them in BoilerplateInitialize.
      pipe.CreateConstiuentDataModels();

      dataModel.ModelTypeGuid = ModelBuilder.PipeGuid.ToString("D");

      pipe.Initialize();
      // Runs after Initialize so the stored revision becomes ModelRevision. ResetProcessVars then
      // passes -1 itself, so every variable is reset regardless of that stored value.
      pipe.UpdateVersionNumber();
      pipe.ResetProcessVars();
      // The reference diameter is created only on this path; a reinstantiated pipe gets it from
      // its stored record.
      pipe.CustomCreateNew();

      modelRegistry.RegisterNewModel(pipe);

      return pipe;
    }

    static public Pipe ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
    {
      // Unlike CreateNew, no constituent records, initialization or registration calls are made
      // here.
      AcsSePipe dataModel = new AcsSePipe(dataRecord);

      return new Pipe(modelRegistry, dataModel);
    }

    protected override void UpdateVersionNumber()
    {
      base.UpdateVersionNumber();
      StoredPipeRevision = Pipe.ModelRevision;
    }

    protected override void DataModelBoilerplateFixUp()
    {
      base.DataModelBoilerplateFixUp();

      // For a loaded record stored below revision 0, all seven variable records are created; at
      // revision 0 or above nothing happens.
      CreatePipeProcessVarsByVersionAdded(StoredPipeRevision);
    }

    /// <summary>
    /// Create the Pipe process vars added after the version requested.
    /// A new model is created with -1 as stored version so that all process variables are created.
    /// </summary>
    /// <param name="storedVersion"></param>
    private void CreatePipeProcessVarsByVersionAdded(int storedVersion)
    {
      // Only negative revisions pass the gate. For example, the -1 passed by
      // CreateConstiuentDataModels creates every record, while a stored 0 skips them all.
      if (storedVersion < 0)
      {
        PDataModel.Name = new AcsSeProcessString(ModelRegistry.AdbTop);
        PDataModel.DefineFromElements = new AcsSeProcessBool(ModelRegistry.AdbTop);
        PDataModel.ActualLength = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        PDataModel.ElevationChange = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        PDataModel.EquivalentLength = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        PDataModel.Roughness = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
        PDataModel.RoughnessSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
      }
    }

    /// <summary>
    /// Create all Pipe process vars for a new model.
    /// </summary>
    protected override void CreateConstiuentDataModels()
    {
      base.CreateConstiuentDataModels();

      CreatePipeProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateInitialize()
    {
      base.BoilerplateInitialize();

      // Each wrapper ties a record to a fixed GUID identifier and a default-value source from the
      // registry's DefaultValueDefiner. Name is the only one given no default source.
      Name = new ProcessString(this, PDataModel.Name, Guid.ParseExact("76710F9C-0481-4EFC-8249-12020627240E", "D"), null);
      DefineFromElements = new ProcessBool(this, PDataModel.DefineFromElements, Guid.ParseExact("0634AA9C-96BC-4512-B81B-C4E346A8EAAE", "D"), ModelRegistry.DefaultValueDefiner.Pipe_DefineFromElements);
      ActualLength = new ProcessDistance(this, PDataModel.ActualLength, Guid.ParseExact("311d19fc-325f-4d63-8d27-c0caf9be1507", "D"), ModelRegistry.DefaultValueDefiner.Pipe_ActualLength);
      ElevationChange = new ProcessDisplacement(this, PDataModel.ElevationChange, Guid.ParseExact("616DB9F5-B01C-47D0-B9D7-0A8D254EC25C", "D"), ModelRegistry.DefaultValueDefiner.Pipe_ElevationChange);
      EquivalentLength = new ProcessDistance(this, PDataModel.EquivalentLength, Guid.ParseExact("e14c65cc-1909-45aa-bf1b-ff8624731b52", "D"), ModelRegistry.DefaultValueDefiner.Pipe_EquivalentLength);
      Roughness = new ProcessDistance(this, PDataModel.Roughness, Guid.ParseExact("a8a3b9cb-9117-40c1-a076-0899eb307c63", "D"), ModelRegistry.DefaultValueDefiner.Pipe_Roughness);
      RoughnessSource = new ProcessEnum<ProcessDataSource>(this, PDataModel.RoughnessSource, Guid.ParseExact("6BA6093C-8F40-4F80-BF0C-D866D956F9A8", "D"), ModelRegistry.DefaultValueDefiner.Pipe_RoughnessSource, null);

      // The getter and setter lambdas make assignments through Material and ReferenceDiameter
      // write straight into the record's fields.
      _material = new PipeMaterialReference(this, () => PDataModel.Material, dm => PDataModel.Material = dm);
      _referenceDiameter = new PipeDiameterChild(this, () => PDataModel.ReferenceDiameter, dm => PDataModel.ReferenceDiameter = dm);
      _elements = new PipeElementChildren(this, PDataModel.Elements);
    }

    protected override void BoilerplateRecall()
    {
      base.BoilerplateRecall();
      _material.Recall();
      _referenceDiameter.Recall();
      _elements.Recall();
    }

    protected override void BoilerplateRecallFixUp()
    {
      base.BoilerplateRecallFixUp();

      // Mirrors the creation gate, so a record stored below revision 0 gets all of its variables
      // reset to defaults after recall.
      ResetPipeProcessVarsByVersionAdded(StoredPipeRevision);
    }

    private void ResetPipeProcessVarsByVersionAdded(int storedVersion)
    {
      if (storedVersion < 0)
      {
        Name.Reset(null);
        DefineFromElements.Reset(null);
        ActualLength.Reset(null);
        ElevationChange.Reset(null);
        EquivalentLength.Reset(null);
        Roughness.Reset(null);
        RoughnessSource.Reset(null);
      }
    }

    protected override void BoilerplateResetProcessVars()
    {
      base.BoilerplateResetProcessVars();

      ResetPipeProcessVarsByVersionAdded(-1);
    }

    protected override void BoilerplateDelete()
    {
      // The null check covers a pipe whose reference diameter is unset. Elements and variables are
      // removed before base deletion runs last.
      if (ReferenceDiameter != null)
        ReferenceDiameter.Delete();
      _elements.Clear();
      Name.Delete();
      DefineFromElements.Delete();
      ActualLength.Delete();
      ElevationChange.Delete();
      EquivalentLength.Delete();
      Roughness.Delete();
      RoughnessSource.Delete();
      base.BoilerplateDelete();
    }

    /// <summary>
    /// Returns null outside a session, so the staged list is visible only between CreateWorkingCopy
    /// and Resolve or Discard.
    /// </summary>
    public IReadOnlyList<PipeElement> WorkingCopy { get { return IsWorking ? _workingCopy : null; } }
    public bool IsWorking { get; private set; }

    protected override void CustomCreateNew()
    {
      base.CustomCreateNew();
      ReferenceDiameter = PipeDiameter.CreateNew(AdbTop);
    }

    protected override void CustomInitialize()
    {
      base.CustomInitialize();

      _workingCopy = new PipeElementWorkList(this);
      IsWorking = false;
    }

    /// <summary>
    /// Switches Roughness and EquivalentLength to take their defaults from the outlet-pipe
    /// definitions. creatingNew is passed through: PipeLine.CreatePipes sends true and PipeLine's
    /// recall sends false.
    /// </summary>
    public void AttachToOutletPipeDefaults(bool creatingNew)
    {
      Roughness.SpecifyDefaultValueVar(ModelRegistry.DefaultValueDefiner.Custom_OutletPipe_Roughness, creatingNew);
      EquivalentLength.SpecifyDefaultValueVar(ModelRegistry.DefaultValueDefiner.Custom_OutletPipe_EquivalentLength, creatingNew);
    }

    public override void ReferenceChanged(IManagedReference managedReferenceBase, IReferenceUpdate update)
    {
      // Only notifications from the element list are handled here; the material and diameter
      // references fall through to the base.
      if (managedReferenceBase == _elements)
        ElementsChanged(update);
      else
        base.ReferenceChanged(managedReferenceBase, update);
    }

    public override void CopyFrom(BaseModel model, bool onlyUserSpecified)
    {
      base.CopyFrom(model, onlyUserSpecified);

      Pipe src = (Pipe)model;

      // Copies into this pipe's own diameter object, whereas Material is assigned the source's
      // material itself.
      ReferenceDiameter.CopyFrom(src.ReferenceDiameter);  // Objects only, should not need onlyUserSpecified

      Material = src.Material;  // Objects only, should not need onlyUserSpecified

      // Rebuilds the list from freshly created copies instead of adding the source pipe's own
      // elements.
      _elements.Clear();
      _CopyPipeElements(src._elements, _elements);
    }

    public void CreateWorkingCopy()
    {
      _workingCopy.Clear();
      IsWorking = true;
      _CopyPipeElements(_elements, _workingCopy); // can't just copy as _workingCopy is a hierarchical child set of parent pipe
    }

    private void _CopyPipeElements(IEnumerable<PipeElement> source, IList<PipeElement> dest)
    {
      foreach (PipeElement src in source)
      {
        // Fittings carry a template that must reach CreatePipeElement before CopyFrom runs; every
        // other element type passes null.
        PipeFittingTemplate template = null;
        if (src is PipeFitting)
          template = ((PipeFitting)src).PipeFittingTemplate;

        // ElementType.Value.Value unwraps the process enum to the PipeElementType used to choose
        // the concrete class.
        PipeElement newElement = CreatePipeElement(src.ElementType.Value.Value, template);
        newElement.CopyFrom(src);

        dest.Add(newElement);
      }
    }

    public void ResolveWorkingCopy()
    {
      // Commits by replacing the committed list with the staged elements in their staged order.
      _elements.Clear();

      for(int i = 0; i < _workingCopy.Count; i++)
        _elements.Add(_workingCopy[i]);

      // Each multi-diameter element except the last takes its outlet diameter from the next
      // element's pipe diameter. For example, in [segment, swage, segment] the swage at index 1
      // copies index 2's diameter.
      for (int i = 0; i < _elements.Count - 1; i++)
      {
        PipeElement el = _elements[i];
        PipeElement nextEl = _elements[i + 1];

        if(el is MultiDiameterElement)
          el.OutletDiameter.CopyFrom(nextEl.PipeDiameter);
      }

      PipeElement lastEl = _elements.LastOrDefault();

      // A trailing multi-diameter element has no successor, so its outlet diameter is cleared with
      // a new CalculationSpecifier instead.
      if (lastEl != null && lastEl is MultiDiameterElement)
        lastEl.OutletDiameter.Clear(new CalculationSpecifier());

      // The staged elements now sit in _elements, so the staged list is only cleared, not deleted.
      IsWorking = false;
      _workingCopy.Clear();
    }

    public void DiscardWorkingCopy()
    {
      // Staged elements are not in the committed list, so discarding deletes each of them before
      // clearing.
      foreach (PipeElement el in _workingCopy)
        el.Delete();

      IsWorking = false;
      _workingCopy.Clear();
    }

    /// <summary>
    /// Returns -1 outside a session, the same value IList.IndexOf gives for a missing item.
    /// </summary>
    public int IndexOf(PipeElement item)
    {
      if (!IsWorking)
        return -1;

      return _workingCopy.IndexOf(item);
    }

    public void AppendElement(PipeElementType elementType, PipeFittingTemplate fitingTemplate = null)
    {
      // Adds a newly created element of the requested type to the end of the staged list.
      _workingCopy.Add(CreatePipeElement(elementType, fitingTemplate));
    }

    public bool InsertElement(PipeElement item, int index)
    {
      if (!IsWorking)
        return false;

      // An index equal to Count appends. An item whose Pipe is already set is refused, so only
      // unattached elements can be inserted.
      if (index < 0 || index > _workingCopy.Count || item.Pipe != null)
        return false;

      _workingCopy.Insert(index, item);
      return true;
    }

    public bool DeleteElement(PipeElement item)
    {
      if (!IsWorking)
        return false;

      return _workingCopy.Remove(item);
    }

    public bool SwapElements(PipeElement item1, PipeElement item2)
    {
      if (!IsWorking)
        return false;

      // Both items must be staged. Passing the same item twice finds one index and leaves the list
      // unchanged.
      int index1 = _workingCopy.IndexOf(item1);
      int index2 = _workingCopy.IndexOf(item2);

      if (index1 < 0 || index2 < 0)
        return false;

      _workingCopy[index1] = item2;
      _workingCopy[index2] = item1;

      return true;
    }

    public bool ChangeElementType(PipeElement item, PipeElementType elementType, PipeFittingTemplate fittingTemplate = null)
    {
      if (!IsWorking)
        return false;

      int index1 = _workingCopy.IndexOf(item);

      if (index1 < 0)
        return false;

      // The staged slot gets a new element of the requested type, and only the old element's Name
      // is carried over.
      PipeElement newElement = CreatePipeElement(elementType, fittingTemplate);
      _workingCopy[index1] = newElement;

      newElement.Name.TrySpecifyFrom(item.Name);

      return true;
    }

    public PipeElement CreatePipeElement(PipeElementType elementType, PipeFittingTemplate fittingTemplate = null)
    {
      // FittingSet gets the supplied template assigned, the other listed types ignore it, and any
      // unlisted type yields null.
      switch (elementType)
      {
        case PipeElementType.PipeSegment:
          return PipeSegment.CreateNew(AdbTop);

        case PipeElementType.FittingSet:
          PipeFitting newFittingSet = PipeFitting.CreateNew(AdbTop);
          newFittingSet.PipeFittingTemplate = fittingTemplate;
          return newFittingSet;

        case PipeElementType.Swage:
          return Swage.CreateNew(AdbTop);

        case PipeElementType.Tee:
          return Tee.CreateNew(AdbTop);

        default:
          return null;
      }
    }

    protected void ElementsChanged(IReferenceUpdate update)
    {
      PipeElement newElement = update.New as PipeElement;

      // For adds, need to update default diameters for previous element and maybe one after
      if (newElement != null)
      {
        // The new element re-derives its default diameter from its predecessor at update.Index, or
        // from -1 when the update has no index.
        if (update.UpdateType == ReferenceUpdateType.Add || update.UpdateType == ReferenceUpdateType.Insert || update.UpdateType == ReferenceUpdateType.AddRange)
          newElement.SetDefaultsForDiameterFromPrevious(update.Index ?? -1, this);

        if (update.UpdateType == ReferenceUpdateType.Insert || update.UpdateType == ReferenceUpdateType.AddRange)
        {
          // After an insert, the element pushed to the next position also has a new predecessor.
          // Inserting at index 2 of a 5-element list refreshes index 3; with no index, idx is
          // Count+1 and the bound check skips it.
          int idx = (update.Index ?? _elements.Count) + 1;
          if (idx < _elements.Count)
          {
            PipeElement nextNewElement = this.Elements[idx];
            if (nextNewElement != null)
              nextNewElement.SetDefaultsForDiameterFromPrevious(idx, this);
          }
        }
      }

      // For remove and clear, maybe need to update default diameter for what moved into the Index position
      if (update.UpdateType == ReferenceUpdateType.Remove || update.UpdateType == ReferenceUpdateType.Clear)
      {
        // After a remove, the element now at the removed index has a new predecessor. An update
        // with no index, or an index past the end, changes nothing.
        if (update.Index.HasValue)
        {
          if (update.Index.Value < _elements.Count)
            _elements[update.Index.Value].SetDefaultsForDiameterFromPrevious(update.Index.Value, this);
        }
      }
    }

    /// <summary>
    /// Set by PipeLine when it creates or recalls its pipes; it is not kept in the pipe's record.
    /// </summary>
    public ReliefDevice OwnerDevice { get; internal set; }
  }
}
