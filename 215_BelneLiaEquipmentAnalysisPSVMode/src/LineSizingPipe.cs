/*
 * Wraps a Pipe data model for relief-device line sizing. It exposes the pipe's properties in fixed
 * units, keeps wrapper lists of its pipe elements in step with edits to the model, checks the
 * piping before a calculation and turns it into a chain of hydraulic unit operations. Initialize
 * binds the data model, the owning relief device and whether this is the inlet or the outlet line,
 * and later members read all three. Element edits go through the model's working copy: each edit
 * changes the model first and then repeats the same change on the cached wrapper list, and
 * resolving or discarding the working copy drops the caches so they are rebuilt from the model.
 * AddPipeToHydraulicsNetwork builds either one equivalent pipe with flange swages or, element by
 * element, lumped pipe segments, swages and tees; every append helper takes the previous operation
 * and port by ref, connects the new operation to them and moves them forward, so the chain is
 * built strictly in flow order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.Infrastructure; //for EnumString, CreationProperties
using BelneLia.EquipmentAnalysis.Models;

using BelneLia.EquipmentAnalysis.Resources; //for DoubleRepresentation
using BelneLia.EquipmentAnalysis.PSVControlResources; //for FormResource, UnitConversion, PipeSizeDataService

using Microsoft.Practices.Unity;


using PSVSizingEngine;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.TeeJunctionMethodLib;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.Hydraulics.PipeFittingServer;
using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;
using BelneLia.Hydraulics.Data;

using PipeSegment = BelneLia.Hydraulics.Framework.PipeSegment;
using Swage = BelneLia.Hydraulics.Framework.Swage;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary {
  /// <summary>
  /// One class serves both the inlet and the outlet line of a relief device; the inlet flag picks
  /// which flange, which end rules and which solver settings apply.
  /// </summary>
  internal class LineSizingPipe:
  LineSizingBaseModel<Pipe>,
  ILineSizingPipe
  {
    /// <summary>
    /// Set only by Initialize. True selects the device's inlet flange, the inlet end rules in
    /// validation and the inlet-specific solver settings when the network is built.
    /// </summary>
    private bool _IsInletPipe;
    /// <summary>
    /// Fitting templates whose K and L/D stand in for a tee under the Miller chart method: the
    /// branch one is used for BranchToInlet and BranchToOutlet tees, the run one for OutletToBranch
    /// tees.
    /// </summary>
    private ILineSizingFittingTemplate _teeThroughBranchFitting;
    private ILineSizingFittingTemplate _teeThroughRunFitting;
    /// <summary>
    /// Owning relief device, the source of flange nominal diameters and device type. The network
    /// build reads its DetailedReliefDevice without null checks, so the device given to Initialize
    /// needs detailed data before that call.
    /// </summary>
    private ReliefDevice _ownerPRD;

    public bool IsInletPipe
    {
      get { return _IsInletPipe; }
    }

    /// <summary>
    /// Element-by-element piping applies only when the rating's InRatingMode holds true; a null
    /// value counts as false and selects the single equivalent-pipe mode.
    /// </summary>
    public bool IsDetailedPiping(RigorousLineRating rating)
    {
      return rating.InRatingMode.Value.GetValueOrDefault(false);
    }

    /// <summary>
    /// All wrapper caches start empty and are built on first access; the instance has no model
    /// until Initialize runs.
    /// </summary>
    public LineSizingPipe(IUnityContainer unityContainer)
      : base(unityContainer)
    {
      _ReferenceDiameter = null;
      _Material = null;
      _Elements = null;
      _WorkingCopy = null;
    }

    #region ILineSizingPipe Members

    /// <summary>
    /// Reading the count builds the committed element wrapper list if it does not exist yet.
    /// </summary>
    internal int Count
    {
      get
      {
        return Elements .Count;
      }
    }

    #endregion

    #region Syncable

    /// <summary>
    /// Passes a null key and no name to the base initializer, then records the inlet flag and
    /// owning device. Must run before any member that reads Model or the tee templates.
    /// </summary>
    internal void Initialize(
      IBaseModel owner,
      Pipe dataModel,
      ReliefDevice ownerPRD,
      bool isInletPipe)
    {
      PsvKey key = null;
      base.Initialize(ref key, null, owner, dataModel);

      _IsInletPipe = isInletPipe;
      _ownerPRD = ownerPRD;

      // Single throws InvalidOperationException unless the settings hold exactly one template with
      // each of these exact names, so a renamed or duplicated template stops initialisation.
      var fittingTemplates = uContainer.Resolve<LineSizingSettingsModel>().PipeFittingTemplates;
      _teeThroughBranchFitting = fittingTemplates.Single(x => x.Name == "Tee: As Elbow");
      _teeThroughRunFitting = fittingTemplates.Single(x => x.Name == "Tee: Branch Blanked");
    }

    internal bool MyModelIsDeleted
    {
      get
      {
        return Model.IsBeingDeleted;
      }
    }

    #endregion

    #region ILineSizingPipe Members

    private LineSizingDiameter _ReferenceDiameter = null;
    /// <summary>
    /// Created on first read and then reused; the wrapper is bound to the model's ReferenceDiameter
    /// object as it is at that moment and is not re-created afterwards.
    /// </summary>
    public virtual ILineSizingDiameter ReferenceDiameter
    {
      get
      {
        if (_ReferenceDiameter == null)
        {
          _ReferenceDiameter = new LineSizingDiameter(uContainer);
          PsvKey key = null;
          _ReferenceDiameter.Initialize(ref key, string.Empty
            , this, Model.ReferenceDiameter);
        }

        return _ReferenceDiameter;
      }
    }

    public string Name
    {
      get
      {
        return GetPropertyDirect<string>(Model.Name);
      }
      set
      {
        SetPropertyDirect<string>(Model.Name, value);
      }
    }

    public double EquivalentLength
    {
      get
      {
        return GetPropertyDirect<double>(Model.EquivalentLength);
      }
      set
      {
        SetPropertyDirect<double>(Model.EquivalentLength, value, uom: Units.m);
      }
    }

    /// <summary>
    /// Lengths and elevation changes are read and written in metres.
    /// </summary>
    public double ActualLength
    {
      get
      {
        return GetPropertyDirect<double>(Model.ActualLength, Units.m);
      }
      set
      {
        SetPropertyDirect<double>(Model.ActualLength, value, uom: Units.m);
      }
    }

    public double ElevationChange
    {
      get
      {
        return GetPropertyDirect<double>(Model.ElevationChange, Units.m);
      }
      set
      {
        SetPropertyDirect<double>(Model.ElevationChange, value, uom: Units.m);
      }
    }

    /// <summary>
    /// Roughness is held in inches; the hydraulics code below converts it to metres before handing
    /// it to the solver.
    /// </summary>
    public double Roughness
    {
      get
      {
        return GetPropertyDirect<double>(Model.Roughness, Units.inch);
      }
      set
      {
        SetPropertyDirect<double>(Model.Roughness, value, uom: Units.inch);
      }
    }

    /// <summary>
    /// Nominal diameter in inches of the owning device's inlet flange for an inlet pipe, or of its
    /// outlet flange otherwise; NaN when the device, its detailed data or the flange value is null.
    /// </summary>
    public double ConnectedFlangeSize
    {
      get
      {
        if (this.IsInletPipe)
        {
          return _ownerPRD?.DetailedReliefDevice?
            .InletFlangeNominalDiameter?.ValueIn(Units.inch) ?? Double.NaN;
        }
        else
        {
          return _ownerPRD?.DetailedReliefDevice?
            .OutletFlangeNominalDiameter?.ValueIn(Units.inch) ?? Double.NaN;
        }
      }
    }

    private LineSizingMaterial _Material = null;
    /// <summary>
    /// Returns a wrapper around the model's current material, re-created whenever the model now
    /// refers to a different material object than the cached wrapper; a null model material clears
    /// the cache and returns null.
    /// </summary>
    public ILineSizingMaterial Material
    {
      get
      {
        if (Model.Material != null)
        {
          if (_Material == null
            || _Material.Model != Model.Material)
          {
            _Material = new LineSizingMaterial(uContainer);

            PsvKey key = null;
            _Material.Initialize(ref key, null
              , this, Model.Material);
          }
        }
        else
        {
          _Material = null;
        }

        return _Material;
      }
      set
      {
        // Only a LineSizingMaterial can be applied, because its model object is what gets stored
        // on the pipe; any other non-null implementation leaves everything unchanged without an
        // error, while null clears the material.
        if (value != null)
        {
          LineSizingMaterial ls = value as LineSizingMaterial;

          if (ls != null)
          {
            Model.Material = ls.Model;
            _Material = ls;
          }
        }
        else
        {
          Model.Material = null;
          _Material = null;
        }
      }
    }

    /// <summary>
    /// _Elements mirrors the model's committed elements and _WorkingCopy its working copy; setting
    /// either to null makes the next read rebuild it from the model.
    /// </summary>
    private LineSizingPipeElementList _Elements = null;
    private LineSizingPipeElementList _WorkingCopy = null;

    /// <summary>
    /// Builds the committed wrapper list once; ValidatePiping calls this directly because it reads
    /// the field rather than the Elements property.
    /// </summary>
    void _InstantiateElements()
    {
      if (_Elements == null)
      {
        _Elements = new LineSizingPipeElementList(uContainer, Model.Elements);
      }
    }

    /// <summary>
    /// Wrapper list paired with a model element list: _refList holds the model elements and _myList
    /// the wrappers at the same indices. Each method repeats on _myList an edit already made to the
    /// model list, keeping indices aligned; none checks bounds itself.
    /// </summary>
    private sealed class LineSizingPipeElementList : 
      DualModelObjectList<ILineSizingPipeElement, LineSizingPipeElement, PipeElement>
    {
      public LineSizingPipeElementList(
        IUnityContainer container, 
        IReadOnlyList<PipeElement> elements)
        : base(container, elements)
      { }

      public bool InsertElement(PipeElement element, int index)
      {
        var mine = _CreateMyElement(element);
        _myList.Insert(index, mine);
        return true;
      }

      public bool DeleteElement(int index)
      {
        _myList.RemoveAt(index);
        return true;
      }
      public bool SwapElements(int index1, int index2)
      {
        var tmp = _myList[index1];
        _myList[index1] = _myList[index2];
        _myList[index2] = tmp;
        return true;
      }
      /// <summary>
      /// Rebuilds the wrapper from the model element now at that index, for use after the model
      /// changed the element there.
      /// </summary>
      public bool ReCreateElement(int index)
      {
        _myList[index] = _CreateMyElement(_refList[index]);
        return true;
      }
    }

    private class LineSizingPipeElementEnumerator : IEnumerator<ILineSizingPipeElement>
    {
      private int _position;
      private IReadOnlyList<ILineSizingPipeElement> _collection;
      private bool disposedValue;

      public LineSizingPipeElementEnumerator(IReadOnlyList<ILineSizingPipeElement> collection)
      {
        _position = -1;
        _collection = collection;
      }

      public ILineSizingPipeElement Current
      {
        get { return _collection[_position]; }
      }

      object System.Collections.IEnumerator.Current
      {
        get { return _collection[_position]; }
      }

      public bool MoveNext()
      {
        _position++;
        return _position < _collection.Count;
      }

      public void Reset()
      {
        _position = -1;
      }

      protected virtual void Dispose(bool disposing)
      {
        disposedValue = true;
      }

      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Committed elements, wrapped on first read; validation and network building use this list,
    /// not the working copy.
    /// </summary>
    public IReadOnlyList<ILineSizingPipeElement> Elements
    {
      get
      {
        _InstantiateElements();
        
        return _Elements;
      }
    }

    /// <summary>
    /// Follows the model's working copy: null whenever the model has none, otherwise a wrapper list
    /// built once and then updated in place by the edit methods below.
    /// </summary>
    public IReadOnlyList<ILineSizingPipeElement> WorkingCopy
    {
      get
      {
        if (Model.WorkingCopy == null)
        {
          _WorkingCopy = null;
        }
        else if (_WorkingCopy == null)
        {
          _WorkingCopy = new LineSizingPipeElementList(uContainer, Model.WorkingCopy);
        }

        return _WorkingCopy;
      }
    }

    internal bool IsWorking
    {
      get { return Model.IsWorking; }
    }

    /// <summary>
    /// Starts an edit session in the model; WorkingCopy becomes non-null only after this, and the
    /// edit methods cast it to the wrapper list type.
    /// </summary>
    internal void CreateWorkingCopy()
    {
      Model.CreateWorkingCopy();
    }

    /// <summary>
    /// Commits the model's working copy and drops both wrapper lists, because the committed
    /// elements have changed and the working copy no longer exists.
    /// </summary>
    internal void ResolveWorkingCopy()
    {
      Model.ResolveWorkingCopy();
      _Elements = null;
      _WorkingCopy = null;
    }

    /// <summary>
    /// Drops only the working-copy wrapper; the committed elements were not touched, so their cache
    /// stays valid.
    /// </summary>
    internal void DiscardWorkingCopy()
    {
      Model.DiscardWorkingCopy();
      _WorkingCopy = null;
    }

    /// <summary>
    /// Inserts a new straight pipe element into the model's working copy, then the matching wrapper
    /// at the same index; the wrapper list changes only when the model reports success. The cast
    /// needs an active working copy.
    /// </summary>
    public bool InsertElement(int index)
    {
      var newItem = Model.CreatePipeElement(PipeElementType.Straight_pipe, null);
      var changed = Model.InsertElement(newItem, index);

      if (changed)
      {
        changed = ((LineSizingPipeElementList)WorkingCopy).InsertElement(newItem, index);
      }
      return changed;
    }

    /// <summary>
    /// Checks the index against the working copy, deletes the model element found there by
    /// reference, then removes the wrapper at the same index. Returns false for an index out of
    /// range or when the model refuses the delete.
    /// </summary>
    public bool DeleteElement(int index)
    {
      var changed = false;

      if (index < 0 || index >= WorkingCopy.Count)
      {
        return changed;
      }

      var deletedElement = Model.WorkingCopy[index];
      changed = Model.DeleteElement(deletedElement);
      
      if (changed)
      {
        changed = ((LineSizingPipeElementList)WorkingCopy).DeleteElement(index);
      }
      return changed;
    }

    public bool SwapElements(int index1, int index2)
    {
      var changed = false;

      if (index1 < 0 || index1 >= WorkingCopy.Count)
      {
        return changed;
      }

      if (index2 < 0 || index2 >= WorkingCopy.Count)
      {
        return changed;
      }

      // Equal indices count as a successful swap without touching the model or the wrappers.
      if (index1 == index2)
      {
        return true;
      }

      var element1 = Model.WorkingCopy[index1];
      var element2 = Model.WorkingCopy[index2];
      changed = Model.SwapElements(element1, element2);

      if (changed)
      {
        changed = ((LineSizingPipeElementList)WorkingCopy).SwapElements(index1, index2);
      }
      return changed;
    }

    /// <summary>
    /// Changes the type of a working-copy element, optionally with a new fitting template. A
    /// template that is not a LineSizingFittingTemplate makes the call return false with nothing
    /// changed; a null template passes null to the model.
    /// </summary>
    public bool ChangeElementType(int index, PipeElementType newType, ILineSizingFittingTemplate newTemplate = null)
    {
      var changed = false;

      if (index < 0 || index >= WorkingCopy.Count)
      {
        return changed;
      }
      var element = Model.WorkingCopy[index];
      PipeFittingTemplate newM = null;
      if (newTemplate != null)
      {
        var ba = newTemplate as LineSizingFittingTemplate;
        if (ba == null)
        {
          return changed;
        }

        newM = ba.Model;
      }

      changed = Model.ChangeElementType(element, newType, newM);

      if (changed)
      {
        // The wrapper is rebuilt from the changed model element rather than updated, so it
        // reflects the new type.
        changed = ((LineSizingPipeElementList)WorkingCopy).ReCreateElement(index);
      }
      return changed;
    }

    /// <summary>
    /// Checks that the committed piping has enough data to calculate, reporting each problem
    /// through messageHandler with the given prefix, and returns OK, OLF or NotOK.
    /// </summary>
    public CalculationStatusEnum ValidatePiping(RigorousLineRating rating,
      PSVCalculation .AddMessageDelegate messageHandler, string prefix)
    {
      if (!this.IsDetailedPiping(rating))
      {
        // In equivalent-pipe mode each check only lowers the status to OLF and the method carries
        // on, so every problem is reported in one pass.
        var chosenStatus = CalculationStatusEnum.OK;

        if (Double.IsNaN(this.EquivalentLength))
        {
          var message = string.Format(FormResource.MessagePair, prefix,
            FormResource.NoEquivalentLength);
          messageHandler .Invoke(PSVMessage.MessageLevelEnum.LevelWarning,
            message);

          chosenStatus = CalculationStatusEnum.OLF;
        }

        if (Double.IsNaN(this.ElevationChange))
        {
          var message = string.Format(FormResource.MessagePair, prefix,
            FormResource.NoElevationChange);
          messageHandler .Invoke(PSVMessage.MessageLevelEnum.LevelWarning,
            message);

          chosenStatus = CalculationStatusEnum.OLF;
        }

        // The absolute elevation change may not exceed the equivalent length, within the given
        // tolerances; a 12 m rise over a 10 m equivalent length is flagged.
        if (MyMath .ValueExceeds(Math .Abs(this.ElevationChange), 
          this.EquivalentLength, 1E-6, 1E-6))
        {
          var message = string.Format(FormResource.MessagePair, prefix,
            FormResource.InvalidElevationChange);
          messageHandler .Invoke(PSVMessage.MessageLevelEnum.LevelWarning,
            message);

          chosenStatus = CalculationStatusEnum.OLF;
        }

        if (Double.IsNaN(this.ReferenceDiameter.InnerDiameter))
        {
          var message = string.Format(FormResource.MessagePair, prefix,
            FormResource.NoPipeID);
          messageHandler .Invoke(PSVMessage.MessageLevelEnum.LevelWarning,
            message);

          chosenStatus = CalculationStatusEnum.OLF;
        }

        if (Double.IsNaN(this.Roughness))
        {
          var message = string.Format(FormResource.MessagePair,
            prefix, FormResource.RigPipe_MissingRoughnessError);
          messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

          chosenStatus = CalculationStatusEnum.OLF;
        }

        return chosenStatus;
      }
      else //detailed piping
      {
        // In detailed mode the first failing check returns at once, so at most one problem is
        // reported per call.
        _InstantiateElements();
        if (_Elements.Count == 0)
        {
          var message = string.Format(FormResource.MessagePair,
            prefix, FormResource.RigPipe_NeedPipe);
          messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

          return CalculationStatusEnum.OLF;
        }

        // An inlet pipe may not start with a tee and an outlet pipe may not end with a swage; both
        // are errors rather than warnings.
        if (this.IsInletPipe
          && _Elements[0].ElementType == PipeElementType.Tee)
        {
          var message = string.Format(FormResource.MessagePair,
            prefix, FormResource.RigPipe_InletBeginsWithTeeError);
          messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, message);

          return CalculationStatusEnum.NotOK;
        }
        if (!this.IsInletPipe
          && _Elements.Last().ElementType == PipeElementType.Swage)
        {
          var message = string.Format(FormResource.MessagePair,
            prefix, FormResource.RigPipe_OutletEndsWithSwageError);
          messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, message);

          return CalculationStatusEnum.NotOK;
        }

        // Running flow multiplier: an inlet pipe starts from its first element's multiplier, an
        // outlet pipe from 1.
        var multiplier = (this.IsInletPipe)
          ? _Elements[0].FlowMultiplier : 1;

        var prevRoughness = double.NaN;
        var someElementsDefaultRoughness = false;

        for (var i = 0; i < _Elements.Count; i++)
        {
          var element = _Elements[i] as LineSizingPipeElement;

          // Every element needs a multiplier greater than zero within tolerance.
          if (!ValueExceeds(element.FlowMultiplier, 0, 1E-6, 1E-10))
          {
            var message = string.Format(FormResource.MessagePair,
              prefix, FormResource.RigPipe_ZeroMultiplier);
            messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, message);

            return CalculationStatusEnum.NotOK;
          }

          // The multiplier may change only at a tee, which then sets the new running value. For an
          // outlet pipe, [straight pipe 1, tee 1.5, straight pipe 1.5] passes, while [straight
          // pipe 1, straight pipe 1.5] fails at the second element.
          if (MyMath .ValuesDiffer(multiplier, element.FlowMultiplier, 1E-6, 1E-12))
          {
            if (element.ElementType != PipeElementType.Tee)
            {
              var inner = string.Format(FormResource.RigPipe_FlowMultiplierChangeError,
                multiplier, element.FlowMultiplier);
              var message = string.Format(FormResource.MessagePair,
                prefix, inner);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, message);

              return CalculationStatusEnum.NotOK;
            }
            else
            {
              multiplier = element.FlowMultiplier;
            }
          }

          // Straight pipes need roughness, inner diameter, a positive length, an elevation change
          // and a rise no larger in magnitude than the length.
          if (element.ElementType == PipeElementType.Straight_pipe)
          {
            someElementsDefaultRoughness = true;

            if (double.IsNaN(element.Roughness))
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingRoughnessError);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            if (double.IsNaN(element.InnerDiameter))
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingDiameter);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            if (double.IsNaN(element.ActualLength) || element.ActualLength <= 0)
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingLength);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            if (double.IsNaN(element.ElevationChange))
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingElevationChange);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }

            if(MyMath .ValueExceeds(Math .Abs(element.ElevationChange), 
              element.ActualLength, 1E-6, 1E-6))
            {
              // Length and elevation change are shown converted from metres to the user's length
              // display unit.
              var inner = String.Format(FormResource.RigPipe_InvalidElevationChange,
                UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                  DefaultUnits.Instance.LengthDisplayUnit, element.ActualLength, "Length"),
                DefaultUnits.Instance.LengthDisplayUnit,
                UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                  DefaultUnits.Instance.LengthDisplayUnit, element.ElevationChange, "Length"),
                DefaultUnits.Instance.LengthDisplayUnit);
              var message = string.Format(FormResource.MessagePair,
                prefix, inner);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }

            prevRoughness = element.Roughness;
          }
          else if (element.ElementType == PipeElementType.Fitting)
          {
            // Fittings need roughness, a template and a quantity of at least 1; tees need only
            // roughness, and swages get no checks here.
            someElementsDefaultRoughness = true;

            if (double.IsNaN(element.Roughness))
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingRoughnessError);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            if (element.Template == null)
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingFittingType);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            if (element.Quantity < 1)
            {
              var inner = string.Format(FormResource.RigPipe_InvalidQuantity,
                element.Quantity);
              var message = string.Format(FormResource.MessagePair,
                prefix, inner);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            
            prevRoughness = element.Roughness;
          }
          else if (element.ElementType == PipeElementType.Tee)
          {
            someElementsDefaultRoughness = true;

            if (double.IsNaN(element.Roughness))
            {
              var message = string.Format(FormResource.MessagePair,
                prefix, FormResource.RigPipe_MissingRoughnessError);
              messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

              return CalculationStatusEnum.NotOK;
            }
            
            prevRoughness = element.Roughness;
          }
        }

        if (someElementsDefaultRoughness && double.IsNaN(prevRoughness))
        {
          var message = string.Format(FormResource.MessagePair,
            prefix, FormResource.RigPipe_MissingRoughnessError);
          messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, message);

          return CalculationStatusEnum.NotOK;
        }
        else if (this.IsInletPipe && multiplier != 1)
        {
          // For an inlet pipe the running multiplier left after the last tee must be exactly 1.
          // Example: inlet [straight pipe 2, tee 1, straight pipe 1] starts at 2, is reset to 1 by
          // the tee and passes; without the tee it would end at 2 and fail.
          var inner = string.Format(FormResource.RigPipe_FlowMultiplierAtPRDError,
            multiplier);
          var message = string.Format(FormResource.MessagePair,
            prefix, inner);
          messageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, message);

          return CalculationStatusEnum.NotOK;
        }
      }
      return CalculationStatusEnum.OK;
    } //ValidatePiping

    #endregion

    #region Hydraulics

    /// <summary>
    /// Length in metres of the short connector pipes placed around swages, tees and flanges; the
    /// detailed build also uses it as the tolerance when comparing slopes.
    /// </summary>
    const double NEGLIGIBLE_LENGTH_M = 0.001;

    /// <summary>
    /// Roughness of the first straight pipe element, converted from inches to metres, or NaN if
    /// there is none; the detailed build starts its pipe roughness from this.
    /// </summary>
    private double _GetFirstSegmentRoughness_m()
    {
      foreach (LineSizingPipeElement elem in this.Elements)
      {
        if (elem.ElementType == PipeElementType.Straight_pipe)
          return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            elem.Roughness, "SmallLength");
      }
      return Double.NaN;
    }

    /// <summary>
    /// Roughness in metres of the first fitting or tee, or NaN if there is none; the starting
    /// fitting roughness for the detailed build.
    /// </summary>
    private double _GetFirstFittingRoughness_m()
    {
      foreach (LineSizingPipeElement elem in this.Elements)
      {
        if ((elem.ElementType == PipeElementType.Fitting) || (elem.ElementType == PipeElementType.Tee))
          return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            elem.Roughness, "SmallLength");
      }
      return Double.NaN;
    }

    /// <summary>
    /// Roughness of this element in metres if it is a fitting or tee; any other element keeps the
    /// fitting roughness carried from earlier elements.
    /// </summary>
    private double _GetCurrentFittingRoughness_m(LineSizingPipeElement elem, double elseValue)
    {
      if ((elem.ElementType == PipeElementType.Fitting) || (elem.ElementType == PipeElementType.Tee))
        return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
          elem.Roughness, "SmallLength");
      return elseValue;
    }
    
    /// <summary>
    /// Appends this pipe after port inletConnPort of inletConnOp and returns through the ref
    /// parameters the first operation added with its inlet port, and the last with its outlet port,
    /// so the caller can connect the next item. Returns NotOK with errMsg set when a flange inner
    /// diameter cannot be found, OLF when a flange size is missing in equivalent-pipe mode, and OK
    /// otherwise.
    /// </summary>
    internal CalculationStatusEnum AddPipeToHydraulicsNetwork(
      PSVScenarioModel scenario,
      RigorousLineRating lineRating,
      Network network,
      CSolver networkSolver,
      IPhysicalPropertyPackage hydrPkg,
      IFlowStream hydrStr,
      IUnitOp inletConnOp,
      int inletConnPort,
      ref IUnitOp inletOp,
      ref int inletPort,
      ref IUnitOp outletOp,
      ref int outletPort,
      bool asInlet,
      bool isExactFlangeDiameter,
      PSVCalculation.AddMessageDelegate SwageMessageHandler,
      ref string errMsg)
    {
      // Outputs start as nothing added; inletOp is filled by the first append that happens.
      var status = CalculationStatusEnum.OK;
      inletOp = null;
      outletOp = null;
      inletPort = -1;
      outletPort = -1;

      // Base mass flow of the stream; detailed mode scales it by each section's flow multiplier.
      var flow = hydrStr.MassFlowrate.Value;
      // Both formatters share the same settings: DoubleConverter turns a nominal flange size into
      // the text key for pipe-table lookups in invariant culture, and LengthConverter formats
      // diameters for swage warnings in the current culture.
      var DoubleConverter = new DoubleRepresentation(NumberFormat.FixedPoint, 3, 1, false, false, false, null);
      var LengthConverter = new DoubleRepresentation(NumberFormat.FixedPoint, 3, 1, false, false, false, null);

      // hydrOp and hydrOpPort are the build cursor: every append helper connects to them and then
      // moves them to the operation just added.
      IUnitOp hydrOp = inletConnOp;
      int hydrOpPort = inletConnPort;

      //create line using hydraulics:
      if (!this.IsDetailedPiping(lineRating))
      {
        #region Use the Total path analysis

        // Slope of the equivalent pipe, used for the connector pipes. A 2 m rise over 20 m gives
        // 0.1, so a 0.001 m connector rises 0.0001 m; 0/0 gives NaN, which is treated as level.
        var elevChange = this.ElevationChange / this.EquivalentLength;
        if (double.IsNaN(elevChange))
          elevChange = 0;

        var tmpSched = String.CompareOrdinal(this.ReferenceDiameter.Schedule, "Actual") == 0 ? "STD" : this.ReferenceDiameter.Schedule; // used STD to get diameter from data since all lines are specified using "Actual" ID.
        var pipeDiaInM = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
          ReferenceDiameter.InnerDiameter, "SmallLength");
        var pipeRoughnessInM = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
          Roughness, "SmallLength");

        // Only an inlet pipe gets a swage to the device inlet flange and only an outlet pipe one
        // from the outlet flange; a missing flange size skips the swage, sets errMsg and lowers
        // the status to OLF, but the build carries on.
        var addInletSwage = true;
        if (!this.IsInletPipe)
          addInletSwage = false;
        else
        {
          if (_ownerPRD.DetailedReliefDevice.InletFlangeNominalDiameter.IsEmpty)
          {
            addInletSwage = false;
            errMsg = FormResource.RigPipe_ContinuingWithNoInletFlange;
            status = CalculationStatusEnum.OLF;
          }
        }
        var addOutletSwage = true;
        if (this.IsInletPipe)
          addOutletSwage = false;
        else
        {
          if (_ownerPRD.DetailedReliefDevice.OutletFlangeNominalDiameter.IsEmpty)
          {
            addOutletSwage = false;
            errMsg = FormResource.RigPipe_ContinuingWithNoOutletFlange;
            status = CalculationStatusEnum.OLF;
          }
        }

        // Outlet pipe order in the chain: an optional connector pipe at flange diameter, a swage
        // from flange to line diameter, then the equivalent pipe.
        if (addOutletSwage)
        {
          //The next block as established as the end of the net equivalent pipe. The default diameter assumed for the equivalent pipe
          //is the inlet diameter of the outlet flange. This may be changed by a direct user change to its value. In this case, 
          //exactFalngeDiameter should be used as the value for the calculation.
          double pipeDia2 = Double.NaN;
          // With an exact flange diameter the nominal size in inches is used directly as the inner
          // diameter; otherwise the inner diameter is looked up in the pipe table for that nominal
          // size and the schedule chosen above.
          if (isExactFlangeDiameter)
          {
            pipeDia2 = _ownerPRD.DetailedReliefDevice.OutletFlangeNominalDiameter.ValueIn(Units.inch);
          }
          else
            pipeDia2 = PipeSizeDataService.GetInnerDiameter(tmpSched,
              DoubleConverter.FormatNumber(_ownerPRD.DetailedReliefDevice.OutletFlangeNominalDiameter.ValueIn(Units.inch),
                System.Globalization.NumberFormatInfo.InvariantInfo));

          // A failed lookup, NaN or not positive, stops the build with NotOK before anything is
          // added for this line.
          if (double.IsNaN(pipeDia2) || pipeDia2 <= 0)
          {
            errMsg = String.Format(FormResource.RigPipe_OutletFlangeLookupError,
              _ownerPRD.DetailedReliefDevice.OutletFlangeNominalDiameter.ValueIn(Units.inch), tmpSched);
            return CalculationStatusEnum.NotOK;
          }

          pipeDia2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            pipeDia2, "SmallLength");
          // A swage is added only when flange and line diameters differ beyond tolerance; equal
          // sizes connect straight to the equivalent pipe.
          if (MyMath .ValuesDiffer(pipeDiaInM, pipeDia2, 1E-4, 1E-12))
          {
            if (!isExactFlangeDiameter)
            {
              //tiny pipe to avoid bad swage slope
              _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, false,
                ref hydrOp, ref hydrOpPort,
                flow,
                NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * elevChange, pipeDia2, pipeRoughnessInM,
                0, 0, 0, true);
              if (inletOp == null)
                inletOp = hydrOp;
            }
            _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref hydrOp, ref hydrOpPort,
              flow, 180, pipeDia2, pipeDiaInM, asInlet, elevChange, pipeRoughnessInM);
            if (inletOp == null)
              inletOp = hydrOp;
          }
        }
        // The equivalent pipe carries the full equivalent length and elevation change at the
        // reference inner diameter, split into the rating's number of cells.
        _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp,
            ref hydrOpPort, flow, this.EquivalentLength, this.ElevationChange, pipeDiaInM, pipeRoughnessInM, 0, 0, 0, false);
        if (inletOp == null)
          inletOp = hydrOp;

        // Inlet pipe order: equivalent pipe, a swage from line to flange diameter, then a
        // connector pipe at flange diameter unless the flange diameter is exact.
        if (addInletSwage)
        {
          //The next block as established as the end of the net equivalent pipe. The default diameter assumed for the equivalent pipe
          //is the inlet diameter of the inlet flange. This may be changed by a direct user change to its value. In this case, 
          //exactFalngeDiameter should be used as the value for the calculation.
          double pipeDia2 = Double.NaN;
          if (isExactFlangeDiameter)
          {
            pipeDia2 = _ownerPRD.DetailedReliefDevice.InletFlangeNominalDiameter.ValueIn(Units.inch);
          }
          else
            pipeDia2 = PipeSizeDataService .GetInnerDiameter(tmpSched, 
              DoubleConverter.FormatNumber(_ownerPRD.DetailedReliefDevice.InletFlangeNominalDiameter.ValueIn(Units.inch),
                System.Globalization.NumberFormatInfo.InvariantInfo));

          // At this point the equivalent pipe has already been appended to the network when NotOK
          // is returned.
          if (double.IsNaN(pipeDia2) || pipeDia2 <= 0)
          {
            errMsg = String.Format(FormResource.RigPipe_InletFlangeLookupError,
              _ownerPRD.DetailedReliefDevice.InletFlangeNominalDiameter.ValueIn(Units.inch), tmpSched);
            return CalculationStatusEnum.NotOK;
          }

          pipeDia2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            pipeDia2, "SmallLength");
          if (MyMath .ValuesDiffer(pipeDiaInM, pipeDia2, 1E-4, 1E-12))
          {
            _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref hydrOp, ref hydrOpPort,
                flow, 180, pipeDiaInM, pipeDia2, asInlet, elevChange, pipeRoughnessInM);

            if (!isExactFlangeDiameter)
            {
              //tiny pipe to avoid bad swage slope
              _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, true,
                ref hydrOp, ref hydrOpPort,
                flow,
                NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * elevChange, pipeDia2, pipeRoughnessInM,
                0, 0, 0, true);
            }
          }
        }

        // In this mode the first operation's inlet port is 0, and the last operation added is the
        // outlet the caller connects to next.
        inletPort = 0;
        outletOp = hydrOp;
        outletPort = hydrOpPort;
        #endregion
      }
      else
      {
        #region Use detailed pipe
        // Consecutive straight pipes and fittings with the same diameter, roughness, fitting
        // roughness and slope are lumped into one pipe segment with summed length, rise, K and
        // L/D; a swage, a tee or a change in any of those closes the segment. Element 0 is read
        // without a count check, relying on the non-empty list that ValidatePiping requires.
        var inputElements = this.Elements;

        // Totals for the segment being collected, reset whenever a segment is closed.
        var ownerTotLen = 0.0;
        var ownerTotRise = 0.0;
        var ownerTotK = 0.0;
        var ownerTotLoverD = 0.0;

        // Inside the loop prevPipe is the element being processed, and prevPipeDia is the diameter
        // at which the chain built so far ends; both start from element 0.
        var prevPipe = inputElements[0] as LineSizingPipeElement;
        var prevPipeDia = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
          prevPipe.PipeDiameter.InnerDiameter, "SmallLength");

        var inletFlangeDia = double.NaN;
        // For an outlet pipe the chain starts at the device outlet flange, whose inner diameter
        // comes from the pipe table using element 0's schedule; if it differs from element 0's
        // diameter, the first loop pass can add a swage between them.
        if (!this.IsInletPipe)
        {
          prevPipeDia = PipeSizeDataService.GetInnerDiameter(prevPipe.PipeDiameter.Schedule, 
            DoubleConverter.FormatNumber(_ownerPRD.DetailedReliefDevice.OutletFlangeNominalDiameter.ValueIn(Units.inch),
              System.Globalization.NumberFormatInfo.InvariantInfo));
          if (double.IsNaN(prevPipeDia) || prevPipeDia <= 0)
          {
            errMsg = String.Format(FormResource.RigPipe_OutletFlangeLookupError,
              _ownerPRD.DetailedReliefDevice.OutletFlangeNominalDiameter.ValueIn(Units.inch), prevPipe.PipeDiameter.Schedule);
            return CalculationStatusEnum.NotOK;
          }
          prevPipeDia = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            prevPipeDia, "SmallLength");
        }
        else
        {
          // For an inlet pipe the chain starts at element 0's diameter, and the device inlet
          // flange diameter is looked up with the last element's schedule for the final swage and
          // for swage elements with no outlet diameter.
          var lastPipe = inputElements.Last() as LineSizingPipeElement;
          var tmpDia = PipeSizeDataService .GetInnerDiameter(lastPipe.PipeDiameter.Schedule, 
            DoubleConverter.FormatNumber(_ownerPRD.DetailedReliefDevice.InletFlangeNominalDiameter.ValueIn(Units.inch),
              System.Globalization.NumberFormatInfo.InvariantInfo));
          if (double.IsNaN(tmpDia) || tmpDia <= 0)
          {
            errMsg = String.Format(FormResource.RigPipe_InletFlangeLookupError,
              _ownerPRD.DetailedReliefDevice.InletFlangeNominalDiameter.ValueIn(Units.inch), lastPipe.PipeDiameter.Schedule);
            return CalculationStatusEnum.NotOK;
          }
          inletFlangeDia = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            tmpDia, "SmallLength");
        }

        var currRoughness = _GetFirstSegmentRoughness_m();
        var currFittingRoughness = _GetFirstFittingRoughness_m();

        // Slope of the current segment, NaN when element 0 is not a straight pipe; NaN turns off
        // the slope comparison and makes connector pipes level.
        var elevChange = (prevPipe.ElementType == PipeElementType.Straight_pipe)
          ? prevPipe.ElevationChange / prevPipe.ActualLength
          : double.NaN;

        // Flow multiplier of the current section; section flows are the base flow times this
        // value, and it changes only after a tee.
        var speciesFlow = prevPipe.FlowMultiplier;

        for (var i = 0; i < inputElements.Count; i++)
        {
          bool endCurrOp = false;
          // prevElem is the element before the current one, and element 0 itself on the first
          // pass.
          var prevElem = prevPipe;
          prevPipe = inputElements[i] as LineSizingPipeElement;
          var pipeDia = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
            prevPipe.PipeDiameter.InnerDiameter, "SmallLength");

          // Non-straight elements inherit the current pipe roughness, so a fitting never closes a
          // segment on pipe roughness alone.
          var pipeRoughness = (prevPipe.ElementType == PipeElementType.Straight_pipe) ?
              UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
                prevPipe.Roughness, "SmallLength") : currRoughness;
          var fittingRoughness = _GetCurrentFittingRoughness_m(prevPipe, currFittingRoughness);

          var tmpElevChange = (prevPipe.ElementType == PipeElementType.Straight_pipe)
            ? prevPipe.ElevationChange / prevPipe.ActualLength
            : double.NaN;

          // Swages and tees always close the segment. Otherwise a diameter change, a pipe or
          // fitting roughness change, or a slope change closes it; each roughness or slope check
          // is skipped while its carried value is NaN.
          if (prevPipe.ElementType == PipeElementType.Swage
            || prevPipe.ElementType == PipeElementType.Tee)
            endCurrOp = true;
          else
          {
            if (MyMath .ValuesDiffer(prevPipeDia, pipeDia, 1E-4, 1E-12))
            {
              endCurrOp = true;
            }
            else if (!double.IsNaN(currRoughness) && MyMath .ValuesDiffer(currRoughness, pipeRoughness, 1E-4, 1E-12))
            {
              endCurrOp = true;
            }
            else if (!double.IsNaN(currFittingRoughness) && MyMath .ValuesDiffer(currFittingRoughness, fittingRoughness, 1E-4, 1E-12))
            {
              endCurrOp = true;
            }
            else if (!double.IsNaN(elevChange) && !double.IsNaN(tmpElevChange) 
              && MyMath .ValuesDiffer(elevChange, tmpElevChange, NEGLIGIBLE_LENGTH_M, 1E-12))
            {
              endCurrOp = true;
            }
          }

          if (endCurrOp)
          {
            // Add the collected pipe stuff.
            if (i > 0)
            {
              // Nothing is flushed on the first element, or when the collected segment has no
              // length, K or L/D.
              if (ownerTotLen > 0 || ownerTotK > 0 || ownerTotLoverD > 0)
              {
                _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp,
                    ref hydrOpPort, flow * speciesFlow,
                    ownerTotLen, ownerTotRise, prevPipeDia, currRoughness, currFittingRoughness, ownerTotK, ownerTotLoverD, false);
                if (inletOp == null)
                {
                  inletOp = hydrOp;
                  inletPort = 0;
                }
              }
            }

            //Add the tee or small start segment, which may require a swage:
            bool ignoreFittingSwageTee = false;
            // Next to a tee, the automatic swage is added only with the Miller chart method; with
            // any other tee method no swage is inserted here on either side of a tee.
            if (prevPipe.ElementType == PipeElementType.Tee
              || prevElem.ElementType == PipeElementType.Tee)
            {
              if (lineRating.TeeMethod.Value.GetValueOrDefault() != MethodTypeForTee.MillerChart)
                  ignoreFittingSwageTee = true;
            }

            if (!ignoreFittingSwageTee)
            {
              //if there is an actual size mismatch:
              if (MyMath .ValuesDiffer(prevPipeDia, pipeDia, 1E-4, 1E-12))
              {
                // On the first element a connector pipe at the starting diameter goes before the
                // swage.
                if (i == 0)
                {
                  //tiny pipe to avoid bad swage slope
                  _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp,
                      ref hydrOpPort, flow * speciesFlow,
                      NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(elevChange) ? 0 : elevChange), prevPipeDia, currRoughness, 0, 0, 0, true);

                  if (inletOp == null)
                  {
                    inletOp = hydrOp;
                    inletPort = 0;
                  }
                }

                // The warning gives both diameters in the small-length display unit, the line, and
                // the 1-based positions and names of the elements on either side; on the first
                // element the device's outlet flange text takes the place of the upstream element.
                string msg;
                if (i > 0)
                {
                  msg = String.Format(FormResource.RigPipe_SwageAdded,
                    LengthConverter.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                        DefaultUnits.Instance.SmallLengthDisplayUnit, prevPipeDia, "SmallLength"),
                        System.Globalization.NumberFormatInfo.CurrentInfo),
                    DefaultUnits.Instance.SmallLengthDisplayUnit,
                    LengthConverter.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                        DefaultUnits.Instance.SmallLengthDisplayUnit, pipeDia, "SmallLength"),
                        System.Globalization.NumberFormatInfo.CurrentInfo),
                    DefaultUnits.Instance.SmallLengthDisplayUnit,
                    (this.IsInletPipe)
                      ? FormResource.RigPipe_InletPipe
                      : FormResource.RigPipe_OutletPipe,
                    i,
                    (!String.IsNullOrEmpty(prevElem.Name))
                      ? String.Format(FormResource.RigPipe_AppendFittingName, prevElem.Name) : string.Empty, //place fitting name
                    (i + 1),
                    (!String.IsNullOrEmpty(prevPipe.Name))
                      ? String.Format(FormResource.RigPipe_AppendFittingName, prevPipe.Name) : string.Empty //place pipe name
                    );
                }
                else
                {
                  // PRV devices get the PSV flange wording, every other device type the
                  // rupture-disk wording.
                  var swageErr = (_ownerPRD.ReliefDeviceType == ReliefDeviceType.PRV ?
                      FormResource.rls_PSV_outlet_flange :
                      FormResource.rls_RD_outlet_flange);
                  msg = String.Format(FormResource.RigPipe_SwageAdded,
                    LengthConverter.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                        DefaultUnits.Instance.SmallLengthDisplayUnit, prevPipeDia, "SmallLength"),
                        System.Globalization.NumberFormatInfo.CurrentInfo),
                    DefaultUnits.Instance.SmallLengthDisplayUnit,
                    LengthConverter.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                        DefaultUnits.Instance.SmallLengthDisplayUnit, pipeDia, "SmallLength"),
                        System.Globalization.NumberFormatInfo.CurrentInfo),
                    DefaultUnits.Instance.SmallLengthDisplayUnit,
                    (this.IsInletPipe)
                      ? FormResource.RigPipe_InletPipe
                      : FormResource.RigPipe_OutletPipe,
                    swageErr,
                    string.Empty,
                    (i + 1),
                    (!String.IsNullOrEmpty(prevPipe.Name))
                      ? String.Format(FormResource.RigPipe_AppendFittingName, prevPipe.Name) : string.Empty //place pipe name
                    );
                }

                SwageMessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, msg);

                // Reducer from the old to the new diameter at the current section flow, with a 180
                // angle argument; the helper inserts a connector pipe first if the chain does not
                // end in a pipe segment.
                _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref hydrOp, ref hydrOpPort,
                  flow * speciesFlow, 180, prevPipeDia, pipeDia, asInlet, elevChange, currRoughness);
              }
            }
            // From here on the chain diameter is this element's diameter, whether or not a swage
            // was added; a tee element overrides it again below.
            prevPipeDia = pipeDia;

            // collect information for next section
            ownerTotLen = 0;
            ownerTotRise = 0;
            ownerTotK = 0;
            ownerTotLoverD = 0;
          }

          // Swage elements get a connector pipe first unless the chain already ends in a pipe
          // segment, then a swage with the element's own angle.
          if (prevPipe.ElementType == PipeElementType.Swage)
          {
            if (!(hydrOp is PipeSegment))
            {
              //tiny pipe to avoid back-to-back swage
              _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp,
                ref hydrOpPort, flow * speciesFlow, 
                NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(elevChange) ? 0 : elevChange), prevPipeDia, currRoughness, 0, 0, 0, true);

              if (inletOp == null)
              {
                inletOp = hydrOp;
                inletPort = 0;
              }
            }
            // The swage outlet diameter comes from the element; if it is unset, the device inlet
            // flange diameter is used, which is NaN for an outlet pipe.
            var pipeEndDia = prevPipe.OutletDiameter.InnerDiameter;

            var tmpPipeDia = (double.IsNaN(pipeEndDia)) ? inletFlangeDia :
              UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
                pipeEndDia, "SmallLength");

            _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref hydrOp, ref hydrOpPort,
              flow * speciesFlow, prevPipe.Angle, prevPipeDia, tmpPipeDia, asInlet, elevChange, currRoughness);
            if (inletOp == null)
            {
              inletOp = hydrOp;
              inletPort = 0;
            }

            // The swage's outlet diameter becomes the chain diameter for the next element.
            prevPipeDia = tmpPipeDia;
          }
          else if (prevPipe.ElementType == PipeElementType.Tee)
          {
            // A tee with no flow direction is treated as OutletToBranch.
            var teeFlow = prevPipe.TeeFlowDirection ?? TeeFlowDirection.OutletToBranch;
            // Branch flow is the base flow times the change in multiplier across the tee, negative
            // when the multiplier falls. Example: base flow 10, section multiplier 1 and tee
            // multiplier 1.5 give a branch flow of 5 and an outlet flow of 15.
            var branchFlow = flow * (prevPipe.FlowMultiplier - speciesFlow);
            var outletDia = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m,
              prevPipe.OutletDiameter.InnerDiameter, "SmallLength");

            double mainDiaIn, mainDiaOut, sideDia;

            // BranchToInlet: the element's diameter is the side arm, its outlet diameter is the
            // main run on both sides, and the chain continues at that main diameter.
            if (teeFlow == TeeFlowDirection.BranchToInlet)
            {
              sideDia = pipeDia;
              mainDiaOut = outletDia;
              mainDiaIn = mainDiaOut;
              prevPipeDia = mainDiaOut;
            }
            else if (teeFlow == TeeFlowDirection.BranchToOutlet)
            {
              // BranchToOutlet: the main run is at the element's diameter, the side arm at its
              // outlet diameter, and the chain continues at the side arm diameter.
              sideDia = outletDia;
              mainDiaIn = pipeDia;
              mainDiaOut = pipeDia;
              prevPipeDia = sideDia;
            }
            else
            {
              // OutletToBranch: the main run goes from the element's diameter to its outlet
              // diameter and the side arm takes the smaller of the two; the chain continues at the
              // inlet side for Miller chart and at the outlet side otherwise.
              mainDiaIn = pipeDia;
              mainDiaOut = outletDia;
              sideDia = Math.Min(mainDiaIn, mainDiaOut);
              if (lineRating.TeeMethod.Value.Value == MethodTypeForTee.MillerChart)
                prevPipeDia = mainDiaIn;
              else
                prevPipeDia = mainDiaOut;
            }

            var teeInletPort = -1;
            IUnitOp teeInletOp;
            // Miller chart builds the tee from a connector pipe with a template's K and L/D plus
            // swages and a flow bleed; other methods use one bleed operation whose solver applies
            // the tee method itself.
            if (lineRating.TeeMethod.Value.Value == MethodTypeForTee.MillerChart)
            {
              // Item1 is the connector pipe added first, whose inlet port is 0.
              teeInletOp = _AppendNetworkTee(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet,
                  ref hydrOp, ref hydrOpPort, teeFlow,
                  mainDiaIn,
                  sideDia,
                  flow * speciesFlow, flow * prevPipe.FlowMultiplier, branchFlow,
                  _teeThroughRunFitting,
                  _teeThroughBranchFitting,
                  fittingRoughness,
                  elevChange, currRoughness,
                  ref teeInletPort).Item1;
            }
            else
            {
              // Item1 is the first operation added, either a connector pipe or the bleed itself,
              // with inlet port 0.
              teeInletOp = _AppendNetworkTeeAsBleed(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet,
                  ref hydrOp, ref hydrOpPort,
                  teeFlow,
                  mainDiaIn,
                  mainDiaOut,
                  sideDia,
                  flow * speciesFlow, flow * prevPipe.FlowMultiplier, branchFlow,
                  elevChange, currRoughness,
                  ref teeInletPort).Item1;
            }
            // When the tee is the line's first operation, its first operation and port become the
            // line's inlet.
            if (inletOp == null)
            {
              inletOp = teeInletOp;
              inletPort = teeInletPort;
            }

            // Elements after the tee carry the tee's multiplier.
            speciesFlow = prevPipe.FlowMultiplier;
          }
          else
          {
            // Straight pipes and fittings add to the open segment; a value for which
            // DoubleAsNullable gives null adds zero.
            ownerTotLen += DoubleAsNullable(prevPipe.ActualLength) ?? 0;
            ownerTotRise += DoubleAsNullable(prevPipe.ElevationChange) ?? 0;
            ownerTotK += DoubleAsNullable(prevPipe.K) ?? 0;
            ownerTotLoverD += DoubleAsNullable(prevPipe.LoverD) ?? 0;
          }

          // This element's roughness values are carried forward for the next comparison.
          currRoughness = pipeRoughness;
          currFittingRoughness = fittingRoughness;
          // Straight pipes set the slope; a tee with any direction other than OutletToBranch
          // clears it, so the next element skips the slope comparison and connector pipes are
          // level until a straight pipe sets it again.
          if (prevPipe.ElementType == PipeElementType.Straight_pipe)
          {
            elevChange = tmpElevChange;
          }
          else if (prevPipe.ElementType == PipeElementType.Tee
            && (prevPipe.TeeFlowDirection ?? TeeFlowDirection.OutletToBranch) != TeeFlowDirection.OutletToBranch)
          {
            elevChange = double.NaN;
          }
        }
        // Add remaining collected pipe stuff.
        if (ownerTotLen > 0 || ownerTotK > 0 || ownerTotLoverD > 0)
        {
          // The last open segment is flushed with the same test used inside the loop.
          _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp,
              ref hydrOpPort, flow * speciesFlow,
              ownerTotLen, ownerTotRise, prevPipeDia, currRoughness, currFittingRoughness, ownerTotK, ownerTotLoverD, false);
          if (inletOp == null)
          {
            inletOp = hydrOp;
            inletPort = 0;
          }
        }

        // A chain that ends on a swage gets a trailing connector pipe, as is done around other
        // swages.
        var endingWithSwage = (hydrOp is Swage);

        if (endingWithSwage)
        {
          //tiny pipe here to avoid bad swage slope
          _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp, ref hydrOpPort,
              flow * speciesFlow,
              NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(elevChange) ? 0 : elevChange), prevPipeDia, currRoughness, 0, 0, 0, true);
        }

        // An inlet pipe that ends at a diameter other than the device inlet flange gets a warning,
        // a swage to the flange diameter and a final connector pipe at the flange diameter.
        if (this.IsInletPipe && MyMath .ValuesDiffer(prevPipeDia, inletFlangeDia, 1E-4, 1E-12))
        {
          var swageErr = (_ownerPRD.ReliefDeviceType == ReliefDeviceType.PRV ?
                  FormResource.rls_PSV_inlet_flange :
                  FormResource.rls_RD_inlet_flange);

          // Here the position shown is the last element's (the list count) with its name, followed
          // by the flange text.
          var msg = String.Format(FormResource.RigPipe_SwageAdded,
            LengthConverter.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                DefaultUnits.Instance.SmallLengthDisplayUnit, prevPipeDia, "SmallLength"),
              System.Globalization.NumberFormatInfo.CurrentInfo),
            DefaultUnits.Instance.SmallLengthDisplayUnit,
            LengthConverter.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                DefaultUnits.Instance.SmallLengthDisplayUnit, inletFlangeDia, "SmallLength"),
              System.Globalization.NumberFormatInfo.CurrentInfo),
            DefaultUnits.Instance.SmallLengthDisplayUnit,
            (this.IsInletPipe)
              ? FormResource.RigPipe_InletPipe
              : FormResource.RigPipe_OutletPipe,
            inputElements.Count,
            (!String.IsNullOrEmpty(prevPipe.Name))
              ? String.Format(FormResource.RigPipe_AppendFittingName, prevPipe.Name) : string.Empty, //place pipe name
            swageErr,
            string.Empty
            );

          SwageMessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, msg);

          _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref hydrOp, ref hydrOpPort,
              flow * speciesFlow, 180, prevPipeDia, inletFlangeDia, asInlet, elevChange, currRoughness);
          prevPipeDia = inletFlangeDia;

          //tiny pipe here at the end to provide a port for flowing out
          _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, ref hydrOp, ref hydrOpPort,
              flow * speciesFlow,
              NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(elevChange) ? 0 : elevChange), prevPipeDia, currRoughness, 0, 0, 0, true);
        }
        
        // The last operation added is the outlet; inletPort keeps the value set by whichever
        // append first filled inletOp.
        outletOp = hydrOp;
        outletPort = hydrOpPort;
        #endregion
      }

      return status;
    }

    /// <summary>
    /// Adds a rupture disk as one pipe segment after inletConnOp, with zero length (turned into the
    /// connector length by _AppendNetworkPipe), the disk's reference diameter, and its roughness
    /// used as both pipe and fitting roughness. Always returns OK with inlet port 0 and outlet port
    /// 1.
    /// </summary>
    internal static CalculationStatusEnum AddRuptureDiskToHydraulicsNetwork(
      RigorousLineRating lineRating,
      Network network,
      CSolver networkSolver,
      IPhysicalPropertyPackage hydrPkg,
      IFlowStream hydrStr,
      double rupDiskKr,
      double rupDiskLoverD,
      PressureDropCalculationType rupDiskCalcType,
      double rupDiskEpsilon,
      double rupDiskRefDia_m,
      IUnitOp inletConnOp,
      int inletConnPort,
      ref IUnitOp unitOp,
      ref int inletPort,
      ref int outletPort,
      ref string errMsg)
    {
      unitOp = null;
      inletPort = -1;
      outletPort = -1;

      var flow = hydrStr.MassFlowrate.Value;

      // A user-specified coefficient keeps only K, Correlation keeps only L/D, and any other
      // calculation type passes both.
      if (rupDiskCalcType == PressureDropCalculationType.UserSpecifiedCoefficient)
        rupDiskLoverD = 0;
      else if (rupDiskCalcType == PressureDropCalculationType.Correlation)
        rupDiskKr = 0;

      // inletConnOp and inletConnPort are value parameters, so passing them by ref moves only
      // these local copies and leaves the caller's values unchanged.
      unitOp = _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, false, 
        ref inletConnOp, ref inletConnPort,
          flow,
          0, 0, rupDiskRefDia_m, rupDiskEpsilon, rupDiskEpsilon, rupDiskKr, rupDiskLoverD, false);

      inletPort = 0;
      outletPort = 1;

      return CalculationStatusEnum.OK;
    }

    /// <summary>
    /// Add pipe to hydraulics network
    /// </summary>
    private static PipeSegment _AppendNetworkPipe(RigorousLineRating lineRating,
      Network network,
      CSolver networkSolver,
      IPhysicalPropertyPackage hydrPkg,
      IFlowStream hydrStr,
      bool asInlet,
      ref IUnitOp prevHydra,
      ref int prevPort,
      double myFlow,
      double totalLength,
      double totalElev,
      double innerDia,
      double roughness,
      double fittingRoughness,
      double K = 0, double LoverD = 0,
      bool ForceSingleCell = false)
    {
        /* Ideally, PSV elevation could be negative if STT code merged but before
         * correlation was set. Thus for compatibility, the simulator can't assume that
         * the values are NOT negative, and this must remain a hard limit.
         */
        totalElev = Math .Min(totalElev, totalLength);

      // Zero length becomes the connector length. The elevation was already capped at the length,
      // so a zero-length pipe with a positive rise comes out level: length 0, rise 1 gives rise 0
      // on a 0.001 m pipe.
      var tmpOp = new PipeSegment(
          -1, totalLength == 0 ? NEGLIGIBLE_LENGTH_M : totalLength, totalElev, innerDia, roughness, -1);

      // NaN K, L/D or fitting roughness count as zero.
      tmpOp.FittingCoeffA.Value = double.IsNaN(K) ? 0 : K;
      tmpOp.FittingCoeffB.Value = double.IsNaN(LoverD) ? 0 : LoverD;
      tmpOp.FittingRougness.Value = double.IsNaN(fittingRoughness) ? 0 : fittingRoughness;

      // Each port gets its own clone of the template stream carrying this section's mass flow;
      // every point value is created from the inlet clone.
      var s1 = (IHydraulicFlowStream)hydrStr.Clone();
      var s2 = (IHydraulicFlowStream)hydrStr.Clone();

      s1.MassFlowrate.Value = myFlow;
      s2.MassFlowrate.Value = myFlow;

      tmpOp.PortCollection.ElementAtOrDefault(0).HydraulicFlowStream = s1;
      tmpOp.PortCollection.ElementAtOrDefault(1).HydraulicFlowStream = s2;

      tmpOp.PortCollection.ElementAtOrDefault(0).Diameter.Value = innerDia;
      tmpOp.PortCollection.ElementAtOrDefault(1).Diameter.Value = innerDia;

      tmpOp.PortCollection.ElementAtOrDefault(0).PortType = PortDirectionEnum.RIGHT;
      tmpOp.PortCollection.ElementAtOrDefault(1).PortType = PortDirectionEnum.RIGHT;

      // Normal segments store one point per cell boundary, so 10 cells give 11 points and a null
      // cell count gives 1; connector pipes are forced to one cell, 2 points.
      if (!ForceSingleCell)
      {
        tmpOp.NumberOfPointsStored = lineRating.NumberOfCells.Value.GetValueOrDefault() + 1;
      }
      else
      {
        tmpOp.NumberOfPointsStored = 2;
      }

      for (var j = 0; j <= tmpOp.NumberOfPointsStored - 1; j += 1)
        tmpOp.PointValues[j].CreateFlowStream((HydraulicFlowStream)s1);

      tmpOp.PropertyPackage = hydrPkg;
          
      tmpOp.HeatTransferOnOff = false;

      var ss = new PipeSegmentSS();
      tmpOp.SolverUnitOp = ss;

      // Choking is not checked on inlet lines.
      if (asInlet)
        ss.CheckChoking = false;
      else
        ss.CheckChoking = true;

      // Correlation by geometry: a rise under 1E-4 in magnitude uses the level correlation, a rise
      // matching the length within tolerance the vertical one, anything else the inclined one.
      // Example: 10 m long with a 10 m rise is vertical; 10 m long with a 3 m rise is inclined.
      Hydraulics.PipeFittingServer.MethodType pipeMethod;
      if (Math.Abs(totalElev) < 1E-4)
        pipeMethod = lineRating.PressureDropCorrelationLevel.Value.GetValueOrDefault();
      else if (!MyMath .ValuesDiffer(totalElev, totalLength, 1E-4, 1E-4))
        pipeMethod = lineRating.PressureDropCorrelationVertical.Value.GetValueOrDefault();
      else
        pipeMethod = lineRating.PressureDropCorrelationInclined.Value.GetValueOrDefault();
      
      ((IEnumProperty)ss.UnitOpSolverData.GetItem(0)).Value = (int)pipeMethod;

      // Inlet lines ignore the rating's acceleration and static head settings, using no
      // acceleration term and ICE static head.
      ss.AccelerationMethod = asInlet ? (int)AccelerationPressureMethodEnum.NO_ACCELERATION_PRESSURE_DIFFERENCE
        : (int)lineRating.AccelerationPressureDropMethod.Value.GetValueOrDefault();
      ss.FrictionFactorMethod = (int)lineRating.FrictionFactorMethod.Value.GetValueOrDefault();
      ss.StaticHeadMethod = asInlet
          ? (int)StaticHeadContributionEnum.ICE
          : (int)lineRating.StaticHeadMethod.Value.GetValueOrDefault();

      // InitialiseUnitOp runs only after all properties and solver settings are in place.
      ss.InitialiseUnitOp(tmpOp);
      ss.SetRequiredAccuracy(lineRating.RequiredAccuracy.Value);

      // Adds the segment to the network, links it both ways to the cursor if there is one, then
      // moves the cursor to the segment's outlet, port 1.
      network.AddUnitOp(tmpOp, ss, networkSolver);
      if (prevHydra != null)
      {
        prevHydra.ConnectUnitOp(prevPort, tmpOp, 0);
        tmpOp.ConnectUnitOp(0, prevHydra, prevPort);
      }
      prevHydra = tmpOp;
      prevPort = 1;

      return tmpOp;
    }

    /// <summary>
    /// Add an actual reducer swage
    /// </summary>
    private static Swage _AppendNetworkSwage(RigorousLineRating lineRating,
      Network network,
      CSolver networkSolver,
      IPhysicalPropertyPackage hydrPkg,
      IFlowStream hydrStr,
      ref IUnitOp prevHydra,
      ref int prevPort,
      double myFlow,
      double angle,
      double diaIn,
      double diaOut,
      bool asInlet,
      double refdZdL,
      double refRoughness
  )
    {
      // A swage is never connected directly to an operation that is not a pipe segment: in that
      // case a connector pipe at the swage inlet diameter goes first.
      if (prevHydra != null
        && !(prevHydra is PipeSegment))
      {
        _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, 
          ref prevHydra, ref prevPort,
          myFlow,
          NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(refdZdL) ? 0 : refdZdL), diaIn, refRoughness, 0, 0, 0, true);
      }

      // Port 0 is the inlet at diaIn, port 1 the outlet at diaOut.
      var tmpOp = new Swage();
      tmpOp.Angle.Value = angle;
      tmpOp.Diameter[0].Value = diaIn;
      tmpOp.Diameter[1].Value = diaOut;

      var s1 = (IHydraulicFlowStream)hydrStr.Clone();
      var s2 = (IHydraulicFlowStream)hydrStr.Clone();

      s1.MassFlowrate.Value = myFlow;
      s2.MassFlowrate.Value = myFlow;
      tmpOp.PortCollection.ElementAtOrDefault(0).HydraulicFlowStream = s1;
      tmpOp.PortCollection.ElementAtOrDefault(1).HydraulicFlowStream = s2;

      tmpOp.PortCollection.ElementAtOrDefault(0).Diameter.Value = diaIn;
      tmpOp.PortCollection.ElementAtOrDefault(1).Diameter.Value = diaOut;

      for (var j = 0; j <= tmpOp.NumberOfPointsStored - 1; j += 1)
        tmpOp.PointValues[j].CreateFlowStream((HydraulicFlowStream)s1);

      tmpOp.PropertyPackage = hydrPkg;

      var ss = new SwageSS();
      tmpOp.SolverUnitOp = ss;
      // Inlet lines use the API 521 swage method; outlet lines use the rating's swage method and
      // transition factor.
      if (asInlet)
      {
        ((IEnumProperty)ss.UnitOpSolverData.GetItem(0)).Value = (int)Hydraulics.PipeFittingServer.MethodType.API_521;
      }
      else
      {
        ((IEnumProperty)ss.UnitOpSolverData.GetItem(0)).Value = (int)lineRating.SwageMethod.Value.GetValueOrDefault();
        ss.TransitionFactor = lineRating.SwageTransitionFactor.Number;
      }
      ss.InitialiseUnitOp(tmpOp);
      ss.SetRequiredAccuracy(lineRating.RequiredAccuracy.Value);

      network.AddUnitOp(tmpOp, ss, networkSolver);
      if (prevHydra != null)
      {
        prevHydra.ConnectUnitOp(prevPort, tmpOp, 0);
        tmpOp.ConnectUnitOp(0, prevHydra, prevPort);
      }
      prevHydra = tmpOp;
      prevPort = 1;

      return tmpOp;
    }

    /// <summary>
    /// Add a tee junction
    /// </summary>
    private static T_Junction _AppendNetworkTeeAsTee(RigorousLineRating lineRating,
                Network network,
                CSolver networkSolver,
                IPhysicalPropertyPackage hydrPkg,
                IFlowStream hydrStr,
                ref IUnitOp prevHydra,
                ref int prevPort,
                TeeFlowDirection teeFlow,
                double mainDia,
                double sideDia,
                double inletFlow,
                double outletFlow,
                double branchFlow,
                ref int inletPortIdx)
    {
      var tmpStrIn = (IHydraulicFlowStream)hydrStr.Clone();
      var tmpStrOut = (IHydraulicFlowStream)hydrStr.Clone();
      var tmpStrBranch = (IHydraulicFlowStream)hydrStr.Clone();

      tmpStrIn.MassFlowrate.Value = inletFlow;
      tmpStrOut.MassFlowrate.Value = outletFlow;
      tmpStrBranch.MassFlowrate.Value = branchFlow;

      int branchPortIdx = -1;
      int outletPortIdx = -1;

      switch (teeFlow)
      {
        case TeeFlowDirection.BranchToInlet: //2 is branch
          outletPortIdx = 0;
          inletPortIdx = 2;
          branchPortIdx = 1;
          break;

        case TeeFlowDirection.BranchToOutlet: //2 is branch
          inletPortIdx = 0;
          branchPortIdx = 2;
          outletPortIdx = 1;
          break;

        case TeeFlowDirection.OutletToBranch: //1 is branch
          inletPortIdx = 0;
          outletPortIdx = 2;
          branchPortIdx = 1;
          break;

        default:
          throw new InvalidOperationException("INTERNAL ERROR: Unexpected tee flow");
      }

      var tmpOp = new T_Junction();
      tmpOp.BodyDiameter.Value = mainDia;
      tmpOp.MainInternalDiameter.Value = mainDia;
      tmpOp.SideInternalDiameter.Value = sideDia;

      var ports = tmpOp.PortCollection;
      ports.Item(inletPortIdx).HydraulicFlowStream = tmpStrIn;
      ports.Item(branchPortIdx).HydraulicFlowStream = tmpStrOut;
      ports.Item(outletPortIdx).HydraulicFlowStream = tmpStrBranch;

      ports.Item(outletPortIdx).PortType = PortDirectionEnum.NONE; // NONE is as good as UP.

      ports.Item(0).Diameter.Value = mainDia;
      ports.Item(1).Diameter.Value = mainDia;
      ports.Item(2).Diameter.Value = sideDia;

      tmpOp.PointValues[inletPortIdx].CreateFlowStream((HydraulicFlowStream)tmpStrIn);
      tmpOp.PointValues[branchPortIdx].CreateFlowStream((HydraulicFlowStream)tmpStrOut);
      tmpOp.PointValues[outletPortIdx].CreateFlowStream((HydraulicFlowStream)tmpStrBranch);

      tmpOp.SideArmAngleToMain.Value = 90;
      tmpOp.MainArmAngleToVertical.Value = 0;

      var ss = new TeeSS();
      tmpOp.SolverUnitOp = ss;

      ((IEnumProperty)ss.UnitOpSolverData.GetItem(0)).Value = (int)lineRating.TeeMethod.Value.GetValueOrDefault();
      ((IEnumProperty)ss.UnitOpSolverData.GetItem(1)).Value = (int)lineRating.TeeSwageMethod.Value.GetValueOrDefault();
      ((IRealProperty)ss.UnitOpSolverData.GetItem(2)).Value = lineRating.TeeSwageTransitionFactor.Number;
      ((IEnumProperty)ss.UnitOpSolverData.GetItem(3)).Value = (int)lineRating.TeeExtrapolationMethod.Value.GetValueOrDefault();
      ((IBooleanProperty)ss.UnitOpSolverData.GetItem(4)).Value = lineRating.TeeMillerAreaLimited.Value.GetValueOrDefault();
      ((IBooleanProperty)ss.UnitOpSolverData.GetItem(5)).Value = lineRating.TeePartialBodyAreaOnFlow.Value.GetValueOrDefault();

      ss.InitialiseUnitOp(tmpOp);
      ss.SetRequiredAccuracy(lineRating.RequiredAccuracy.Value);

      network.AddUnitOp(tmpOp, ss, networkSolver);
      if (prevHydra != null)
      {
        prevHydra.ConnectUnitOp(prevPort, tmpOp, inletPortIdx);
        tmpOp.ConnectUnitOp(inletPortIdx, prevHydra, prevPort);
      }
      prevHydra = tmpOp;
      prevPort = branchPortIdx;
      return tmpOp;
    }

    /// <summary>
    /// Miller chart tee: a connector pipe carrying the chosen template's K and L/D at the tee's
    /// inlet diameter, then an expansion swage if the outlet diameter is larger, a bleed for the
    /// branch flow when inlet and outlet flows differ, and a contraction swage if the outlet
    /// diameter is smaller. Returns the connector pipe first and the last operation added, or the
    /// current cursor, second.
    /// </summary>
    private static
    (IUnitOp outletBearing, IUnitOp inletBearing)
    _AppendNetworkTee(RigorousLineRating lineRating,
                Network network,
                CSolver networkSolver,
                IPhysicalPropertyPackage hydrPkg,
                IFlowStream hydrStr,
                bool asInlet,
                ref IUnitOp prevHydra,
                ref int prevPort,
                TeeFlowDirection teeFlow,
                double mainDia,
                double sideDia,
                double inletFlow,
                double outletFlow,
                double branchFlow,
                ILineSizingFittingTemplate runFlowFitting,
                ILineSizingFittingTemplate branchFlowFitting,
                double teeRoughness,
                double refdZdL,
                double refRoughness,
                ref int inletPortIdx)
    {
      var tmpStrIn = (IHydraulicFlowStream)hydrStr.Clone();
      var tmpStrOut = (IHydraulicFlowStream)hydrStr.Clone();

      tmpStrIn.MassFlowrate.Value = inletFlow;
      tmpStrOut.MassFlowrate.Value = outletFlow;

      double xd = double.NaN;
      double yd = double.NaN;
      ILineSizingFittingTemplate bd = null;

      // xd is the diameter flow enters at and yd the one it leaves at: BranchToInlet goes from
      // side to main, BranchToOutlet from main to side, and OutletToBranch stays on the main
      // diameter.
      switch (teeFlow)
      {
        case TeeFlowDirection.BranchToInlet: //2 is branch
          bd = branchFlowFitting;
          xd = sideDia;
          yd = mainDia;
          break;

        case TeeFlowDirection.BranchToOutlet: //2 is branch
          bd = branchFlowFitting;
          xd = mainDia;
          yd = sideDia;
          break;

        case TeeFlowDirection.OutletToBranch: //1 is branch
          bd = runFlowFitting;
          xd = mainDia;
          yd = mainDia;
          break;

        default:
          throw new InvalidOperationException();
      }

      inletPortIdx = 0;
      var inletOp = _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, 
          ref prevHydra, ref prevPort,
          inletFlow,
          NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(refdZdL) ? 0 : refdZdL), xd, refRoughness, teeRoughness, bd.K, bd.LOverD, false);

      // yu is the diameter at the bleed: the outlet diameter if an expansion came first, otherwise
      // the inlet diameter. Example: xd 0.10 m and yd 0.15 m give a 90 degree swage, then a bleed
      // at 0.15 m.
      double yu = xd;
      if (MyMath .ValueExceeds(yd, xd, 1E-8, 1E-12))
      {
        _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref prevHydra, ref prevPort,
            inletFlow,
            90, xd, yd, asInlet, refdZdL, refRoughness);
        yu = yd;
      }

      if (MyMath .ValuesDiffer(inletFlow, outletFlow, 1E-8, 1E-12))
      {
        //tiny pipe here to avoid bad swage->Bleed
        if (prevHydra != null && (prevHydra is Swage))
        {
          _AppendNetworkPipe(lineRating, network, networkSolver, hydrPkg, hydrStr, asInlet, 
            ref prevHydra, ref prevPort,
            inletFlow,
            NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(refdZdL) ? 0 : refdZdL), yd, refRoughness, 0, 0, 0, true);
        }

        var tmpOpB = new Bleed();

        tmpOpB.PortCollection.ElementAtOrDefault(0).HydraulicFlowStream = tmpStrIn;
        tmpOpB.PortCollection.ElementAtOrDefault(1).HydraulicFlowStream = tmpStrOut;
        tmpOpB.PortCollection.ElementAtOrDefault(0).Diameter.Value = yu;
        tmpOpB.PortCollection.ElementAtOrDefault(1).Diameter.Value = yu;
        tmpOpB.PortCollection.ElementAtOrDefault(0).PortType = PortDirectionEnum.RIGHT;
        tmpOpB.PortCollection.ElementAtOrDefault(1).PortType = PortDirectionEnum.RIGHT;

        for (var j = 0; j <= tmpOpB.NumberOfPointsStored - 1; j += 1)
          tmpOpB.PointValues[j].CreateFlowStream((HydraulicFlowStream)tmpStrIn);

        // The bleed adds no pressure drop of its own; with an offtake multiplier of 0, its offtake
        // is the fixed offset of minus branchFlow.
        tmpOpB.PressureDrop.Value = 0;
        tmpOpB.OfftakeMultiplier.Value = 0;
        tmpOpB.OfftakeOffset.Value = -branchFlow;

        var ss = new BleedSS();
        tmpOpB.SolverUnitOp = ss;


        ss.SetRequiredAccuracy(lineRating.RequiredAccuracy.Value);
        ss.InitialiseUnitOp(tmpOpB);

        network.AddUnitOp(tmpOpB, ss, networkSolver);
        if (prevHydra != null)
        {
          prevHydra.ConnectUnitOp(prevPort, tmpOpB, 0);
          tmpOpB.ConnectUnitOp(0, prevHydra, prevPort);
        }
        prevHydra = tmpOpB;
        prevPort = 1;
      }

      IUnitOp tmpOp;
      // Contraction after the bleed runs at the outlet flow with zero slope; otherwise the tee
      // ends at whatever the cursor now holds.
      if (MyMath .ValueExceeds(xd, yd, 1E-8, 1E-12))
      {
        tmpOp = _AppendNetworkSwage(lineRating, network, networkSolver, hydrPkg, hydrStr, ref prevHydra, ref prevPort,
            outletFlow, 90, xd, yd, asInlet, 0, refRoughness);
      }
      else
      {
        tmpOp = prevHydra;
      }

      return (inletOp, tmpOp);
    }

    /// <summary>
    /// Add a tee as bleed.
    /// </summary>
    private static (UnitOp, Bleed) _AppendNetworkTeeAsBleed(RigorousLineRating lineRating,
                 Network network,
                 CSolver networkSolver,
                 IPhysicalPropertyPackage hydrPkg,
                 IFlowStream hydrStr,
                 bool asInlet,
                 ref IUnitOp prevHydra,
                 ref int prevPort,
                TeeFlowDirection teeFlowDir,
                double mainDiaIn,
                double mainDiaOut,
                double sideDia,
                double inletFlow,
                double outletFlow,
                double branchFlow,
                double refdZdL,
                double refRoughness,
                ref int inletPortIdx)
    {
      // Non-Miller tee: a single bleed operation whose solver applies the rating's tee method,
      // Miller options and swage method, with port diameters set from the flow direction. Returns
      // the first operation added and the bleed.
      var tmpStrIn = (IHydraulicFlowStream)hydrStr.Clone();
      var tmpStrOut = (IHydraulicFlowStream)hydrStr.Clone();

      tmpStrIn.MassFlowrate.Value = inletFlow;
      tmpStrOut.MassFlowrate.Value = outletFlow;

      double diaIn = double.NaN;
      double diaOut = double.NaN;

      // Port diameters: BranchToInlet runs from side to main outlet, BranchToOutlet from main
      // inlet to side, OutletToBranch along the main run.
      switch (teeFlowDir)
      {
        case TeeFlowDirection.BranchToInlet:
          diaIn = sideDia;
          diaOut = mainDiaOut;
          break;

        case TeeFlowDirection.BranchToOutlet:
          diaIn = mainDiaIn;
          diaOut = sideDia;
          break;

        case TeeFlowDirection.OutletToBranch:
          diaIn = mainDiaIn;
          diaOut = mainDiaOut;
          break;

        default:
          throw new InvalidOperationException();
      }

      UnitOp inletOp = null;
      // A connector pipe at the bleed inlet diameter goes first unless the chain already ends in a
      // pipe segment; when it is added it is returned as the first operation.
      if (prevHydra != null && !(prevHydra is PipeSegment))
      {
        inletOp = _AppendNetworkPipe(lineRating,network,networkSolver,hydrPkg, hydrStr, asInlet,
          ref prevHydra, ref prevPort,
          inletFlow,
          NEGLIGIBLE_LENGTH_M, NEGLIGIBLE_LENGTH_M * (double.IsNaN(refdZdL) ? 0 : refdZdL), diaIn, refRoughness, 0, 0, 0, true);
      }

      // Body and main internal diameters take the main inlet diameter in every direction.
      var tmpOpB = new Bleed();
      tmpOpB.BodyDiameter.Value = mainDiaIn;
      tmpOpB.MainInternalDiameter.Value = mainDiaIn;
      tmpOpB.SideInternalDiameter.Value = sideDia;

      var ports = tmpOpB.PortCollection;
      ports.Item(0).HydraulicFlowStream = tmpStrIn;
      ports.Item(1).HydraulicFlowStream = tmpStrOut;
      ports.Item(0).Diameter.Value = diaIn;
      ports.Item(1).Diameter.Value = diaOut;

      ports.Item(0).PortType = PortDirectionEnum.RIGHT;
      ports.Item(1).PortType = PortDirectionEnum.RIGHT;

      tmpOpB.PointValues[0].CreateFlowStream((HydraulicFlowStream)tmpStrIn);
      tmpOpB.PointValues[1].CreateFlowStream((HydraulicFlowStream)tmpStrOut);

      tmpOpB.SideArmAngleToMain.Value = 90;
      tmpOpB.MainArmAngleToVertical.Value = 0;

      // A UserSpecified pressure drop with offtake multiplier 0 and offset minus branchFlow fixes
      // the branch flow.
      tmpOpB.FlowDirection = teeFlowDir;
      tmpOpB.PressureDropMethod = BleedPressureDrop.UserSpecified;

      tmpOpB.OfftakeMultiplier.Value = 0;
      tmpOpB.OfftakeOffset.Value = -branchFlow;

      var ss = new BleedSS();
      tmpOpB.SolverUnitOp = ss;


      ss.IsMillerAreaLimited = lineRating.TeeMillerAreaLimited.Value.GetValueOrDefault();
      ss.IsPartialBodyAreaOnFlow = lineRating.TeePartialBodyAreaOnFlow.Value.GetValueOrDefault();

      ss.MillerExtrapolationMethod = lineRating.TeeExtrapolationMethod.Value.GetValueOrDefault();

      ss.TeeCalculationMethod = lineRating.TeeMethod.Value.GetValueOrDefault();

      // Inlet lines use API 521 for the tee's swage part, as _AppendNetworkSwage does.
      if (asInlet)
        ss.SwageCalculationMethod = Hydraulics.PipeFittingServer.MethodType.API_521;
      else
        ss.SwageCalculationMethod = lineRating.TeeSwageMethod.Value.GetValueOrDefault();

      ss.SwageTransitionFactor = lineRating.TeeSwageTransitionFactor.Value.Number;


      ss.SetRequiredAccuracy(lineRating.RequiredAccuracy.Value);

      ss.InitialiseUnitOp(tmpOpB);

      network.AddUnitOp(tmpOpB, ss, networkSolver);
      if (prevHydra != null)
      {
        prevHydra.ConnectUnitOp(prevPort, tmpOpB, 0);
        tmpOpB.ConnectUnitOp(0, prevHydra, prevPort);
      }

      // The cursor moves to the bleed's outlet, port 1.
      inletPortIdx = 0;
      prevHydra = tmpOpB;
      prevPort = 1;

      if (inletOp == null)
        inletOp = tmpOpB;

      return (inletOp, tmpOpB);
    }

    #endregion //Hydraulics
  }//LineSizingPipe
}
