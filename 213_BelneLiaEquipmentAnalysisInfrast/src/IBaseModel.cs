using System.ComponentModel;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The base type of all models in the system.
    /// </summary>
    public interface IBaseModel : IReferenceHolder, IKeyedObject, IReferenceable, INotifyPropertyChanged
    {
        /// <summary>
        /// Every model is assigned the database key that
        /// it will be persisted with.
        /// </summary>
        PSVDBKey PsvDbKey { get; }

        /// <summary>
        /// Every model can be uniquely identified with 
        /// a Guid.
        /// </summary>
        System.Guid ModelKey { get; }

        /// <summary>
        /// The model registry that this model is registered with.
        /// </summary>
        IModelRegistry ModelRegistry { get; }

        /// <summary>
        /// The roll up of the model while still respecting SRP.
        /// </summary>
        object DataModel { get; }
    }
}
