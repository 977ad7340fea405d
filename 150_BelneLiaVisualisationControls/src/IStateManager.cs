using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Provides access to a collection of states and a statepropery values manager
    /// </summary>
    public interface IStateManager : INotifyPropertyChanged
    {
        IStateCollection States { get; }

        IStatePropertyValuesDictionary StatePropertyValues { get; }

        /// <summary>
        /// Settable so managers can form a chain; the Value methods defer to this parent when a
        /// property is missing.
        /// </summary>
        IStateManager Parent { get; set; }

        /// <summary>
        /// Returns the value of the named property for the current state set, deferring to the parent, if any.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        T Value<T>(string propertyName) where T : class;

        /// <summary>
        /// Returns the value of the named property for the current state set, deferring to the parent, if any.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        object Value(string propertyName);

        /// <summary>
        /// Returns the value of the named property for each state
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        IEnumerable Values(string propertyName);

        /// <summary>
        /// Returns the value of the named property for each state
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        IEnumerable<T> Values<T>(string propertyName) where T : class;
    }
}
