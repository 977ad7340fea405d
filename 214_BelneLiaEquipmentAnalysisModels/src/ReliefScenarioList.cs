/*
 * Wraps the generic list, child-list, stored-reference and child-reference bases for
 * ReliefScenario models with AcsSeReliefScenario data. Every constructor just forwards to its
 * base.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class ReliefScenarioList : ModelReferenceList<ReliefScenario, AcsSeReliefScenario>
  {
    internal ReliefScenarioList(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefScenario> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    /// <summary>
    /// Registry-only form: the ModelRegistry appears both as the registry argument and in the third
    /// base slot, which the other constructor fills with a source model.
    /// </summary>
    internal ReliefScenarioList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeReliefScenario> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class ReliefScenarioChildren : ChildList<ReliefScenario, AcsSeReliefScenario>
  {
    internal ReliefScenarioChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefScenario> refArray) : base(source, refArray)
    {
    }
  }

  internal class ReliefScenarioReference : StoredModelReference<ReliefScenario, AcsSeReliefScenario>
  {
    internal ReliefScenarioReference(BaseModel source, Func<AcsSeReliefScenario> getter, Action<AcsSeReliefScenario> setter) : base(source, getter, setter)
    {
    }
  }

  internal class ReliefScenarioChild : ChildReference<ReliefScenario, AcsSeReliefScenario>
  {
    internal ReliefScenarioChild(BaseModel source, Func<AcsSeReliefScenario> getter, Action<AcsSeReliefScenario> setter) : base(source, getter, setter)
    {
    }
  }
}
