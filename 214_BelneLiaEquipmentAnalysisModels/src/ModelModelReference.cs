using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// This reference type allows direct reference to another BaseModel object from a BaseModel, without any ADB layer between them.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  internal abstract class ModelModelReference<T> : ManagedReferenceBase
    where T : BaseModel
  {
    /// <summary>
    /// Set directly only by recall and by target deletion. The Value setter is the path that also
    /// updates reference bookkeeping.
    /// </summary>
    protected T Target;

    protected ModelModelReference(BaseModel source)
        : base(source)
    {
    }

    internal virtual T Value
    {
      get
      {
        return Target;
      }
      set
      {
        // The old target is released before the new one is claimed, so setting the same value
        // releases and then reclaims it.
        var oldValue = Value;
        HandleRemovedReference(Target);
        Target = value;
        HandleAddedReference(Target);
        UpdateSource(ReferenceUpdateType.ValueChanged, oldValue, value);
      }
    }

    /// <summary>
    /// It is the caller's responsibility to remove dd references to the outside of THIS sub-tree. The target object may remove dd references to the outside of its own sub-tree.
    /// </summary>
    /// <param name="modelBeingDeleted"></param>
    public override void RemoveDeletedTarget(IReferenceable modelBeingDeleted)
    {
      var oldTarget = Value;
      // Clears the target without HandleRemovedReference, because the target is already being
      // deleted.
      Target = null;
      UpdateSource(ReferenceUpdateType.DeleteTarget, oldTarget, null);
    }

    internal override void Recall()
    {
      // On recall the target is already set, so only the reference bookkeeping is rebuilt.
      HandleAddedReference(Target);
    }
  }
}
