/*
 * Gives StorageTank models and their AcsSeStorageTank data the four typed wrappers: a list, a
 * child list, a stored reference and a child reference. The constructors only pass their arguments
 * through.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class StorageTankList : ModelReferenceList<StorageTank, AcsSeStorageTank>
  {
    internal StorageTankList(BaseModel source, ReferenceArray<AcsNoId, AcsSeStorageTank> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal StorageTankList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeStorageTank> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class StorageTankChildren : ChildList<StorageTank, AcsSeStorageTank>
  {
    internal StorageTankChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeStorageTank> refArray) : base(source, refArray)
    {
    }
  }

  /// <summary>
  /// Holds no value itself; reads and writes of the AcsSeStorageTank go through the supplied getter
  /// and setter.
  /// </summary>
  internal class StorageTankReference : StoredModelReference<StorageTank, AcsSeStorageTank>
  {
    internal StorageTankReference(BaseModel source, Func<AcsSeStorageTank> getter, Action<AcsSeStorageTank> setter) : base(source, getter, setter)
    {
    }
  }

  internal class StorageTankChild : ChildReference<StorageTank, AcsSeStorageTank>
  {
    internal StorageTankChild(BaseModel source, Func<AcsSeStorageTank> getter, Action<AcsSeStorageTank> setter) : base(source, getter, setter)
    {
    }
  }
}
