using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
	/// <summary>A lists of states with which to search for property values</summary>
	public class StateManager : IStateManager
	{
		/// <summary>
		/// Maps a property name to its last resolved value. Null entries count as a miss in Value.
		/// </summary>
		private Dictionary<string, object> _cache = new Dictionary<string, object>();

		#region Constructor

		/// <summary>Construct a new instance of the class</summary>
		public StateManager(IStatePropertyValuesDictionary  statePropertyValues)
		{
		    _propertyChangedHander = new PropertyChangedEventHandler(StateList_PropertyChanged);
		    // Must be set before Init, which builds the state collection from this index.
		    StatePropertyValues = statePropertyValues;
		    Init();
		}

		#endregion

		#region Constructor

		/// <summary>Construct a new instance from a parent list</summary>
		public StateManager(IStateManager parent)
		{
            _propertyChangedHander = new PropertyChangedEventHandler(StateList_PropertyChanged);
		    // The Parent setter copies the parent's index, so it must run before Init builds
		    // States on that index.
		    Parent = parent;
		    Init();
		}

		#endregion

		#region IStateList impoementation

		#region Parent

		private IStateManager _parent;
        private PropertyChangedEventHandler _propertyChangedHander;

        /// <summary>If this object inherits properties from a parent list this is a reference to it, otherwise null</summary>
		public IStateManager Parent {
			get { return _parent; }
			set {
				// Assigning the same parent again returns early, so the handler is never attached
				// twice.
				if (_parent == value)
					return;

				// Detaching first stops the old parent's changes from reaching this manager.
				if (_parent != null)
					_parent.PropertyChanged -= _propertyChangedHander;

				_parent = value;
				_cache.Clear();

				if (_parent != null)
				{
					StatePropertyValues = _parent.StatePropertyValues;
					_parent.PropertyChanged += _propertyChangedHander;
					// A later parent brings its own index: the states are rebuilt on it, in order.
					if (States != null)
					{
						var states = States;
						states.PropertyChanged -= _propertyChangedHander;
						Init();
						foreach (var state in states)
							States.Add(state);
					}
				}
			}
		}

		#endregion

		#region StatePropertyValues

		/// <summary>Index of resources by state name</summary>
		public IStatePropertyValuesDictionary StatePropertyValues { get; private set; }

		#endregion

		#region States

		/// <summary>The collection of states in search order</summary>
		public IStateCollection States { get; private set; }

		#endregion

		#region Value(propertyName)

		/// <summary>Return the first property value based on the state names in the collection</summary>
		public object Value(string propertyName)
		{
			object ret;

			// A cached null is not returned, so an undefined name is looked up again on every
			// call.
			if (_cache.TryGetValue(propertyName, out ret) && ret != null)
				return ret;

			return NonCachedValue(propertyName);
		}

		private object NonCachedValue(string propertyName)
		{
			object ret = null;

			// This manager's states are searched before each parent's, so a child's own states
			// override anything inherited.
			for (IStateManager sm = this; sm != null; sm = sm.Parent)
			{
				ret = sm.States.Value(propertyName);

				if (ret != null)
				{
					// The result is cached here even when a parent supplied it; the parent's
					// change events refresh this entry.
					_cache[propertyName] = ret;
					return ret;
				}
			}
			return ret;
		}

		#endregion

		#region Value<T>(propertyName)

		/// <summary>Return the first state instance of the correct type</summary>
		public T Value<T>(string propertyName) where T : class
		{
			return Value(propertyName) as T;
		}

		#endregion

		#region Values<T>(propertyName)

		/// <summary>An enumerable collection of all the states in the list where the state resources want to be inherited up the chain</summary>
		public IEnumerable Values(string propertyName)
		{
			var ret = new List<object>();
			// Each parent's values are inserted in front, giving root first and this manager last.
			// Parent [p1] with child [c1, c2] gives [p1, c1, c2]. Values<object> skips null
			// values.
			for (IStateManager sm = this; sm != null; sm = sm.Parent)
				ret.InsertRange(0, sm.States.Values<object>(propertyName));
			return ret;
		}

		/// <summary>An enumerable collection of all the typed states in the list where the state resources want to be inherited up the chain</summary>
		public IEnumerable<T> Values<T>(string propertyName) where T : class
		{
			var ret = new List<T>();
			for (IStateManager sm = this; sm != null; sm = sm.Parent)
				ret.InsertRange(0, sm.States.Values<T>(propertyName));
			return ret;
		}

		#endregion

		#endregion

		#region Private Methods

		private void Init()
		{
			States = new StateCollection(StatePropertyValues);
			// Changes from this manager's own states and from the parent both arrive at the same
			// handler.
			States.PropertyChanged += _propertyChangedHander;
		}

		#endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        private void StateList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check whether the property has actually changed - only then propagate
            object previousValue;

            // Only names already cached have a previous value to compare; any other name is passed
            // on unconditionally.
            if (_cache.TryGetValue(e.PropertyName, out previousValue))
            {
                var newValue = NonCachedValue(e.PropertyName);
                _cache[e.PropertyName] = newValue;
                // Reference comparison: a newly boxed equal value is still reported as a change,
                // and null to null is not.
                if (newValue != previousValue)
                    RaisePropertyChanged(e);
            }
            else
                RaisePropertyChanged(e);
        }

        #endregion
    }
}
