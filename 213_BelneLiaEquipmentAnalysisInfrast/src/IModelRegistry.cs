using BelneLia.Adb.Interfaces;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Interface that defines a parameter registry instance.
    /// </summary>
    public interface IModelRegistry : IReferenceHolder, IKeyedObject
    {
        /// <summary>
        /// Gets the registered item count within the <see cref="IModelRegistry"/> instance.
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Gets an underlying AdbTop instance, may not be set.
        /// </summary>
        IAdbTop AdbTop { get;  }
        /// <summary>
        /// Gets or sets the dirty state of the application.
        /// </summary>
        bool IsDirty { get; set; }
    }
}
