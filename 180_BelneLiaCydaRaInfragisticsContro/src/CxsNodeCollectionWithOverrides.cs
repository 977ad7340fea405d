/*
 * Presents a CxsNode list to data binding, with a configurable set of column overrides layered
 * over the nodes' own properties. Every list operation, binding capability and add-new step is
 * forwarded to an inner CxsNodeCollection. Its ListChanged events are relayed only after the
 * cached property set has been brought up to date. That property set is built lazily by
 * GetItemProperties, extended by MergeProperties as nodes expose new properties, and dropped
 * whenever the overrides change or the node list resets. An override can hide, retype, or change
 * the read-only or browsable state of a real property, or it can define an unbound column whose
 * values are read and written through the OnAccessUnboundOverride event.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Win.UltraWinTree;

namespace BelneLia.CydaRa.InfragisticsControls
{

    /// <summary>
    /// Holds no node storage of its own; the event fields and the descriptor cache are excluded
    /// from serialization, so only the node and override collections take part in it.
    /// </summary>
    [Serializable]
    public sealed class CxsNodeCollectionWithOverrides : IBindingList, ICancelAddNew, IRaiseItemChangedEvents, ITypedList, IList<CxsNode>
    {
        #region Private fields

        /// <summary>
        /// Cache of the descriptors handed to binding clients. Null means the cache must be
        /// rebuilt, and only GetItemProperties creates it again; an empty collection means a
        /// rebuild is in progress.
        /// </summary>
        [NonSerialized]
        private PropertyDescriptorCollection _ItemProperties;

        #endregion

        #region CxsNodeCollectionWithOverrides Events

        /// <summary>
        /// Raised once per unbound read and once per unbound write; handlers supply or store the
        /// value through the event args.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<CxsNodeOverrideEventArgs> OnAccessUnboundOverride;
        #endregion

        #region CxsNodeCollectionWithOverrides PROPERTIES

        /// <summary>
        /// Edits to this collection reach _Overrides_ListChanged, which drops the descriptor cache
        /// and raises a Reset.
        /// </summary>
        public CxsNodeOverrideCollection Overrides => _Overrides;

        #endregion //CxsNodeCollectionWithOverrides PROPERTIES

        #region CxsNodeCollectionWithOverrides HELPER FUNCTIONS

        /// <summary>
        /// Adds descriptors for properties not yet in the cache, applying any override whose name
        /// matches. It runs in two modes: the first merge into an empty cache also adds unbound
        /// columns, while later merges only add names that are new.
        /// </summary>
        private void MergeProperties(PropertyDescriptorCollection properties, bool raiseChangeEvents)
        {
            // While the cache is null, node changes merge nothing; the next GetItemProperties call
            // rebuilds the whole set from the nodes.
            if (_ItemProperties == null || properties == null) return;

            // The caller's request to raise events is overridden whenever the inner collection has
            // notifications switched off.
            if (!RaiseListChangedEvents)
                raiseChangeEvents = false;

            // if _ItemProperties was empty
            if (_ItemProperties.Count == 0)
            {
                // add unbound bindings
                if (_Overrides.Count > 0)
                {
                    // Unbound columns have no real property behind them, so they are added up
                    // front and pass null as the real property.
                    foreach (CxsNodeOverride bindingOverride in _Overrides)
                    {
                        // Hidden overrides that are unbound are still added here; Hidden is only
                        // checked when an override matches a real property.
                        if (bindingOverride.Unbound)
                            _ItemProperties.Add(CxsNodeOverridePropertyDescriptor.CreatePropertyDescriptor(this, bindingOverride, null));
                    }
                }

                // merge properties
                foreach (PropertyDescriptor property in properties)
                {
                    CxsNodeOverride bindingOverride = _Overrides.FindOverride(property.Name);
                    PropertyDescriptor newProperty = null;

                    // Traced with overrides B (hidden) and U (unbound) and real properties A, B
                    // and U: the cache ends as U then A. B is dropped as hidden, and the real U is
                    // skipped because the unbound U already stands for it.
                    if (bindingOverride == null)
                    {
                        newProperty = property;
                    }
                    else if (!bindingOverride.Hidden && !bindingOverride.Unbound)
                    {
                        newProperty = CxsNodeOverridePropertyDescriptor.CreatePropertyDescriptor(this, bindingOverride, property);
                    }

                    if (newProperty != null)
                    {
                        _ItemProperties.Add(newProperty);
                    }
                }

                // notify of change
                if (raiseChangeEvents)
                {
                    // This announces every descriptor now in the cache, including the unbound ones
                    // added above.
                    foreach (PropertyDescriptor property in _ItemProperties)
                        OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorAdded, property));
                }
            }
            else
            {
                // Collects the new descriptors so that their events are raised only after every
                // addition has been made.
                List<PropertyDescriptor> changedProperties = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor property in properties)
                {
                    // The lookup ignores case, so a property that differs from a cached name only
                    // in letter case is not added a second time.
                    PropertyDescriptor existingProperty = _ItemProperties.Find(property.Name, true);
                    if (existingProperty == null)
                    {
                        CxsNodeOverride bindingOverride = _Overrides.FindOverride(property.Name);
                        PropertyDescriptor newProperty = null;

                        if (bindingOverride == null)
                        {
                            newProperty = property;
                        }
                        else if (!bindingOverride.Hidden)
                        {
                            newProperty = CxsNodeOverridePropertyDescriptor.CreatePropertyDescriptor(this, bindingOverride, property);
                        }

                        if (newProperty != null)
                        {
                            _ItemProperties.Add(newProperty);
                            if (raiseChangeEvents)
                                changedProperties.Add(newProperty);
                        }
                    }
                }

                if (changedProperties.Count > 0)
                {
                    foreach (PropertyDescriptor property in changedProperties)
                    {
                        OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorAdded, property));
                    }
                }
            }
        }

        /// <summary>
        /// Both relayed and locally generated notifications are suppressed while the inner
        /// collection has RaiseListChangedEvents set to false.
        /// </summary>
        private void OnListChanged(ListChangedEventArgs args)
        {
            if (_Nodes.RaiseListChangedEvents)
            {
                if (ListChanged != null)
                    ListChanged(this, args);
            }
        }

        #endregion //CxsNodeCollectionWithOverrides HELPER FUNCTIONS

        /// <summary>
        /// Constructor which handles events from the overrides collection
        /// </summary>
        public CxsNodeCollectionWithOverrides()
        {
            // Field initializers run before this body, so both collections already exist when the
            // handlers are attached.
            _Overrides.ListChanged += new ListChangedEventHandler(_Overrides_ListChanged);
            _Nodes.ListChanged += new ListChangedEventHandler(_DataSource_ListChanged);
        }

        #region CxsNodeCollectionWithOverrides EVENT HANDLING

        /// <summary>
        /// Any structural change to the overrides invalidates the descriptors. Listeners get a
        /// Reset so that bound controls query GetItemProperties again, while the other change types
        /// are ignored.
        /// </summary>
        void _Overrides_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                case ListChangedType.Reset:
                    _ItemProperties = null;

                    OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
                    break;
            }
        }

        #endregion //CxsNodeCollectionWithOverrides EVENT HANDLING

        #region IBindingList Events

        [field: NonSerialized]
        public event ListChangedEventHandler ListChanged;

        #endregion IBindingList Events

        #region CxsNodeCollectionWithOverrides FIELDS AND PROPERTIES

        private CxsNodeCollection _Nodes = new CxsNodeCollection();
        private CxsNodeOverrideCollection _Overrides = new CxsNodeOverrideCollection();

        #endregion //CxsNodeCollectionWithOverrides FIELDS AND PROPERTIES

        #region CxsNodeCollectionWithOverrides INTERFACE

        /// <summary>
        /// Swapping the inner list moves the ListChanged subscription to the new list and raises a
        /// Reset.
        /// </summary>
        public CxsNodeCollection Nodes
        {
            get
            {
                return _Nodes;
            }
            set
            {
                if (value != _Nodes)
                {
                    if (_Nodes != null)
                        _Nodes.ListChanged -= new ListChangedEventHandler(_DataSource_ListChanged);

                    // A null value is replaced with a new empty collection, so _Nodes is never
                    // null and the forwarding members need no null checks.
                    if (value != null)
                        _Nodes = value;
                    else
                        _Nodes = new CxsNodeCollection();
                    if (_Nodes != null)
                        _Nodes.ListChanged += new ListChangedEventHandler(_DataSource_ListChanged);

                    OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
                }
            }
        }

        #endregion //CxsNodeCollectionWithOverrides INTERFACE

        /// <summary>
        /// Updates the descriptor cache before relaying each inner event. Listeners therefore
        /// receive any PropertyDescriptorAdded events for a node's new properties before they see
        /// the item event that caused them.
        /// </summary>
        private void _DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemChanged:
                    {
                        // NewIndex points at the added or changed node. Instance-level
                        // TypeDescriptor lookup lets a node's custom type descriptor contribute
                        // properties the CxsNode type does not declare.
                        CxsNode item = _Nodes[e.NewIndex];
                        MergeProperties(TypeDescriptor.GetProperties(item), true);
                        break;
                    }
                case ListChangedType.PropertyDescriptorAdded:
                    {
                        // Wraps the single new descriptor so that it goes through the same
                        // override and duplicate-name checks as node properties.
                        PropertyDescriptorCollection collection = new PropertyDescriptorCollection(null, false);
                        collection.Add(e.PropertyDescriptor);
                        MergeProperties(collection, true);
                        break;
                    }
                case ListChangedType.Reset:
                    // The cache is only cleared here; it is rebuilt lazily on the next
                    // GetItemProperties call.
                    _ItemProperties = null;
                    break;
            }

            OnListChanged(e);
        }
        #region IBindingList Members

        #region Properties



        #region RaiseListChangedEvents Setting

        /// <summary>
        /// Stored in the inner collection, so switching it off silences both the inner events and
        /// every event this wrapper raises.
        /// </summary>
        public bool RaiseListChangedEvents
        {
            get
            {
                return _Nodes.RaiseListChangedEvents;
            }
            set
            {
                _Nodes.RaiseListChangedEvents = value;
            }

        }

        #endregion RaiseListChangedEvents Setting

        #endregion // Properties

        #region Methods

        #region IList Methods
        #region IEnumerable Methods
        /// <summary>
        /// Enumeration goes straight to the inner collection, and GetItemProperties relies on this
        /// when it walks the nodes.
        /// </summary>
        public IEnumerator<CxsNode> GetEnumerator()
        {
            return _Nodes.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_Nodes).GetEnumerator();
        }
        #endregion IEnumerable Methods

        public int Count => _Nodes.Count;

        public bool IsReadOnly => ((ICollection<CxsNode>)_Nodes).IsReadOnly;

        public void Add(CxsNode item) => _Nodes.Add(item);

        public void Clear() => _Nodes.Clear();

        public bool Contains(CxsNode item) => _Nodes.Contains(item);

        public void CopyTo(CxsNode[] array, int arrayIndex) => _Nodes.CopyTo(array, arrayIndex);

        public bool Remove(CxsNode item) => _Nodes.Remove(item);

        #region ICollection Members

        public bool IsSynchronized => ((ICollection)_Nodes).IsSynchronized;

        public object SyncRoot => ((ICollection)_Nodes).SyncRoot;

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)_Nodes).CopyTo(array, index);
        }

        #endregion ICollection Members

        #region IList Members

        /// <summary>
        /// Writes go through the inner collection, and the ItemChanged event it raises comes back
        /// here through _DataSource_ListChanged.
        /// </summary>
        public CxsNode this[int index]
        {
            get
            {
                return _Nodes[index];
            }
            set
            {
                _Nodes[index] = value;
            }
        }
        public int IndexOf(CxsNode item) => _Nodes.IndexOf(item);

        public void Insert(int index, CxsNode item) => _Nodes.Insert(index, item);

        public void RemoveAt(int index) => _Nodes.RemoveAt(index);

        bool System.Collections.IList.IsFixedSize => ((IList)_Nodes).IsFixedSize;

        bool System.Collections.IList.IsReadOnly => ((IList)_Nodes).IsReadOnly;

        /// <summary>
        /// The untyped setter lets the inner collection's IList implementation validate the value.
        /// </summary>
        object IList.this[int index]
        {
            get => _Nodes[index];
            set => ((IList)_Nodes)[index] = value;
        }

        int IList.Add(object value)
        {
            return ((IList)_Nodes).Add(value);
        }

        bool System.Collections.IList.Contains(object value)
        {
            return ((IList)_Nodes).Contains(value);
        }

        int IList.IndexOf(object value)
        {
            return ((IList)_Nodes).IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            ((IList)_Nodes).Insert(index, value);
        }

        void IList.Remove(object value)
        {
            ((IList)_Nodes).Remove(value);
        }

        void IList.RemoveAt(int index)
        {
            ((IList)_Nodes).RemoveAt(index);
        }

        #endregion IList Members
        #endregion IList Members

        public bool AllowEdit => ((IBindingList)_Nodes).AllowEdit;

        public bool AllowNew => ((IBindingList)_Nodes).AllowNew;

        public bool AllowRemove => ((IBindingList)_Nodes).AllowRemove;

        public bool IsSorted => ((IBindingList)_Nodes).IsSorted;

        public ListSortDirection SortDirection => ((IBindingList)_Nodes).SortDirection;

        public PropertyDescriptor SortProperty => ((IBindingList)_Nodes).SortProperty;

        public bool SupportsChangeNotification => ((IBindingList)_Nodes).SupportsChangeNotification;

        public bool SupportsSearching => ((IBindingList)_Nodes).SupportsSearching;

        public bool SupportsSorting => ((IBindingList)_Nodes).SupportsSorting;

        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property)
        {
            ((IBindingList)_Nodes).AddIndex(property);
        }

        /// <summary>
        /// The new node is created by the inner collection; the resulting ItemAdded event merges
        /// its properties if the cache exists.
        /// </summary>
        public object AddNew()
        {
            return ((IBindingList)_Nodes).AddNew();
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            ((IBindingList)_Nodes).ApplySort(property, direction);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            return ((IBindingList)_Nodes).Find(property, key);
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            ((IBindingList)_Nodes).RemoveIndex(property);
        }

        public void RemoveSort()
        {
            ((IBindingList)_Nodes).RemoveSort();
        }

        #endregion

        #endregion // Methods

        #region IRaiseItemChangedEvents Members

        public bool RaisesItemChangedEvents => ((IRaiseItemChangedEvents)_Nodes).RaisesItemChangedEvents;

        #endregion

        #region IBindingList Members

        #region Method to CancelNew and EndNew

        /// <summary>
        /// Used to Cancel a new item in the list
        /// </summary>
        /// <param name="itemIndex">item to Cancel</param>
        public void CancelNew(int itemIndex)
        {
            // Completes the ICancelAddNew protocol for an item started by AddNew, with the inner
            // collection deciding what happens to it.
            _Nodes.CancelNew(itemIndex);
        }

        /// <summary>
        /// Used to insert a new item into the list
        /// </summary>
        /// <param name="itemIndex">item to insert</param>
        public void EndNew(int itemIndex)
        {
            _Nodes.EndNew(itemIndex);
        }


        #endregion Method to CancelNew and EndNew

        #endregion

        #region ITypedList Members

        /// <summary>
        /// For the top-level list, returns the cached and overridden descriptor set, building it
        /// first if needed. For nested lists it returns plain descriptors of an array element type.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection result = null;

            if (_ItemProperties == null)
            {
                // The cache is assigned before merging because MergeProperties does nothing while
                // it is null. Passing false keeps the rebuild from raising events while a client
                // is asking for the schema.
                _ItemProperties = new PropertyDescriptorCollection(null, false);
                if (this.Count == 0)
                {
                    // With no nodes, the type-level CxsNode properties define the columns, so an
                    // empty list still shows its schema.
                    MergeProperties(TypeDescriptor.GetProperties(typeof(CxsNode)), false);
                }
                else
                {
                    // The first non-null node goes through the empty-cache branch and gets unbound
                    // columns and overrides applied. Each later node only adds names not seen yet,
                    // so the result is the union of properties across all nodes.
                    foreach (CxsNode item in this)
                    {
                        if (item != null)
                        {
                            PropertyDescriptorCollection itemProperties = TypeDescriptor.GetProperties(item);
                            MergeProperties(itemProperties, false);
                        }
                    }
                }
            }

            if (listAccessors == null || listAccessors.Length == 0)
                result = _ItemProperties;
            else
            {
                // Only the last accessor matters. GetElementType is non-null only for array types,
                // so any other accessor type yields a null result, and overrides are never applied
                // to these nested descriptors.
                Type propType = listAccessors[listAccessors.Length - 1].PropertyType;
                if (propType != null)
                {
                    Type elementType = propType.GetElementType();
                    if (elementType != null)
                        result = System.ComponentModel.TypeDescriptor.GetProperties(elementType);
                }
            }

            return result;
        }

        /// <summary>
        /// Example: accessors whose property types are named Foo and Bar give "Foo_Bar". An empty
        /// array gives an empty string, and null gives this class's name.
        /// </summary>
        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            string result = string.Empty;

            if (listAccessors != null)
            {
                StringBuilder nameBuilder = new StringBuilder();
                foreach (PropertyDescriptor listAccessor in listAccessors)
                {
                    nameBuilder.Append(listAccessor.PropertyType.Name);
                    nameBuilder.Append("_");
                }
                // TrimEnd removes every trailing underscore, including any at the end of the last
                // type name.
                result = nameBuilder.ToString().TrimEnd('_');
            }
            else
            {
                result = this.GetType().Name;
            }
            return result;
        }

        #endregion

        #endregion //IBindingList Members

        #region GetValue and SetValue

        /// <summary>
        /// Gets an unbound value for the specified item
        /// </summary>
        /// <param name="bindingOverride">Binding override defining the unbound value</param>
        /// <param name="component">Component to get the value of</param>
        internal object GetValue(CxsNodeOverride bindingOverride, object component)
        {
            // Without a handler, unbound columns read as null.
            if (OnAccessUnboundOverride == null) return null;

            // The node is passed through an 'as' cast, so a component that is not a CxsNode
            // reaches the handler as null. The third argument is true here and false in SetValue.
            var e = new CxsNodeOverrideEventArgs(bindingOverride, component as CxsNode, true);
            OnAccessUnboundOverride(this, e);

            return e.Value;
        }

        /// <summary>
        /// Sets an unbound value for the specified property
        /// </summary>
        /// <param name="bindingOverride">Binding override defining the unbound value</param>
        /// <param name="component">Component to get the value for</param>
        /// <param name="value">Value to set the parameter to</param>
        internal void SetValue(CxsNodeOverride bindingOverride, object component, object value)
        {
            // Without a handler, writes to unbound columns are discarded without any error.
            if (OnAccessUnboundOverride == null) return;

            var e = new CxsNodeOverrideEventArgs(bindingOverride, component as CxsNode, false)
            {
                Value = value,
            };

            OnAccessUnboundOverride(this, e);
        }

        #endregion

        #region CxsNodeOverridePropertyDescriptor CLASS

        /// <summary>
        ///  A specialized PropertyDescriptor for property overrides
        /// </summary>
        internal class CxsNodeOverridePropertyDescriptor : PropertyDescriptor
        {
            #region Private fields

            /// <summary>
            /// The owning collection, which routes unbound reads and writes to its
            /// OnAccessUnboundOverride event.
            /// </summary>
            private CxsNodeCollectionWithOverrides _BindingSource;
            private CxsNodeOverride _BindingOverride;
            /// <summary>
            /// The wrapped node property; it is null for unbound columns.
            /// </summary>
            private PropertyDescriptor _RealProperty;
            #endregion

            #region CreatePropertyDescriptor Methods

            /// <summary>
            /// Copies the real property's attributes except Browsable and ReadOnly, which are
            /// recomputed: override values win over the real property's values. Example: a
            /// read-only real property with an override ReadOnly of false ends with no
            /// ReadOnlyAttribute.
            /// </summary>
            internal static PropertyDescriptor CreatePropertyDescriptor(CxsNodeCollectionWithOverrides bindingSource, CxsNodeOverride bindingOverride, PropertyDescriptor realProperty)
            {
                var attributes = new List<Attribute>();

                var isReadOnly = false;
                var isBrowsable = true;

                if (realProperty != null)
                {
                    isReadOnly = realProperty.IsReadOnly;
                    isBrowsable = realProperty.IsBrowsable;

                    foreach (var attribute in realProperty.Attributes)
                    {
                        switch (attribute)
                        {
                            case BrowsableAttribute browsableAttribute:
                                isBrowsable = browsableAttribute.Browsable;
                                break;
                            case ReadOnlyAttribute readOnlyAttribute:
                                isReadOnly = readOnlyAttribute.IsReadOnly;
                                break;
                            default:
                                // AttributeCollection enumerates as object, hence the cast.
                                attributes.Add((Attribute)attribute);
                                break;
                        }
                    }
                }

                if (bindingOverride.ReadOnly.HasValue)
                {
                    isReadOnly = bindingOverride.ReadOnly.Value;
                }

                // The attribute is added only for the true case, and the browsable attribute below
                // only for false, so defaults stay implicit.
                if (isReadOnly)
                {
                    attributes.Add(new ReadOnlyAttribute(true));
                }

                if (bindingOverride.Browsable.HasValue)
                {
                    isBrowsable = bindingOverride.Browsable.Value;
                }

                if (!isBrowsable)
                {
                    attributes.Add(new BrowsableAttribute(false));
                }

                // return the new property descriptor
                return new CxsNodeOverridePropertyDescriptor(bindingSource, bindingOverride, realProperty, attributes.ToArray());
            }

            #endregion //CreatePropertyDescriptor Methods

            #region Constructor

            /// <summary>
            /// The descriptor takes the override's name rather than the real property's name, which
            /// is what binding clients see as the column name.
            /// </summary>
            private CxsNodeOverridePropertyDescriptor(CxsNodeCollectionWithOverrides bindingSource, CxsNodeOverride bindingOverride, PropertyDescriptor realProperty, Attribute[] attributes)
                : base(bindingOverride.Name, attributes)
            {
                _BindingSource = bindingSource;
                _BindingOverride = bindingOverride;
                _RealProperty = realProperty;
            }

            #endregion

            #region Overrides

            /// <summary>
            /// An explicit override value wins. Without one, an unbound column is read-only, since
            /// there is no real property to write.
            /// </summary>
            public override bool IsReadOnly
            {
                get
                {
                    return _BindingOverride != null && _BindingOverride.ReadOnly != null
                        ? _BindingOverride.ReadOnly.Value
                        : _RealProperty == null || _RealProperty.IsReadOnly;
                }
            }

            /// <summary>
            /// Falls back the same way as IsReadOnly, except that an unbound column with no
            /// override value is browsable.
            /// </summary>
            public override bool IsBrowsable
            {
                get
                {
                    return _BindingOverride != null && _BindingOverride.Browsable != null
                        ? _BindingOverride.Browsable.Value
                        : _RealProperty == null || _RealProperty.IsBrowsable;
                }
            }

            public override Type ComponentType => typeof(CxsNode);

            /// <summary>
            /// Resolution order: the override's type, then the real property's type, then object
            /// for an unbound column with no declared type.
            /// </summary>
            public override Type PropertyType
            {
                get
                {
                    if (_BindingOverride != null && _BindingOverride.PropertyType != null)
                        return _BindingOverride.PropertyType;

                    return _RealProperty?.PropertyType ?? typeof(object);
                }
            }

            /// <summary>
            /// Unbound values have no default to return to, so reset and serialization checks
            /// report false for them.
            /// </summary>
            public override bool CanResetValue(object component)
            {
                return (_BindingOverride != null && _BindingOverride.Unbound)
                    ? false
                    : _RealProperty != null && _RealProperty.CanResetValue(component);
            }

            /// <summary>
            /// Unbound columns ask the owning collection, which raises OnAccessUnboundOverride;
            /// bound columns read the wrapped node property.
            /// </summary>
            public override object GetValue(object component)
            {
                if (_BindingOverride != null && _BindingOverride.Unbound)
                    return _BindingSource.GetValue(_BindingOverride, component);

                return _RealProperty?.GetValue(component);
            }

            public override void ResetValue(object component)
            {
                if (_BindingOverride != null && _BindingOverride.Unbound) return;

                _RealProperty?.ResetValue(component);
            }

            /// <summary>
            /// Unbound writes go to the event handler and never touch the node; bound writes go to
            /// the real property, or are dropped if there is none.
            /// </summary>
            public override void SetValue(object component, object value)
            {
                if (_BindingOverride != null && _BindingOverride.Unbound)
                {
                    _BindingSource.SetValue(_BindingOverride, component, value);
                    return;
                }

                _RealProperty?.SetValue(component, value);
            }

            public override bool ShouldSerializeValue(object component)
            {
                return (_BindingOverride != null && _BindingOverride.Unbound)
                    ? false
                    : _RealProperty != null && _RealProperty.ShouldSerializeValue(component);
            }

            #endregion //Overrides
        }

        #endregion //CxsNodeOverridePropertyDescriptor CLASS
    }
}
