/*
 * Gives FireCalculationIteration models, backed by AcsSeFireCalculationIteration records, their
 * typed list, child-list, stored-reference and child-reference classes. None of them adds state or
 * logic. They exist so callers can hold a concretely typed collection or reference instead of
 * spelling out the generic base with both type arguments.
 */
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class FireCalculationIterationList : ModelReferenceList<FireCalculationIteration, AcsSeFireCalculationIteration>
  {
    internal FireCalculationIterationList(BaseModel source, ReferenceArray<AcsNoId, AcsSeFireCalculationIteration> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    /// <summary>
    /// Used when no owning model exists: the registry fills both the registry slot and the third
    /// base slot, which the other constructor fills with the source model.
    /// </summary>
    internal FireCalculationIterationList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeFireCalculationIteration> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class FireCalculationIterationChildren : ChildList<FireCalculationIteration, AcsSeFireCalculationIteration>
  {
    internal FireCalculationIterationChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeFireCalculationIteration> refArray) : base(source, refArray)
    {
    }
  }

  internal class FireCalculationIterationReference : StoredModelReference<FireCalculationIteration, AcsSeFireCalculationIteration>
  {
    /// <summary>
    /// The getter and setter delegates go to the base unchanged; this class keeps no copy of the
    /// value.
    /// </summary>
    internal FireCalculationIterationReference(BaseModel source, Func<AcsSeFireCalculationIteration> getter, Action<AcsSeFireCalculationIteration> setter) : base(source, getter, setter)
    {
    }
  }

  internal class FireCalculationIterationChild : ChildReference<FireCalculationIteration, AcsSeFireCalculationIteration>
  {
    internal FireCalculationIterationChild(BaseModel source, Func<AcsSeFireCalculationIteration> getter, Action<AcsSeFireCalculationIteration> setter) : base(source, getter, setter)
    {
    }
  }
}
