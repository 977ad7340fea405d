/*
 * Resolves property values through a chain of state managers: its own StateCollection is checked
 * first, then each Parent's in turn, and the first non-null value found is returned and cached
 * under the property name. Change notifications from its States and from its parent share one
 * handler. For a cached name, that handler recomputes the value and raises PropertyChanged only if
 * the reference changed; for any other name it passes the event on as is. Assigning Parent adopts
 * the parent's dictionary and rebuilds States on it, re-adding the earlier states in order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    public class StateManager : IStateManager
    {
        /// <summary>
        /// One delegate instance is kept so that the same handler can later be detached from both
        /// the parent and States with -=.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedHander;
        private IStateManager _parent;

        public IStateCollection States { get; private set; }

        public IStatePropertyValuesDictionary StatePropertyValues { get; private set; }

        /// <summary>
        /// Holds the last resolved value per property name. It is emptied when Parent changes, and
        /// it can hold null after a change notification.
        /// </summary>
        private Dictionary<string, object> _cache = new Dictionary<string, object>();

        public StateManager(IStatePropertyValuesDictionary statePropertyValues)
        {
            this._propertyChangedHander = new PropertyChangedEventHandler(StateList_PropertyChanged);
            StatePropertyValues = statePropertyValues;
            Init();           
        }

        public StateManager(IStateManager parent)
        {
            this._propertyChangedHander = new PropertyChangedEventHandler(StateList_PropertyChanged);
            // States is still null while this setter runs, so no rebuild happens here. With a null
            // parent, StatePropertyValues stays null and every lookup in States returns null.
            Parent = parent;
            Init();            
        }

        public IStateManager Parent
        {
            get { return _parent; }
            set
            {
                // Reassigning the same parent returns early, so the cache is kept and States is
                // not rebuilt.
                if (this._parent == value)
                    return;
                
                if (this._parent != null)
                    _parent.PropertyChanged -= _propertyChangedHander;
                
                this._parent = value;
                // Cached values may have come from the old ancestor chain, so they are dropped.
                _cache.Clear();
                
                if (this._parent != null)
                {
                    // A StateCollection created earlier is rebuilt on the new dictionary, in order.
                    StatePropertyValues = _parent.StatePropertyValues;
                    this._parent.PropertyChanged += _propertyChangedHander;
                    if (States != null)
                    {
                        var states = States;
                        states.PropertyChanged -= _propertyChangedHander;
                        // Init replaces States. Each re-added state raises collection and property
                        // notifications through the new collection. Setting Parent to null skips
                        // this block and keeps the current dictionary.
                        Init();
                        foreach (var state in states)
                            States.Add(state);
                    }
                }
            }
        }

        private void Init()
        {
            States = new StateCollection(StatePropertyValues);
            States.PropertyChanged += _propertyChangedHander;
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, e);
        }

        private void StateList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            object value;
            if (_cache.TryGetValue(e.PropertyName, out value))
            {
                object newValue = NonCachedValue(e.PropertyName);
                _cache[e.PropertyName] = newValue;
                // This is a reference comparison, so an equal value held in a different object
                // still raises the event.
                if (newValue != value)
                {
                    RaisePropertyChanged(e);
                }
            }
            else
            {
                RaisePropertyChanged(e);
            }
        }

        public object Value(string propertyName)
        {
            object result;
            if (_cache.TryGetValue(propertyName, out result))
                if (result != null)          // cached null value could just mean nothing was found on last attempt   
                    return result;
            return NonCachedValue(propertyName);
        }

        private object NonCachedValue(string propertyName)
        {
            object result = null;
            // For example, if this manager's states give null and the parent's give a value, the
            // loop stops at the parent and that value is cached here.
            for (IStateManager stateManager = this; stateManager != null; stateManager = stateManager.Parent)
            {
                result = stateManager.States.Value(propertyName);
                if (result != null)
                {
                    _cache[propertyName] = result;
                    return result;
                }
            }
            return (result);
        }

        public T Value<T>(string propertyName) where T : class
        {
            return Value(propertyName) as T;
        }

        public System.Collections.IEnumerable Values(string propertyName)
        {
            List<object> result = new List<object>();
            for (IStateManager stateManager = this; stateManager != null; stateManager = stateManager.Parent)
                result.InsertRange(0, stateManager.States.Values<object>(propertyName));
            return result;
        }

        public IEnumerable<T> Values<T>(string propertyName) where T : class
        {
            List<T> result = new List<T>();
            for (IStateManager stateManager = this; stateManager != null; stateManager = stateManager.Parent)
                result.InsertRange(0, stateManager.States.Values<T>(propertyName));
            return result;
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
