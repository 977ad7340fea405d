using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Base abstract type for CxsViewModel objects that provide dynamically defined
    /// properties, notifications of property value changes, and persistence of property
    /// values.
    /// </summary>
    public abstract class NotifiablePropertiesObject : INotifyPropertyChanged
    {
        protected NotifiablePropertiesObject()
        {
        }

        /// <summary>
        /// Gets the current value of a dynamic property defined for the current type.
        /// If the property does not have a value, the provided default value is returned.
        /// This method is usually called from a named public property getter (see the
        /// SetProperty method for example usage). If an explicit property name is not
        /// provided, the callerMemberName is considered the property name.
        /// </summary>
        /// <typeparam name="T">The object type of the dynamic property value.</typeparam>
        /// <param name="defaultValue">An optional default value to use if the property is not set.</param>
        /// <param name="propertyName">An optional property name (defaults to callerMemberName).</param>
        protected T GetValue<T>(T defaultValue = default(T), [CallerMemberName] string propertyName = "")
        {
            // An empty name returns the default without looking anything up, whatever has been
            // stored.
            if (!string.IsNullOrEmpty(propertyName) && _properties.ContainsKey(propertyName))
            {
                // The cast throws if the stored value is not a T, for example a value stored by a
                // TryParse deserializer as another type, or a stored null read as a non-nullable
                // value type.
                return (T)_properties[propertyName];
            }

            return defaultValue;
        }

        /// <summary>
        /// Sets a dynamic property value to a new value. Checks for equality in both the
        /// provided value and the property name.  Sets the new property value and raises
        /// property changed notification if the supplied value does not equal the current
        /// property value. This method is usually called from a named public property
        /// setter. If an explicit property name is not provided, the callerMemberName is
        /// considered the property name.
        /// </summary>
        /// <typeparam name="T">The object type of the dynamic property value.</typeparam>
        /// <param name="value">A new property value.</param>
        /// <param name="propertyName">A named property for the new value (defaults to callerMemberName).</param>
        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            // If property already exists and values are NOT equal
            // else add new property and set property chanagedvalue
             if (_properties.ContainsKey(propertyName))
            {
                // The same cast applies here, so setting a value whose T differs from the stored
                // value's type throws. Only a changed value raises a notification.
                if (!Equals((T) _properties[propertyName], value))
                {
                    //Update Value 
                    _properties[propertyName] = value;
                    OnPropertyChanged(propertyName);
                }
            }
            else
            {
                // The first set of a name always notifies, even when the value equals the getter's
                // default.
                _properties.Add(propertyName, value);
                OnPropertyChanged(propertyName);
            }
        }
        #region Saving when Predefined Properties/Values Used
        /// <summary>
        /// Saves object dynamic properties (and values) to a string.
        /// - root
        ///     - PropertyNameA  'value (string)
        ///     - PropertyNameB  'value (string)
        ///     - ...
        /// </summary>
        public string Save(Func<string, object, string> propertyValueSerializer = null)
        {
            XElement root = new XElement("root");


            // Elements are written in dictionary enumeration order. Each property name must be a
            // valid XML name, or XElement throws.
            foreach (string propertyName in this._properties.Keys)
            {
                object propertyValue = this._properties[propertyName];

                if (propertyValueSerializer == null)
                {
                    // Use toString for property values to save
                    root.SetElementValue(propertyName, propertyValue);
                }
                else
                {
                    // A null value from the serializer, like a null property without one, makes
                    // SetElementValue remove the element. Null properties are therefore not saved.
                    root.SetElementValue(propertyName, propertyValueSerializer(propertyName, propertyValue));
                }
            }

            // No indentation is added, so the saved element values are exactly what TryParse reads
            // back.
            return root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Set the properties saved by the associated Save method. Does not assume the property type
        /// but rather delegates interpretation / conversion the the consumer through the optional
        /// propertyValueDeserializer method.
        ///
        /// If the consumer overrides/handles this operation fully then the properties are not strongly
        /// typed and do not assume null default values (simply -- when the original values were null
        /// as a value set by the consumer there are no properties).  When the consumer does not override
        /// or handle the operation then the properties are set by looking up a property type converter
        /// and the expected null defaults exist when the original values and/or the persisted values
        /// are null.
        /// </summary>
        public void TryParse(string text, Func<string, string, object> propertyValueDeserializer = null)
        {
            // Blank text leaves every current property unchanged. Properties absent from the text
            // are also kept, never cleared.
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            XElement root = null;
            // Malformed XML throws XmlException here before any property is set.
            root = XElement.Parse(text);

            if (root == null)
            {
                return;
            }

            Type thisType = this.GetType();
            foreach (XElement e in root.Elements())
            {
                string propertyName = e.Name.LocalName;
                string strValue = e.Value; // Value obtains decoded value

                if (propertyValueDeserializer == null)
                {
                    // Use type converted related to the this property
                    System.Reflection.PropertyInfo pi = thisType.GetProperty(propertyName);
                    if (pi != null)
                    {
                        // Convert
                        TypeConverter tc = TypeDescriptor.GetConverter(pi.PropertyType);
                        if (tc != null)
                        {
                            // An unconvertible string throws, and properties from earlier elements
                            // stay applied. The value is stored through SetValue, so it notifies
                            // like a normal set.
                            SetValue(tc.ConvertFromInvariantString(strValue), propertyName);
                        }
                    }
                }
                else
                {
                    // Consumer determines everything
                    SetValue(propertyValueDeserializer(propertyName, strValue), propertyName);
                }

            }
        }

        #endregion
        //Event is raised when a property value is changed
        //Widgets bound to this property update themselves
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method invokes the PropertyChanged event handler with an identified name of a changed property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
             PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Private Members

        /// <summary>
        /// Keys are case-sensitive. Each instance has its own store.
        /// </summary>
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();
        
        #endregion

    }
}
