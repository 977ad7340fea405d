using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Linq; 

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Base Interface for main PSV property sets. This interface is model independent.
    /// </summary>
    public interface IBaseModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the owner of this property model 
        /// </summary>
        /// <value>
        /// The owner.
        /// </value>
        IBaseModel Owner { get; }

        /// <summary>
        /// Gets the datapath of this property model
        /// </summary>
        /// <value>
        /// The datapath.
        /// </value>
        string Datapath { get; }

        /// <summary>
        /// Gets the database key of this property model
        /// </summary>
        /// <value>
        /// The database key.
        /// </value>
        PSVDBKey DBKey { get; }

        /// <summary>
        /// Initializes the model entities from the object that is the same entity as the source.
        /// </summary>
        /// <param name="source">The source.</param>
        void CopyFrom(IBaseModel source);

        /// <summary>
        /// Updates the local data path of this model.
        /// </summary>
        /// <param name="path">The new data path.</param>
        void UpdateDataPath(string path);
    }
}
