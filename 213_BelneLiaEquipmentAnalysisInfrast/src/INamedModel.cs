using System.ComponentModel;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Interface for named items on the UI.
    /// </summary>
    public interface INamedModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Every item has named that is a function of the
        /// items in the UI hierarchy of which they belong.
        /// </summary>
        string FullName { get; }
    }
}
