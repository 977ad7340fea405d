/*
 * Concretises the generic model-reference bases for ThermalExpansion models backed by
 * AcsSeThermalExpansion, giving a reference list, a child list and two single-value references.
 * None of these types adds behaviour beyond its constructor forwarding.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class ThermalExpansionList : ModelReferenceList<ThermalExpansion, AcsSeThermalExpansion>
  {
    /// <summary>
    /// The ModelRegistry access means a null source throws NullReferenceException. Otherwise source
    /// goes to the base both through its registry and as the third argument.
    /// </summary>
    internal ThermalExpansionList(BaseModel source, ReferenceArray<AcsNoId, AcsSeThermalExpansion> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal ThermalExpansionList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeThermalExpansion> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class ThermalExpansionChildren : ChildList<ThermalExpansion, AcsSeThermalExpansion>
  {
    internal ThermalExpansionChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeThermalExpansion> refArray) : base(source, refArray)
    {
    }
  }

  internal class ThermalExpansionReference : StoredModelReference<ThermalExpansion, AcsSeThermalExpansion>
  {
    internal ThermalExpansionReference(BaseModel source, Func<AcsSeThermalExpansion> getter, Action<AcsSeThermalExpansion> setter) : base(source, getter, setter)
    {
    }
  }

  internal class ThermalExpansionChild : ChildReference<ThermalExpansion, AcsSeThermalExpansion>
  {
    internal ThermalExpansionChild(BaseModel source, Func<AcsSeThermalExpansion> getter, Action<AcsSeThermalExpansion> setter) : base(source, getter, setter)
    {
    }
  }
}
