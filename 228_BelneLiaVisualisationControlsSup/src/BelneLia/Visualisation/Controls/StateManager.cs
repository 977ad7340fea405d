using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Template for creating new states - note: creation of StateManager is expensive - do not use for flyouts or startbars.
    /// A StateManager manages a table of properties and how they vary according to the state of the display - 
    /// * VisibleWhenClosed
    /// * VisibleWhenOpen
    /// The StateManager looks up the relevant property values according to the state of the display, and allows 
    /// the application (generally at a layout level) to obtain the revelant values by quering the StateManager with
    /// with the relevant property name.
    /// The application is responsibile for three things 
    /// 1. building the table by creating a StateManager and managing it explicity, or inheriting the StateManager
    /// from a parent layout (for example a flyout inheriting from a startbar).
    /// 2. Updating the state of the StateManager by calling UpdateState(newstate)
    /// 3. querying the statemanager Value(propertyname) to obtain the relevant property setting.
    /// </summary>
    public class StateManager : IStateManager, INotifyPropertyChanged
    {
        /// <summary>
        /// One handler instance serves both this manager's own States and the parent, so the Parent
        /// setter can detach it from an old parent with the same delegate it attached.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedHander;

        IStateManager _parent;
        
        public IStateCollection States { get; private set; }
        public IStatePropertyValuesDictionary StatePropertyValues { get; private set; }

        Dictionary<string, object> _cache = new Dictionary<string, object>();

        /// <summary>
        /// Constructs a StateManger - pass in the collection of properties to be managed.
        /// </summary>
        /// <param name="statePropertyValues"></param>
        public StateManager(IStatePropertyValuesDictionary statePropertyValues)
        {
            _propertyChangedHander = new PropertyChangedEventHandler(StateList_PropertyChanged);
            StatePropertyValues = statePropertyValues;
            Init();
        }

        /// <summary>
        /// Constructs a StateManager that operates at the same level as a parent, but uses different state lists.
        /// </summary>
        /// <param name="parent"></param>
        public StateManager(IStateManager parent)
        {
            _propertyChangedHander = new PropertyChangedEventHandler(StateList_PropertyChanged);
            Parent = parent;
            Init();
        }

        public IStateManager Parent
        {
            get 
            {
                return _parent;
            }

            set
            {
                if (_parent == value)
                {
                    return;
                }

                if (_parent != null)
                {
                    _parent.PropertyChanged -= _propertyChangedHander;
                }

                _parent = value;
                _cache.Clear();

                if (_parent != null)
                {
                    // A child shares its parent's property table. The constructor sets Parent
                    // before Init, so its own StateCollection is built on the parent's table.
                    StatePropertyValues = _parent.StatePropertyValues;
                    _parent.PropertyChanged += _propertyChangedHander;
                    if (States != null)
                    {
                        var states = States;
                        states.PropertyChanged -= _propertyChangedHander;
                        Init();
                        foreach (var state in states)
                        {
                            States.Add(state);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initialises state list table
        /// </summary>
        private void Init()
        {
            States = new StateCollection(StatePropertyValues);
            States.PropertyChanged += _propertyChangedHander;
        }

        /// <summary>
        /// Handles signalling change
        /// </summary>
        /// <param name="propertyName"></param>
        private void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void StateList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            object cachedValue;
            
            // Only names that have been looked up before are in the cache; a change to any other
            // name is always passed on, since there is no earlier value to compare with.
            if (_cache.TryGetValue(e.PropertyName, out cachedValue))
            {
                // Signal a change only if there is actually a change in the associated value
                var newValue = NonCachedValue(e.PropertyName);
                // The cache is refreshed before the event is raised, so handlers that call Value
                // see the new value. A null stored here is treated as a miss by Value.
                _cache[e.PropertyName] = newValue;
                // Comparison is by reference, so equal values held in different objects (for
                // example separately boxed numbers) still count as a change and are signalled.
                if (!ReferenceEquals(newValue, cachedValue))
                {
                    RaisePropertyChanged(e);
                }
            }
            else
            {                
                RaisePropertyChanged(e);
            }
        }

        /// <summary>
        /// Obtains the state list value for the given state
        /// </summary>
        /// <param name="propertyName">property name to look up</param>
        /// <returns>the value of the named state list</returns>
        public object Value(string propertyName)
        {
            object cachedValue;
            // The cached value may be actually null, thus, consult the dictionary instead.
            if (_cache.TryGetValue(propertyName, out cachedValue) && cachedValue != null)
            {
                return cachedValue;
            }
            
            return NonCachedValue(propertyName);
        }

        private object NonCachedValue(string propertyName)
        {
            object value = null;
            // Walks from this manager up through its parents, and the first non-null value wins,
            // so a child overrides its parent. If every level gives null, null is returned and
            // nothing is cached.
            for (IStateManager manager = this; manager != null; manager = manager.Parent)
            {
                value = manager.States.Value(propertyName);
                if (value != null)
                {
                    _cache[propertyName] = value;
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Convenience method for obtaining a value of a specific type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public T Value<T>(string propertyName) where T : class
        {
            // Gives null both when the property has no value and when the value is not a T.
            return Value(propertyName) as T;
        }

        public IEnumerable Values(string propertyName)
        {
            var list = new List<object>();
            for (IStateManager manager = this; manager != null; manager = manager.Parent)
            {
                // Each parent's values go in front of those already gathered, so the list runs
                // from the root down to this manager. For example, child [c] and parent [p] give
                // [p, c].
                list.InsertRange(0, manager.States.Values<object>(propertyName));
            }
            
            return list;
        }
        
        public IEnumerable<T> Values<T>(string propertyName) where T : class
        {
            var list = new List<T>();
            for (IStateManager manager = this; manager != null; manager = manager.Parent)
            {
                list.InsertRange(0, manager.States.Values<T>(propertyName));
            }

            return list;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        
    }
}
