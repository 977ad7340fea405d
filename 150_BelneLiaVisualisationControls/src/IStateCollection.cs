using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Provides access to an arbitrary collection of states, where order is important.
    /// </summary>
    public interface IStateCollection : IList<string>, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the State information
        /// </summary>
        IStatePropertyValuesDictionary Index { get; }

        /// <summary>
        /// Returns the value of the named property using the active state(s)
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        object Value(string propertyName);

        /// <summary>
        /// Returns the value of the named property using the active state(s), deferring to the the parent, if any.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        T Value<T>(string propertyName) where T : class;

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
