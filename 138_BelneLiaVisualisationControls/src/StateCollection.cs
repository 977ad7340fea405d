/*
 * Holds an ordered list of state names and resolves property values by looking each name up in a
 * shared index of per-state property collections, with later names ranking higher. Changes become
 * PropertyChanged events named after the affected property. Additions, removals and replacements
 * raise one event per property of each affected state, and changes reported by the index are
 * passed on only for states currently in the list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace BelneLia.Visualisation.Controls
{
	/// <summary>A collection of state names</summary>
	public class StateCollection : ObservableCollection<string>, IStateCollection
	{
		#region Constructor

		/// <summary>Intitialise a new instance of the class</summary>
		public StateCollection(IStatePropertyValuesDictionary index)
		{
			Index = index;

			if (Index != null)
			{
                if (_statePropertyChangedHandler == null)
                    _statePropertyChangedHandler = new System.EventHandler<StatePropertyChangedEventArgs>(Index_StatePropertyChanged);

			    Index.StatePropertyChanged +=_statePropertyChangedHandler;
			}
		}

		#endregion

		private System.EventHandler<StatePropertyChangedEventArgs> _statePropertyChangedHandler;

		#region Event Handlers

		private void Index_StatePropertyChanged(object sender, StatePropertyChangedEventArgs e)
		{
			// Only pass through changes for states in the collection
			if (Contains(e.StateName))
				RaisePropertyChanged(e.PropertyName);
		}

		#endregion

		#region IStateList Members

		#region Index

		/// <summary>A reference to the resource dictionary indexed by state names holding the resources</summary>
		public IStatePropertyValuesDictionary Index { get; private set; }

		#endregion

		#region IStatePropertyValuesCollection Members

		#region Value(propertyName)

		/// <summary>Return the first (highest ranking) value</summary>
		public object Value(string propertyName)
		{
			if (Index == null)
				return null;
			// Walks from the last name to the first, so the most recently added state wins: with
			// states base then hover both defining Fill, hover's value is returned. A state
			// holding the property as null is skipped and the search moves on.
			for(int i = Count - 1; i >= 0; i--)
			{
				var item = Index[this[i]];
				if (item != null)
				{
					var ret = item.Value(propertyName);
					if (ret != null)
						return ret;
				}
			}

			return null;
		}

		#endregion

		#region Value<T>(propertyName)

		/// <summary>Return the first (highest ranking) typed value</summary>
		public T Value<T>(string propertyName) where T : class
		{
			// Only the first non-null value is cast; if it is not a T the result is null, even
			// when a lower-ranked state holds a T.
			return Value(propertyName) as T;
		}

		#endregion

		#region Values<T>(propertyName)

		/// <summary>Return an enumerable of the resources investigating states in order</summary>
		public IEnumerable Values(string propertyName)
		{
			var ret = new List<object>();
			if (Index == null)
				return ret;

			// Unlike Value, this walks first to last, so the lowest-ranking value comes first:
			// base then hover gives base's Fill, then hover's. Null values stored under the name
			// are included.
			foreach (var item in this)
			{
				var dict = Index[item];
				if (dict != null && dict.Contains(propertyName))
					ret.Add(dict.Value(propertyName));
			}
			return ret;
		}

		/// <summary>Return an enumberable of the typed resources investigating states in order</summary>
		public IEnumerable<T> Values<T>(string propertyName) where T : class
		{
			var ret = new List<T>();
			if (Index == null)
				return ret;

			foreach (var item in this)
			{
				var dict = Index[item];

				if (dict != null && dict.Contains(propertyName))
				{
					var val = dict.Value(propertyName);
					
					// Values of other types, and nulls, are dropped rather than ending the walk.
					if (val is T)
						ret.Add((T) val);
				}
			}
			return ret;
		}

		#endregion

		#endregion

        public event PropertyChangedEventHandler PropertyChanged;

	    private void RaisePropertyChanged(string propertyName)
	    {
	        if (PropertyChanged != null)
	            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	    }

		#endregion

		#region Observable Collection Overrides

		/// <summary>Raised when the collection changes</summary>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// The base call runs first, so collection listeners see the updated list before
			// property listeners ask for values.
			base.OnCollectionChanged(e);
			if (Index == null)
				return;
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach(object item in e.NewItems)
					{
						// Names missing from the index have no properties to report and are
						// skipped. A property held by several states raises once per state.
						if (Index.ContainsKey(item.ToString()))
						{
							var vals = Index[item.ToString()];
							foreach(string property in vals.PropertyNames)
								RaisePropertyChanged(property);
						}
					}
					break;

				case NotifyCollectionChangedAction.Replace:
					foreach(object item in e.OldItems)
					{
						if (Index.ContainsKey(item.ToString()))
						{
							var vals = Index[item.ToString()];
							foreach(string property in vals.PropertyNames)
								RaisePropertyChanged(property);
						}
					}
					foreach(object item in e.NewItems)
					{
						if (Index.ContainsKey(item.ToString()))
						{
							var vals = Index[item.ToString()];
							foreach(string property in vals.PropertyNames)
								RaisePropertyChanged(property);
						}
					}
					break;

				case NotifyCollectionChangedAction.Remove:
					foreach(object item in e.OldItems)
					{
						if (Index.ContainsKey(item.ToString()))
						{
							var vals = Index[item.ToString()];
							foreach(string property in vals.PropertyNames)
								RaisePropertyChanged(property);
						}
					}
					break;

				default:
					// Reset and Move land here. Since the affected items are not known, every
					// property of every state in the index is reported, including states not in
					// this list.
					foreach(var item in Index.Keys)
					{
						var vals = Index[item] as IPropertyValueCollection;
						foreach(string property in vals.PropertyNames)
							RaisePropertyChanged(property);
					}
					break;
			}
		}

		#endregion
	}
}
