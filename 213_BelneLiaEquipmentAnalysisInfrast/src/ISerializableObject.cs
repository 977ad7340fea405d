/*
 * Exposes only whether the object is currently being recalled.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ISerializableObject
    {
        Boolean IsBeingRecalled { get; }
    }
}
