/*
 * Presents a read-only vector property as a bindable list. Its length, and the key for each
 * zero-based position, come from index basis data built on demand from the vector's IndexBasis,
 * and each element's value is produced lazily by an ItemContext cached per position. An
 * ItemContext acts as the view data container for its element: it answers the index parameter with
 * its key and passes every other request to the vector's container. Changes flow upward. A
 * dependency change resets a cached value or key. A count change or a basis dependency change
 * discards all cached items and raises Reset on CollectionChanged and ListChanged. Sub-property
 * changes of an element are reported through ItemPropertyChanging and ItemPropertyChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Text;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.Internal;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Implements the framework's View Data for the CxvVectorProperty.
    /// 
    /// Vectors are always readonly, so the IList members that would add, remove or replace
    /// items directly are not supported.
    /// </summary>
    public class CxvVectorPropertyData : CxvStatePropertyData, IBindingList, IList, ICollection, IEnumerable, INotifyPropertyChanged, INotifyCollectionChanged, ITypedList, ICxvPropertyData, IViewDataSerializable
    {
        #region ItemContext

        // Instances of this class represent the values at given (zero based) indexes within the
        // vector.
        // The ItemContext class provides the implementation of ICxvViewDataContainer for the
        // vector item this is called with and keeps track of the anchored index within the
        // Dependency module, if it exists.
        internal class ItemContext : ICxvViewDataContainer
        {
            #region ctor

            /// <summary>
            /// Both key and value start as DBNull.Value, which marks them as not yet computed. Null
            /// is used after Unload and stops any later computation.
            /// </summary>
            internal ItemContext(CxvVectorPropertyData vector, int index)
            {
                _vector = vector;
                _index = index;
                _indexKey = DBNull.Value;
                _value = DBNull.Value;
            }

            #endregion ctor

            #region ICxvViewDataContainer

            public IUnityContainer UnityContainer
            {
                get
                {
                    return _vector._dataContainer == null ? null : _vector._dataContainer.UnityContainer;
                }
            }

            public object ResolveResource(string key)
            {
                return _vector._dataContainer == null ? null : _vector._dataContainer.ResolveResource(key);
            }

            public object ResolveResource(string key, string resourceType)
            {
                return _vector._dataContainer == null ? null : _vector._dataContainer.ResolveResource(key, resourceType);
            }

            public CxsDataProvider ResolvedCxsProvider
            {
                get
                {
                    return _vector._dataContainer.ResolvedCxsProvider;
                }
            }

            public ICxsDataWatch CreateCxsWatch()
            {
                return _vector._dataContainer.CreateCxsWatch();
            }

            public string ExpandDataPath(string dataPath, CxvPropertyWatch dependencies)
            {
                return CxvViewModel.ExpandDataPath(dataPath, this, dependencies);
            }

            /// <summary>
            /// The index parameter name is matched case-insensitively and answered with this
            /// element's key. Any other parameter goes to the vector's container.
            /// </summary>
            public object ResolveParameter(string parameter, object defaultValue, bool localOnly, CxvPropertyWatch dependencies)
            {
                if (String.Compare(parameter, IndexParameterName, StringComparison.OrdinalIgnoreCase) == 0)
                    return IndexKey;

                return _vector._dataContainer.ResolveParameter(parameter, defaultValue, localOnly, dependencies);
            }

            /// <summary>
            /// The index parameter cannot be written through an item. Other parameters are written
            /// to the vector's container, which must exist.
            /// </summary>
            public void ResolveUpdateParameter(string parameter, object value, bool localOnly)
            {
                if (String.Compare(parameter, IndexParameterName, StringComparison.OrdinalIgnoreCase) == 0)
                    throw new InvalidOperationException("index parameter is read only");

                if (_vector._dataContainer == null)
                    throw new InvalidOperationException("Unable to resolve the parameter");

                _vector._dataContainer.ResolveUpdateParameter(parameter, value, localOnly);
            }

            public object ResolveViewPropertyPath(string path, CxvPropertyWatch dependencies)
            {
                return _vector._dataContainer == null ? null : _vector._dataContainer.ResolveViewPropertyPath(path, dependencies);
            }

            public void ResolveUpdateViewPropertyPath(string path, object value)
            {
                if (_vector._dataContainer == null)
                    throw new InvalidOperationException("Unable to resolve the property path");

                _vector._dataContainer.ResolveUpdateViewPropertyPath(path, value);
            }

            public void ShowMessageBox(ShowMessageBoxEventArgs args)
            {
                if (_vector._dataContainer != null)
                    _vector._dataContainer.ShowMessageBox(args);
            }

            public void GetUserInput(GetUserInputEventArgs args)
            {
                if (_vector._dataContainer != null)
                    _vector._dataContainer.GetUserInput(args);
            }

            public void GetCustomUserInput(GetCustomUserInputEventArgs args)
            {
                if (_vector._dataContainer != null)
                    _vector._dataContainer.GetCustomUserInput(args);
            }

            /// <summary>
            /// The change is reported three ways, in order: first to the vector's
            /// ItemPropertyChanged with this element's index, then to this context's own
            /// SubPropertyDataChanged subscribers, then to the vector's container when it has one.
            /// A null declaration gives null metadata in both event args.
            /// </summary>
            public void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                _vector.OnItemPropertyChanged(new CxvVectorItemPropertyChangedEventArgs(_index, pd == null ? null : pd.Metadata, subPropertyName));

                SubPropertyDataChanged?.Invoke(this, new SubPropertyDataChangedEventArgs(pd == null ? null : pd.Metadata, subPropertyName));

                if (_vector._dataContainer != null)
                    _vector._dataContainer.OnSubPropertyDataChanged(pd, subPropertyName);
            }

            /// <summary>
            /// Vector listeners see the change first and may cancel it. Their Cancel flag is copied
            /// back into args, and a cancelled change is not passed on to this context's
            /// SubPropertyDataChanging subscribers. Unlike the changed notification, it is never
            /// forwarded to the vector's container.
            /// </summary>
            public void OnSubPropertyDataChanging(SubPropertyDataChangingEventArgs args)
            {
                var ciArgs = new CxvVectorItemPropertyChangingEventArgs(_index, args.Property, args.SubPropertyName, args.OldValue, args.NewValue);

                _vector.OnItemPropertyChanging(ciArgs);

                args.Cancel = ciArgs.Cancel;

                if (args.Cancel)
                    return;

                SubPropertyDataChanging?.Invoke(this, args);
            }

            public event EventHandler<SubPropertyDataChangingEventArgs> SubPropertyDataChanging;

            public event EventHandler<SubPropertyDataChangedEventArgs> SubPropertyDataChanged;
            #endregion ICxvViewDataContainer

            #region Public members

            /// <summary>
            /// Falls back to "row" when the index basis has no name, so an item's key is always
            /// exposed under some parameter name.
            /// </summary>
            internal string IndexParameterName
            {
                get
                {
                    var name = _vector._vectorProperty.IndexBasis.Name;

                    if (String.IsNullOrEmpty(name))
                        name = "row";

                    return name;
                }
            }

            /// <summary>
            /// Computed once through the vector's index basis and then cached. The watch filled
            /// during the lookup is kept, so a later change to anything the key read calls
            /// ResetIndexKey. After Unload the field is null, and the getter returns null without
            /// recomputing.
            /// </summary>
            public object IndexKey
            {
                get
                {
                    if (_indexKey != null && _indexKey == DBNull.Value)
                    {
                        var dependencies = new CxvPropertyWatch();

                        _indexKey = _vector.GetIndexSubstitution(_index, dependencies);

                        UpdateKeyDependencies(dependencies);
                    }

                    return _indexKey;
                }
            }

            /// <summary>
            /// Computed on first read and cached until ResetValue. With ItemType set, an instance
            /// is resolved from the vector container's Unity container and the watch stays empty;
            /// when that Unity container is null, the field stays DBNull.Value and the next read
            /// tries again. Without ItemType, the ItemTemplate is evaluated with this context as
            /// its container, recording what it read. A null result is cached as null and is not
            /// recomputed on later reads.
            /// </summary>
            public object Value
            {
                get
                {
                    if (_value != null && _value == DBNull.Value)
                    {
                        var dependencies = new CxvPropertyWatch();

                        if (_vector._vectorProperty.ItemType != null)
                        {
                            var unityContainer = _vector._dataContainer.UnityContainer;

                            if (unityContainer != null)
                                _value = unityContainer.Resolve(_vector._vectorProperty.ItemType);
                        }
                        else
                        {
                            _value = _vector._vectorProperty.ItemTemplate.GetPropertyValue(this, dependencies);
                        }

                        var viewModel = _value as CxvViewModel;

                        // Reading IndexKey inside this block may compute the key and subscribe to
                        // its dependencies as a side effect.
                        if (viewModel != null)
                        {
                            // Set the parent vector info for the view data
                            viewModel.ParentVectorInfo = (_vector, _index);

                            // Set the Parent container for the view model
                            viewModel.Parent = _vector._dataContainer;

                            // Don't let this view model send updates to the CxsProvider
                            viewModel.NotifyUpdates = false;

                            // Set the index argument on the view model
                            viewModel.ResolveUpdateParameter(IndexParameterName, IndexKey, true);

                            // Make sure the updates have been done when the Value property is called
                            viewModel.UpdateData();
                        }

                        // Replaces the previous value watch with the one just filled, so only what
                        // the latest evaluation read can trigger a reset.
                        UpdateValueDependencies(dependencies);
                    }

                    return _value;
                }
            }

            /// <summary>
            /// Discards the cached value and its watch. The value is recomputed at once only when
            /// the vector has CollectionChanged listeners, so that a Replace carrying the new and
            /// old values can be raised; otherwise recomputation waits for the next Value read. The
            /// old value passed may be DBNull.Value if the value had never been computed.
            /// </summary>
            public void ResetValue()
            {
                var oldValue = _value;

                _value = DBNull.Value;

                UpdateValueDependencies(null);

                if (_vector.HaveCollectionChangedHandlers)
                {
                    var newValue = this.Value;

                    _vector.OnCollectionChanged(
                        new NotifyCollectionChangedEventArgs(
                            NotifyCollectionChangedAction.Replace, newValue, oldValue));
                }
            }

            /// <summary>
            /// A new key invalidates the value as well, because a view model element receives the
            /// key as its index parameter.
            /// </summary>
            public void ResetIndexKey()
            {
                _indexKey = DBNull.Value;

                ResetValue();
            }

            /// <summary>
            /// A call with the current instance does nothing. The old watch is detached and cleared
            /// before it is dropped. A new watch is kept and subscribed only when it recorded at
            /// least one dependency, so passing null or an empty watch leaves the context with no
            /// subscription.
            /// </summary>
            private void UpdateValueDependencies(CxvPropertyWatch newDependencies)
            {
                if (newDependencies == _valueDependencies)
                    return;

                if (_valueDependencies != null)
                {
                    _valueDependencies.PropertyDependencyChanged -= valueDependencies_PropertyDependencyChangedHandler;
                    _valueDependencies.Clear();
                    _valueDependencies = null;
                }

                if (newDependencies != null && !newDependencies.IsEmpty)
                {
                    _valueDependencies = newDependencies;
                    _valueDependencies.PropertyDependencyChanged += valueDependencies_PropertyDependencyChangedHandler;
                }
            }

            /// <summary>
            /// Created once and cached, so the same delegate instance is both attached and later
            /// detached.
            /// </summary>
            private EventHandler valueDependencies_PropertyDependencyChangedHandler
            {
                get
                {
                    if (_valueDependencies_PropertyDependencyChangedHandler == null)
                    {
                        _valueDependencies_PropertyDependencyChangedHandler = (sender, args) =>
                        {
                            ResetValue();
                        };
                    }
                    return _valueDependencies_PropertyDependencyChangedHandler;
                }
            }

            private EventHandler _valueDependencies_PropertyDependencyChangedHandler;

            /// <summary>
            /// Mirrors UpdateValueDependencies for the key watch, whose changes call ResetIndexKey
            /// instead of ResetValue.
            /// </summary>
            private void UpdateKeyDependencies(CxvPropertyWatch newDependencies)
            {
                if (newDependencies == _keyDependencies)
                    return;

                if (_keyDependencies != null)
                {
                    _keyDependencies.PropertyDependencyChanged -= keyDependencies_PropertyDependencyChangedHandler;
                    _keyDependencies.Clear();
                    _keyDependencies = null;
                }

                if (newDependencies != null && !newDependencies.IsEmpty)
                {
                    _keyDependencies = newDependencies;
                    _keyDependencies.PropertyDependencyChanged += keyDependencies_PropertyDependencyChangedHandler;
                }
            }

            private EventHandler keyDependencies_PropertyDependencyChangedHandler
            {
                get
                {
                    if (_keyDependencies_PropertyDependencyChangedHandler == null)
                    {
                        _keyDependencies_PropertyDependencyChangedHandler = (sender, args) =>
                        {
                            ResetIndexKey();
                        };
                    }
                    return _keyDependencies_PropertyDependencyChangedHandler;
                }
            }

            private EventHandler _keyDependencies_PropertyDependencyChangedHandler;

            /// <summary>
            /// Takes effect once: clearing _vector first makes later calls do nothing. A view model
            /// element is unloaded, and key and value are set to null rather than DBNull.Value, so
            /// the getters return null instead of recomputing. Both watches are then detached.
            /// </summary>
            internal void Unload()
            {
                if (_vector != null)
                {
                    _vector = null;

                    var viewModel = _value as CxvViewModel;
                    if (viewModel != null)
                    {
                        viewModel.Unload();
                    }

                    _value = null;
                    _indexKey = null;

                    UpdateKeyDependencies(null);
                    UpdateValueDependencies(null);
                }
            }

            #endregion Public members

            #region Private members

            /// <summary>
            /// _index is the zero-based position in the vector; _indexKey is what the index basis
            /// substitutes for that position.
            /// </summary>
            internal int _index;
            internal object _indexKey;
            internal CxvVectorPropertyData _vector;
            internal CxvPropertyWatch _valueDependencies;
            internal CxvPropertyWatch _keyDependencies;
            internal object _value;

            #endregion Private members
        }

        #endregion ItemContext

        #region Enumerator

        /// <summary>
        /// Walks positions 0 to Count - 1 and reads Count on each step, so a count change during
        /// enumeration shortens or lengthens the walk. Each Current materializes the item through
        /// the vector's indexer.
        /// </summary>
        internal class Enumerator : IEnumerator
        {
            private CxvVectorPropertyData _data;
            private int _index;

            #region ctor

            internal Enumerator(CxvVectorPropertyData data)
            {
                _data = data;
                _index = -1;
            }

            #endregion ctor

            /// <summary>
            /// Throws before the first MoveNext and after the last position.
            /// </summary>
            public object Current
            {
                get
                {
                    if (_index < 0 || _index >= _data.Count)
                        throw new InvalidOperationException();

                    return _data[_index];
                }
            }

            public bool MoveNext()
            {
                _index++;
                return _index >= 0 && _index < _data.Count;
            }

            public void Reset()
            {
                _index = -1;
            }
        }

        #endregion Enumerator

        #region ctor

        public CxvVectorPropertyData(ICxvViewDataContainer dataContainer, CxvVectorProperty vectorProperty)
            : base(dataContainer, vectorProperty)
        {
            _dataContainer = dataContainer;
            _vectorProperty = vectorProperty;
        }
        #endregion ctor

        #region IList members

        public int Add(object value)
        {
            throw new NotSupportedException(); // CxvVectorProperty is read only.
        }

        public void Clear()
        {
            throw new NotSupportedException(); // CxvVectorProperty is read only.
        }

        public bool Contains(object value)
        {
            return IndexOf(value) >= 0; // This is equivalent to the Linq.Enumerable.Contains().
        }

        public int IndexOf(object value)
        {
            foreach (var key in _itemDictionary.Keys)
            {
                if (_itemDictionary[key] == value)
                    return key;
            }

            // Walks the vector through its enumerator, which creates and caches every item up to
            // the match. Comparison is by reference, so an equal but distinct object is not found.
            // For a vector whose second item is value, the result is 1.
            int index = -1;
            foreach (var item in this)
            {
                index++;
                if (item == value)
                    return index;
            }

            return -1;
        }

        /// <summary>
        /// Unlike Add, Remove and Clear, inserting by index is passed to the index basis when one
        /// exists and does nothing otherwise.
        /// </summary>
        public void Insert(int index, object value)
        {
            if (_indexBasis != null)
                _indexBasis.Insert(index, value);
        }

        public bool IsFixedSize
        {
            get { return true; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public void Remove(object value)
        {
            throw new NotSupportedException(); // CxvVectorProperty is read only.
        }

        /// <summary>
        /// Gets and element at the specified (zero based) index.
        /// </summary>
        /// <param name="index">Zero based index</param>
        /// <returns>element at the specified index</returns>
        /// <exception cref="NotImplementedException"></exception>
        public object this[int index]
        {
            // An out-of-range position throws InvalidOperationException. A valid position creates
            // or reuses the cached ItemContext and returns its value.
            get
            {
                if (index < 0 || index >= Count)
                    throw new InvalidOperationException();

                return EnsureDataItem(index);
            }

            set
            {
                throw new NotImplementedException(); // CxvVectorProperty is read only.
            }
        }

        /// <summary>
        /// Returns the number of items in the vector.
        /// </summary>
        public int Count
        {
            // Reading Count creates the index basis on first use. With no basis, the vector is
            // empty.
            get
            {
                if (_indexBasis == null)
                    RefreshIndexBasis();

                if (_indexBasis == null)
                    return 0;

                return _indexBasis.Count;
            }
        }
        #endregion IList members

        #region ICollection members

        /// <summary>
        /// A null array is ignored. Copying stops at the end of the vector or of the array's first
        /// dimension, whichever comes first. With Count 5, array length 4 and index 2, items 0 and
        /// 1 go to slots 2 and 3.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            if (array == null)
                return;

            for (int i = 0; i < Count && i + index < array.GetLength(0); i++)
            {
                array.SetValue(this[i], i + index);
            }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }
        #endregion ICollection members

        #region IEnumerable members

        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        #endregion IEnumerable members

        #region INotifyCollectionChanged members

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            if (this.CollectionChanged != null)
                this.CollectionChanged(this, args);
        }

        /// <summary>
        /// Lets ItemContext.ResetValue skip recomputing a value when nobody would receive the
        /// Replace notification.
        /// </summary>
        protected bool HaveCollectionChangedHandlers { get { return this.CollectionChanged != null; } }
        #endregion INotifyCollectionChanged members

        #region ITypedList members

        /// <summary>
        /// When the last list accessor's property type has an element type, as arrays do, that
        /// element type's properties are described. Otherwise the properties of the value at
        /// position 0 are used, which creates that item, and null is returned when that value is
        /// null.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (listAccessors != null && listAccessors.Length > 0)
            {
                var listAccors = listAccessors[listAccessors.Length - 1];
                var listType = listAccors.PropertyType;
                if (listType != null)
                {
                    var elemType = listType.GetElementType();
                    if (elemType != null)
                        return TypeDescriptor.GetProperties(elemType);
                }
            }

            var vectorItem = this.EnsureDataItem(0);
            if (vectorItem == null)
                return null;

            return TypeDescriptor.GetProperties(vectorItem);
        }

        /// <summary>
        /// Joins the accessors' property type names with underscores, so accessors of types Foo and
        /// Bar give "Foo_Bar". An empty array gives an empty string, and null gives this class's
        /// name.
        /// </summary>
        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            string listName = "";
            if (listAccessors != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var listProperty in listAccessors)
                {
                    sb.Append(listProperty.PropertyType.Name);
                    sb.Append("_");
                }

                listName = sb.ToString().TrimEnd('_');
            }
            else
                listName = GetType().Name;

            return listName;
        }
        #endregion ITypedList members

        #region Private members

        /// <summary>
        /// Runs when something the index basis depended on changes. It detaches from the old basis,
        /// drops it and every cached item, and announces a full reset. The next Count read rebuilds
        /// the basis from the current state.
        /// </summary>
        private void ResetIndexBasis()
        {
            if (_indexBasis != null)
            {
                _indexBasis.CountChanged -= _indexBasis_CountChangedHandler;
                _indexBasis = null;
            }

            ResetItems();

            OnPropertyChanged("Count");

            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        /// <summary>
        /// Drops the old dependency watch and creates the basis with a new watch, which CreateData
        /// fills with whatever the basis read. The watch is kept and subscribed only if it is not
        /// empty, and a change to it calls ResetIndexBasis.
        /// </summary>
        private void RefreshIndexBasis()
        {
            if (_indexBasisDependencies != null)
            {
                _indexBasisDependencies.PropertyDependencyChanged -= indexBasisDependencies_PropertyDependencyChangedHandler;
                _indexBasisDependencies = null;
            }

            var dependencies = new CxvPropertyWatch();

            _indexBasis = _vectorProperty.IndexBasis.CreateData(_dataContainer, dependencies);

            if (_indexBasis != null)
                _indexBasis.CountChanged += indexBasis_CountChangedHandler;

            if (!dependencies.IsEmpty)
            {
                _indexBasisDependencies = dependencies;
                _indexBasisDependencies.PropertyDependencyChanged += indexBasisDependencies_PropertyDependencyChangedHandler;
            }
        }

        private EventHandler _indexBasis_CountChangedHandler;
        private EventHandler indexBasis_CountChangedHandler
        {
            get
            {
                // Cached items are keyed by position, so a count change discards them all. Count
                // and a Reset on both change events are then announced, and the items are rebuilt
                // lazily on the next read.
                if (_indexBasis_CountChangedHandler == null)
                    _indexBasis_CountChangedHandler = (sender, args) =>
                    {
                        ResetItems();

                        OnPropertyChanged("Count");

                        this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                        this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
                    };
                return _indexBasis_CountChangedHandler;
            }
        }

        private EventHandler _indexBasisDependencies_PropertyDependencyChangedHandler;
        private EventHandler indexBasisDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_indexBasisDependencies_PropertyDependencyChangedHandler == null)
                    _indexBasisDependencies_PropertyDependencyChangedHandler = (sender, args) =>
                    {
                        ResetIndexBasis();
                    };
                return _indexBasisDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Items are created only for positions that are read, so _itemDictionary is a sparse
        /// cache. The context's Value getter does the actual evaluation.
        /// </summary>
        private object EnsureDataItem(int index)
        {
            ItemContext context = null;

            if (!_itemDictionary.TryGetValue(index, out context))
            {
                context = new ItemContext(this, index);
                _itemDictionary[index] = context;
            }

            return context.Value;
        }

        /// <summary>
        /// Used by ItemContext.IndexKey to turn a zero-based position into the key the index basis
        /// supplies. Returns null when no basis can be created.
        /// </summary>
        protected object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
        {
            if (_indexBasis == null)
                RefreshIndexBasis();

            if (_indexBasis == null)
                return null;

            return _indexBasis.GetIndexSubstitution(index, dependencies);
        }
        #endregion Private members

        #region Public members

        /// <summary>
        /// Returns the field as it is, without creating the basis, so it is null until Count or
        /// another member has built it.
        /// </summary>
        public CxvIndexBasisBaseData IndexBasis
        {
            get { return _indexBasis; }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException();
        }

        public object AddNew()
        {
            throw new NotImplementedException();
        }

        public virtual bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// When AllowCollectionChange has a value, it decides outright, true or false. Otherwise
        /// the index basis decides, and an unbuilt basis means false. AllowRemove and AllowReorder
        /// follow the same pattern.
        /// </summary>
        public virtual bool AllowNew
        {
            get
            {
                if (_vectorProperty.AllowCollectionChange.HasValue)
                    return _vectorProperty.AllowCollectionChange.Value;

                return _indexBasis != null && _indexBasis.AllowNew;
            }
        }

        public virtual bool AllowRemove
        {
            get
            {
                if (_vectorProperty.AllowCollectionChange.HasValue)
                    return _vectorProperty.AllowCollectionChange.Value;

                return _indexBasis != null && _indexBasis.AllowRemove;
            }
        }

        /// <summary>
        /// Determines whether the item at the given (zero based) index can be removed from this collection.
        /// 
        /// This method also looks at whether the CxvVectorProperty is read only, which modifies whether the item can be
        /// removed. 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public virtual bool AllowRemoveAt(int index)
        {
            // Only a false AllowCollectionChange overrides here. A true value still leaves the
            // decision to the basis for that index, so AllowCollectionChange true with a basis
            // refusing index 2 gives false.
            if (_vectorProperty.AllowCollectionChange.HasValue)
            {
                if (false == _vectorProperty.AllowCollectionChange.Value)
                    return false;
            }

            return _indexBasis != null && _indexBasis.AllowRemoveAt(index);
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotImplementedException();
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException();
        }

        public bool IsSorted
        {
            get { return false; }
        }

        /// <summary>
        /// This indicates whether Views that use this view model data as data source (or ItemsSource) can expect
        /// the array to be not jagged. When the value is null, it means that this state has not been determined.
        /// This does not evaluate the data for all elements in the vector, so users need to check for that elsewhere, 
        /// if that is desired.
        /// </summary>
        public bool? IsNotJagged
        {
            // Returns false, not null, when no basis can be created. Otherwise the basis decides,
            // including null for an undetermined state.
            get
            {
                if (_indexBasis == null)
                    RefreshIndexBasis();

                if (_indexBasis == null)
                    return false;

                return _indexBasis.IsNotJagged;
            }
        }

        public event ListChangedEventHandler ListChanged;

        protected virtual void OnListChanged(ListChangedEventArgs args)
        {
            if (ListChanged != null)
                ListChanged(this, args);
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException();
        }

        public void RemoveSort()
        {
            throw new NotImplementedException();
        }

        public ListSortDirection SortDirection
        {
            get { return ListSortDirection.Ascending; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return null; }
        }

        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return false; }
        }

        /// <summary>
        /// Removal by index is passed to the index basis when one exists and does nothing
        /// otherwise. The resulting count change is what clears the cached items.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (_indexBasis != null)
                _indexBasis.RemoveAt(index);
        }

        public void RemoveAt(List<int> indices)
        {
            if (_indexBasis != null)
                _indexBasis.RemoveAt(indices);
        }

        /// <summary>
        /// Indicates whether this array has been unloaded.
        /// </summary>
        public bool IsUnloaded { get; private set; }

        #endregion Public members

        /// <summary>
        /// Unloads each cached item before clearing the cache, which detaches their watches and
        /// unloads any view model elements.
        /// </summary>
        private void ResetItems()
        {
            foreach (var i in _itemDictionary.Values)
                i.Unload();

            _itemDictionary.Clear();
        }

        private CxvVectorProperty _vectorProperty;
        /// <summary>
        /// Sparse cache of item contexts keyed by zero-based position. It is emptied whenever the
        /// count or the basis changes.
        /// </summary>
        private Dictionary<int, CxvVectorPropertyData.ItemContext> _itemDictionary = new Dictionary<int, ItemContext>();
        private CxvIndexBasisBaseData _indexBasis;
        private CxvPropertyWatch _indexBasisDependencies;
        private ICxvViewDataContainer _dataContainer;

        #region IPropertyData

        /// <summary>
        /// Does nothing when there is no container. Otherwise it unloads every cached item and the
        /// index basis, then marks the vector as unloaded. The container reference is kept.
        /// </summary>
        public void Unload()
        {
            if (_dataContainer == null)
            {
                return;
            }

            ResetItems();

            if (_indexBasis != null)
            {
                _indexBasis.Unload();
            }

            IsUnloaded = true;
        }
        #endregion IPropertyData

        #region ISerializableViewData

        /// <summary>
        /// Returns an XElement representing the serialized data.
        /// </summary>
        /// <returns></returns>
        XElement IViewDataSerializable.WriteXElement()
        {
            // Every item is materialized and written as a child element in position order. A Count
            // attribute follows, all under an element named after the runtime type.
            List<object> contents = new List<object>();
            for (int i = 0; i < this.Count; i++)
            {
                contents.Add(CxvInternalHelpers.WriteDataToXElement(this[i]));
            }
            contents.Add(new XAttribute("Count", this.Count));

            return new XElement(this.GetType().Name, contents);
        }
        #endregion ISerializableViewData

        #region Visualization

        /// <summary>
        /// Indicates whether the elements in the collection can be reordered.
        /// </summary>
        public bool AllowReorder
        {
            get
            {
                if (_vectorProperty.AllowCollectionChange.HasValue)
                    return _vectorProperty.AllowCollectionChange.Value;

                return _indexBasis != null && _indexBasis.AllowReorder;
            }
        }

        /// <summary>
        /// Notification of a vector item's sub property data changing.
        /// </summary>
        public event EventHandler<CxvVectorItemPropertyChangingEventArgs> ItemPropertyChanging;

        /// <summary>
        /// Notification of a vector item's sub property data changed.
        /// </summary>
        public event EventHandler<CxvVectorItemPropertyChangedEventArgs> ItemPropertyChanged;

        /// <summary>
        /// Raised before a vector item's sub property changes. The listener can cancel the change.
        /// </summary>
        /// <param name="args"></param>
        protected internal virtual void OnItemPropertyChanging(CxvVectorItemPropertyChangingEventArgs args)
        {
            // Listeners may set Cancel on args. ItemContext.OnSubPropertyDataChanging reads it
            // back and stops the change from reaching its own subscribers.
            ItemPropertyChanging?.Invoke(this, args);
        }

        /// <summary>
        /// Raised after a vector item's sub property has changed.
        /// </summary>
        /// <param name="args"></param>
        protected internal virtual void OnItemPropertyChanged(CxvVectorItemPropertyChangedEventArgs args)
        {
            // Raised with the element's index after an ItemContext reports the change, before that
            // context's own subscribers are told.
            ItemPropertyChanged?.Invoke(this, args);
        }
        #endregion Visualization
    }
}
