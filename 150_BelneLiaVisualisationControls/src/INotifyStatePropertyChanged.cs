using System;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Adds States to the idea of Dependencies, where the Dependency part is built in to the Binding via a Context mechanism
    /// </summary>
    public interface INotifyStatePropertyChanged
    {
        /// <summary>
        /// Raised when a property value tied to a state changes, carrying
        /// StatePropertyChangedEventArgs.
        /// </summary>
        event EventHandler<StatePropertyChangedEventArgs> StatePropertyChanged;
    }
}
