using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// This type of reference to another BaseModel-derived object will have a databinder layer between the data model and this object
  /// so that the pointer to the other object will be preserved even in a 'revert to last saved' operation.
  /// </summary>
  internal abstract class StoredModelReference<T, TU> : ModelModelReference<T>
    where T : BaseModel
    where TU : AcsSeBaseModel, new()
  {
    protected ModelRegistry ModelRegistry;
    protected Func<TU> Getter;
    protected Action<TU> Setter;

    internal StoredModelReference(BaseModel source, Func<TU> getter, Action<TU> setter)
        : base(source)
    {
      ModelRegistry = source.ModelRegistry;
      this.Getter = getter;
      this.Setter = setter;

      // An empty stored reference leaves Target null. Otherwise the registry resolves the stored
      // data model to its model.
      if (Getter() == null)
      {
        return;
      }
      Target = source.ModelRegistry.GetModel<T>(Getter());
    }

    internal override T Value
    {
      set
      {
        // Null is stored as an empty data model rather than as null.
        Setter(value != null ? (TU)value.DataModel : new TU());
        base.Value = value;
      }
    }

    /// <summary>
    /// It is the caller's responsibility to remove dd references to the outside of THIS sub-tree. The target object may remove dd references to the outside of its own sub-tree.
    /// </summary>
    /// <param name="modelBeingDeleted"></param>
    public override void RemoveDeletedTarget(IReferenceable modelBeingDeleted)
    {
      // The stored pointer is cleared before the in-memory target, keeping both in step.
      Setter(new TU());
      base.RemoveDeletedTarget(modelBeingDeleted);
    }
  }

  // this one has to exist solely so ADB can store a Guid
  internal class StoredBaseReference : StoredModelReference<BaseModel, AcsSeBaseModel>
  {
    public StoredBaseReference(BaseModel source, Func<AcsSeBaseModel> getter, Action<AcsSeBaseModel> setter)
        : base(source, getter, setter)
    {
    }
  }
}
