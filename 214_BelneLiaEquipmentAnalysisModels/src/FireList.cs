/*
 * Binds Fire models and AcsSeFire data to the generic list, child-list, stored-reference and
 * child-reference bases, with constructors that only forward their arguments.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class FireList : ModelReferenceList<Fire, AcsSeFire>
  {
    /// <summary>
    /// A null source fails on the ModelRegistry access before any base code runs.
    /// </summary>
    internal FireList(BaseModel source, ReferenceArray<AcsNoId, AcsSeFire> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal FireList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeFire> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class FireChildren : ChildList<Fire, AcsSeFire>
  {
    internal FireChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeFire> refArray) : base(source, refArray)
    {
    }
  }

  internal class FireReference : StoredModelReference<Fire, AcsSeFire>
  {
    internal FireReference(BaseModel source, Func<AcsSeFire> getter, Action<AcsSeFire> setter) : base(source, getter, setter)
    {
    }
  }

  internal class FireChild : ChildReference<Fire, AcsSeFire>
  {
    internal FireChild(BaseModel source, Func<AcsSeFire> getter, Action<AcsSeFire> setter) : base(source, getter, setter)
    {
    }
  }
}
