using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Defines a class to provide access to a collection that holds Property Value pairs.
    /// </summary>
    public interface IPropertyValueCollection : ICollection<IPropertyValue>, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the value of the property defined within the given state via its name
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        object Value(string propertyName);

        /// <summary>
        /// Returns the value of the property defined within the given state via its name, deferring to the current parent, if any.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        T Value<T>(string propertyName) where T : class;

        /// <summary>
        /// Returns the list of properties contained within this state node
        /// </summary>
        IList<string> PropertyNames { get; }

        /// <summary>
        /// Returns true if this state node has an entry for the given property value
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        bool Contains(string propertyName);

        /// <summary>
        /// Shortcut method to removed the given property, returns true if found.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        bool Remove(string propertyName);
    }
}
