/*
 * Keeps named values of any type in one dictionary and reads them back either as text or converted
 * to a requested type. Add and GetEnumerator let the bag be filled with collection-initializer
 * syntax, and every write goes through WriteProperty.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public partial class EDRPropertyBag : System.Collections.IEnumerable
    {
        #region Methods
        /// <summary>
        /// Collection-initializer form of WriteProperty.
        /// </summary>
        public void Add(string key, object value)
        {
            WriteProperty(key, value);
        }

        /// <summary>
        /// Yields the dictionary's own entries, so enumeration gives KeyValuePair&lt;string,
        /// object&gt; items in no guaranteed order.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_sdProperties.GetEnumerator();
        }

        public void WriteProperty(string key, object value)
        {
            if (!m_sdProperties.ContainsKey(key))
            {
                m_sdProperties.Add(key, value);
            }

            m_sdProperties[key] = value;
        }

        public T ReadProperty<T>(string key, object defaultValue)
        {
            object value;
            if (!m_sdProperties.ContainsKey(key))
                value = defaultValue;
            else
                value = m_sdProperties[key];

            // Null and values already of type T are returned by a plain cast; others go through
            // Convert.ChangeType, so a stored "42" read as int yields 42. Only
            // InvalidCastException is wrapped with the key name, while format or overflow errors
            // pass through.
            if (value != null && !typeof(T).IsAssignableFrom(value.GetType()))
            {
                try
                {
                    return (T)Convert.ChangeType(value, typeof(T));
                }
                catch (InvalidCastException exception)
                {
                    throw new InvalidCastException(string.Format("Wrong data type stored for {0}. ", key), exception);
                }
            }

            return (T)value;
        }

        /// <summary>
        /// Returns the text form of the stored value, or of the default when the key is missing.
        /// </summary>
        /// <summary>
        /// As above, with the type taken from the default value.
        /// </summary>
        public T ReadProperty<T>(string key, T defaultValue)
        {
            // The cast to object routes the call to the converting overload instead of back into
            // this one.
            return ReadProperty<T>(key, (object)defaultValue);
        }

        public string ReadProperty(string key, object defaultValue)
        {
            return m_sdProperties.ContainsKey(key) ? m_sdProperties[key]?.ToString() : defaultValue?.ToString();
        }

        #endregion

        #region Fields
        private readonly IDictionary<string, object> m_sdProperties = new Dictionary<string, object>();
        #endregion
    }
}
