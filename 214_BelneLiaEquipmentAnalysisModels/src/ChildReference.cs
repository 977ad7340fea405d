using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// This type of reference to another BaseModel-derived object will have a databinder layer between the data model and this object
  /// because this reference targets an object that keeps a back-reference to its parent.
  /// </summary>
  internal abstract class ChildReference<T, TU> : StoredModelReference<T, TU>
    where T : BaseModel
    where TU : AcsSeBaseModel, new()
  {
    internal ChildReference(BaseModel source, Func<TU> getter, Action<TU> setter)
        : base(source, getter, setter)
    {
    }

    protected override void HandleAddedReference(IReferenceable model)
    {
      // A child reference claims its target as a child, so the target gets this reference's owner
      // as its parent.
      base.HandleAddedReference(model);
      if (model == null)
      {
        return;
      }
      SafetyAnalysisCase.ActiveReferenceManager.ClaimChild(this, model);
    }

    protected override void HandleRemovedReference(IReferenceable model)
    {
      base.HandleRemovedReference(model);
      if (model == null)
      {
        return;
      }
      // Replacing or clearing a child reference deletes the old child, so a child must not be
      // shared between two references.
      model.Delete();
    }
  }
}
