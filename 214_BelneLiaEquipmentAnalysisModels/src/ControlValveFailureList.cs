/*
 * Fits the generic model-reference bases to ControlValveFailure models backed by
 * AcsSeControlValveFailure data. There are four wrappers: a reference list, a child list, a stored
 * single reference and a single child reference. Each constructor only forwards its arguments, so
 * all of their behaviour comes from the base classes.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class ControlValveFailureList : ModelReferenceList<ControlValveFailure, AcsSeControlValveFailure>
  {
    /// <summary>
    /// Reads ModelRegistry from source, so a null source throws NullReferenceException before the
    /// base constructor runs. The source model itself is passed as the third base argument.
    /// </summary>
    internal ControlValveFailureList(BaseModel source, ReferenceArray<AcsNoId, AcsSeControlValveFailure> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal ControlValveFailureList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeControlValveFailure> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class ControlValveFailureChildren : ChildList<ControlValveFailure, AcsSeControlValveFailure>
  {
    internal ControlValveFailureChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeControlValveFailure> refArray) : base(source, refArray)
    {
    }
  }

  internal class ControlValveFailureReference : StoredModelReference<ControlValveFailure, AcsSeControlValveFailure>
  {
    internal ControlValveFailureReference(BaseModel source, Func<AcsSeControlValveFailure> getter, Action<AcsSeControlValveFailure> setter) : base(source, getter, setter)
    {
    }
  }

  internal class ControlValveFailureChild : ChildReference<ControlValveFailure, AcsSeControlValveFailure>
  {
    internal ControlValveFailureChild(BaseModel source, Func<AcsSeControlValveFailure> getter, Action<AcsSeControlValveFailure> setter) : base(source, getter, setter)
    {
    }
  }
}
