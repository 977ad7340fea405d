using System.Windows;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Defines a property/value pair that can be used in a binding
    /// </summary>
    public interface IPropertyValue : INotifyPropertyChanged
    {
        string Property { get; }

        /// <summary>
        /// Settable, and the interface includes INotifyPropertyChanged so bindings can follow
        /// changes.
        /// </summary>
        object Value { get; set; }
    }
}
