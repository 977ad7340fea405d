/*
 * Pairs a read-only property name with a settable value, raising property-change notifications.
 */
using System.ComponentModel;
using System.Windows;
namespace BelneLia.Visualisation.Controls
{
    public interface IPropertyValue : INotifyPropertyChanged
    {
        string Property { get; }
        object Value { get; set; }
    }
}
