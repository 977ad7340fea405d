/*
 * Keeps an ordered, growable array of IVariable items for data binding, with _count marking the
 * live entries. Add, Insert, the indexer, removals, sorts and reverses bump _version, which the
 * nested enumerator checks to detect modification. Changes run in a fixed order: validate, run the
 * pre-hook, change the array, run the post-hook, then raise ListChanged. The post-hooks set or
 * clear each component's Site, subscribe or unsubscribe item Changed events while ListChanged has
 * listeners, and merge item properties and columns for GetItemProperties and GetItemColumns.
 * Static factories return read-only, locking or duplicate-rejecting views that forward to an
 * existing collection, and the collection acts as its items' ISite and IComponentChangeService.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL
{
	[Serializable]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class VariableCollection : IList, IBindingList, ITypedList, ICloneable, ISerializable, IDeserializationCallback, ITypedListColumnProvider, ISite, IComponentChangeService
	{
		#region Nested Types

		/// <summary>
		/// Only selects the private constructor used by the wrapper classes, which leaves _array
		/// unallocated; the wrappers instead override InnerArray, Count and the list operations to
		/// reach the collection they wrap.
		/// </summary>
		private enum Tag
		{
			Default = 0
		}

		/// <summary>
		/// Walks the collection by index, starting at -1 so the first MoveNext lands on 0. It
		/// captures _version at creation and compares it on MoveNext, Reset and Current, so each of
		/// them throws InvalidOperationException once the collection has been structurally changed.
		/// </summary>
		[Serializable]
		private sealed class Enumerator : IEnumerator
		{
			private readonly VariableCollection _collection;
			private readonly int                _version;
			      int                           _index;

			internal Enumerator(VariableCollection collection)
			{
				_collection = collection;
				_version    = collection._version;
				_index      = -1;
			}

			/// <summary>
			/// Checks position before version, so reading Current before the first MoveNext or
			/// after the last one reports the position error even if the collection was also
			/// modified.
			/// </summary>
			public IVariable Current
			{
				get
				{
					_collection.CheckEnumIndex(_index);
					_collection.CheckEnumVersion(_version);

					return _collection[_index];
				}
			}
			object IEnumerator.Current  { get { return Current; } }

			/// <summary>
			/// Increments before comparing, so on a collection of 2 the calls return true, true,
			/// false and leave _index at 2, where Current then throws.
			/// </summary>
			public bool MoveNext()
			{
				_collection.CheckEnumVersion(_version);
				return ++_index < _collection.Count;
			}
			public void Reset()
			{
				_collection.CheckEnumVersion(_version);
				_index = -1;
			}
		}

		/// <summary>
		/// Forwards every read to the wrapped collection and throws NotSupportedException on each
		/// mutating call, so changes made through the original stay visible through this view.
		/// IsFixedSize and IsReadOnly report true whatever the wrapped collection says.
		/// </summary>
		[Serializable]
		private sealed class ReadOnlyList : VariableCollection
		{
			VariableCollection _collection;

			internal ReadOnlyList(VariableCollection collection) : base(Tag.Default) { _collection = collection; }

			protected override IVariable[] InnerArray { get { return _collection.InnerArray; } }
			public override int Capacity
			{
				get { return _collection.Capacity; }
				set { throw new NotSupportedException("Read-only collections cannot be modified."); }
			}
			public override int  Count           { get { return _collection.Count; } }
			public override bool IsFixedSize     { get { return true; } }
			public override bool IsReadOnly      { get { return true; } }
			public override bool IsSynchronized  { get { return _collection.IsSynchronized; } }
			public override bool IsUnique        { get { return _collection.IsUnique; } }
			public override IVariable this[int index]
			{
				get { return _collection[index]; }
				set { throw new NotSupportedException("Read-only collections cannot be modified."); }
			}
			public override object SyncRoot      { get { return _collection.SyncRoot; } }

			public override int Add(IVariable value)              { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void AddRange(VariableCollection collection)   { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void AddRange(IVariable[] array)      { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override int BinarySearch(IVariable value)     { return _collection.BinarySearch(value); }
			public override void Clear()                         { throw new NotSupportedException("Read-only collections cannot be modified."); }
			/// <summary>
			/// Clones the wrapped collection and wraps the copy again, so the clone is also
			/// read-only but no longer reflects changes to the original.
			/// </summary>
			public override object Clone()                      { return new ReadOnlyList((VariableCollection) _collection.Clone()); }
			public override void CopyTo(IVariable[] array)        { _collection.CopyTo(array); }
			public override void CopyTo(IVariable[] array, int arrayIndex) { _collection.CopyTo(array, arrayIndex); }
			public override int IndexOf(IVariable value)          { return _collection.IndexOf(value); }
			public override void Insert(int index, IVariable value){ throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void Remove(IVariable value)          { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void RemoveAt(int index)             { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void RemoveRange(int index, int count) { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void Reverse()                       { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void Reverse(int index, int count)    { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void Sort()                          { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void Sort(IComparer comparer)         { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override void Sort(int index, int count, IComparer comparer) { throw new NotSupportedException("Read-only collections cannot be modified."); }
			public override IVariable[] ToArray()                { return _collection.ToArray(); }
			public override void TrimToSize()                    { throw new NotSupportedException("Read-only collections cannot be modified."); }
		}

		/// <summary>
		/// Wraps each forwarded call in a lock on the wrapped collection's SyncRoot, so it
		/// serializes with any other code locking the same root. Only one call is guarded at a
		/// time; a sequence such as reading Count and then indexing needs the caller to hold
		/// SyncRoot across both.
		/// </summary>
		[Serializable]
		private sealed class SyncList : VariableCollection
		{
			VariableCollection _collection;
			object             _root;

			internal SyncList(VariableCollection collection) : base(Tag.Default)
			{
				// The root is captured once here; SyncRoot on this wrapper returns this same
				// object from then on.
				_root       = collection.SyncRoot;
				_collection = collection;
			}

			protected override IVariable[] InnerArray { get { lock (_root) { return _collection.InnerArray; } } }
			public override int Capacity
			{
				get { lock (_root) { return _collection.Capacity; } }
				set { lock (_root) { _collection.Capacity = value; } }
			}
			public override int Count           { get { lock (_root) { return _collection.Count; } } }
			public override bool IsFixedSize    { get { return _collection.IsFixedSize; } }
			public override bool IsReadOnly     { get { return _collection.IsReadOnly; } }
			public override bool IsSynchronized { get { return true; } }
			public override bool IsUnique       { get { return _collection.IsUnique; } }
			public override IVariable this[int index]
			{
				get { lock (_root) { return _collection[index]; } }
				set { lock (_root) { _collection[index] = value; } }
			}
			public override object SyncRoot     { get { return _root; } }

			public override int Add(IVariable value)             { lock (_root) { return _collection.Add(value); } }
			public override void AddRange(VariableCollection collection)  { lock (_root) { _collection.AddRange(collection); } }
			public override void AddRange(IVariable[] array)     { lock (_root) { _collection.AddRange(array); } }
			public override int BinarySearch(IVariable value)    { lock (_root) { return _collection.BinarySearch(value); } }
			public override void Clear()                       { lock (_root) { _collection.Clear(); } }
			/// <summary>
			/// The clone's lock root is the cloned collection's own SyncRoot, so the original and
			/// cloned synchronized views do not share a lock.
			/// </summary>
			public override object Clone()                     { lock (_root) { return new SyncList((VariableCollection) _collection.Clone()); } }
			public override void CopyTo(IVariable[] array)       { lock (_root) { _collection.CopyTo(array); } }
			public override void CopyTo(IVariable[] array, int arrayIndex) { lock (_root) { _collection.CopyTo(array, arrayIndex); } }
			public override int IndexOf(IVariable value)         { lock (_root) { return _collection.IndexOf(value); } }
			public override void Insert(int index, IVariable value){ lock (_root) { _collection.Insert(index, value); } }
			public override void Remove(IVariable value)         { lock (_root) { _collection.Remove(value); } }
			public override void RemoveAt(int index)             { lock (_root) { _collection.RemoveAt(index); } }
			public override void RemoveRange(int index, int count) { lock (_root) { _collection.RemoveRange(index, count); } }
			public override void Reverse()                       { lock (_root) { _collection.Reverse(); } }
			public override void Reverse(int index, int count)    { lock (_root) { _collection.Reverse(index, count); } }
			public override void Sort()                          { lock (_root) { _collection.Sort(); } }
			public override void Sort(IComparer comparer)         { lock (_root) { _collection.Sort(comparer); } }
			public override void Sort(int index, int count, IComparer comparer) { lock (_root) { _collection.Sort(index, count, comparer); } }
			public override IVariable[] ToArray()                { lock (_root) { return _collection.ToArray(); } }
			public override void TrimToSize()                    { lock (_root) { _collection.TrimToSize(); } }
		}

		/// <summary>
		/// Rejects any insertion or replacement whose value is already present, as judged by
		/// IndexOf equality on the wrapped collection; removals, sorting and reversing pass
		/// straight through.
		/// </summary>
		[Serializable]
		private sealed class UniqueList : VariableCollection
		{
			VariableCollection _collection;

		     internal UniqueList(VariableCollection collection) : base(Tag.Default) { _collection = collection; }

			 protected override IVariable[] InnerArray { get { return _collection.InnerArray; } }
			public override int Capacity
			{
				get { return _collection.Capacity; }
				set { _collection.Capacity = value; }
			}
			public override int Count           { get { return _collection.Count; } }
			public override bool IsFixedSize    { get { return _collection.IsFixedSize; } }
			public override bool IsReadOnly     { get { return _collection.IsReadOnly; } }
			public override bool IsSynchronized { get { return _collection.IsSynchronized; } }
			public override bool IsUnique       { get { return true; } }
			public override IVariable this[int index]
			{
				get { return _collection[index]; }
				set { CheckUnique(index, value); _collection[index] = value; }
			}
			public override object SyncRoot     { get { return _collection.SyncRoot; } }

			public override int Add(IVariable value)              { CheckUnique(value); return _collection.Add(value); }
			/// <summary>
			/// Every incoming item is checked against the stored items before anything is added, so
			/// an item already present makes the call throw while the wrapped collection is still
			/// unchanged.
			/// </summary>
			public override void AddRange(VariableCollection collection)   { foreach (IVariable item in collection) CheckUnique(item); _collection.AddRange(collection); }
			public override void AddRange(IVariable[] array)     { foreach (IVariable item in array) CheckUnique(item); _collection.AddRange(array); }
			public override int BinarySearch(IVariable value)     { return _collection.BinarySearch(value); }
			public override void Clear()                        { _collection.Clear(); }
			public override object Clone()                      { return new UniqueList((VariableCollection) _collection.Clone()); }
			public override void CopyTo(IVariable[] array)        { _collection.CopyTo(array); }
			public override void CopyTo(IVariable[] array, int arrayIndex) { _collection.CopyTo(array, arrayIndex); }
			public override int IndexOf(IVariable value)          { return _collection.IndexOf(value); }
			public override void Insert(int index, IVariable value) { CheckUnique(value); _collection.Insert(index, value); }
			public override void Remove(IVariable value)          { _collection.Remove(value); }
			public override void RemoveAt(int index)             { _collection.RemoveAt(index); }
			public override void RemoveRange(int index, int count) { _collection.RemoveRange(index, count); }
			public override void Reverse()                       { _collection.Reverse(); }
			public override void Reverse(int index, int count)    { _collection.Reverse(index, count); }
			public override void Sort()                          { _collection.Sort(); }
			public override void Sort(IComparer comparer)         { _collection.Sort(comparer); }
			public override void Sort(int index, int count, IComparer comparer) { _collection.Sort(index, count, comparer); }
			public override IVariable[] ToArray()                { return _collection.ToArray(); }
			public override void TrimToSize()                    { _collection.TrimToSize(); }

			private void CheckUnique(IVariable value)             { if (IndexOf(value) >= 0) throw new NotSupportedException("Unique collections cannot contain duplicate elements."); }
			/// <summary>
			/// Used by the indexer setter, so a value may be written back to its own slot. With [A,
			/// B], setting index 1 to B finds B at 1 and passes, while setting index 0 to B finds
			/// it at 1 and throws.
			/// </summary>
			private void CheckUnique(int index, IVariable value)
			{
				int i = IndexOf(value);
				if (i >= 0 && i != index) throw new NotSupportedException("Unique collections cannot contain duplicate elements.");
			}
		}

		#endregion Nested Types

		#region Fields

		/// <summary>
		/// Size used by the parameterless constructor, by EnsureCapacity when the array is empty,
		/// and by the Capacity setter when it is asked for zero.
		/// </summary>
		private const int _defaultCapacity = 16;

		/// <summary>
		/// Backing store; Clear, RemoveAt, RemoveRange and Assign null out the slots they vacate,
		/// so the array keeps no reference to removed items.
		/// </summary>
		[Persistable]
		private IVariable[] _array;

		/// <summary>
		/// Number of live entries at the front of _array; this, not _array.Length, bounds the
		/// searches, copies and sorts.
		/// </summary>
		[Persistable]
		private int _count;

		/// <summary>
		/// Merged property descriptors of the items, grown by AddProperties and never shrunk in
		/// this class; GetItemProperties returns a snapshot of it.
		/// </summary>
		[NonSerialized]
		private VarPropertyDescriptorCollection _properties = new VarPropertyDescriptorCollection();

		/// <summary>
		/// Holds IPropertyColumn objects gathered from items that implement IColumnProvider,
		/// deduplicated by FieldName and returned by GetItemColumns.
		/// </summary>
		[NonSerialized]
		private System.Collections.ArrayList _columns = new System.Collections.ArrayList();

		/// <summary>
		/// Returned as the site's Container to sited items; nothing in this class adds components
		/// to it.
		/// </summary>
		private System.ComponentModel.Container _container = new System.ComponentModel.Container();

		[NonSerialized]
		private int _version;

		#endregion

		#region Events
		/// <summary>
		/// Backing delegate for ListChanged; whether it is null is the switch every hook checks
		/// before subscribing items' Changed events or raising list events.
		/// </summary>
		private event ListChangedEventHandler _ListChanged;
		#endregion

		#region Constructors

		/// <summary>
		/// Allocates no array, leaving _array null; the wrapper classes reach their data through
		/// the members they override.
		/// </summary>
		private VariableCollection(Tag tag)
		{
		}

		/// <summary>
		/// PersistAssist restores the persisted fields, while the non-serialized fields get their
		/// values from their initializers, which C# also runs for this constructor. Items are
		/// re-sited and their properties re-collected later in OnDeserialization.
		/// </summary>
		private VariableCollection(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Deserialize(this, info, context);
		}

		public VariableCollection()
		{
			_array = new IVariable[_defaultCapacity];
		}

		/// <summary>
		/// A capacity of zero is allowed and creates an empty array; the first Add then grows it to
		/// 16 through EnsureCapacity.
		/// </summary>
		public VariableCollection(int capacity)
		{
			if (capacity < 0) throw new ArgumentOutOfRangeException("capacity", capacity, "Argument cannot be negative.");

			_array = new IVariable[capacity];
		}

		/// <summary>
		/// Sizes the new array to exactly the source count, so copying an empty collection yields a
		/// zero-length array. Items go through AddRange, so their properties and columns are
		/// collected like any added range.
		/// </summary>
		public VariableCollection(VariableCollection collection)
		{
			if (collection == null) throw new ArgumentNullException("collection");

			_array = new IVariable[collection.Count];
			AddRange(collection);
		}

		public VariableCollection(IVariable[] array)
		{
			if (array == null) throw new ArgumentNullException("array");

			_array = new IVariable[array.Length];
			AddRange(array);
		}

		#endregion Constructors

		#region Methods

		private void CheckEnumIndex(int index)
		{
			if (index < 0 || index >= Count) throw new InvalidOperationException("Enumerator is not on a collection element.");
		}

		private void CheckEnumVersion(int version)
		{
			if (version != _version) throw new InvalidOperationException("Enumerator invalidated by modification to collection.");
		}

		/// <summary>
		/// Checks a copy target before Array.Copy runs, so bad input raises argument exceptions.
		/// </summary>
		private void CheckTargetArray(Array array, int arrayIndex)
		{
			if (array == null) throw new ArgumentNullException("array");
			if (array.Rank > 1) throw new ArgumentException("Argument cannot be multidimensional.", "array");

			// An empty collection copied to index 0 is accepted even for a zero-length array,
			// which the index-versus-length check below would reject.
			if (arrayIndex == 0 && _count == 0) return;

			if (arrayIndex < 0) throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");
			if (arrayIndex >= array.Length) throw new ArgumentException("Argument must be less than array length.", "arrayIndex");
			// Requires room for all items from arrayIndex on. With 3 items and a 5-slot array,
			// arrayIndex 3 leaves 2 slots and throws, while arrayIndex 2 leaves exactly 3 and
			// passes.
			if (_count > array.Length - arrayIndex) throw new ArgumentException("Argument section must be large enough for collection.", "array");
		}

		/// <summary>
		/// Doubles the array but never goes below the requested minimum. For example, 16 slots and
		/// a request for 17 gives 32. With 16 slots holding 10 items, a range of 40 asks for 50,
		/// and since 32 is less than 50 the result is 50. An empty array jumps to 16.
		/// </summary>
		private void EnsureCapacity(int minimum)
		{
			int capacity = _array.Length == 0 ? _defaultCapacity : _array.Length * 2;
			if (capacity < minimum) capacity = minimum;
			Capacity = capacity;
		}

		private void ValidateIndex(int index)
		{
			if (index < 0) throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");
			if (index >= _count) throw new ArgumentOutOfRangeException("index", index, "Argument must be less than Count.");
		}

		/// <summary>
		/// Runs before the items are cleared, while _array still holds them. When ListChanged has
		/// listeners, each item is detached from this site and unsubscribed from Changed, matching
		/// the rule that items are subscribed only while listeners exist.
		/// </summary>
		protected virtual void OnClear()
		{
			if (_ListChanged != null)
			{
				for (var i = 0; i < _count; i++)
				{
					IVariable v = _array[i];
					if (v != null)
					{
                        if (v is IComponent)
                        {
                            (v as IComponent).Site = null;
                        }
						v.Changed -= new VariableChangedEventHandler(var_Changed);
					}
				}
			}
		}

		protected virtual void OnClearComplete()
		{
		}

		/// <summary>
		/// Empty hooks like this one let a subclass act before a change; in Add and Insert it runs
		/// after OnValidate and before _version is bumped.
		/// </summary>
		protected virtual void OnInsert(int index, IVariable value)
		{
		}

		/// <summary>
		/// Runs after the item is stored and counted. It merges the item's properties and columns
		/// and sets a component's Site to this collection, and it subscribes to Changed only while
		/// ListChanged has listeners. Add and Insert undo the insertion if this throws.
		/// </summary>
		protected virtual void OnInsertComplete(int index, IVariable value)
		{
			AddProperties(value);
            if (value is IComponent)
            {
                (value as IComponent).Site = this;
            }
			if (_ListChanged != null)
			{
                value.Changed += new VariableChangedEventHandler(var_Changed);
			}
		}

		protected virtual void OnInsertRange(int index, object value)
		{
		}

		/// <summary>
		/// Receives the inserted range, a VariableCollection or an IVariable[], before _count is
		/// raised, so Count still excludes the new items during this call. Properties and columns
		/// are always merged, but components are sited and subscribed only when ListChanged has
		/// listeners.
		/// </summary>
		protected virtual void OnInsertRangeComplete(int index, object value)
		{
			foreach (object o in (value as ICollection))
			{
				AddProperties(o);

				if (_ListChanged != null)
				{
					if (o is IVariable v)
					{
                        if (v is IComponent)
                        {
                            (v as IComponent).Site = this;
                        }
						v.Changed += new VariableChangedEventHandler(var_Changed);
					}
				}
			}
		}

		/// <summary>
		/// Runs before the array is shifted, while value is still stored. With listeners it clears
		/// a component's Site and unsubscribes from Changed; without listeners the item is left
		/// untouched.
		/// </summary>
		protected virtual void OnRemove(int index, IVariable value)
		{
			if (_ListChanged != null)
			{
                if (value is IComponent)
                {
                    (value as IComponent).Site = null;
                }
				value.Changed -= new VariableChangedEventHandler(var_Changed);
			}
		}

		protected virtual void OnRemoveComplete(int index, IVariable value)
		{
		}

		/// <summary>
		/// Runs before RemoveRange moves elements, because it reads the outgoing items directly
		/// from _array[index] to _array[index + count - 1].
		/// </summary>
		protected virtual void OnRemoveRange(int index, int count)
		{
			if (_ListChanged != null)
			{
                for (var i = index; i < (index + count); i++)
				{
					IVariable v = _array[i];
					if (v != null)
					{
                        if (v is IComponent)
                        {
                            (v as IComponent).Site = null;
                        }
						v.Changed -= new VariableChangedEventHandler(var_Changed);
					}
				}
			}
		}

		protected virtual void OnRemoveRangeComplete(int index, int count)
		{
		}

		protected virtual void OnSet(int index, IVariable oldValue, IVariable newValue)
		{
		}

		/// <summary>
		/// Moves the event subscription and the site from the replaced item to the new one, but
		/// only when ListChanged has listeners; either value may be null. The indexer calls this
		/// after ItemChanged has already been raised.
		/// </summary>
		protected virtual void OnSetComplete(int index, IVariable oldValue, IVariable newValue)
		{
			if (_ListChanged != null)
			{
			   if (oldValue != null)
				{
                    if (oldValue is IComponent)
                    {
                        (oldValue as IComponent).Site = null;
                    }
					oldValue.Changed -= new VariableChangedEventHandler(var_Changed);
				}
				if (newValue != null)
				{
                    if (newValue is IComponent)
                    {
                        (newValue as IComponent).Site = this;
                    }
					newValue.Changed += new VariableChangedEventHandler(var_Changed);
				}
			}
		}

		/// <summary>
		/// Called with the incoming value before Add, Insert and the indexer setter change
		/// anything, with each item of a range in AddRange, and with the outgoing value in
		/// RemoveAt. A subclass can throw here to veto the change.
		/// </summary>
		protected virtual void OnValidate(IVariable value)
		{
		}

		#endregion Methods

		#region Properties

		/// <summary>
		/// Lets AddRange copy another collection's storage directly; the wrappers override it to
		/// expose the array of the collection they wrap.
		/// </summary>
		protected virtual IVariable[] InnerArray { get { return _array; } }

		/// <summary>
		/// Setting the current length does nothing, and a value below Count throws. Zero allocates
		/// the 16-slot default instead of an empty array. Any other value copies the live items
		/// into a new array of exactly that size, so TrimToSize on an empty 32-slot collection
		/// leaves 16 slots.
		/// </summary>
		public virtual int Capacity
		{
			get
			{
				return _array.Length;
			}
			set
			{
				if (value == _array.Length)
				{
					return;
				}

				if (value < _count)
				{
					throw new ArgumentOutOfRangeException("Capacity", value, "Value cannot be less than Count.");
				}

				if (value == 0)
				{
					_array = new IVariable[_defaultCapacity];
				}
				else
				{
					IVariable[] destinationArray = new IVariable[value];

					Array.Copy(_array, destinationArray, _count);

					_array = destinationArray;
				}
			}
		}

		public virtual int  Count           { get { return _count; } }
		public virtual bool IsFixedSize     { get { return false; } }
		public virtual bool IsReadOnly      { get { return false; } }
		public virtual bool IsSynchronized  { get { return false; } }
		public virtual bool IsUnique        { get { return false; } }
		public IVariable this[Guid key]
		{
			get { return GetByKey(key); }
		}
		/// <summary>
		/// Both accessors reject indexes outside 0 to Count - 1, so the spare slots past Count
		/// cannot be reached through the indexer.
		/// </summary>
		public virtual IVariable this[int index]
		{
			get
			{
				ValidateIndex(index);

				return _array[index];
			}
			set
			{
				ValidateIndex(index);
				OnValidate(value);
				IVariable current = _array[index];
				OnSet(index, current, value);
				_version++;
				_array[index] = value;

				// ItemChanged is raised before OnSetComplete, so listeners see the new item in
				// place before it is subscribed to Changed.
				if(_ListChanged != null)
				{
					_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
				}
				OnSetComplete(index, current, value);
			}
		}
		/// <summary>
		/// Non-generic access casts, so a value that is not an IVariable fails with
		/// InvalidCastException.
		/// </summary>
		object IList.this[int index] { get { return this[index]; } set { this[index] = (IVariable) value; } }
		/// <summary>
		/// The collection itself is the lock object, and SyncList adopts it as its root.
		/// </summary>
		public virtual object SyncRoot      { get { return this; } }

		#endregion Properties

		#region IList Members

		/// <summary>
		/// Appends at index Count, growing the array first when it is full. The item is stored and
		/// counted before OnInsertComplete; if that hook throws, the count and slot are restored
		/// and the exception is rethrown. ItemAdded is raised only after the hook succeeds, so any
		/// PropertyDescriptorAdded from the hook comes first.
		/// </summary>
		public virtual int Add(IVariable value)
		{
			int index = _count;

			if (_count == _array.Length)
			{
				EnsureCapacity(_count + 1);
			}

			OnValidate(value);
			OnInsert(index, value);
			_version++;
			_array[_count] = value;
			_count++;

			try
			{
				OnInsertComplete(index, value);
			}
			catch (Exception)
			{
				_count--;
				_array[_count] = null;

				throw;
			}

			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
			}

			return index;
		}

		int IList.Add(object value)
		{
			return Add((IVariable) value);
		}

		/// <summary>
		/// Copies the source's storage in one Array.Copy from its InnerArray, so a wrapper passed
		/// in supplies the array it wraps. Every item is validated before anything is written.
		/// </summary>
		public virtual void AddRange(VariableCollection collection)
		{
			if (collection == null) throw new ArgumentNullException("collection");

			if (collection.Count == 0)
			{
				return;
			}

			if ((_count + collection.Count) > _array.Length)
			{
				EnsureCapacity(_count + collection.Count);
			}

			int index = _count;
			int first;
			int last;
			foreach (IVariable item in collection) OnValidate(item);
			OnInsertRange(index, collection);

			first = _count;
			last = _count + collection.Count;

			_version++;
			// The items are written past _count before the count changes, so a failure can be
			// undone just by clearing those slots.
			Array.Copy(collection.InnerArray, 0, _array, _count, collection.Count);

			// The count is raised only after the completion hook succeeds; on failure the copied
			// slots are cleared and Count is unchanged. On success one ItemAdded is raised per new
			// index, so adding 3 items to 5 raises events for 5, 6 and 7.
			try
			{
				OnInsertRangeComplete(index, collection);
				_count += collection.Count;
			}
			catch (Exception)
			{
				Array.Clear(_array, _count, collection.Count);

				throw;
			}

			if (_ListChanged != null)
			{
				for (int i = first; i < last; i++)
				{
					_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the VariableCollection overload, copying from the caller's
		/// array instead.
		/// </summary>
		public virtual void AddRange(IVariable[] array)
		{
			if (array == null) throw new ArgumentNullException("array");

			if (array.Length == 0)
			{
				return;
			}

			if ((_count + array.Length) > _array.Length)
			{
				EnsureCapacity(_count + array.Length);
			}

			int index = _count;
			int first;
			int last;
			foreach (IVariable item in array) OnValidate(item);
			OnInsertRange(index, array);

			first = _count;
			last = _count + array.Length;

			_version++;
			Array.Copy(array, 0, _array, _count, array.Length);

			try
			{
				OnInsertRangeComplete(index, array);
				_count += array.Length;
			}
			catch (Exception)
			{
				Array.Clear(_array, _count, array.Length);

				throw;
			}

			if (_ListChanged != null)
			{
				for (int i = first; i < last; i++)
				{
					_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
				}
			}
		}

		/// <summary>
		/// Makes the contents equal to array, element by element. Neither path runs the insert or
		/// remove hooks, so assigned items are not sited, subscribed or scanned for properties.
		/// </summary>
		public virtual void Assign(Array array)
		{
			int originalCount = array.Length;
			int knownCount    = _count;

			// Grows the array (doubling, or to at least originalCount) only when it is too
			// small.
			if (originalCount > _array.Length) EnsureCapacity(originalCount);

			if (_ListChanged == null)
			{
				//
				// If we do not need to fire the ListChanged event, then we can simply
				// copy the exact items in the one call. We also explicitly clear out
				// any old items left over in the array.
				//
				Array.Copy(array, 0, _array, 0, originalCount);

				int diff = knownCount - originalCount;
				if (diff > 0)
				{
					Array.Clear(_array, originalCount, diff);
				}
				_count = originalCount;
			}
			else
			{
				//
				// If there are listeners, we may need to generate multiple events to
				// reflect the changes. We walk the incoming array rather than performing
				// a plain copy. This allows us to do the diff and send more relevant
				// events to any interested bindings.
				//

				for (var k = 0; k < originalCount; k++)
				{
					// Each element is cast, so an element that is not an IVariable throws
					// InvalidCastException. IndexOf searches the current contents, whose first k
					// slots already match the input.
					IVariable item = (IVariable) array.GetValue(k);
					int       where = IndexOf(item);

					// Example with listeners: for current [A, B] and input [A, X, B], A is already
					// at 0. X is not found, so B shifts right, X lands at 1 and ItemAdded(1) is
					// raised. B is then found at 2 and nothing happens.
					if(where != k)
					{
						if (where < 0)
						{
							//
							// This is a new item that we need to add at this index.
							//

							if (_count == _array.Length)
							{
								EnsureCapacity(_count + 1);
							}

							if (k < _count)
							{
								//
								// We shift everything up by one and then insert the new item.
								//
								Array.Copy(_array, k, _array, k + 1, _count - k);
							}

							_array[k] = item;
							_count++;
							_version++;
							_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, k));
						}
						else
						{
							//
							// We have found a spot for this item further to the right in the
							// list. This means that we need to push everything "down" past
							// this entry by one without changing the count.
							//

							Array.Copy(_array, k, _array, k + 1, where - k);
							// The copy just above shifts slots k to where - 1 right by one,
							// overwriting the item's old slot at where. For [A, B, C] and input
							// [C, A, B], C moves from 2 to 0, giving [C, A, B] and a single
							// ItemMoved(0, 2).
							_array[k] = item;
							_version++;
							_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, k, where));
						}
					}
				}

				//
				// Remove the surplus entries from the end of the list, last one first.
				//

				knownCount = _count;
				// Example: current [A, B, C, D] assigned [B, A] ends the loop as [B, A, C, D];
				// this block then raises ItemDeleted for 3 and then 2, and clears both slots.
				if (knownCount > originalCount)
				{
					for (var k = knownCount - 1; k >= originalCount; k--)
					{
						_count--;
						_version++;
						_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, k));
					}

					Array.Clear(_array, originalCount, knownCount - originalCount);
				}
			}
		}

		/// <summary>
		/// Meaningful only when the live items are sorted by the default comparer. A miss returns
		/// the bitwise complement of the insertion point, as Array.BinarySearch does.
		/// </summary>
		public virtual int BinarySearch(IVariable value)
		{
			return Array.BinarySearch(_array, 0, _count, value);
		}

		/// <summary>
		/// OnClear runs even when the collection is already empty. On a non-empty collection, one
		/// Reset event stands in for per-item deletions, and OnClearComplete runs only in that
		/// case.
		/// </summary>
		public virtual void Clear()
		{

			OnClear();

			if (_count == 0)
			{
				return;
			}

			_version++;
			Array.Clear(_array, 0, _count);
			_count = 0;

			if(_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}

			OnClearComplete();
		}

		/// <summary>
		/// Produces a shallow copy. The clone holds the same item references, has capacity exactly
		/// Count, and gets its own copies of the descriptor and column lists. ListChanged
		/// subscribers are not carried over, and items keep whatever Site they already had.
		/// </summary>
		public virtual object Clone()
		{
			VariableCollection clone = new VariableCollection(_count);
			Array.Copy(_array, 0, clone._array, 0, _count);
			clone._properties = _properties.Clone() as VarPropertyDescriptorCollection;
			clone._columns    = _columns.Clone() as System.Collections.ArrayList;
			clone._count      = _count;
			clone._version    = _version;
			return clone;
		}

		public bool Contains(IVariable value)
		{
			return IndexOf(value) >= 0;
		}

		bool IList.Contains(object value)
		{
			return Contains((IVariable) value);
		}

		/// <summary>
		/// Matches by InstanceGuid rather than by item equality.
		/// </summary>
		public bool ContainsKey(Guid key)
		{
			return IndexOfKey(key) >= 0;
		}

		public virtual void CopyTo(IVariable[] array)
		{
			CheckTargetArray(array, 0);
			Array.Copy(_array, array, _count);
		}

		public virtual void CopyTo(IVariable[] array, int arrayIndex)
		{
			CheckTargetArray(array, arrayIndex);
			Array.Copy(_array, 0, array, arrayIndex, _count);
		}

		/// <summary>
		/// The target is cast to IVariable[], so an array that cannot be cast passes the argument
		/// checks and then fails with InvalidCastException.
		/// </summary>
		void ICollection.CopyTo(Array array, int arrayIndex)
		{
			CheckTargetArray(array, arrayIndex);
			CopyTo((IVariable[]) array, arrayIndex);
		}

		/// <summary>
		/// Returns null when no live item carries the key.
		/// </summary>
		public virtual IVariable GetByKey(Guid key)
		{
			int index = IndexOfKey(key);

			if (index >= 0) {
				return _array[index];
			}

			return null;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Scans the live slots in order, skipping null entries, and returns the first index whose
		/// InstanceGuid equals key, or -1.
		/// </summary>
		public virtual int IndexOfKey(Guid key)
		{
			for (var i = 0; i < _count; i++) {
				if (_array[i] != null) {
					if (_array[i].InstanceGuid == key)
						return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Generic Array.IndexOf over the live range, so matching follows the items' Equals, and a
		/// null value finds the first null slot.
		/// </summary>
		public virtual int IndexOf(IVariable value)
		{
			return Array.IndexOf<IVariable>(_array, value, 0, _count);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((IVariable) value);
		}

		/// <summary>
		/// Accepts index equal to Count, which appends. Items from index onward shift one slot
		/// right before the new item is written. For example, inserting X at 1 in [A, B, C] yields
		/// [A, X, B, C] and raises ItemAdded(1).
		/// </summary>
		public virtual void Insert(int index, IVariable value)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");
			}

			if (index > _count)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot exceed Count.");
			}

			if (_count == _array.Length)
			{
				EnsureCapacity(_count + 1);
			}

			OnValidate(value);
			OnInsert(index, value);
			_version++;

			if (index < _count)
			{
				Array.Copy(_array, index, _array, index + 1, _count - index);
			}

			_array[index] = value;
			_count++;

			try
			{
				OnInsertComplete(index, value);
			}
			catch (Exception)
			{
				// Decrements first: with [A, X, B, C] and index 1, the count returns to 3 and B
				// and C move back to slots 1 and 2 before the last slot is nulled.
				if (index < --_count)
				{
					Array.Copy(_array, index + 1, _array, index, _count - index);
				}

				_array[_count] = null;

				throw;
			}

			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
			}
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (IVariable) value);
		}

		public static VariableCollection ReadOnly(VariableCollection collection)
		{
			if (collection == null) throw new ArgumentNullException("collection");

			return new ReadOnlyList(collection);
		}

		public virtual void Remove(IVariable value)
		{
			int index = IndexOf(value);

			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		void IList.Remove(object value)
		{
			Remove((IVariable) value);
		}

		public virtual void RemoveAt(int index)
		{
			ValidateIndex(index);
			IVariable value = _array[index];
			// OnValidate sees the item being removed, so a subclass can block the removal by
			// throwing.
			OnValidate(value);
			OnRemove(index, value);
			_version++;

			// The pre-decrement makes _count the last old index. Removing index 1 of 4 items
			// copies slots 2 and 3 down to 1 and 2 and then nulls slot 3; removing the last item
			// skips the copy.
			if (index < --_count)
			{
				Array.Copy(_array, index + 1, _array, index, _count - index);
			}

			_array[_count] = null;
			OnRemoveComplete(index, value);
			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
			}
		}

		/// <summary>
		/// Checks that index + count stays within Count; a zero count returns without events. It
		/// raises one Reset instead of per-item ItemDeleted events and, unlike RemoveAt, calls no
		/// OnValidate.
		/// </summary>
		public virtual void RemoveRange(int index, int count)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");
			}

			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, "Argument cannot be negative.");
			}

			if ((index + count) > _count)
			{
				throw new ArgumentException("Arguments denote invalid range of elements.");
			}

			if (count == 0)
			{
				return;
			}

			OnRemoveRange(index, count);
			_version++;
			_count -= count;

			// Example: with 5 items, RemoveRange(1, 2) sets _count to 3, moves slots 3 and 4 down
			// to 1 and 2, and then clears slots 3 and 4.
			if (index < _count)
			{
				Array.Copy(_array, index + count, _array, index, _count - index);
			}

			Array.Clear(_array, _count, count);
			OnRemoveRangeComplete(index, count);
			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		/// <summary>
		/// Reverses the live items in place; with fewer than two items neither the array nor
		/// _version changes.
		/// </summary>
		public virtual void Reverse()
		{
			if (_count <= 1)
			{
				return;
			}

			_version++;
			Array.Reverse(_array, 0, _count);
			if (_ListChanged != null)
			{
				for (int j = _count - 1, i = 0; i < j; i++)
				{
					_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, i, j));
				}
			}
		}

		/// <summary>
		/// The range is checked before the no-op test, so an out-of-range call throws even when
		/// count is 0 or 1.
		/// </summary>
		public virtual void Reverse(int index, int count)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");
			}

			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, "Argument cannot be negative.");
			}

			if ((index + count) > _count)
			{
				throw new ArgumentException("Arguments denote invalid range of elements.");
			}

			if (count <= 1 || _count <= 1)
			{
				return;
			}

			_version++;
			Array.Reverse(_array, index, count);
			if (_ListChanged != null)
			{
				for (int j = index + count - 1, i = index; i < j; i++)
				{
					_ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, i, j));
				}
			}
		}

		/// <summary>
		/// Sorts with the default comparer, so the items are compared through IComparable, and
		/// Array.Sort throws InvalidOperationException if they cannot be. Bindings get a single
		/// Reset because positions can change arbitrarily.
		/// </summary>
		public virtual void Sort()
		{
			if (_count <= 1)
			{
				return;
			}

			_version++;
			Array.Sort(_array, 0, _count);

			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		public virtual void Sort(IComparer comparer)
		{
			if (_count <= 1)
			{
				return;
			}

			_version++;
			Array.Sort(_array, 0, _count, comparer);
			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		public virtual void Sort(int index, int count, IComparer comparer)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");
			}

			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, "Argument cannot be negative.");
			}

			if ((index + count) > _count)
			{
				throw new ArgumentException("Arguments denote invalid range of elements.");
			}

			if ((count <= 1) || (_count <= 1))
			{
				return;
			}

			_version++;
			Array.Sort(_array, index, count, comparer);

			if (_ListChanged != null)
			{
				_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		/// <summary>
		/// The returned wrapper locks the original's SyncRoot; calls made on the original directly
		/// do not take that lock.
		/// </summary>
		public static VariableCollection Synchronized(VariableCollection collection)
		{
			if (collection == null) throw new ArgumentNullException("collection");

			return new SyncList(collection);
		}

		/// <summary>
		/// Returns a new array of exactly Count items, so changes to it do not affect the
		/// collection.
		/// </summary>
		public virtual IVariable[] ToArray()
		{
			IVariable[] destinationArray = new IVariable[_count];

			Array.Copy(_array, destinationArray, _count);

			return destinationArray;
		}

		/// <summary>
		/// Shrinks capacity to Count, except that an empty collection is given 16 slots by the
		/// Capacity setter.
		/// </summary>
		public virtual void TrimToSize()
		{
			Capacity = _count;
		}

		/// <summary>
		/// Refuses to wrap a collection that already holds duplicates, so the wrapper starts out
		/// duplicate-free.
		/// </summary>
		public static VariableCollection Unique(VariableCollection collection)
		{
			if (collection == null) throw new ArgumentNullException("collection");

			// Walks from the end, comparing each item's first occurrence with its own index; index
			// 0 cannot have an earlier copy, so the loop stops at 1. For [A, B, A], A is found
			// first at 0, which is below 2, so this throws.
			for (int i = collection.Count - 1; i > 0; i--)
			{
				if (collection.IndexOf(collection[i]) < i) throw new ArgumentException("Argument cannot contain duplicate elements", "collection");
			}

			return new UniqueList(collection);
		}

		#endregion

		#region IBindingList Members

		/// <summary>
		/// Only change notification is supported. The sorting, searching and indexing members are
		/// empty or return fixed values, and AddNew returns null, in line with AllowNew being
		/// false.
		/// </summary>
		bool IBindingList.SupportsChangeNotification
		{
			get { return true; }
		}

		bool IBindingList.AllowEdit
		{
			get { return true; }
		}

		bool IBindingList.AllowNew
		{
			get { return false; }
		}

		object IBindingList.AddNew()
		{
			return null;
		}

		void IBindingList.AddIndex(PropertyDescriptor property)
		{
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get { return null; }
		}

		int IBindingList.Find(PropertyDescriptor property, object key)
		{
			return 0;
		}

		bool IBindingList.SupportsSorting
		{
			get { return false; }
		}

		bool IBindingList.IsSorted
		{
			get { return false; }
		}

		/// <summary>
		/// Items are subscribed to Changed only while at least one handler is attached: adding the
		/// first handler hooks every live item, and removing the last one unhooks them. The insert,
		/// set and remove hooks check _ListChanged to keep this in step as items come and go.
		/// </summary>
		public event ListChangedEventHandler ListChanged
		{
			add
			{
				if (_ListChanged == null)
				{
					//
					// We are about to fire our first change event. We want to hook into the
					// changed event for every item in the collection that supports it. We
					// try not to incur the expense of this additional work if nobody is
					// listening.
					//
					for (int i = 0; i < _count; i++)
					{
						IVariable v = _array[i];
						if (v != null)
						{
							v.Changed += new VariableChangedEventHandler(var_Changed);
						}
					}
				}
				_ListChanged += value;
			}
			remove
			{
				_ListChanged -= value;
				if (_ListChanged == null)
				{
					//
					// There are no more listeners to our list change notifications. We simply
					// remove our item listener delegate instead of leaving it permanently
					// hooked up.
					//
					for (int i = 0; i < _count; i++)
					{
						IVariable v = _array[i];
						if (v != null)
						{
							v.Changed -= new VariableChangedEventHandler(var_Changed);
						}
					}
				}
			}
		}

		bool IBindingList.AllowRemove
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.SupportsSearching
		{
			get { return false; }
		}

		ListSortDirection IBindingList.SortDirection
		{
			get { return ListSortDirection.Ascending; }
		}

		void IBindingList.RemoveSort()
		{
		}

		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{
		}

		#endregion

		#region ITypedList Members

		/// <summary>
		/// Merges value's property descriptors into _properties, skipping any descriptor equal to
		/// an existing entry or sharing its name under a case-sensitive, culture-aware comparison.
		/// Columns from an IColumnProvider are merged the same way by FieldName. One
		/// PropertyDescriptorAdded is raised if any descriptor was new; new columns raise nothing.
		/// </summary>
		private void AddProperties(object value)
		{
			bool binding_changed = false;

			PropertyDescriptorCollection descriptors = TypeDescriptor.GetProperties(value);

			foreach (PropertyDescriptor pd in descriptors)
			{
				bool isExisting = (-1 != this._properties.IndexOf(pd)) ;

				if (! isExisting)
				{
					foreach(PropertyDescriptor item in _properties)
					{
						if (String.Compare(pd.Name, item.Name) == 0)
						{
							isExisting = true;

							break;
						}
					}
				}

				if (! isExisting)
				{
					this._properties.Add(pd);
					binding_changed = true;
				}
			}

			IColumnProvider p = value as IColumnProvider;

			if (p != null)
			{
				IPropertyColumn[] columns = p.GetColumns();

				foreach (IPropertyColumn column in columns)
				{
					bool isExisting = (-1 != _columns.IndexOf(column));

					if (! isExisting)
					{
						foreach(var item in _columns)
						{
							if (String.Compare(column.FieldName, (item as IPropertyColumn).FieldName) == 0)
							{
								isExisting = true;

								break;
							}
						}
					}

					if (! isExisting)
					{
						_columns.Add(column);
					}
				}
			}

			if (binding_changed && _ListChanged != null)
			{
				_ListChanged(this,
								   new ListChangedEventArgs(ListChangedType.PropertyDescriptorAdded,
															0,
															0));
			}
		}
		/// <summary>
		/// Describes only the top-level list: null accessors return a snapshot of all merged
		/// descriptors, and any accessor chain yields null.
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			if (listAccessors == null)
			{
				return new PropertyDescriptorCollection(this._properties.ToArray());
			}

			return null;
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return null;
		}

		#endregion

		#region ISerializable Members
		/// <summary>
		/// Hands serialization to PersistAssist, which the deserialization constructor also uses to
		/// read the data back.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Serialize(this, info, context);
		}

		#endregion

		#region IDeserializationCallback Members
		/// <summary>
		/// Runs once the object graph is restored. It re-sites each live component to this
		/// collection and rebuilds the descriptor and column lists from the items; no Changed
		/// subscriptions are made here.
		/// </summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			for (var i = 0; i < this._count; i++)
			{
				IVariable v = _array[i];
                if (v is IComponent)
                {
                    (v as IComponent).Site = this;
                }
                AddProperties(v);
			}
		}

		#endregion

		#region ITypedListProvider Members

		/// <summary>
		/// Returns a typed copy of the merged columns, so later merges do not alter it.
		/// </summary>
		IPropertyColumn[] ITypedListColumnProvider.GetItemColumns()
		{
			return (IPropertyColumn[]) _columns.ToArray(typeof(IPropertyColumn));
		}

		#endregion

		#region VariableChanged

		/// <summary>
		/// Turns an item's Changed event into an ItemChanged list event that carries the changed
		/// attribute. The index is found from the sender's InstanceGuid, so it is the first item
		/// with that key, or -1 if none is stored.
		/// </summary>
		private void var_Changed(object sender, VariableChangeEventArgs e)
		{
			if (null != _ListChanged)
			{
				int index = this.IndexOfKey((sender as IVariable).InstanceGuid);
				_ListChanged(this, new VariableCollectionChangedEventArgs(e.Attribute, ListChangedType.ItemChanged, index));
			}
		}

		#endregion
		#region IComponentChangeService Members

		/// <summary>
		/// Site members: the collection sites its items but stands for no component itself, has no
		/// name and does not report design mode.
		/// </summary>
		public IComponent Component
		{
			get { return null; }
		}

		public IContainer Container
		{
			get { return _container; }
		}

		public bool DesignMode
		{
			get { return false; }
		}

		public string Name
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// A sited item that asks its site for IComponentChangeService receives this collection, so
		/// its change notifications reach the handlers registered here; any other service type
		/// yields null.
		/// </summary>
		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(IComponentChangeService))
			{
				return this;
			}

			return null;
		}

		/// <summary>
		/// Subscriber lists for the IComponentChangeService events; only ComponentChanging and
		/// ComponentChanged are raised in this class.
		/// </summary>
		event ComponentEventHandler _ComponentRemoving;
		event ComponentEventHandler IComponentChangeService.ComponentRemoving
		{
			add { _ComponentRemoving += value; }
			remove { _ComponentRemoving -= value; }
		}

		/// <summary>
		/// Raises the event with this collection as sender; the changed component travels in the
		/// event arguments.
		/// </summary>
		void IComponentChangeService.OnComponentChanged(object component, MemberDescriptor member, object oldValue, object newValue)
		{
			if (_ComponentChanged != null)
			{
				_ComponentChanged(this, new ComponentChangedEventArgs(component, member, oldValue, newValue));
			}
		}

		void IComponentChangeService.OnComponentChanging(object component, MemberDescriptor member)
		{
			if (_ComponentChanging != null)
			{
				_ComponentChanging(this, new ComponentChangingEventArgs(component, member));
			}
		}

		event ComponentEventHandler _ComponentAdded;
		event ComponentEventHandler IComponentChangeService.ComponentAdded
		{
			add { _ComponentAdded += value; }
			remove { _ComponentAdded -= value; }
		}

		event ComponentRenameEventHandler _ComponentRename;
		event ComponentRenameEventHandler IComponentChangeService.ComponentRename
		{
			add { _ComponentRename += value; }
			remove { _ComponentRename -= value; }
		}

		event ComponentEventHandler _ComponentAdding;
		event ComponentEventHandler IComponentChangeService.ComponentAdding
		{
			add { _ComponentAdding += value; }
			remove { _ComponentAdding -= value; }
		}

		event ComponentEventHandler _ComponentRemoved;
		event ComponentEventHandler IComponentChangeService.ComponentRemoved
		{
			add { _ComponentRemoved += value; }
			remove { _ComponentRemoved -= value; }
		}

		event ComponentChangingEventHandler _ComponentChanging;
		event ComponentChangingEventHandler IComponentChangeService.ComponentChanging
		{
			add { _ComponentChanging += value; }
			remove { _ComponentChanging -= value; }
		}

		event ComponentChangedEventHandler _ComponentChanged;
		event ComponentChangedEventHandler IComponentChangeService.ComponentChanged
		{
			add { _ComponentChanged += value; }
			remove { _ComponentChanged -= value; }
		}

		#endregion
	}
}
