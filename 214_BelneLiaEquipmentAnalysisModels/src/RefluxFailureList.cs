/*
 * Specialises the generic list, child-list, stored-reference and child-reference bases for
 * RefluxFailure models over AcsSeRefluxFailure data. Each type has only constructors that pass
 * their arguments straight to the base.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class RefluxFailureList : ModelReferenceList<RefluxFailure, AcsSeRefluxFailure>
  {
    /// <summary>
    /// Passes source twice over: once for its ModelRegistry and once itself as the third base
    /// argument.
    /// </summary>
    internal RefluxFailureList(BaseModel source, ReferenceArray<AcsNoId, AcsSeRefluxFailure> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal RefluxFailureList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeRefluxFailure> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class RefluxFailureChildren : ChildList<RefluxFailure, AcsSeRefluxFailure>
  {
    internal RefluxFailureChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeRefluxFailure> refArray) : base(source, refArray)
    {
    }
  }

  /// <summary>
  /// The delegates are forwarded as given, and nothing is read through them during construction.
  /// </summary>
  internal class RefluxFailureReference : StoredModelReference<RefluxFailure, AcsSeRefluxFailure>
  {
    internal RefluxFailureReference(BaseModel source, Func<AcsSeRefluxFailure> getter, Action<AcsSeRefluxFailure> setter) : base(source, getter, setter)
    {
    }
  }

  internal class RefluxFailureChild : ChildReference<RefluxFailure, AcsSeRefluxFailure>
  {
    internal RefluxFailureChild(BaseModel source, Func<AcsSeRefluxFailure> getter, Action<AcsSeRefluxFailure> setter) : base(source, getter, setter)
    {
    }
  }
}
