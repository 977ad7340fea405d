/*
 * Provides typed forms of the generic model-reference bases for ReliefDeviceConfiguration models
 * and their AcsSeReliefDeviceConfiguration records. These are a list, a child list, a stored
 * reference and a child reference. They add no fields or methods of their own.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class ReliefDeviceConfigurationList : ModelReferenceList<ReliefDeviceConfiguration, AcsSeReliefDeviceConfiguration>
  {
    /// <summary>
    /// The source must be non-null, because its ModelRegistry is read while the base arguments are
    /// being evaluated.
    /// </summary>
    internal ReliefDeviceConfigurationList(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefDeviceConfiguration> refArray) : base(source.ModelRegistry, refArray, source)
    {
    }
    internal ReliefDeviceConfigurationList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeReliefDeviceConfiguration> refArray)
      : base(modelRegistry, refArray, modelRegistry)
    {
    }
  }

  internal class ReliefDeviceConfigurationChildren : ChildList<ReliefDeviceConfiguration, AcsSeReliefDeviceConfiguration>
  {
    /// <summary>
    /// Takes only the source model and the array; unlike the list constructors, it passes no
    /// registry to the base.
    /// </summary>
    internal ReliefDeviceConfigurationChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefDeviceConfiguration> refArray) : base(source, refArray)
    {
    }
  }

  internal class ReliefDeviceConfigurationReference : StoredModelReference<ReliefDeviceConfiguration, AcsSeReliefDeviceConfiguration>
  {
    internal ReliefDeviceConfigurationReference(BaseModel source, Func<AcsSeReliefDeviceConfiguration> getter, Action<AcsSeReliefDeviceConfiguration> setter) : base(source, getter, setter)
    {
    }
  }

  internal class ReliefDeviceConfigurationChild : ChildReference<ReliefDeviceConfiguration, AcsSeReliefDeviceConfiguration>
  {
    internal ReliefDeviceConfigurationChild(BaseModel source, Func<AcsSeReliefDeviceConfiguration> getter, Action<AcsSeReliefDeviceConfiguration> setter) : base(source, getter, setter)
    {
    }
  }
}
