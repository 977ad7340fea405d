/*
 * Supplies typed list, child-list, stored-reference and child-reference wrappers for TubeRupture
 * models over AcsSeTubeRupture data. All of their behaviour comes from the generic bases, since
 * the constructors only forward.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class TubeRuptureList : ModelReferenceList<TubeRupture, AcsSeTubeRupture>
  {
    internal TubeRuptureList(BaseModel source, ReferenceArray<AcsNoId, AcsSeTubeRupture> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }

    internal TubeRuptureList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeTubeRupture> refArray) : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class TubeRuptureChildren : ChildList<TubeRupture, AcsSeTubeRupture>
  {
    /// <summary>
    /// Only the source and the array reach the base; no registry is passed explicitly here.
    /// </summary>
    internal TubeRuptureChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeTubeRupture> refArray) : base(source, refArray)
    {
    }
  }

  internal class TubeRuptureReference : StoredModelReference<TubeRupture, AcsSeTubeRupture>
  {
    internal TubeRuptureReference(BaseModel source, Func<AcsSeTubeRupture> getter, Action<AcsSeTubeRupture> setter) : base(source, getter, setter)
    {
    }
  }

  internal class TubeRuptureChild : ChildReference<TubeRupture, AcsSeTubeRupture>
  {
    internal TubeRuptureChild(BaseModel source, Func<AcsSeTubeRupture> getter, Action<AcsSeTubeRupture> setter) : base(source, getter, setter)
    {
    }
  }
}
