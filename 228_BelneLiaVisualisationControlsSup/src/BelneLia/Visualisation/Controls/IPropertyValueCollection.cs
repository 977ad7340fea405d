/*
 * Declares a change-notifying collection of property-value pairs that can also be queried, tested
 * and trimmed by property name, with values returned untyped or cast to a class type.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
namespace BelneLia.Visualisation.Controls
{
    public interface IPropertyValueCollection : ICollection<IPropertyValue>, INotifyPropertyChanged
    {
        object Value(string propertyName);
        T Value<T>(string propertyName) where T : class;
        IList<string> PropertyNames { get; }
        bool Contains(string propertyName);
        bool Remove(string propertyName);
    }
}
