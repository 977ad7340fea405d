using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Represents a single property value associated with a state. 
    /// </summary>
    public class PropertyValue : IPropertyValue
    {
        private object _value;
        private string _property;

        /// <summary>
        /// The name of the property.
        /// </summary>
        public string Property { get { return _property; } }
        
        /// <summary>
        /// The datavalue of the property.
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Values are compared by reference, so assigning a new boxed copy of an equal
                // number or struct still raises PropertyChanged. Assigning the same instance
                // raises nothing.
                if (_value != value)
                {
                    _value = value;
                    // The handler is copied to a local so a listener unsubscribing between the
                    // null check and the call cannot cause a null invocation.
                    PropertyChangedEventHandler propertyChanged = PropertyChanged;
                    if (propertyChanged != null)
                        propertyChanged(this, new PropertyChangedEventArgs(Property));
                }
            }
        }

        /// <summary>
        /// Constructs a PropertyValue.
        /// </summary>
        /// <param name="property">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        public PropertyValue(string property, object value)
        {
            // The name becomes the dictionary key in PropertyValueCollection, which cannot accept
            // null.
            if (property == null) throw new System.ArgumentNullException("property");
            _property = property;
            _value = value;
        }

        /// <summary>
        /// Raised when the property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Represents a collection of PropertyValues associated with a single state.
    /// </summary>
    public class PropertyValueCollection : IPropertyValueCollection
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public PropertyValueCollection()
        {
            // The handler is created once so every item subscribes and unsubscribes with the same
            // delegate. It re-raises each item's change as a change of this collection, under the
            // item's property name.
            _propertyChanged = new PropertyChangedEventHandler(PropertyValueChanged);
        }

        /// <summary>
        /// Constructs a PropertyValueCollection.
        /// </summary>
        /// <param name="collection">The state properties.</param>
        public PropertyValueCollection(IEnumerable<IPropertyValue> collection)
            : this()
        {
            foreach (var item in collection)
            {
                this.Add(item);
            }
        }
        
        /// <summary>
        /// Constructs a PropertyValueCollection.
        /// </summary>
        /// <param name="collection"></param>
        public PropertyValueCollection(params IPropertyValue[] collection)
            : this()
        {
            foreach (var item in collection)
            {
                this.Add(item);
            }
        }

        private PropertyChangedEventHandler _propertyChanged;
        private void PropertyValueChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        
        private Dictionary<string, IPropertyValue> _entries = new Dictionary<string, IPropertyValue>();

        /// <summary>
        /// Gets the value for a given propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>The data value associated to the propertyName.</returns>
        public object Value(string propertyName)
        {
            IPropertyValue result;
            // A missing name and a stored null both return null. Use Contains to tell them apart.
            if (!_entries.TryGetValue(propertyName, out result))
                return null;
            return result.Value;
        }

        /// <summary>
        /// Gets the value for a given propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <typeparam name="T">The type of object expected for the value.</typeparam>
        /// <returns>The data value associated to the propertyName.</returns>
        public T Value<T>(string propertyName)
           where T : class
        {
            // Returns null when the value is absent or is not a T.
            return Value(propertyName) as T;
        }
        
        public bool Contains(string propertyName)
        {
            return _entries.ContainsKey(propertyName);
        }

        public bool Remove(string propertyName)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown name, whereas
            // Remove(IPropertyValue) returns false.
            return Remove(_entries[propertyName]);
        }

        /// <summary>
        /// Raised when another object in the collection raises the PropertyChanged event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string name)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #region ICollection Members
        /// <summary>
        /// Adds a PropertyValue to the collection.
        /// </summary>
        /// <param name="item"></param>
        public void Add(IPropertyValue item)
        {
            // A duplicate name throws ArgumentException here, before any subscription or event, so
            // the collection is left unchanged.
            _entries.Add(item.Property, item);
            item.PropertyChanged += _propertyChanged;
            RaisePropertyChanged(item.Property);
        }

        /// <summary>
        /// Removes all PropertyValues from the collection.
        /// </summary>
        public void Clear()
        {
            // Names are gathered first and announced only after the dictionary is emptied, so
            // listeners that read back see no values.
            List<string> properties = new List<string>();
            // The enumeration runs over the dictionary's values and has to finish before
            // _entries.Clear, which would invalidate it.
            foreach (var item in this)
            {
                if (!properties.Contains(item.Property))
                    properties.Add(item.Property);
                item.PropertyChanged -= _propertyChanged;
            }
            _entries.Clear();
            foreach (string property in properties)
            {
                RaisePropertyChanged(property);
            }
        }

        /// <summary>
        /// Checks whether any PropertyValue in the collection has a 'Property' notation equal to the specified value.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(IPropertyValue item)
        {
            // Matching is by property name only, so a different instance with the same name counts
            // as contained.
            return _entries.ContainsKey(item.Property);
        }

        /// <summary>
        /// Copies the PropertyValue objects to a specified array, beginning at a particular index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="arrayIndex"></param>
        public void CopyTo(IPropertyValue[] array, int arrayIndex)
        {
            // Follows Dictionary value-collection rules: throws if the array is too small. The
            // order is not defined.
            _entries.Values.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns the number of PropertyValue objects in the collection.
        /// </summary>
        public int Count
        {
            get { return _entries.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Removes the first occurrence of a specific PropertyValue object from the collection.
        /// </summary>
        /// <param name="item">The object to remove.</param>
        /// <returns>true if item was successfully remove from the collection; otherwise, false</returns>
        public bool Remove(IPropertyValue item)
        {
            if (item == null)
                return false;
            // Removal is keyed by name, and the event fires only when an entry was actually
            // removed.
            bool removed = _entries.Remove(item.Property);
            if (removed)
            {
                item.PropertyChanged -= _propertyChanged;
                RaisePropertyChanged(item.Property);
            }
            return removed;
        }

        public IEnumerator<IPropertyValue> GetEnumerator()
        {
            return _entries.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _entries.Values.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Gets the keys for the property values in the collection.
        /// </summary>
        public IList<string> PropertyNames
        {
            get
            {
                // Returns a copy, so callers can iterate while the collection changes and cannot
                // alter its keys.
                return new List<string>(_entries.Keys);
            }
        }
    }
}
