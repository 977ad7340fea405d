/*
 * Keeps an ordered, growable list of ISimulation objects in an array plus a count, and routes
 * changes so that per-item event subscriptions, property value-changed hooks, disposal and
 * IBindingList ListChanged notifications stay in step with the contents. Add, AddRange, Insert,
 * the indexer setter, RemoveAt, RemoveRange and Clear call protected On* hooks: the insert and set
 * hooks attach the collection's relay handlers to an element, and the remove and clear hooks
 * detach them. Each public simulation event subscribes its relay to all current elements when its
 * first handler arrives, and unsubscribes it when its last handler leaves. A version counter
 * bumped by mutating methods lets enumerators detect changes. Nested wrappers give read-only,
 * locked and duplicate-rejecting views that forward to a wrapped instance, and the
 * IOSESimulationCollection members expose lookup, add-by-location and removal, reporting failures
 * as COMException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL
{
    /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/doc/*'/>
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    [TypeConverter(typeof(SimulationCollectionConverter))]
    public class SimulationCollection : IOSESimulationCollection, IList, ICollection, IEnumerable, IBindingList, IDisposable, ICloneable, ISerializable, ITypedListEvents

    {
        #region begin class SimulationCollection
        #region begin constants
        /// <summary>
        /// Smallest array length the collection allocates by itself. The parameterless constructor
        /// starts with it, setting Capacity to 0 swaps in an array of this length, and
        /// EnsureCapacity never asks for less, so growing a zero-length array by one element gives
        /// 4 slots.
        /// </summary>
        private const int _defaultCapacity = 4;
        #endregion end constants

        #region begin fields
        /// <summary>
        /// Backing store. Only slots 0 through _count-1 hold elements, and the removal paths null
        /// the slots they vacate. It stays unallocated in the nested wrapper classes, whose
        /// overrides forward to the wrapped collection instead.
        /// </summary>
        [Persistable] private ISimulation[] _array;
        /// <summary>
        /// Number of live elements, kept no greater than _array.Length by the Capacity checks and
        /// EnsureCapacity.
        /// </summary>
        [Persistable] private int _count;
        /// <summary>
        /// Bumped by mutating methods so that enumerators, which capture it when created, can
        /// detect modification. It is excluded from serialization and so starts at 0 after
        /// deserialization.
        /// </summary>
        [NonSerialized] private int _version;
        /// <summary>
        /// Maps a property name to its PropertyValueChangedHelper. AddValueChanged creates it on
        /// first use and Dispose sets it back to null, so null means no per-property subscriptions
        /// exist and the hook code skips that work.
        /// </summary>
        private Hashtable valueChangedHandlers;
        #endregion end fields

        #region begin construction
        /// <summary>
        /// Used only by the nested wrapper classes through Tag.Default. It allocates no array and
        /// leaves the base state empty, because the wrappers forward to another collection.
        /// </summary>
        private SimulationCollection (Tag tag)
            {/*empty*/}

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/doc/*'/>
        protected SimulationCollection (SerializationInfo info, StreamingContext context)
            { PersistAssist.Deserialize(this, info, context); }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/construct[@name="()"]/*'/>
        public SimulationCollection () 
            { _array = new ISimulation[_defaultCapacity]; }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/construct[@name="(Int32)"]/*'/>
        public SimulationCollection (int capacity)
            {
            // Zero is allowed and gives an empty array; the first Add then grows it through
            // EnsureCapacity to the default of 4 slots.
            if (capacity < 0)
                throw new ArgumentOutOfRangeException("capacity", capacity, "Argument cannot be negative.");

            _array = new ISimulation[capacity];
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/construct[@name="(SimulationCollection)"]/*'/>
        public SimulationCollection (SimulationCollection collection)
            {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // The array is sized to exactly the source count and then filled by AddRange, so no
            // spare slots remain; an empty source gives a zero-length array.
            _array = new ISimulation[collection.Count];
            AddRange(collection);
            // The copy shares its element references with the source. Suppressing finalization
            // stops the finalizer, which calls Dispose and so disposes the IDisposable elements,
            // from disposing objects the source still holds when this copy is collected.
            GC.SuppressFinalize(this);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/construct[@name="(Object[])"]/*'/>
        public SimulationCollection (ISimulation[] array)
            {
            if (array == null)
                throw new ArgumentNullException("array");

            // Same pattern as the copy constructor: an exact-size array filled by AddRange, which
            // runs OnValidate and OnInsertRange for the given items.
            _array = new ISimulation[array.Length];
            AddRange(array);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/doc/*'/>
        ~SimulationCollection ()
            { Dispose(); }
        #endregion end construction

        #region begin properties
        /// <summary>
        /// Gets the internal array of the collection.
        /// </summary>
        protected virtual ISimulation[] InnerArray
            { get { return _array; } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="Capacity"]/get/*'/>
        public virtual int Capacity {
            get { return _array.Length; }
            set {
                // Setting the current length is a no-op, so TrimToSize on an already trimmed
                // collection allocates nothing.
                if (value == _array.Length)
                    return;

                // Shrinking below the element count would drop elements, so it is rejected; with 3
                // elements, Capacity = 2 throws.
                if (value < _count)
                    throw new ArgumentOutOfRangeException("Capacity", value, "Value cannot be less than Count.");

                // Zero is only reachable when _count is 0, so nothing is lost. The array is
                // replaced by a default-sized one rather than a zero-length one, so TrimToSize on
                // an empty collection with capacity 10 leaves capacity 4.
                if (value == 0) {
                    _array = new ISimulation[_defaultCapacity];
                    return;
                    }

                // Reallocates and copies only the live prefix; the new array's tail starts out
                // null.
                ISimulation[] array = new ISimulation[value];
                Array.Copy(_array, array, _count);
                _array = array;
                }
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="Count"]/get/*'/>
        public virtual int Count
            { get { return _count; } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="IsFixedSize"]/get/*'/>
        public virtual bool IsFixedSize
            { get { return false; } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="IsReadOnly"]/get/*'/>
        public virtual bool IsReadOnly
            { get { return false; } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="IsSynchronized"]/get/*'/>
        public virtual bool IsSynchronized
            { get { return false; } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="IsUnique"]/get/*'/>
        public virtual bool IsUnique
            { get { return false; } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="Indexer_string"]/get/*'/>
        public ISimulation this[string key]
            { get { return GetByKey(key); } }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="Indexer_Guid"]/get/*'/>
        public ISimulation this[Guid key]
            { get { return GetByKey(key); } }
            
        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="Indexer_Int32"]/get/*'/>
        public virtual ISimulation this[int index] {
            get {
                // Reads are bounds-checked against _count, not the array length, so spare capacity
                // slots are never exposed.
                ValidateIndex(index);
                return _array[index];
                }

            // Order matters here. The setter validates, rewires event hooks from the old element
            // to the new one, bumps the version and stores the value, raises ItemChanged, and
            // finally calls OnSetComplete. The replaced element is not disposed, unlike in
            // RemoveAt.
            set {
                ValidateIndex(index);
                OnValidate(value);

                ISimulation oldValue = _array[index];

                // OnSet does nothing when the same reference is stored again, so reassigning an
                // element to its own slot does not double-subscribe the relay handlers.
                OnSet(index, oldValue, value);

                _version++;
                _array[index] = value;

                if (this.ListChanged != null)
                    this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));

                OnSetComplete(index, oldValue, value);
                }
            }

        /// <summary>
        /// Non-generic IList access casts to ISimulation, so a value of another type throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        object IList.this[int index] {
            get { return this[index]; }
            set { this[index] = (ISimulation) value; }
            }
            
        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/property[@name="SyncRoot"]/get/*'/>
        public virtual object SyncRoot
            { get { return this; } }
        #endregion end properties

        #region begin methods
        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Add"]/*'/>
        public virtual int Add (ISimulation value)
            {
            // The new element's position is the old count. It is returned to the caller and used
            // in the ItemAdded notification.
            int index = _count;
            // Capacity grows to exactly the needed size, not doubled: with 4 elements in 4 slots,
            // adding a fifth sets Capacity to 5, so each Add into a full array reallocates and
            // copies.
            if (_count == _array.Length)
                EnsureCapacity(_count + 1);

            OnValidate(value);
            // OnInsert attaches the relay handlers that currently have subscribers, plus the
            // property value-changed hooks, before the element is stored.
            OnInsert(index, value);

            _version++;
            _array[_count] = value;
            _count++;

            // Only OnInsertComplete is guarded. If it throws, the count and slot are rolled back,
            // the exception is rethrown and no ItemAdded is raised.
            try {
                OnInsertComplete(index, value);
                }

            catch (Exception) {
                _count--;
                _array[_count] = null;
                throw;
                }

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));

            return index;
            }

        int IList.Add (object value)
            {
            return Add((ISimulation) value);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="AddRange(SimulationCollection)"]/*'/>
        public virtual void AddRange (SimulationCollection collection)
            {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // An empty source returns before any hook or version change, so no notification is
            // raised.
            if (collection.Count == 0)
                return;

            // One reallocation for the whole range, sized to exactly the combined count.
            if (_count + collection.Count > _array.Length)
                EnsureCapacity(_count + collection.Count);

            int index = _count;
            int addStart, addEnd;

            // Every element is validated before any is hooked or copied, so an OnValidate override
            // that throws leaves the collection unchanged.
            foreach (ISimulation obj in collection)
                OnValidate(obj);

            // Hooks for the whole range are attached before the copy; OnInsertRange enumerates the
            // source as an ICollection.
            OnInsertRange(index, collection);

            addStart = _count;
            addEnd   = _count + collection.Count;

            _version++;
            // Reads through InnerArray, so a read-only, synchronized or unique wrapper passed as
            // the source supplies the wrapped collection's array.
            Array.Copy(collection.InnerArray, 0, _array, _count, collection.Count);

            try {
                OnInsertRangeComplete(index, collection);
                // The count is raised only after OnInsertRangeComplete succeeds. On failure,
                // _count still marks the start of the copied block, so the catch clears exactly
                // those slots.
                _count += collection.Count;
                }
                
            catch (Exception) {
                Array.Clear(_array, _count, collection.Count);
                throw;
                }

            // Raises one ItemAdded per new element; adding 3 items to a list of 2 raises ItemAdded
            // for indexes 2, 3 and 4.
            if (this.ListChanged != null) {
                for (int i = addStart; i < addEnd; i++)
                    this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
                }
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="AddRange(Array)"]/*'/>
        public virtual void AddRange (ISimulation[] array)
            {
            if (array == null)
                throw new ArgumentNullException("array");

            if (array.Length == 0)
                return;

            if (_count + array.Length > _array.Length)
                EnsureCapacity(_count + array.Length);

            int index = _count;
            int addStart, addEnd;

            foreach (ISimulation obj in array)
                OnValidate(obj);

            OnInsertRange(index, array);

            addStart = _count;
            addEnd   = _count + array.Length;

            _version++;
            // Copies references from the caller's array; the collection shares the element objects
            // but not the array itself.
            Array.Copy(array, 0, _array, _count, array.Length);

            try {
                OnInsertRangeComplete(index, array);
                // As in the collection overload, the count moves only after the completion hook,
                // so the catch clears slots _count through _count+Length-1.
                _count += array.Length;
                }
                
            catch (Exception) {
                Array.Clear(_array, _count, array.Length);
                throw;
                }

            if (this.ListChanged != null) {
                for (int i = addStart; i < addEnd; i++)
                    this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
                }
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Assign"]/*'/>
        public virtual void Assign (Array array)
            {
            // remove handlers while assigning
            if (this.calculateStateChangedEvents != null)
                this.RemoveAllStateChanged();
            if (this.activateChangedEvents != null)
                this.RemoveAllActivateChanged();
            if (this.OnConnectEvents != null)
                this.RemoveAllOnConnect();
            if (this.OnBeforeCalculateEvents != null)
                this.RemoveAllOnBeforeCalculate();
            if (this.OnSimulationVariablesUpdatedEvents != null)
                this.RemoveAllOnSimulationVariablesUpdated();

            // Relay handlers were detached from every current element first. The finally block
            // reattaches them to every element left after assignment, so surviving elements are
            // not double-subscribed and removed ones are not left subscribed. New elements get
            // their relay hooks only through that finally block.
            try {
                // max is the target length. curCount is the pre-assignment count, which the fast
                // path uses to know how many stale slots to clear.
                int max      = array.Length;
                int curCount = _count;

                // Makes room for max elements. When max is below the current count, EnsureCapacity
                // keeps the count as a floor, so the array is not shrunk here.
                EnsureCapacity(max);

                // Fast path when nothing observes the list: a plain copy over the front of the
                // array and a clear of leftover slots, with no notifications, hooks or disposal.
                // With 5 current elements and a 3-element source, slots 0 to 2 are overwritten and
                // slots 3 and 4 cleared.
                if (this.ListChanged == null && valueChangedHandlers == null) {
                    Array.Copy(array, 0, _array, 0, max);

                    int delta = curCount - max;  // Extra element within _array not copied over
                    if (delta > 0)
                        Array.Clear(_array, max, delta);
                    _count = max;
                    return;
                }

                // One enumerator over the property handler table is shared by AddAllValueChanged
                // and RemoveAllValueChanged, which Reset it before each use. It is null when no
                // property subscriptions exist, which makes those calls return at once.
                IDictionaryEnumerator itr = valueChangedHandlers != null ? valueChangedHandlers.GetEnumerator() : null;

                // Walks the source in order, making slot i hold source element i by inserting or
                // moving, so elements already present keep their object identity. For current
                // [A,B,C] and source [C,A]: at i=0, C is found at 2 and moved to the front, giving
                // [C,A,B] with ItemMoved(0,2); at i=1, A is already in place; the cleanup loop
                // then removes B.
                for (int i = 0; i < max; i++) {
                    ISimulation value = (ISimulation) array.GetValue(i);  // Get new value
                    // Array.IndexOf matches by Equals over the live range.
                    int index = IndexOf(value);                           // Find it in old array

                    // Value was not found in this collection, we need to insert
                    if (index != i) {
                        // Not present: the tail is shifted up one to open a gap at i, the new
                        // element is stored, and only its property value-changed handlers are
                        // hooked. For [A,B] and source [C,A,B], the result is [C,A,B] with
                        // ItemAdded(0).
                        if (index < 0) {
                            if (_count == _array.Length)
                                EnsureCapacity(_count + 1);
                            if (i < _count)
                                Array.Copy(_array, i, _array, i + 1, _count - i);

                            _array[i] = value;
                            _count++;
                            _version++;
                            AddAllValueChanged(value, itr);
                            if (this.ListChanged != null)
                                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
                            }

                        // Found it, but out of order, we need to move back
                        else {
                            // Present at a later index: slots i to index-1 shift up one, which
                            // overwrites the found element's old slot, then the element is placed
                            // at i. The count is unchanged.
                            Array.Copy(_array, i, _array, i + 1, index - i);
                            _array[i] = value;
                            _version++;
                            if (this.ListChanged != null)
                                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, i, index));
                            }
                        }
                    }

                // remove old items
                curCount = _count;
                // After the loop, the first max slots match the source and anything beyond them is
                // leftover. Leftovers are removed last first, so each ItemDeleted index is the
                // current end of the list.
                if (curCount > max) {
                    for (int i = curCount - 1; i >= max; i--) {
                        object item = _array[i];
                        RemoveAllValueChanged(item, itr);
                        // Leftover elements are disposed as well as unhooked, as in RemoveAt.
                        if (item is IDisposable)
                            ((IDisposable) item).Dispose();
                        _count--;
                        _version++;
                        if (this.ListChanged != null)
                            ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, i));
                        }

                    // Nulls the vacated slots so no references remain past the new count.
                    Array.Clear(_array, max, curCount - max);
                    }
                }

            finally
                {
                // Runs even if an exception interrupts assignment, reattaching relay handlers to
                // whatever elements the list then holds.
                if (this.calculateStateChangedEvents != null)
                    this.AddAllStateChanged();
                if (this.activateChangedEvents != null)
                    this.AddAllActivateChanged();
                if (this.OnConnectEvents != null)
                    this.AddAllOnConnect();
                if (this.OnBeforeCalculateEvents != null)
                    this.AddAllOnBeforeCalculate();
                if (this.OnSimulationVariablesUpdatedEvents != null)
                    this.AddAllOnSimulationVariablesUpdated();
                }
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="BinarySearch(Object)"]/*'/>
        public virtual int BinarySearch(ISimulation value)
            { return Array.BinarySearch(_array, 0, _count, value); }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Clear"]/*'/>
        public virtual void Clear ()
            {
            // OnClear runs before the empty check and detaches property value-changed hooks while
            // the elements are still stored.
            OnClear();

            if (_count == 0)
                return;
                
            // Elements are disposed as they leave the list and then the slots are nulled. A single
            // Reset notification replaces per-item ItemDeleted events.
            _version++;
            for(int i=0; i<_count; i++)
                if (_array[i] is IDisposable)
                    ((IDisposable) _array[i]).Dispose();
            Array.Clear(_array, 0, _count);
            _count = 0;

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));

            OnClearComplete();
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Clone"]/*'/>
        public virtual object Clone ()
            {
            // Shallow copy: the clone holds the same element objects and copies the count and
            // version. Only these are copied, so the clone has no event subscribers or property
            // handlers.
            SimulationCollection clone = new SimulationCollection(_count);

            Array.Copy(_array, 0, clone._array, 0, _count);
            clone._count   = _count;
            clone._version = _version;
            // Without this, finalizing the clone would run Dispose and dispose elements the
            // original still holds.
            GC.SuppressFinalize(clone);
            
            return clone;
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Contains(Object)"]/*'/>
        public bool Contains (ISimulation value)
            { return IndexOf(value) >= 0; }

        bool IList.Contains (object value)
            { return Contains((ISimulation) value); }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="ContainsKey(String)"]/*'/>
        public bool ContainsKey (string key)
            { return IndexOfKey(key) >= 0; }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="ContainsKey(Guid)"]/*'/>
        public bool ContainsKey (Guid key)
            { return IndexOfKey(key) >= 0; }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="CopyTo(Array)"]/*'/>
        public virtual void CopyTo(ISimulation[] array)
            { 
            // Copies to the start of the target; CheckTargetArray requires the target to hold all
            // _count elements.
            CheckTargetArray(array, 0);
            Array.Copy(_array, array, _count);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="CopyTo(Array,Int32)"]/*'/>
        public virtual void CopyTo (ISimulation[] array, int arrayIndex)
            {
            CheckTargetArray(array, arrayIndex);
            Array.Copy(_array, 0, array, arrayIndex, _count);
            }

        void ICollection.CopyTo (Array array, int arrayIndex)
            {
            // The check runs on the untyped array first; the cast then throws InvalidCastException
            // if the target's element type is not ISimulation.
            CheckTargetArray(array, arrayIndex);
            CopyTo((ISimulation[]) array, arrayIndex);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="GetByKey(String)"]/*'/>
        public virtual ISimulation GetByKey(string key)
            {
            // Unlike the integer indexer, a key that matches no element yields null instead of
            // throwing.
            int index = IndexOfKey(key);
            return index >= 0 ? this[index] : null;
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="GetByKey(Guid)"]/*'/>
        public virtual ISimulation GetByKey(Guid key)
            {
            int index = IndexOfKey(key);
            return index >= 0 ? this[index] : null;
            }

        /// <summary>
        /// Returns a standard enumerator for <see cref="SimulationCollection"/>.
        /// </summary>
        /// <returns>
        /// The enumerator.
        /// </returns>
        [System.Runtime.InteropServices.DispId(-4)]
        public virtual ISimulationEnumerator GetEnumerator()
            { return new Enumerator(this); }

        /// <summary>
        /// Casts the ISimulationEnumerator to IEnumerator; the nested Enumerator implements both.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
            { return (IEnumerator) GetEnumerator(); }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="IndexOf(Object)"]/*'/>
        public virtual int IndexOf (ISimulation value)
            { return Array.IndexOf(_array, value, 0, _count); }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="IndexOfKey(String)"]/*'/>
        public virtual int IndexOfKey (string key)
            {
            // Linear scan through the virtual Count and indexer, so wrappers search the wrapped
            // list. Null slots are skipped, names compare with ordinal case-sensitive string
            // equality, and the first match wins. A null key matches the first element whose Name
            // is null.
            for (int i = 0; i < Count; i++)
                if (this[i] != null && this[i].Name == key)
                    return i;

            return -1;
            }
            
        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="IndexOfKey(Guid)"]/*'/>
        public virtual int IndexOfKey (Guid key)
            {
            // Same scan on InstanceGuid; the first match wins.
            for (int i = 0; i < Count; i++)
                if (this[i] != null && this[i].InstanceGuid == key)
                    return i;

            return -1;
            }

        int IList.IndexOf (object value)
            { return IndexOf((ISimulation) value); }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Insert"]/*'/>
        public virtual void Insert (int index, ISimulation value)
            {
            // An index equal to Count is allowed and appends; with 3 elements, Insert(3, x) places
            // x last.
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

            if (index > _count)
                throw new ArgumentOutOfRangeException("index", index, "Argument cannot exceed Count."); 

            if (_count == _array.Length)
                EnsureCapacity(_count + 1);

            OnValidate(value);
            OnInsert(index, value);
            
            _version++;

            // Shifts slots index to _count-1 up by one to open the gap, skipped when appending.
            // With count 3, Insert(1, x) moves slots 1 and 2 to 2 and 3.
            if (index < _count)
                Array.Copy(_array, index, _array, index + 1, _count - index);
            
            _array[index] = value;
            _count++;

            try {
                OnInsertComplete(index, value);
                }
                
            catch (Exception) {
                // The rollback decrements the count first, shifts the tail back down over the
                // inserted slot, then nulls the freed last slot. Continuing the example, the count
                // returns to 3 and slots 2 and 3 move back to 1 and 2.
                if (index < --_count)
                    Array.Copy(_array, index + 1, _array, index, _count - index);
                _array[_count] = null;

                throw;
                }

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            }

        void IList.Insert (int index, object value)
            {
            Insert(index, (ISimulation) value);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="ReadOnly"]/*'/>
        public static SimulationCollection ReadOnly (SimulationCollection collection)
            {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // The returned view shares the given collection's storage, so changes made through the
            // original show through it.
            return new ReadOnlyList(collection);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Remove"]/*'/>
        public virtual void Remove (ISimulation value)
            {
            // Removes only the first element that Equals the value; an absent value is ignored.
            int index = IndexOf(value);
            if (index >= 0)
                RemoveAt(index);
            }

        void IList.Remove (object value)
            {
            Remove((ISimulation) value);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="RemoveAt"]/*'/>
        public virtual void RemoveAt (int index)
            {
            // Hook order: OnValidate and OnRemove (which detaches relay and property hooks) run
            // while the element is still stored. The slot is then vacated, OnRemoveComplete runs,
            // and only then is the element disposed.
            ValidateIndex(index);

            ISimulation value = _array[index];
            
            OnValidate(value);
            OnRemove(index, value);

            _version++;

            // The pre-decrement makes _count the index of the last occupied slot, and the tail
            // shifts down only when the removed slot was not last. With count 4, RemoveAt(1) moves
            // slots 2 and 3 to 1 and 2 and nulls slot 3.
            if (index < --_count)
                Array.Copy(_array, index + 1, _array, index, _count - index);

            _array[_count] = null;

            OnRemoveComplete(index, value);

            // The removed element is disposed, so a caller still holding it has a disposed object.
            if (value is IDisposable)
                ((IDisposable) value).Dispose();

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="RemoveRange"]/*'/>
        public virtual void RemoveRange (int index, int count)
            {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, "Argument cannot be negative.");
        
            // The range must lie inside the live elements. With 5 elements, RemoveRange(3, 2) is
            // valid and RemoveRange(3, 3) throws.
            if (index + count > _count)
                throw new ArgumentException("Arguments denote invalid range of elements.");

            if (count == 0)
                return;

            // Hooks are detached while the elements are still in place. The elements are then
            // disposed from the end of the range back to its start.
            OnRemoveRange(index, count);

            for(int i = index+count-1; i>=index; i--)
                if (_array[i] is IDisposable)
                    ((IDisposable) _array[i]).Dispose();

            _version++;
            // The tail after the range then slides down and the freed end slots are nulled. With 6
            // elements, RemoveRange(1, 2) leaves a count of 4, moves slots 3 to 5 to 1 to 3, and
            // clears slots 4 and 5.
            _count -= count;

            if (index < _count)
                Array.Copy(_array, index + count, _array, index, _count - index);

            Array.Clear(_array, _count, count);
            
            OnRemoveRangeComplete(index, count);

            // A single Reset is raised rather than one ItemDeleted per element.
            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Reverse()"]/*'/>
        public virtual void Reverse ()
            {
            // There is nothing to reverse for 0 or 1 elements, so the version is not bumped.
            if (_count <= 1)
                return;

            _version++;
            Array.Reverse(_array, 0, _count);

            if (this.ListChanged != null) {
                // One ItemMoved per swapped pair, reported as a move from the mirrored position
                // into the front half; the middle element of an odd count stays put. Five elements
                // raise moves 4 to 0 and 3 to 1.
                int index = _count / 2;
                for(int i=0; i<index; i++)
                    this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, _count - 1 - i, i));
                }
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Reverse(Int32,Int32)"]/*'/>
        public virtual void Reverse (int index, int count)
            {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, "Argument cannot be negative.");
        
            if (index + count > _count)
                throw new ArgumentException("Arguments denote invalid range of elements.");

            // Returns without change for a range of 0 or 1 elements.
            if (count <= 1 || _count <= 1)
                return;

            _version++;
            Array.Reverse(_array, index, count);

            if (this.ListChanged != null) {
                // Same pairing within the range: index 2 with count 4 raises moves 5 to 2 and 4 to
                // 3.
                int middle = count / 2;
                for(int i=0; i<middle; i++)
                    this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, index + count - 1 - i, index + i));
                }
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Sort()"]/*'/>
        public virtual void Sort ()
            {
            if (_count <= 1)
                return;

            _version++;
            // Uses each element's IComparable implementation through Array.Sort, so elements that
            // lack it make the sort throw InvalidOperationException. The sort is not stable, and a
            // Reset follows because positions change arbitrarily.
            Array.Sort(_array, 0, _count);

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Sort(IComparer)"]/*'/>
        public virtual void Sort (IComparer comparer)
            {
            if (_count <= 1)
                return;
            
            _version++;
            // A null comparer makes Array.Sort fall back to the default comparison.
            Array.Sort(_array, 0, _count, comparer);

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Sort(Int32,Int32,IComparer)"]/*'/>
        public virtual void Sort (int index, int count, IComparer comparer)
            {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, "Argument cannot be negative.");
        
            if (index + count > _count)
                throw new ArgumentException("Arguments denote invalid range of elements.");

            if (count <= 1 || _count <= 1)
                return;

            _version++;
            // Sorts only the given slice; elements outside it keep their positions, but the
            // notification is still a full Reset.
            Array.Sort(_array, index, count, comparer);

            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Synchronized"]/*'/>
        public static SimulationCollection Synchronized (SimulationCollection collection)
            {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // The returned wrapper takes the given collection's SyncRoot lock around each
            // forwarded call.
            return new SyncList(collection);
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="ToArray"]/*'/>
        public virtual ISimulation[] ToArray ()
            {
            // Exact-size snapshot of the live elements. Later changes to the collection do not
            // affect it, though the element objects are shared.
            ISimulation[] array = new ISimulation[_count];
            Array.Copy(_array, array, _count);
            return array;
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="TrimToSize"]/*'/>
        public virtual void TrimToSize ()
            {
            // Goes through the Capacity setter, so an empty collection ends up with the default 4
            // slots rather than 0.
            Capacity = _count;
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="ASWXLScripting"]/class[@name="SimulationCollection"]/method[@name="Unique"]/*'/>
        public static SimulationCollection Unique (SimulationCollection collection)
            {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Duplicate check before wrapping. Scanning from the end, an element whose first
            // Equals match lies at a smaller index has an earlier duplicate; for [A,B,A], i=2
            // finds A at 0 and throws.
            for(int i=collection.Count-1; i>0; i--)
                if (collection.IndexOf(collection[i]) < i)
                    throw new ArgumentException("Argument cannot contain duplicate elements.", "collection");

            return new UniqueList(collection);
            }
        #endregion end methods

        #region begin private methods
        /// <summary>
        /// Used by the enumerator's Current. Before the first MoveNext the index is -1, and after
        /// the last it equals Count; both throw.
        /// </summary>
        private void CheckEnumIndex (int index)
            {
            if (index < 0 || index >= _count)
                throw new InvalidOperationException("Enumerator is not on a collection element.");
            }

        /// <summary>
        /// Any mutation that bumped _version after the enumerator was created makes its next use
        /// fail.
        /// </summary>
        private void CheckEnumVersion (int version)
            {
            if (version != _version)
                throw new InvalidOperationException("Enumerator invalidated by modification to collection.");
            }

        private void CheckTargetArray (Array array, int arrayIndex)
            {
            if (array == null)
                throw new ArgumentNullException("array");

            if (array.Rank > 1)
                throw new ArgumentException("Argument cannot be multidimensional.", "array");

            // An empty collection copied at index 0 accepts any one-dimensional target, even an
            // empty one, before the index checks.
            if (arrayIndex == 0 && _count == 0)
                return;

            if (arrayIndex < 0)  
                throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");

            if (arrayIndex >= array.Length)
                throw new ArgumentException("Argument must be less than array length.", "arrayIndex");

            // The room after arrayIndex must hold every element. With 3 elements and a 5-slot
            // target, arrayIndex 2 fits and arrayIndex 3 throws.
            if (_count > array.Length - arrayIndex)
                throw new ArgumentException("Argument section must be large enough for collection.", "array");
            }

        /// <summary>
        /// Takes the largest of the requested minimum, the current Count and the default of 4, then
        /// applies it through the Capacity setter, which reallocates only when the value differs
        /// from the current length. A minimum of 2 with 3 elements gives capacity 4.
        /// </summary>
        private void EnsureCapacity (int minimum)
            {
            int newCapacity = minimum;

            if (newCapacity < Count)
                newCapacity = Count;

            if (newCapacity < _defaultCapacity)
                newCapacity = _defaultCapacity;

            Capacity = newCapacity;
            }

        /// <summary>
        /// Shared bounds check for indexed access: valid indexes run from 0 to _count-1.
        /// </summary>
        private void ValidateIndex (int index)
            {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

            if (index >= _count)
                throw new ArgumentOutOfRangeException("index", index, "Argument must be less than Count.");
            }
        #endregion end private methods

        #region begin protected event handlers
        /// <summary>
        /// Attaches the helper of every registered property name to obj through the framework's
        /// PropertyDescriptor value-changed mechanism, skipping names the object lacks (matched
        /// case-sensitively). The enumerator is Reset first so one enumerator can be reused across
        /// many elements, as Assign and OnClear do.
        /// </summary>
        private void AddAllValueChanged (object obj, IDictionaryEnumerator itr)
            {
            if (obj == null || itr == null)
                return;

            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(obj);

            itr.Reset();
            while (itr.MoveNext()) {
                PropertyDescriptor pd = props.Find((String) itr.Key, false);
                if (pd != null) {
                    PropertyValueChangedHelper pvch = itr.Value as PropertyValueChangedHelper;
                    // A fresh delegate over the helper's method is used here and in
                    // RemoveAllValueChanged. Delegates with the same target and method compare
                    // equal, which lets the removal find this subscription.
                    pd.AddValueChanged(obj, new EventHandler(pvch.PropertyValueChanged));
                    }
                }
            }

        /// <summary>
        /// Mirror of AddAllValueChanged: detaches each registered property's helper from obj.
        /// </summary>
        private void RemoveAllValueChanged (object obj, IDictionaryEnumerator itr)
            {
            if (obj == null || itr == null)
                return;

            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(obj);

            itr.Reset();
            while (itr.MoveNext()) {
                PropertyDescriptor pd = props.Find((String) itr.Key, false);
                if (pd != null) {
                    PropertyValueChangedHelper pvch = itr.Value as PropertyValueChangedHelper;
                    pd.RemoveValueChanged(obj, new EventHandler(pvch.PropertyValueChanged));
                    }
                }
            }

        /// <summary>
        /// Performs additional custom processes when clearing the contents
        /// of the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnClear ()
            {
            // Returns early for an empty list or when no property handlers are registered;
            // otherwise it detaches property hooks from every stored element before Clear empties
            // the array.
            if (_count == 0)
                return;

            if (valueChangedHandlers == null)
                return;

            IDictionaryEnumerator itr = valueChangedHandlers.GetEnumerator();
            for(int i=0; i<_count; i++)
            {
                ISimulation obj = _array[i];
                RemoveAllValueChanged(obj, itr);
            }

            RemoveAllStateChanged();
            }

        /// <summary>
        /// Performs additional custom processes after clearing the contents
        /// of the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnClearComplete ()
            { }

        /// <summary>
        /// Performs additional custom processes when inserting a new element
        /// into the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnInsert (int index, ISimulation value)
            {
            // A null element is stored without any hooks.
            if (value == null)
                return;

            // Each relay is attached only if the matching public event has subscribers. When a
            // subscriber arrives later, the event's add accessor hooks all existing elements, so
            // both paths together reach the elements present at each point.
            if (this.calculateStateChangedEvents != null)
                value.OnSimulationRunMessage += new SimulationEventHandler(Simulation_OnSimulationRunMessage);
            if (this.activateChangedEvents != null)
                value.ActiveChanged += new SimulationEventHandler(Simulation_ActiveChanged);
            if (this.OnConnectEvents != null)
                value.OnConnect += new SimulationConnectHandler(Simulation_OnConnect);
            if (this.OnSimulationVariablesUpdatedEvents != null)
                value.OnSimulationVariablesUpdated += new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
            if (this.OnBeforeCalculateEvents != null)
                value.OnBeforeCalculate += new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);

            if (valueChangedHandlers == null)
                return;

            IDictionaryEnumerator itr = valueChangedHandlers.GetEnumerator();
            AddAllValueChanged(value, itr);
            }

        /// <summary>
        /// Performs additional custom processes after inserting a new element
        /// into the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnInsertComplete (int index, ISimulation value)
            { }

        /// <summary>
        /// Performs additional custom processes when inserting new elements
        /// into the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnInsertRange (int index, Object value)
            {
            // Range form of OnInsert: it walks the source once per relay event that has
            // subscribers, then hooks the property handlers.
            if (this.calculateStateChangedEvents != null) {
                foreach(ISimulation obj in (value as ICollection))
                    obj.OnSimulationRunMessage += new SimulationEventHandler(Simulation_OnSimulationRunMessage);
                }

            if (this.activateChangedEvents != null) {
                foreach(ISimulation obj in (value as ICollection))
                    obj.ActiveChanged += new SimulationEventHandler(Simulation_ActiveChanged);
                }

            if (this.OnConnectEvents != null) {
                foreach(ISimulation obj in (value as ICollection))
                    obj.OnConnect += new SimulationConnectHandler(Simulation_OnConnect);
                }

            if (this.OnSimulationVariablesUpdatedEvents != null) {
                foreach(ISimulation obj in (value as ICollection))
                    obj.OnSimulationVariablesUpdated += new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
                }

            if (this.OnBeforeCalculateEvents != null) {
                foreach(ISimulation obj in (value as ICollection))
                    obj.OnBeforeCalculate += new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
                }

            if (valueChangedHandlers == null)
                return;

            IDictionaryEnumerator itr = valueChangedHandlers.GetEnumerator();

            foreach(object obj in (ICollection)value)
                AddAllValueChanged(obj, itr);
            }

        /// <summary>
        /// Performs additional custom processes after inserting new elements
        /// into the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnInsertRangeComplete (int index, Object value)
            { }

        /// <summary>
        /// Performs additional custom processes when removing a new element
        /// from the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnRemove (int index, ISimulation value)
            {
            // Detaches in the reverse of OnInsert: property hooks first, then each relay whose
            // event has subscribers. Unsubscribing a delegate that was never attached has no
            // effect.
            if (value == null)
                return;

            if (valueChangedHandlers != null)
                RemoveAllValueChanged(value, valueChangedHandlers.GetEnumerator());
            if (this.calculateStateChangedEvents != null)
                value.OnSimulationRunMessage -= new SimulationEventHandler(Simulation_OnSimulationRunMessage);
            if (this.activateChangedEvents != null)
                value.ActiveChanged -= new SimulationEventHandler(Simulation_ActiveChanged);
            if (this.OnConnectEvents != null)
                value.OnConnect -= new SimulationConnectHandler(Simulation_OnConnect);
            if (this.OnSimulationVariablesUpdatedEvents != null)
                value.OnSimulationVariablesUpdated -= new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
            if (this.OnBeforeCalculateEvents != null)
                value.OnBeforeCalculate -= new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
            }

        /// <summary>
        /// Performs additional custom processes after removing a new element
        /// from the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnRemoveComplete (int index, ISimulation value)
            { }

        /// <summary>
        /// Performs additional custom processes when removing new elements
        /// from the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnRemoveRange (int index, int count)
            {
            // Exclusive end of the range being removed; index 2 with count 3 covers slots 2, 3 and
            // 4.
            int endIndex = count + index;

            if (this.calculateStateChangedEvents != null) {
                for(int i=index; i<endIndex; i++)
                    _array[i].OnSimulationRunMessage -= new SimulationEventHandler(Simulation_OnSimulationRunMessage);
                }

            if (this.activateChangedEvents != null) {
                for(int i=index; i<endIndex; i++)
                    _array[i].ActiveChanged -= new SimulationEventHandler(Simulation_ActiveChanged);
                }

            if (this.OnConnectEvents != null) {
                for(int i=index; i<endIndex; i++)
                    _array[i].OnConnect -= new SimulationConnectHandler(Simulation_OnConnect);
                }

            if (this.OnSimulationVariablesUpdatedEvents != null) {
                for(int i=index; i<endIndex; i++)
                    _array[i].OnSimulationVariablesUpdated -= new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
                }

            if (this.OnBeforeCalculateEvents != null) {
                for(int i=index; i<endIndex; i++)
                    _array[i].OnBeforeCalculate -= new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
                }

            if (valueChangedHandlers == null)
                return;
                
            IDictionaryEnumerator itr = valueChangedHandlers.GetEnumerator();
            for(int i=index; i<endIndex; i++) {
                // Array.GetValue returns the element as object, matching RemoveAllValueChanged's
                // parameter.
                object item = _array.GetValue(i);
                RemoveAllValueChanged(item, itr);
                }
            }

        /// <summary>
        /// Performs additional custom processes after removing new elements
        /// from the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnRemoveRangeComplete (int index, int count)
            { }

        /// <summary>
        /// Performs additional custom processes when setting a value in the
        /// <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnSet (int index, ISimulation oldValue, ISimulation newValue)
            {
            // Compares references through object, so operator overloads on the element type do not
            // affect the check. Storing the same instance again leaves the hooks untouched.
            if ((object)oldValue == (object)newValue)
                return;

            // For each relay with subscribers, the subscription moves from the outgoing element to
            // the incoming one; nulls on either side are skipped.
            if (this.calculateStateChangedEvents != null) {
                if (oldValue != null)
                    oldValue.OnSimulationRunMessage -= new SimulationEventHandler(Simulation_OnSimulationRunMessage);
                if (newValue != null)
                    newValue.OnSimulationRunMessage += new SimulationEventHandler(Simulation_OnSimulationRunMessage);
                }

            if (this.activateChangedEvents != null) {
                if (oldValue != null)
                    oldValue.ActiveChanged -= new SimulationEventHandler(Simulation_ActiveChanged);
                if (newValue != null)
                    newValue.ActiveChanged += new SimulationEventHandler(Simulation_ActiveChanged);
                }

            if (this.OnConnectEvents != null) {
                if (oldValue != null)
                    oldValue.OnConnect -= new SimulationConnectHandler(Simulation_OnConnect);
                if (newValue != null)
                    newValue.OnConnect += new SimulationConnectHandler(Simulation_OnConnect);
                }

            if (this.OnSimulationVariablesUpdatedEvents != null) {
                if (oldValue != null)
                    oldValue.OnSimulationVariablesUpdated -= new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
                if (newValue != null)
                    newValue.OnSimulationVariablesUpdated += new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
            }

            if (this.OnBeforeCalculateEvents != null) {
                if (oldValue != null)
                    oldValue.OnBeforeCalculate -= new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
                if (newValue != null)
                    newValue.OnBeforeCalculate += new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
            }

            if (valueChangedHandlers == null)
                return;

            IDictionaryEnumerator itr = valueChangedHandlers.GetEnumerator();
            if (oldValue != null)
                RemoveAllValueChanged(oldValue, itr);
            if (newValue != null) 
                AddAllValueChanged(newValue, itr);
            }

        /// <summary>
        /// Performs additional custom processes after setting a value in the
        /// <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnSetComplete (int index, ISimulation oldValue, ISimulation newValue)
            { }

        /// <summary>
        /// Performs additional custom processes when validating a value held by
        /// the <see cref="SimulationCollection"/> instance.
        /// </summary>
        protected virtual void OnValidate (ISimulation value)
            { }
        #endregion end protected event handlers

        #region begin extra IBindingList implementation
        /// <summary>
        /// Tells binding clients to listen to ListChanged, which the mutating methods raise.
        /// </summary>
        bool IBindingList.SupportsChangeNotification
            { get { return true; } }

        bool IBindingList.AllowEdit
            { get { return true; } }

        /// <summary>
        /// A bound control cannot create new items; AddNew returns null to match this.
        /// </summary>
        bool IBindingList.AllowNew
            { get { return false; } }

        object IBindingList.AddNew ()
            { return null; }

        /// <summary>
        /// Indexing, sorting and searching through IBindingList are not supported, and these
        /// members do nothing.
        /// </summary>
        void IBindingList.AddIndex (PropertyDescriptor property)
            { }

        void IBindingList.ApplySort (PropertyDescriptor property, ListSortDirection direction)
            { }

        PropertyDescriptor IBindingList.SortProperty
            { get { return null; } }

        /// <summary>
        /// Returns 0 without looking at its arguments.
        /// </summary>
        int IBindingList.Find (PropertyDescriptor property, object key)
            { return 0; }

        bool IBindingList.SupportsSorting
            { get { return false; } }

        bool IBindingList.IsSorted
            { get { return false; } }

        bool IBindingList.AllowRemove
            { get { return true; } }

        bool IBindingList.SupportsSearching
            { get { return false; } }

        ListSortDirection IBindingList.SortDirection
            { get { return ListSortDirection.Ascending; } }

        /// <summary>
        /// ListChanged event
        /// </summary>
        public event ListChangedEventHandler ListChanged;

        void IBindingList.RemoveSort ()      
            { }

        void IBindingList.RemoveIndex (PropertyDescriptor property) 
            { }
        #endregion

        #region begin IDisposable and ISerializable implementation
        /// <summary>
        /// Disposes the contained simulations and releases the value changed handlers.
        /// </summary>
        public void Dispose ()
            {
            // Each live element that implements IDisposable is disposed; the array slots and the
            // count are left as they are.
            for (int i = 0; i < _count; i++) {
                IDisposable disposable = _array[i] as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                }

            // Clearing and dropping the handler table makes the hook code treat the list as having
            // no property subscriptions afterwards.
            if (valueChangedHandlers != null) {
                valueChangedHandlers.Clear();
                valueChangedHandlers = null;
                }

            // Called here so that after an explicit Dispose the finalizer, which also calls this
            // method, does not run it a second time.
            GC.SuppressFinalize(this);
            }

        /// <summary>
        /// Delegates writing the object to PersistAssist, the counterpart of the deserialization
        /// constructor.
        /// </summary>
        void ISerializable.GetObjectData (SerializationInfo info, StreamingContext context)
            { PersistAssist.Serialize(this, info, context); }
        #endregion

        #region begin ITypedListEvents implementation
        /// <include file='Docs/scripting.xml' path='docs/package[@id="Scripting"]/class[@name="TypedListEvents"]/method[@name="AddValueChanged"]/*'/>
        public virtual void AddValueChanged (string propertyName, TypedListValueChangedHandler handler)
            {
            // An empty name is rejected with ArgumentNullException, the same as null.
            if (propertyName == null || propertyName.Length == 0)
                throw new ArgumentNullException("propertyName");

            if (handler == null)
                throw new ArgumentNullException("handler");

            // The table is created on first use. Its presence is what switches on property hooking
            // in OnInsert, OnSet, Assign and the removal paths.
            if (valueChangedHandlers == null)
                valueChangedHandlers = new Hashtable();

            // One helper per property name; all handlers for that name are combined into its
            // single delegate.
            PropertyValueChangedHelper helper = valueChangedHandlers[propertyName] as PropertyValueChangedHelper;
            if (helper == null) {
                helper = new PropertyValueChangedHelper(this, propertyName);
                valueChangedHandlers[propertyName] = helper;
                }

            // Elements are hooked only when the helper has no handler yet, that is, for the first
            // handler of this property, so later handlers share the existing per-element
            // subscriptions. Elements without the property (matched case-sensitively) are skipped.
            if (helper.handler == null) {
                for (int i = 0; i < _count; i++) {
                    object item = _array[i];
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                    PropertyDescriptor pd = props.Find(propertyName, false);
                    if (pd != null)
                        pd.AddValueChanged(item, new EventHandler(helper.PropertyValueChanged));
                    }
                }

            // Delegate.Combine appends, so adding the same handler twice makes it run twice per
            // change.
            helper.handler = Delegate.Combine(helper.handler, handler) as TypedListValueChangedHandler;
            }

        /// <include file='Docs/scripting.xml' path='docs/package[@id="Scripting"]/class[@name="TypedListEvents"]/method[@name="RemoveValueChanged"]/*'/>
        public virtual void RemoveValueChanged (string propertyName, TypedListValueChangedHandler handler)
            {
            if (propertyName == null || propertyName.Length == 0)
                throw new ArgumentNullException("propertyName");

            if (handler == null)
                throw new ArgumentNullException("handler");

            if (valueChangedHandlers == null)
                return;

            PropertyValueChangedHelper helper = valueChangedHandlers[propertyName] as PropertyValueChangedHelper;
            if (helper == null)
                return;

            // Removes the last matching occurrence of the handler from the invocation list; a
            // handler that was never added leaves the list unchanged.
            helper.handler = Delegate.Remove(helper.handler, handler) as TypedListValueChangedHandler;

            // Once the last handler for the property is gone, element subscriptions are detached
            // and the helper dropped, so a later AddValueChanged starts fresh and rehooks the
            // elements.
            if (helper.handler == null) {
                for (int i = 0; i < _count; i++) {
                    object item = _array[i];
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                    PropertyDescriptor pd = props.Find(propertyName, false);
                    if (pd != null)
                        pd.RemoveValueChanged(item, new EventHandler(helper.PropertyValueChanged));
                    }

                valueChangedHandlers.Remove(propertyName);
                }
            }
        #endregion

        #region begin simulation events
        /// <summary>
        /// Private backing delegate for OnSimulationRunMessage. It is non-null while that public
        /// event has subscribers, which the hook methods test to decide whether to relay from
        /// elements.
        /// </summary>
        private event SimulationEventHandler calculateStateChangedEvents;

        /// <summary>
        /// Raised when a simulation in the collection reports a run message.
        /// </summary>
        public event SimulationEventHandler OnSimulationRunMessage {
            add {
                // The first subscriber triggers hooking the relay to every current element.
                // Checking before adding makes this happen once, not once per subscriber.
                if (calculateStateChangedEvents == null)
                    AddAllStateChanged();
                calculateStateChangedEvents += value;
                }
            remove {
                calculateStateChangedEvents -= value;
                // After the last subscriber leaves, the relay is detached from every element so
                // elements stop calling into the collection.
                if (calculateStateChangedEvents == null)
                    RemoveAllStateChanged();
                }
            }

        private void AddAllStateChanged ()
            {
            // Enumerates through GetEnumerator, so the loop fails if the list changes while it
            // runs.
            foreach (ISimulation simulation in this)
                simulation.OnSimulationRunMessage += new SimulationEventHandler(Simulation_OnSimulationRunMessage);
            }

        private void RemoveAllStateChanged ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnSimulationRunMessage -= new SimulationEventHandler(Simulation_OnSimulationRunMessage);
            }

        /// <summary>
        /// The relay forwards the element's event with the element itself as sender, so subscribers
        /// see which simulation raised it.
        /// </summary>
        private void Simulation_OnSimulationRunMessage (object sender, ISimulationEventArgs e)
            {
            if (calculateStateChangedEvents != null)
                calculateStateChangedEvents(sender, e);
            }

        /// <summary>
        /// Backing delegate for ActiveChanged, managed with the same first-subscriber and
        /// last-subscriber pattern as the run-message relay.
        /// </summary>
        private event SimulationEventHandler activateChangedEvents;

        /// <summary>
        /// Raised when a simulation in the collection changes its active state.
        /// </summary>
        public event SimulationEventHandler ActiveChanged {
            add {
                if (activateChangedEvents == null)
                    AddAllActivateChanged();
                activateChangedEvents += value;
                }
            remove {
                activateChangedEvents -= value;
                if (activateChangedEvents == null)
                    RemoveAllActivateChanged();
                }
            }

        private void AddAllActivateChanged ()
            {
            foreach (ISimulation simulation in this)
                simulation.ActiveChanged += new SimulationEventHandler(Simulation_ActiveChanged);
            }

        private void RemoveAllActivateChanged ()
            {
            foreach (ISimulation simulation in this)
                simulation.ActiveChanged -= new SimulationEventHandler(Simulation_ActiveChanged);
            }

        /// <summary>
        /// Forwards with the originating simulation as sender, as the run-message relay does.
        /// </summary>
        private void Simulation_ActiveChanged (object sender, ISimulationEventArgs e)
            {
            if (activateChangedEvents != null)
                activateChangedEvents(sender, e);
            }

        /// <summary>
        /// Backing delegate for OnConnect, managed with the same subscribe-on-first and
        /// unsubscribe-on-last pattern.
        /// </summary>
        private event SimulationConnectHandler OnConnectEvents;

        /// <summary>
        /// Raised when a simulation in the collection connects.
        /// </summary>
        public event SimulationConnectHandler OnConnect {
            add {
                if (OnConnectEvents == null)
                    AddAllOnConnect();
                OnConnectEvents += value;
                }
            remove {
                OnConnectEvents -= value;
                if (OnConnectEvents == null)
                    RemoveAllOnConnect();
                }
            }

        private void AddAllOnConnect ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnConnect += new SimulationConnectHandler(Simulation_OnConnect);
            }

        private void RemoveAllOnConnect ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnConnect -= new SimulationConnectHandler(Simulation_OnConnect);
            }

        private void Simulation_OnConnect (object sender, ISimulationConnectEventArgs e)
            {
            if (OnConnectEvents != null)
                OnConnectEvents(sender, e);
            }

        /// <summary>
        /// Backing delegate for OnSimulationVariablesUpdated, managed with the same pattern as the
        /// other relays.
        /// </summary>
        private event EventHandler<SimulationVariablesUpdatedEventArgs> OnSimulationVariablesUpdatedEvents;

        /// <summary>
        /// Raised when the variables of a simulation in the collection are updated.
        /// </summary>
        public event EventHandler<SimulationVariablesUpdatedEventArgs> OnSimulationVariablesUpdated {
            add {
                if (OnSimulationVariablesUpdatedEvents == null)
                    AddAllOnSimulationVariablesUpdated();
                OnSimulationVariablesUpdatedEvents += value;
                }
            remove {
                OnSimulationVariablesUpdatedEvents -= value;
                if (OnSimulationVariablesUpdatedEvents == null)
                    RemoveAllOnSimulationVariablesUpdated();
                }
            }

        private void AddAllOnSimulationVariablesUpdated ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnSimulationVariablesUpdated += new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
            }

        private void RemoveAllOnSimulationVariablesUpdated ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnSimulationVariablesUpdated -= new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulation_OnSimulationVariablesUpdated);
            }

        private void Simulation_OnSimulationVariablesUpdated (object sender, SimulationVariablesUpdatedEventArgs e)
            {
            if (OnSimulationVariablesUpdatedEvents != null)
                OnSimulationVariablesUpdatedEvents(sender, e);
            }

        /// <summary>
        /// Backing delegate for OnBeforeCalculate, managed with the same pattern as the other
        /// relays.
        /// </summary>
        private event SimulationBeforeCalculateHandler OnBeforeCalculateEvents;

        /// <summary>
        /// Raised before a simulation in the collection calculates.
        /// </summary>
        public event SimulationBeforeCalculateHandler OnBeforeCalculate {
            add {
                if (OnBeforeCalculateEvents == null)
                    AddAllOnBeforeCalculate();
                OnBeforeCalculateEvents += value;
                }
            remove {
                OnBeforeCalculateEvents -= value;
                if (OnBeforeCalculateEvents == null)
                    RemoveAllOnBeforeCalculate();
                }
            }

        private void AddAllOnBeforeCalculate ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnBeforeCalculate += new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
            }

        private void RemoveAllOnBeforeCalculate ()
            {
            foreach (ISimulation simulation in this)
                simulation.OnBeforeCalculate -= new SimulationBeforeCalculateHandler(Simulation_OnBeforeCalculate);
            }

        private void Simulation_OnBeforeCalculate (object sender, ISimulationBeforeCalculateEventArgs e)
            {
            if (OnBeforeCalculateEvents != null)
                OnBeforeCalculateEvents(sender, e);
            }
        #endregion

        #region begin IOSESimulationCollection implementation
        IASWSimulation IOSESimulationCollection.Item (object loc_or_name)
            {
            // Any exception while resolving, including an out-of-range index, is swallowed and
            // reported as the COMException below.
            try {
                // A string looks up by Name. A name that matches nothing returns null here rather
                // than raising the error.
                if (loc_or_name is string)
                    return this[(string) loc_or_name];

                if (loc_or_name is int)
                    return this[(int) loc_or_name];

                // Other convertible values become an index, so a boxed double 2.0 or a short 2
                // selects element 2. A value that cannot convert throws, and that exception is
                // swallowed.
                IConvertible convertible = loc_or_name as IConvertible;
                if (convertible != null) {
                    int index = convertible.ToInt32(null);
                    return this[index];
                    }
                }
            catch {
                }

            // Reached when the argument is neither a string nor convertible to an index, or when
            // resolution threw.
            throw new COMException("Invalid index.", -2147352565);
            }

        int IOSESimulationCollection.Count ()
            { return Count; }

        IASWSimulation IOSESimulationCollection.Add (string location)
            {
            try {
                // Opening goes through SimulationFactoryManager. A null result or any exception,
                // including one thrown by Add, ends in the COMException below.
                ISimulation simulation = SimulationFactoryManager.OpenSimulation(location);
                if (simulation != null) {
                    Add(simulation);
                    return simulation;
                    }
                }
            catch {
                }

            throw new COMException("Invalid argument.", -2147483645);
            }

        void IOSESimulationCollection.Remove (object loc_or_name)
            {
            try {
                ISimulation simulation = null;

                // Resolution mirrors Item. Remove then drops the first equal element, which
                // RemoveAt disposes.
                if (loc_or_name is string)
                    simulation = this[(string) loc_or_name];
                else if (loc_or_name is int)
                    simulation = this[(int) loc_or_name];
                else {
                    IConvertible convertible = loc_or_name as IConvertible;
                    if (convertible != null) {
                        int index = convertible.ToInt32(null);
                        simulation = this[index];
                        }
                    }

                // A name with no match leaves simulation null and falls through to the error.
                if (simulation != null) {
                    Remove(simulation);
                    return;
                    }
                }
            catch {
                }

            throw new COMException("Invalid index.", -2147352565);
            }
        #endregion

        #region begin specialized classes
        /// <summary>
        /// Keyed list of delegates held as a singly linked list. Lookups walk it from the head, and
        /// new keys are prepended.
        /// </summary>
        internal sealed class EventTypesHandlerList : IDisposable {
            private ListEntry head;

            public EventTypesHandlerList() {
            }

            /// <include file='Docs/System.Windows.Forms.xml' path='docs/doc[@for="System.ComponentModel.EventHandlerList.AddHandler"]/*' />
            public void AddHandler(String key, Delegate value) {
                ListEntry e = Find(key);
                // An existing key has the delegate combined into its invocation list; a new key
                // becomes the head entry.
                if (e != null)
                    e.handler = Delegate.Combine(e.handler, value);
                else
                    head = new ListEntry(key, value, head);
            }

            /// <include file='Docs/System.Windows.Forms.xml' path='docs/doc[@for="System.ComponentModel.EventHandlerList.Dispose"]/*' />
            public void Dispose() {
                // Dropping the head releases every entry at once.
                head = null;
            }

            /// <include file='Docs/System.Windows.Forms.xml' path='docs/doc[@for="System.ComponentModel.EventHandlerList.Contains"]/*' />
            public bool Contains(String key) {
                return((Find(key)) != null);
            }

            /// <include file='Docs/System.Windows.Forms.xml' path='docs/doc[@for="System.ComponentModel.EventHandlerList.Find"]/*' />
            private ListEntry Find(String key) {
                ListEntry e = head;
                while (e != null) {
                    // Keys compare with string equality, which is ordinal and case-sensitive; a
                    // null key matches an entry stored with a null key.
                    if (e.key == key)
                        break;
                    e = e.next;
                }
                return e;
            }

            /// <include file='Docs/System.Windows.Forms.xml' path='docs/doc[@for="System.ComponentModel.EventHandlerList.RemoveHandler"]/*' />
            public void RemoveHandler(String key, Delegate value) {
                ListEntry e = Find(key);
                // Removing from an unknown key does nothing; an entry whose handler becomes null
                // stays in the list.
                if (e != null)
                    e.handler = Delegate.Remove(e.handler, value);
            }

            /// <include file='Docs/System.Windows.Forms.xml' path='docs/doc[@for="System.ComponentModel.EventHandlerList.this"]/*' />
            public Delegate this[String key] {
                get {
                    ListEntry e = Find(key);
                    return(e != null) ? e.handler : null;
                }
                set {
                    ListEntry e = Find(key);
                    // The setter replaces the whole delegate rather than combining.
                    if (e != null)
                        e.handler = value;
                    else
                        head = new ListEntry(key, value, head);
                }
            }

            private sealed class ListEntry {
                internal ListEntry next;
                internal String key;
                internal Delegate handler;

                public ListEntry(String key, Delegate handler, ListEntry next) {
                    this.next = next;
                    this.key = key;
                    this.handler = handler;
                }
            }

        }

        /// <summary>
        /// Snapshot-version enumerator. It starts before the first element and fails on any use
        /// after the collection's version changes.
        /// </summary>
        [Serializable]
        private sealed class Enumerator : ISimulationEnumerator, IEnumerator
            {
            private readonly SimulationCollection _collection;
            private readonly int _version;
            private          int _index;

            internal Enumerator (SimulationCollection collection)
                {
                _collection = collection;
                _version    = collection._version;
                _index      = -1;
                }

            public ISimulation Current
                { 
                get { 
                    // The index is checked before the version, so reading Current before MoveNext
                    // reports the position error even if the list also changed.
                    _collection.CheckEnumIndex(_index); 
                    _collection.CheckEnumVersion(_version);
                    // Reads through the indexer, so the element is bounds-checked again.
                    return _collection[_index]; 
                    }
                }

            /// <summary>
            /// The non-generic Current shares the same checks.
            /// </summary>
            object IEnumerator.Current
                { get { return Current; } }

            public bool MoveNext ()
                {
                _collection.CheckEnumVersion(_version);
                // Advances even past the end. Once MoveNext has returned false, Current throws
                // because the index is no longer below Count.
                return ++_index < _collection.Count;
                }

            public void Reset ()
                { 
                // Reset also fails once the list has changed, so an invalidated enumerator cannot
                // be reused.
                _collection.CheckEnumVersion(_version);
                _index = -1; 
                }
            }

        /// <summary>
        /// View over another collection: reads forward to it, and the overridden mutating members
        /// throw NotSupportedException. Because it shares the wrapped storage, changes made through
        /// the original remain visible.
        /// </summary>
        [Serializable]
        private sealed class ReadOnlyList : SimulationCollection
            {
            private SimulationCollection _collection;

            internal ReadOnlyList (SimulationCollection collection)
                : base(Tag.Default) 
                { _collection = collection; }

            /// <summary>
            /// Exposes the wrapped array so that AddRange on another collection can copy from this
            /// view.
            /// </summary>
            protected override ISimulation[] InnerArray
                { get { return _collection.InnerArray; } }

            public override int Capacity {
                get { return _collection.Capacity; }
                set { throw new NotSupportedException("Read-only collections cannot be modified."); }
                }

            public override int Count
                { get { return _collection.Count; } }

            public override bool IsFixedSize
                { get { return true; } }

            public override bool IsReadOnly
                { get { return true; } }

            public override bool IsSynchronized
                { get { return _collection.IsSynchronized; } }

            public override bool IsUnique
                { get { return _collection.IsUnique; } }

            public override ISimulation this[int index] {
                get { return _collection[index]; }
                set { throw new NotSupportedException("Read-only collections cannot be modified."); }
                }

            public override object SyncRoot
                { get { return _collection.SyncRoot; } }

            public override int Add (ISimulation value)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void AddRange (SimulationCollection collection)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void AddRange (ISimulation[] array)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override int BinarySearch (ISimulation value)
                { return _collection.BinarySearch(value); }

            public override void Clear ()
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            /// <summary>
            /// The clone wraps a shallow copy of the wrapped collection, so it does not reflect
            /// later changes to the original.
            /// </summary>
            public override object Clone ()
                { return new ReadOnlyList((SimulationCollection) _collection.Clone()); }

            public override void CopyTo (ISimulation[] array)
                { _collection.CopyTo(array); }

            public override void CopyTo (ISimulation[] array, int arrayIndex)
                { _collection.CopyTo(array, arrayIndex); }

            /// <summary>
            /// Returns the wrapped collection's enumerator, whose version checks follow the wrapped
            /// list.
            /// </summary>
            public override ISimulationEnumerator GetEnumerator ()
                { return _collection.GetEnumerator(); }

            public override int IndexOf (ISimulation value)
                { return _collection.IndexOf(value); }

            public override void Insert (int index, ISimulation value)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void Remove (ISimulation value)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void RemoveAt (int index)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void RemoveRange (int index, int count)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void Reverse ()
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void Reverse (int index, int count)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void Sort ()
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void Sort (IComparer comparer)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override void Sort (int index, int count, IComparer comparer)
                { throw new NotSupportedException("Read-only collections cannot be modified."); }

            public override ISimulation[] ToArray ()
                { return _collection.ToArray(); }

            public override void TrimToSize ()
                { throw new NotSupportedException("Read-only collections cannot be modified."); }
            }

        /// <summary>
        /// Wrapper that takes a lock on the wrapped collection's SyncRoot around each forwarded
        /// member that reads or changes the list.
        /// </summary>
        [Serializable]
        private sealed class SyncList : SimulationCollection
            {
            private SimulationCollection _collection;
            private object               _root;

            internal SyncList (SimulationCollection collection)
                : base(Tag.Default)
                { 
                // The root is captured once at construction; code that locks SyncRoot on either
                // object takes the same lock.
                _root       = collection.SyncRoot;
                _collection = collection; 
                }

            protected override ISimulation[] InnerArray {
                get { lock(_root) return _collection.InnerArray; }
                }

            public override int Capacity {
                get { lock(_root) return _collection.Capacity; }
                set { lock(_root) _collection.Capacity = value; }
                }

            public override int Count
                { get { lock(_root) return _collection.Count; } }

            /// <summary>
            /// These flag properties are read without taking the lock.
            /// </summary>
            public override bool IsFixedSize
                { get { return _collection.IsFixedSize; } }

            public override bool IsReadOnly
                { get { return _collection.IsReadOnly; } }

            public override bool IsSynchronized
                { get { return true; } }

            public override bool IsUnique
                { get { return _collection.IsUnique; } }

            public override ISimulation this[int index] {
                get { lock(_root) return _collection[index]; }
                set { lock(_root) _collection[index] = value; }
                }

            public override object SyncRoot
                { get { return _root; } }

            public override int Add (ISimulation value)
                { lock(_root) return _collection.Add(value); }

            public override void AddRange (SimulationCollection collection)
                { lock(_root) _collection.AddRange(collection); }

            public override void AddRange (ISimulation[] array)
                { lock(_root) _collection.AddRange(array); }

            public override int BinarySearch (ISimulation value)
                { lock(_root) return _collection.BinarySearch(value); }

            public override void Clear ()
                { lock(_root) _collection.Clear(); }

            /// <summary>
            /// The clone wraps a shallow copy, so its lock root is that new copy rather than the
            /// original's root.
            /// </summary>
            public override object Clone ()
                { lock(_root) return new SyncList((SimulationCollection) _collection.Clone()); }

            public override void CopyTo (ISimulation[] array)
                { lock(_root) _collection.CopyTo(array); }

            public override void CopyTo (ISimulation[] array, int arrayIndex)
                { lock(_root) _collection.CopyTo(array, arrayIndex); }
                
            /// <summary>
            /// Only creating the enumerator is locked; iterating runs outside the lock. Holding
            /// SyncRoot across the whole loop is what keeps other threads from changing the list
            /// mid-enumeration.
            /// </summary>
            public override ISimulationEnumerator GetEnumerator ()
                { lock(_root) return _collection.GetEnumerator(); }

            public override int IndexOf (ISimulation value)
                { lock(_root) return _collection.IndexOf(value); }

            public override void Insert (int index, ISimulation value)
                { lock(_root) _collection.Insert(index, value); }

            public override void Remove (ISimulation value)
                { lock(_root) _collection.Remove(value); }

            public override void RemoveAt (int index)
                { lock(_root) _collection.RemoveAt(index); }

            public override void RemoveRange (int index, int count)
                { lock(_root) _collection.RemoveRange(index, count); }

            public override void Reverse ()
                { lock(_root) _collection.Reverse(); }

            public override void Reverse (int index, int count)
                { lock(_root) _collection.Reverse(index, count); }

            public override void Sort ()
                { lock(_root) _collection.Sort(); }

            public override void Sort (IComparer comparer)
                { lock(_root) _collection.Sort(comparer); }

            public override void Sort (int index, int count, IComparer comparer)
                { lock(_root) _collection.Sort(index, count, comparer); }

            public override ISimulation[] ToArray ()
                { lock(_root) return _collection.ToArray(); }

            public override void TrimToSize ()
                { lock(_root) _collection.TrimToSize(); }
            }

        /// <summary>
        /// Wrapper that forwards to another collection but refuses to add or store an element equal
        /// to one already present, testing with IndexOf, which uses Equals.
        /// </summary>
        [Serializable]
        private sealed class UniqueList : SimulationCollection
            {
            private SimulationCollection _collection;

            internal UniqueList (SimulationCollection collection)
                : base(Tag.Default)
                { _collection = collection; }

            protected override ISimulation[] InnerArray
                { get { return _collection.InnerArray; } }

            public override int Capacity {
                get { return _collection.Capacity; }
                set { _collection.Capacity = value; }
                }

            public override int Count
                { get { return _collection.Count; } }

            public override bool IsFixedSize
                { get { return _collection.IsFixedSize; } }

            public override bool IsReadOnly
                { get { return _collection.IsReadOnly; } }

            public override bool IsSynchronized
                { get { return _collection.IsSynchronized; } }

            public override bool IsUnique
                { get { return true; } }

            public override ISimulation this[int index] {
                get { return _collection[index]; }
                set {
                    CheckUnique(index, value);
                    _collection[index] = value;
                    }
                }

            public override object SyncRoot
                { get { return _collection.SyncRoot; } }

            public override int Add (ISimulation value)
                {
                CheckUnique(value);
                return _collection.Add(value);
                }

            public override void AddRange (SimulationCollection collection)
                {
                // Each incoming element is checked against the current contents before anything is
                // added.
                foreach (ISimulation obj in collection)
                    CheckUnique(obj);
                _collection.AddRange(collection);
                }

            public override void AddRange (ISimulation[] array)
                {
                foreach (ISimulation obj in array)
                    CheckUnique(obj);
                _collection.AddRange(array);
                }

            public override int BinarySearch (ISimulation value)
                { return _collection.BinarySearch(value); }

            public override void Clear ()
                { _collection.Clear(); }

            public override object Clone ()
                { return new UniqueList((SimulationCollection) _collection.Clone()); }

            public override void CopyTo (ISimulation[] array)
                { _collection.CopyTo(array); }

            public override void CopyTo (ISimulation[] array, int arrayIndex)
                { _collection.CopyTo(array, arrayIndex); }

            public override ISimulationEnumerator GetEnumerator ()
                { return _collection.GetEnumerator(); }

            public override int IndexOf (ISimulation value)
                { return _collection.IndexOf(value); }

            public override void Insert (int index, ISimulation value)
                {
                CheckUnique(value);
                _collection.Insert(index, value);
                }

            public override void Remove (ISimulation value)
                { _collection.Remove(value); }

            public override void RemoveAt (int index)
                { _collection.RemoveAt(index); }

            public override void RemoveRange (int index, int count)
                { _collection.RemoveRange(index, count); }

            public override void Reverse ()
                { _collection.Reverse(); }

            public override void Reverse (int index, int count)
                { _collection.Reverse(index, count); }

            public override void Sort()
                { _collection.Sort(); }

            public override void Sort (IComparer comparer)
                { _collection.Sort(comparer); }

            public override void Sort (int index, int count, IComparer comparer)
                { _collection.Sort(index, count, comparer); }

            public override ISimulation[] ToArray ()
                { return _collection.ToArray(); }

            public override void TrimToSize ()
                { _collection.TrimToSize(); }

            /// <summary>
            /// Used for adds and inserts: any existing equal element counts as a duplicate.
            /// </summary>
            private void CheckUnique (ISimulation value)
                {
                if (this.IndexOf(value) >= 0)
                    throw new NotSupportedException("Unique collections cannot contain duplicate elements.");
                }

            /// <summary>
            /// Used by the indexer setter, where an equal element at the slot being replaced is
            /// allowed. So list[2] = list[2] succeeds, while storing an element equal to list[0]
            /// into slot 2 throws.
            /// </summary>
            private void CheckUnique (int index, ISimulation value)
                {
                int i = this.IndexOf(value);
                if (i >= 0 && i != index)
                    throw new NotSupportedException("Unique collections cannot contain duplicate elements.");
                }
            }

        /// <summary>
        /// Per-property bridge. Its PropertyValueChanged method is what each element's
        /// PropertyDescriptor calls, and it forwards to the combined typed handlers with the owning
        /// collection as sender and the changed element in the event args.
        /// </summary>
        internal class PropertyValueChangedHelper
            {
            internal ITypedListEvents parent;
            internal string propertyName;
            internal TypedListValueChangedHandler handler;

            internal PropertyValueChangedHelper (ITypedListEvents parent, string propertyName)
                {
                this.parent       = parent;
                this.propertyName = propertyName;
                }

            /// <summary>
            /// Reads the handler field at call time, so handlers added or removed after an element
            /// was hooked take effect without rehooking.
            /// </summary>
            internal void PropertyValueChanged (object o, EventArgs e)
                {
                if (handler != null)
                    handler(parent, new TypedListChangedEventArgs(o, propertyName));
                }
            }

        /// <summary>
        /// Exists only to select the private constructor; that constructor does not read its value.
        /// </summary>
        private enum Tag
            {
            Default = 0
            }
        #endregion end specialized classes
    }
    #endregion end class SimulationCollection
}
