/*
 * Supplies the four typed wrappers for FireFlashManager models and their AcsSeFireFlashManager
 * data: a list, a child list, a stored reference and a child reference. Every constructor is a
 * plain pass-through to its generic base.
 */
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class FireFlashManagerList : ModelReferenceList<FireFlashManager, AcsSeFireFlashManager>
  {
    internal FireFlashManagerList(BaseModel source, ReferenceArray<AcsNoId, AcsSeFireFlashManager> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal FireFlashManagerList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeFireFlashManager> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class FireFlashManagerChildren : ChildList<FireFlashManager, AcsSeFireFlashManager>
  {
    /// <summary>
    /// Unlike the list constructors, no registry is passed here; the base receives only the source
    /// model and the reference array.
    /// </summary>
    internal FireFlashManagerChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeFireFlashManager> refArray) : base(source, refArray)
    {
    }
  }

  internal class FireFlashManagerReference : StoredModelReference<FireFlashManager, AcsSeFireFlashManager>
  {
    internal FireFlashManagerReference(BaseModel source, Func<AcsSeFireFlashManager> getter, Action<AcsSeFireFlashManager> setter) : base(source, getter, setter)
    {
    }
  }

  internal class FireFlashManagerChild : ChildReference<FireFlashManager, AcsSeFireFlashManager>
  {
    /// <summary>
    /// Takes a getter and setter pair rather than an array, because it wraps a single
    /// AcsSeFireFlashManager value instead of a sequence.
    /// </summary>
    internal FireFlashManagerChild(BaseModel source, Func<AcsSeFireFlashManager> getter, Action<AcsSeFireFlashManager> setter) : base(source, getter, setter)
    {
    }
  }
}
