/*
 * Keeps name:value pairs in a dictionary keyed by each pair's name and re-raises its own
 * PropertyChanged, named after the affected entry, when a pair is added, removed, cleared or
 * changes its value. One shared handler delegate is subscribed to each pair on Add and
 * unsubscribed on Remove and Clear, so a pair that has left the collection no longer reaches it.
 * Lookups by name return null for absent names rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
	/// <summary>A class representing a collection of name:value pairs</summary>
	public class PropertyValueCollection : IPropertyValueCollection, INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>Parameterless constructor</summary>
        public PropertyValueCollection()
		{
		    // One delegate instance is stored so that the same instance can later be detached from
		    // each pair with -=.
		    _propertyChanged = new PropertyChangedEventHandler(PropertyValueChanged);
		}

		/// <summary>Constructor taking an enumerable collection of name:value pairs as a parameter</summary>
		public PropertyValueCollection(IEnumerable<IPropertyValue> collection) : this()
		{
		    foreach (IPropertyValue entry in collection)
				Add(entry);
		}

		/// <summary>Initialize a new instance of the PropertyValueCollection class using the values provided as parameter name value pairs</summary>
		public PropertyValueCollection(params IPropertyValue [] collection) : this()
		{
			foreach (IPropertyValue entry in collection)
				Add(entry);
		}

		#endregion

		#region Handlers

		/// <summary>
		/// Forwards the entry's property name unchanged; for PropertyValue entries this is the
		/// pair's own name, so listeners learn which entry changed.
		/// </summary>
		private void PropertyValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		#endregion

		#region IPropertyValueCollection Implementation

		#region Value access

		/// <summary>Get a value based on a property name</summary>
		public object Value(string propertyName)
		{
		    IPropertyValue ret;

			// A missing name yields null, the same as a present name whose value is null; use
			// Contains to tell them apart.
			return _entries.TryGetValue(propertyName, out ret) ? ret.Value : null;
		}

		/// <summary>Get a typed value based on a property name</summary>
        public T Value<T>(string propertyName) where T : class
		{
			// The as cast gives null when the stored value is not a T.
			return Value(propertyName) as T;
		}

		#endregion

		#region Contains

		/// <summary>Test for the presence of the given property in the collection</summary>
		public bool Contains(string propertyName)
		{
			return _entries.ContainsKey(propertyName);
		}

		#endregion

		#region Remove

		/// <summary>Remove the property value based on a property name</summary>
		public bool Remove(string propertyName)
		{
			// The dictionary indexer throws KeyNotFoundException when the name is absent, so
			// unlike Remove(IPropertyValue) this overload does not return false for a missing
			// entry.
			return Remove(_entries[propertyName]);
		}

		#endregion

		#region Property Names Collection

		/// <summary>A collection of all the property names in the colelction</summary>
		public IList<string> PropertyNames
		{
			// Returns a fresh copy, so callers can change the collection while walking the names.
			get { return new List<string>(_entries.Keys); }
		} 

		#endregion

		#endregion

		#region Private Members

        private PropertyChangedEventHandler _propertyChanged;
		private Dictionary<string, IPropertyValue> _entries = new Dictionary<string, IPropertyValue>();

		#endregion

		#region IPropertyValueCollection Interface Implementation

        #region ICollection<IPropertyValue> Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public void Add(IPropertyValue item)
        {
            // A duplicate name throws here, before the handler is attached or an event raised,
            // leaving the collection unchanged.
            _entries.Add(item.Property, item);
            item.PropertyChanged += _propertyChanged;
            RaisePropertyChanged(item.Property);
        }

        public void Clear()
        {
            // Names are gathered first and events raised only after the dictionary is emptied, so
            // handlers that read the collection already see it cleared.
            var gotChanges = new List<string>();

            foreach (IPropertyValue entry in this)
            {
                if (!gotChanges.Contains(entry.Property))
                    gotChanges.Add(entry.Property);
                entry.PropertyChanged -= _propertyChanged;
            }
            _entries.Clear();

            foreach (string name in gotChanges)
                RaisePropertyChanged(name);
        }

        public bool Contains(IPropertyValue item)
        {
            return _entries.ContainsKey(item.Property);
        }

        public void CopyTo(IPropertyValue[] array, int arrayIndex)
        {
            _entries.Values.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _entries.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(IPropertyValue item)
        {
            if (item == null)
                return false;

            var hadProperty = _entries.Remove(item.Property);
            // The handler is detached and an event raised only when an entry was actually removed.
            if (hadProperty)
            {
                item.PropertyChanged -= _propertyChanged;
                RaisePropertyChanged(item.Property);
            }
            return hadProperty;
        }

        #endregion

        #region IEnumerable<IPropertyValue> Members

        public IEnumerator<IPropertyValue> GetEnumerator()
        {
            return _entries.Values.GetEnumerator() as IEnumerator<IPropertyValue>;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #endregion
	}
}
