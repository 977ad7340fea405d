using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// A hierarchical list of strings used for managing the active states of an 
    /// Apex view or decoration.
    /// </summary>
    public class StateCollection : ObservableCollection<string>, IStateCollection
    {
        /// <summary>
        /// This handler is kept so the same delegate instance is attached to the shared index.
        /// </summary>
        private EventHandler<StatePropertyChangedEventArgs> _statePropertyChangedHandler;
        
        /// <summary>
        /// Gets or sets an object indexed by all possible strings are stored with their corresponding
        /// properties and values.  This is usually a all-encompasing collection shared between multiple instances
        /// of StateCollection.
        /// </summary>
        public IStatePropertyValuesDictionary Index { get; private set; }

        /// <summary>
        /// Constructs a StateCollection
        /// </summary>
        /// <param name="index"></param>
        public StateCollection(IStatePropertyValuesDictionary index)
        {
            this.Index = index;
            // With a null index, no per-state value changes are forwarded.
            if (Index != null)
            {
                if (this._statePropertyChangedHandler == null)
                    this._statePropertyChangedHandler = new EventHandler<StatePropertyChangedEventArgs>(Index_StatePropertyChanged);
                
                // The shared index's event holds a reference to this collection for as long as the
                // subscription lasts.
                Index.StatePropertyChanged += _statePropertyChangedHandler;
            }
        }

        void Index_StatePropertyChanged(object sender, StatePropertyChangedEventArgs e)
        {
            // Only changes to states currently in this list matter. Contains is a linear search.
            if(this.Contains(e.StateName))
                RaisePropertyChanged(e.PropertyName);
        }

        private void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets a value of a particular property name, taking into consideration the hierarchy and order of the state properties.
        /// The value from last-to-first correpsonds to the order that precidence is given.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public object Value(string propertyName)
        {
            // Scans from last to first, so later states win. With ["Normal","Hover"] both defining
            // Color, Hover's value is returned. A null value counts as absent and falls through to
            // earlier states.
            if (Index == null)
                return null;
            for (int i = this.Count-1; i >= 0; i--)
            {
                var stateItem = Index[this[i]];
                if (stateItem != null)
                {
                    object result = stateItem.Value(propertyName);
                    if (result != null)
                        return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the value for a given propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <typeparam name="T">The type of object expected for the value.</typeparam>
        /// <returns>The data value associated to the propertyName.</returns>
        public T Value<T>(string propertyName) where T : class
        {
            return Value(propertyName) as T;
        }

        public System.Collections.IEnumerable Values(string propertyName)
        {
            List<object> result = new List<object>();
            if (Index == null)
                return result;
            // Results are in list order, lowest precedence first, and include stored nulls.
            foreach (var state in this)
            {
                var stateItem = Index[state];
                if (stateItem != null && stateItem.Contains(propertyName))
                    result.Add(stateItem.Value(propertyName));
            }
            return result;
        }

        public IEnumerable<T> Values<T>(string propertyName) where T : class
        {
            List<T> result = new List<T>();
            if (Index == null)
                return result;
            foreach (var state in this)
            {
                var stateItem = Index[state];
                if (stateItem != null && stateItem.Contains(propertyName))
                {
                    object value = stateItem.Value(propertyName);
                    // The is-test drops nulls and values of other types, so this list can be
                    // shorter than the one from Values.
                    if (value is T)
                        result.Add((T)value);
                }
            }
            return result;
        }

        /// <summary>
        /// Raises the CollectionChanged event.
        /// </summary>
        /// <param name="e">Details of the event.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The base runs first so collection listeners see the change first, and Value already
            // reads the new contents when property notices go out.
            base.OnCollectionChanged(e);
            // With a null index no state defines a property, so nothing is announced.
            if (Index == null)
                return;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (object item in e.NewItems)
                    {
                        // A state with no entry in the index raises nothing.
                        if(Index.ContainsKey(item.ToString()))
                        {
                            foreach (string propertyName in Index[item.ToString()].PropertyNames)
                            {
                                RaisePropertyChanged(propertyName);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (object item in e.OldItems)
                    {
                        if (Index.ContainsKey(item.ToString()))
                        {
                            foreach (string propertyName in Index[item.ToString()].PropertyNames)
                            {
                                RaisePropertyChanged(propertyName);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // Both the replaced and the new state are announced, so a name defined in both
                    // is raised twice.
                    foreach (object item in e.OldItems)
                    {
                        if (Index.ContainsKey(item.ToString()))
                        {
                            foreach (string propertyName in Index[item.ToString()].PropertyNames)
                            {
                                RaisePropertyChanged(propertyName);
                            }
                        }
                    }

                    foreach (object item in e.NewItems)
                    {
                        if (Index.ContainsKey(item.ToString()))
                        {
                            foreach (string propertyName in Index[item.ToString()].PropertyNames)
                            {
                                RaisePropertyChanged(propertyName);
                            }
                        }
                    }
                    break;
                default:
                    // Reset and Move give no usable item lists, and a move can change precedence,
                    // so every property of every state in the index is announced. This cast
                    // requires the index to implement the non-generic IDictionary.
                    foreach (object item in ((System.Collections.IDictionary)Index).Keys)
                    {
                        foreach (string propertyName in (((System.Collections.IDictionary)Index)[item] as IPropertyValueCollection).PropertyNames)
                        {
                            RaisePropertyChanged(propertyName);
                        }
                    }
                    break;
            }
        }
    }
}
