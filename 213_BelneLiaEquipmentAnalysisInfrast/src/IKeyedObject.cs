using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An item that are addressed by a key.
    /// </summary>
    public interface IKeyedObject
    {
        /// <summary>
        /// The item's key.
        /// </summary>
        System.Guid Key { get; }
    }
}
