/*
 * Fits the generic model-reference bases to VesselExposedToFire models and their
 * AcsSeVesselExposedToFire records. It yields a list, a child list, a stored reference and a child
 * reference, each with pass-through constructors only.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class VesselExposedToFireList : ModelReferenceList<VesselExposedToFire, AcsSeVesselExposedToFire>
  {
    /// <summary>
    /// Needs a non-null source, whose ModelRegistry is read before the base constructor runs; the
    /// source is also passed as the third base argument.
    /// </summary>
    internal VesselExposedToFireList(BaseModel source, ReferenceArray<AcsNoId, AcsSeVesselExposedToFire> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal VesselExposedToFireList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeVesselExposedToFire> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class VesselExposedToFireChildren : ChildList<VesselExposedToFire, AcsSeVesselExposedToFire>
  {
    internal VesselExposedToFireChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeVesselExposedToFire> refArray) : base(source, refArray)
    {
    }
  }

  internal class VesselExposedToFireReference : StoredModelReference<VesselExposedToFire, AcsSeVesselExposedToFire>
  {
    internal VesselExposedToFireReference(BaseModel source, Func<AcsSeVesselExposedToFire> getter, Action<AcsSeVesselExposedToFire> setter) : base(source, getter, setter)
    {
    }
  }

  internal class VesselExposedToFireChild : ChildReference<VesselExposedToFire, AcsSeVesselExposedToFire>
  {
    /// <summary>
    /// Wraps a single value through a getter and setter pair rather than an array.
    /// </summary>
    internal VesselExposedToFireChild(BaseModel source, Func<AcsSeVesselExposedToFire> getter, Action<AcsSeVesselExposedToFire> setter) : base(source, getter, setter)
    {
    }
  }
}
