#if WPF
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.Visualisation.Controls
{
  #region Interfaces...
  /// <summary>
  /// Describes an object that notifies clients that a state-related property has changed.
  /// </summary>
  public interface INotifyStatePropertyChanged
  {
    /// <summary>
    /// Occurs when a state-related property has been changed.
    /// </summary>
    event System.EventHandler<StatePropertyChangedEventArgs> StatePropertyChanged;
  }

  /// <summary>
  /// Describes a property/value pair to represent one or more properties of objects
  /// that derive from the Panel class in the WPF object model.
  /// </summary>
  public interface IPropertyValue : INotifyPropertyChanged
  {
    /// <summary>
    /// Gets the name of the element property to be value controlled.
    /// </summary>
    string Property { get; }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    object Value { get; set; }
  }

  /// <summary>
  /// Represents a collection of name-value pairs.
  /// </summary>
  public interface IPropertyValueCollection : ICollection<IPropertyValue>, INotifyPropertyChanged 
  {
    /// <summary>
    /// Gets the value associated with the specified property.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The value associated with the property.</returns>
    object Value(string propertyName);

    /// <summary>
    /// Returns the value associated with the specified property (if it is stored as the 
    /// actual type stored - otherwise it is limited to reference types).
    /// </summary>
    /// <typeparam name="T">The type expected.</typeparam>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The value.</returns>
    /// <exception cref="System.InvalidCastException">Thrown if the specified property value
    /// cannot be converted to the desired type.</exception>
    T Value<T>(string propertyName) where T : class;

    /// <summary>
    /// Gets a collection of the property names.
    /// </summary>
    IList<string> PropertyNames { get; }

    /// <summary>
    /// Returns whether the collection contains the specified property name.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>true if the collection contains the specified property name; otherwise, false.</returns>
    bool Contains(string propertyName);

    /// <summary>
    /// Removes the specified property name (and value).
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>true if the propery name and value pair was removed; otherwise, false.</returns>
    bool Remove(string propertyName);
  }

  /// <summary>
  /// Represents a collection of state names (strings), it's index of state-specific
  /// property values, and whether some collection-level change has been made 
  /// (through reporting on its index of state-specific property values.
  /// </summary>
  /// <remarks>
  /// A state collection derives from ICollection&lt;String&gt; and is used to
  /// store a collection of state names which are used to apply panel-derived
  /// object-specific properties (such as visibility) at different places during
  /// the object's life cycle. The index keeps a list of property value pairs
  /// for different state names. The reporting allows objects that maintain such
  /// a collection of state names to decide whether to actively respond to state
  /// name changes.
  /// </remarks>
  public interface IStateCollection : IList<String>, INotifyPropertyChanged
  {
    /// <summary>
    /// Gets the index of state-specific property values.
    /// </summary>
    IStatePropertyValuesDictionary Index { get; }

    /// <summary>
    /// Gets the value associated with the specified property from the last state added
    /// that had the property. 
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The value associated with the property.</returns>
    /// <exception cref="System.ArgumentNullException">Thrown if the specified property name is null.</exception>
    object Value(string propertyName);

    /// <summary>
    /// Returns the value associated with the specified property (if it is stored as the 
    /// actual type stored - otherwise it is limited to reference types).
    /// </summary>
    /// <typeparam name="T">The desired type.</typeparam>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The value.</returns>
    /// <exception cref="System.InvalidCastException">Thrown if the specified property value
    /// cannot be converted to the desired type.</exception>
    T Value<T>(string propertyName) where T : class;

    /// <summary>
    /// Gets the values associated (by its state entries) with the specified property.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>An enumerator to the collection of values.</returns>
    System.Collections.IEnumerable Values(string propertyName);

    /// <summary>
    /// Gets the values associated (by its state entries) with the specified property 
    /// from the last state added that had the property.
    /// </summary>
    /// <typeparam name="T">The desired type.</typeparam>
    /// <param name="propertyName">The property name.</param>
    /// <returns>An enumerator to the collection of values (as the specified type).</returns>
    IEnumerable<T> Values<T>(string propertyName) where T : class;
  }

  /// <summary>
  /// Describes an object that manages a list of the states, one or more values
  /// for each state (such as values applied to each of the states) and link
  /// to a parent state manager (if any).
  /// </summary>
  public interface IStateManager : INotifyPropertyChanged
  {
    /// <summary>
    /// Gets the list of states used in property value selection for local properties.
    /// </summary>
    IStateCollection States { get; }

    /// <summary>
    /// Gets the property values for the states specified (in PropertyValueManager).
    /// </summary>
    IStatePropertyValuesDictionary StatePropertyValues { get; }

    /// <summary>
    /// Gets or sets a parent property value manager that derived objects can access 
    /// property values from if they do not have a local value.
    /// </summary>
    IStateManager Parent { get; set; }

    /// <summary>
    /// Returns the value associated with the specified property (if it is stored as the 
    /// actual type stored - otherwise it is limited to reference types).
    /// </summary>
    /// <typeparam name="T">The type expected.</typeparam>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The value.</returns>
    /// <exception cref="System.InvalidCastException">Thrown if the specified property value
    /// cannot be converted to the desired type.</exception>
    T Value<T>(string propertyName) where T : class;

    /// <summary>
    /// Gets the value associated with the specified property from the last state added
    /// that had the property. 
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The value associated with the property.</returns>
    object Value(string propertyName);

    /// <summary>
    /// Gets the values associated (by its state entries) with the specified property.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>An enumerator to the collection of values.</returns>
    System.Collections.IEnumerable Values(string propertyName);

    /// <summary>
    /// Gets the values associated (by its state entries) with the specified property 
    /// from the last state added that had the property.
    /// </summary>
    /// <typeparam name="T">The desired type.</typeparam>
    /// <param name="propertyName">The property name.</param>
    /// <returns>An enumerator to the collection of values (as the specified type).</returns>
    IEnumerable<T> Values<T>(string propertyName) where T : class;
  }

  /// <summary>
  /// Describes an object that supports state management.
  /// </summary>
  public interface ISupportsStateManager
  {
    /// <summary>
    /// Gets the state manager (creating it if necessary).
    /// </summary>
    IStateManager StateManager { get; }

    /// <summary>
    /// Gets the local value associated with the specified property name.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>The local value or null if the object does not have a local value for the specified property name.</returns>
    object LocalValue(string propertyName);

    /// <summary>
    /// Gets the local values (by its state entries) with the specified property.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <returns>An enumerator to the collection of values.</returns>
    System.Collections.IEnumerable LocalValues(string propertyName);
  }
  #endregion
}
#endif
