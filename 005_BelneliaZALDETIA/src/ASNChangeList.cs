using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	/// <summary>Represents a collection that supports a type-safe Quick List.</summary>
	/// <remarks>
	///  <para><B>Notes to Callers:</B></para>
	///  <para>This collection is not exception safe. If an exception occurs on an
	///  insertion or removal, the internal data or collection state is not guaranteed to
	///  remain stable. Do not reuse a collection instance if an exception occurs during an
	///  insertion or removal.</para>
	///  <para>This collection is not synchronized. To synchronize this collection, use the
	///  <see cref="ASNChangeList.Synchronized(ASNChangeList)">Synchronized</see> method to create a wrapper class
	///  or ReadOnly method to create a new read-only collection.
	///  A collection is thread-safe for multiple readers.
	///  That is, multiple threads can execute read operations concurrently as long as
	///  there are no writers. If one or more of the threads performs a write operation,
	///  all access must be synchronized. When an enumerator is being used, a collection
	///  must be locked for the duration of the use of the enumerator.</para>
	///  <para>The number of elements contained in this collection is returned by the
	///  <see cref="ASNChangeList.Count"/> property. Elements are inserted into the lists by using the
	///  <see cref="ASNChangeList.Insert"/> or <see cref="ASNChangeList.Add"/> methods.
	///  Elements are removed from the lists by using the
	///  <see cref="ASNChangeList.Remove"/> or <see cref="ASNChangeList.RemoveAt"/> methods.
	///  The lists can be emptied by calling the <see cref="ASNChangeList.Clear"/> method.</para>
	///  <para>Contents of the lists are stored in a simple array.
	///  The allocated size of the array (Capacity) is doubled (or set to the default capacity
	///  when it is zero) if new elements are added to the array and the Capacity is less than Count + 1.
	///  The <SEE CREF="ASNChangeList.TrimToSize">TrimToSize</SEE>
	///  method can be called to reduce the allocated capacity to Count.</para>
	///  <para><b>!!IMPORTANT!!</b>  This class is a SORTED LIST.  DO NOT DIRECTLY MODIFY ITEMS!  IF YOU DO THIS THE LIST WILL BREAK!</para>
	///  <para>When an element is retrieved from this collection, a reference to the element is
	///  returned. If the element is a reference type, modifications made to the element are
	///  reflected in this collection as long as the element is not removed and re-added.</para>
	/// </remarks>
	[Serializable]
	public class ASNChangeList: IList, ICloneable
	{
		enum Tag
		{
			Default
		}

		/// <summary>
		/// This is the size used by the parameterless constructor, by EnsureCapacity when the array
		/// is empty, and by the Capacity setter when it is given 0.
		/// </summary>
		private const int _defaultCapacity = 16;

		private ASNChangeItem[] _array;

		private int _count;

		private IComparer _comparer = Comparer.Default;

		/// <summary>
		/// The version is not serialized, so a deserialized list starts counting from 0 again.
		/// </summary>
		[NonSerialized]
		private int _version;

		/// <summary>
		/// This constructor leaves _array null. It exists only for the wrapper subclasses, which
		/// forward everything to the wrapped list and never use their own array.
		/// </summary>
		private ASNChangeList(Tag tag)
		{
		}

		/// <summary>Initializes a new instance of the ASNChangeList class that is empty and has the default initial capacity.</summary>
		public ASNChangeList()
		{
			_array = new ASNChangeItem[_defaultCapacity];
			_comparer = Comparer.Default;
		}

		/// <summary>Initializes a new instance of the ASNChangeList class that is empty and has the default initial
		/// capacity and uses the specified Comparer.</summary>
		/// <param name="comparer">The Comparer to be used for sorting objects in list.</param>
		public ASNChangeList(IComparer comparer): this()
		{
			// A null comparer is ignored, so the list falls back to Comparer.Default set by the
			// chained constructor.
			if (comparer != null)
			{
				_comparer = comparer;
			}
		}

		/// <summary>Initializes a new instance of the ASNChangeList class that is empty and has the specified
		/// initial capacity.</summary>
		/// <param name="capacity">The number of elements that the new list can initially store.</param>
		public ASNChangeList(int capacity)
		{
			if (capacity < 0)
			{
				throw new ArgumentOutOfRangeException("capacity", capacity, "Argument cannot be negative.");
			}
			_array = new ASNChangeItem[capacity];
			_comparer = Comparer.Default;
		}

		/// <summary>Initializes a new instance of the ASNChangeList class that is empty and has the specified
		/// initial capacity.  Also, the specified Comparer is used for the sorting objects in list.</summary>
		/// <param name="comparer">The Comparer to be used for sorting objects in list.</param>
		/// <param name="capacity">The number of elements that the new list can initially store.</param>
		public ASNChangeList(IComparer comparer, int capacity): this(capacity)
		{
			if (comparer != null)
			{
				_comparer = comparer;
			}
		}

		/// <summary>Initializes a new instance of the ASNChangeList class with the elements and Comparer of the specified collection.</summary>
		/// <param name="collection">The ASNChangeList whose elements are copied to the new list.</param>
		public ASNChangeList(ASNChangeList collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}
			// A null comparer on the source leaves the field's Comparer.Default initializer in
			// place.
			if (collection._comparer != null)
			{
				_comparer = collection._comparer;
			}
			// The array is sized to the source count, and the comparer is taken from the source
			// before merging so that the items are ordered the same way here.
			_array = new ASNChangeItem[collection.Count];
			Merge(collection);
		}

		/// <summary>Initializes a new instance of the ASNChangeList class with the elements of the specified array.</summary>
		/// <param name="array">The array whose elements are copied to the new list.</param>
		public ASNChangeList (ASNChangeItem[] array)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			_comparer = Comparer.Default;
			_array = new ASNChangeItem[array.Length];
			Merge(array);
		}

		/// <summary>Gets the internal arrayi.e the raw, unsorted, underlying array.</summary>
		/// <value>The ASNChangeItem array.</value>
		protected virtual ASNChangeItem[] InnerArray
		{
			get
			{
				return _array;
			}
		}

		/// <summary>Gets or sets the total number of elements the internal array can hold.</summary>
		/// <value>The capacity of the ASNChangeList.</value>
		/// <remarks>
		/// <para>Capacity is the number of elements that the ASNChangeList can hold. As elements are
		/// added to the ASNChangeList, the capacity is automatically increased as required
		/// through reallocation.</para>
		/// <para>If the capacity is increased, all previously obtained references to
		/// elements of the ASNChangeList are invalidated.</para>
		/// <para>The capacity can be decreased by assigning a new value to the Capacity
		/// property or by explicitly calling the TrimToSize method. If the capacity is decreased
		/// due to the Capacity property being set, all previously obtained references
		/// to elements of the ASNChangeList are invalidated. It is not recommended to use
		/// the TrimToSize method since it might be very time consuming if there are many elements.
		/// This method is only intended to be used when it is absolutely needed to free space such
		/// as at the end of very big phases. In small programs the overhead of doing this becomes
		/// a bigger issue.</para>
		/// </remarks>
		public virtual int Capacity
		{
			get
			{
				return _array.Length;
			}
			set
			{
				// Setting the same length is a no-op, which avoids reallocating when TrimToSize
				// finds the list already tight.
				if (value == _array.Length)
				{
					return;
				}
				if (value < Count)
				{
					throw new ArgumentOutOfRangeException("Capacity", value, "Value cannot be less than Count.");
				}
				// A request for 0 (only possible when Count is 0) allocates the default size
				// rather than an empty array. This means TrimToSize on an empty list leaves 16
				// slots.
				if (value == 0)
				{
					_array = new ASNChangeItem[_defaultCapacity];
					return;
				}
				ASNChangeItem[] newArray = new ASNChangeItem[value];
				// Only the first Count slots are copied, because slots past Count are always null.
				Array.Copy(_array, 0, newArray, 0, Count);
				_array = newArray;
			}
		}

		/// <summary>Gets the number of elements actually contained in the ASNChangeList.</summary>
		/// <value>The number of elements actually contained in the ASNChangeList.</value>
		public virtual int Count
		{
			get
			{
				return _count;
			}
		}

		/// <summary>Gets a value indicating whether the ASNChangeList has a fixed size.</summary>
		/// <remarks>ASNChangeList is never FixedSize therefore always returns false.</remarks>
		public virtual bool IsFixedSize
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether the ASNChangeList is read-only.</summary>
		/// <remarks>ASNChangeList is never ReadOnly therefore always returns false.</remarks>
		public virtual bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether access to the ASNChangeList is synchronized (thread-safe).</summary>
		/// <value>true if access to the ASNChangeList is synchronized (thread-safe); otherwise, false.</value>
		public virtual bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets a value indicating whether all objects in the ASNChangeList are unique.</summary>
		/// <value>true if access to the ASNChangeList is unique; otherwise, false.</value>
		public virtual bool IsUnique
		{
			get
			{
				return true;
			}
		}

		/// <summary>Gets or sets the ASNChangeItem at the specified index.</summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		public virtual ASNChangeItem this[int index]
		{
			get
			{
				ValidateIndex(index);
				return _array[index];
			}
			set
			{
				ValidateIndex(index);
				// The version is bumped before the position check, so a rejected assignment still
				// invalidates live enumerators.
				++_version;
				// The setter accepts a value only if it sorts to exactly the position being set.
				// Any other value would break the ordering that BinarySearch depends on, so it
				// throws instead.
				int i = BinarySearch(value);
				if (i != index)
				{
					throw new ArgumentException("Invalid index", "index");
				}
				_array[index] = value;
			}
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (ASNChangeItem)value;
			}
		}

		/// <summary>This gets the object used to synchronize/lock access to the collection.</summary>
		/// <returns>An object reference that can be used to synchronize access to the ASNChangeList.</returns>
		public virtual object SyncRoot
		{
			get
			{
				return this;
			}
		}

		/// <summary>Adds an object to the list.</summary>
		/// <param name="value">The ASNChangeItem to be added to the list.</param>
		/// <returns>The index in which the new element was placed.</returns>
		public virtual int Add(ASNChangeItem value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			int i = BinarySearch(value);
			if (i >= 0)
			{
				throw new ArgumentException("Argument already exists in collection.", "value");
			}
			// BinarySearch returned the complement of the insertion point, and this turns it back
			// into a position from 0 to Count.
			i = ~i;
			// The array is grown before any shifting, because the copy below writes one slot past
			// the current last element.
			if (Count == _array.Length)
			{
				EnsureCapacity(Count + 1);
			}
			// Every structural change bumps the version so that live enumerators fail on their
			// next step.
			++_version;
			if (i < Count)
			{
				// Elements from i onward are shifted up one slot so the new item lands in sorted
				// order. When i equals Count, the item is appended and nothing moves.
				Array.Copy(_array, i, _array, i + 1, Count - i);
			}
			_array[i] = value;
			++_count;
			return i;
		}

		int IList.Add(object value)
		{
			return Add((ASNChangeItem)value);
		}

		/// <summary>Searches the sorted list for an item.</summary>
		/// <param name="item">The ASNChangeItem to be found.</param>
		/// <returns>The index in which the element is located; if it's not found, the bitwise complement of the index where it would be inserted.</returns>
		public virtual int BinarySearch(ASNChangeItem item)
		{
			if (Count == 0)
			{
				// An empty list returns -1, which is ~0, meaning "insert at position 0".
				return -1;
			}
			int index, l = 0, u = Count - 1;
			// With the default comparer, the item's own CompareTo is called directly instead of
			// going through the comparer. Only a custom comparer is consulted through Compare.
			if (_comparer == Comparer.Default)
			{
				do
				{
					// Both bounds are at most Count - 1 and non-negative, so the midpoint stays
					// within the filled part of the array.
					index = (l + u) / 2;
					int c = item.CompareTo(_array[index]);
					if (c == 0)
					{
						return index;
					}
					else if (c < 0)
					{
						u = index - 1;
					}
					else
					{
						l = index + 1;
					}
				} while (l <= u);
			}
			else
			{
				do
				{
					index = (l + u) / 2;
					int c = _comparer.Compare(item, _array[index]);
					if (c == 0)
					{
						return index;
					}
					else if (c < 0)
					{
						u = index - 1;
					}
					else
					{
						l = index + 1;
					}
				} while (l <= u);
			}
			// When the search ends without a match, l is the first position whose element sorts
			// after item, so ~l encodes the insertion point as a negative number. For example, ~3
			// is -4, and a caller recovers 3 with ~ again.
			return ~l;
		}

		/// <summary>Removes all elements from the ASNChangeList.</summary>
		public virtual void Clear()
		{
			// An empty list returns early, so clearing it does not bump the version.
			if (Count == 0)
			{
				return;
			}
			++_version;
			// Only the filled slots are nulled, so the list stops holding references to removed
			// items.
			Array.Clear(_array, 0, Count);
			_count = 0;
		}

		/// <summary>Creates a shallow copy of the ASNChangeList.</summary>
		public virtual object Clone()
		{
			// The clone's array is sized to Count, so it starts with no spare room. A Count of 0
			// still yields an array of length 0 here.
			ASNChangeList clone = new ASNChangeList(Count);
			Array.Copy(_array, 0, clone._array, 0, Count);
			clone._count = Count;
			clone._comparer = _comparer;
			// The clone copies the version along with the elements and comparer.
			clone._version = _version;
			return clone;
		}

		/// <summary>Determines whether the item is in the ASNChangeList.</summary>
		/// <param name="item">The ASNChangeItem to locate in the ASNChangeList.</param>
		/// <returns>true if the item is found in the ASNChangeList; otherwise, false.</returns>
		public virtual bool Contains(ASNChangeItem item)
		{
			return IndexOf(item) >= 0;
		}

		bool IList.Contains(object value)
		{
			return Contains((ASNChangeItem)value);
		}

		/// <summary>Copies the entire ASNChangeList to a compatible one-dimensional ASNChangeItem array, starting at the beginning of the target array.</summary>
		/// <param name="array">The one-dimensional ASNChangeItem array that is the destination of the elements copied
		/// from ASNChangeList. The ASNChangeItem array must have zero-based indexing.</param>
		public virtual void CopyTo(ASNChangeItem[] array)
		{
			CheckTargetArray(array, 0);
			Array.Copy(_array, array, Count);
		}

		/// <summary>Copies the entire ASNChangeList to a compatible one-dimensional ASNChangeItem array, starting at the specified index of the target array.</summary>
		/// <param name="array">The one-dimensional ASNChangeItem array that is the destination of the elements copied
		/// from ASNChangeList. The ASNChangeItem array must have zero-based indexing.</param>
		/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
		public virtual void CopyTo(ASNChangeItem[] array, int arrayIndex)
		{
			CheckTargetArray(array, arrayIndex);
			Array.Copy(_array, 0, array, arrayIndex, Count);
		}

		void ICollection.CopyTo(Array array, int arrayIndex)
		{
			// The target is validated before the cast, so a null or multidimensional array raises
			// an argument exception rather than a cast failure.
			CheckTargetArray(array, arrayIndex);
			CopyTo((ASNChangeItem[])array, arrayIndex);
		}

		/// <summary>Returns the ASNChangeItem at the specified index.</summary>
		/// <param name="index">The zero-based index of the desired element in ASNChangeList.</param>
		/// <returns>The ASNChangeItem at the specified index.</returns>
		public virtual ASNChangeItem GetByIndex(int index)
		{
			ValidateIndex(index);
			return InnerArray[index];
		}

		/// <summary>Returns an enumerator for the entire ASNChangeList.</summary>
		/// <returns>An enumerator for the entire ASNChangeList.</returns>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>Searches the ASNChangeList for a the specified ASNChangeItem.</summary>
		/// <param name="value">The ASNChangeItem to locate.</param>
		/// <returns>The zero-based index of the search ASNChangeItem in the ASNChangeList, if found; otherwise, -1.</returns>
		public virtual int IndexOf(ASNChangeItem value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			// Lookup uses the list's ordering, so "found" means equal under the comparer, not the
			// same reference.
			int index = BinarySearch(value);
			if (index < 0)
			{
				return -1;
			}
			return index;
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((ASNChangeItem)value);
		}

		/// <summary>Inserts an element into the ASNChangeList at its sorted position.</summary>
		/// <remarks>
		/// The position is found with BinarySearch. If an equal element is already in the list,
		/// it is replaced by value; otherwise the elements from that position on are shifted one
		/// position higher and value is placed in the resulting gap.
		/// <p><b>!!IMPORTANT!!</b>  This class is a SORTED LIST.  YOU CANNOT SPECIFY AN INDEX WHEN INSERTING AN ITEM WHEN USING THIS METHOD!  THIS IS BECUASE THE LIST STILL SORTS THE ITEMS!</p>
		/// </remarks>
		/// <param name="value">The ASNChangeItem to insert.</param>
		/// <returns>The index where the value is inserted.</returns>
		public virtual int Insert(ASNChangeItem value)
		{
			// Unlike Add, an equal item here is not an error. It overwrites the existing entry in
			// place, which keeps each key once.
			int index = BinarySearch(value);
			if (index < 0)
			{
				index = ~index;
				if (Count == _array.Length)
				{
					EnsureCapacity(Count + 1);
				}
				++_version;
				if (index < Count)
				{
					Array.Copy(_array, index, _array, index + 1, Count - index);
				}
				_array[index] = value;
				++_count;
			}
			else
			{
				// Otherwise, I'm replacing an existing entry (like AllChangesList['AI0004'] = ...)
				_array[index] = value;
			}
			return index;
		}

		void IList.Insert(int index, object value)
		{
			// The requested index is ignored because the position always comes from the sort
			// order.
			index = index; // set to index so index is not a 'never used' variable warning.
			Insert((ASNChangeItem)value);
		}

		/// <summary>Adds the elements of a ASNChangeList to this
		/// ASNChangeList using a BinarySearch to determine whether the item is already
		/// in the list and if it is then the item is replaced.</summary>
		/// <param name="collection">The ASNChangeList whose elements are added to this ASNChangeList.</param>
		/// <exception cref="System.ArgumentNullException">collection is a null reference.</exception>
		/// <remarks>
		/// <p><b>!!IMPORTANT!!</b>  This class is a SORTED LIST.  THE ITEM WILL BE PLACED IN THE LIST IN THE PROPER SPOT BASED ON THE RESULT OF BINARYSEARCH.</p>
		/// </remarks>
		public virtual void Merge(ASNChangeList collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}
			int count = collection.Count;
			if (count == 0)
			{
				return;
			}
			// Capacity is reserved once for the worst case where every incoming item is new. This
			// is why the insert branch below never checks the array length.
			if (Count + count > _array.Length)
			{
				EnsureCapacity(Count + count);
			}
			++_version;
			// Items are placed one at a time through BinarySearch, so the source does not need to
			// share this list's ordering. Incoming equal items overwrite existing ones, so the
			// last equal item processed wins.
			for (int index = 0; index < count; index++)
			{
				ASNChangeItem value = collection[index];
				int i = BinarySearch(value);
				if (i >= 0)
				{
					// If the item is already in the list, replace it.
					// The item already in the list is the one that needs to be replaced.
					// This is the case with ASDiff's Current and Prev ASNChangeLists
					_array[i] = value;
				}
				else
				{
					// Otherwise, insert it.
					i = ~i;
					if (i < Count)
					{
						Array.Copy(_array, i, _array, i + 1, Count - i);
					}
					_array[i] = value;
					++_count;
				}
			}
		}

		/// <summary>Adds the elements of an array to this ASNChangeList.</summary>
		/// <param name="array">The array whose elements are added to this ASNChangeList.</param>
		/// <remarks>
		/// Items already in the list are replaced.
		/// <p><b>!!IMPORTANT!!</b>  This class is a SORTED LIST.  THE ITEM WILL BE PLACED IN THE LIST IN THE PROPER SPOT BASED ON THE RESULT OF BINARYSEARCH.</p>
		/// </remarks>
		public virtual void Merge(ASNChangeItem[] array)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			int count = array.Length;
			if (count == 0)
			{
				return;
			}
			// Capacity is reserved for every array element up front, even though duplicates are
			// only replaced and do not add to Count.
			if (Count + count > _array.Length)
			{
				EnsureCapacity(Count + count);
			}
			++_version;
			for (int index = 0; index < count; index++)
			{
				ASNChangeItem value = array[index];
				int i = BinarySearch(value);
				if (i >= 0)
				{
					// If the item is already in the list, replace it.
					// The item already in the list is the one that needs to be replaced.
					// This is the case with ASDiff's Current and Prev ASNChangeLists
					_array[i] = value;
				}
				else
				{
					// Otherwise, insert it.
					i = ~i;
					if (i < Count)
					{
						Array.Copy(_array, i, _array, i + 1, Count - i);
					}
					_array[i] = value;
					++_count;
				}
			}
		}

		/// <summary>Removes the first occurrence of a specific ASNChangeItem from the ASNChangeList.</summary>
		/// <param name="item">The ASNChangeItem to remove from the ASNChangeList.</param>
		public virtual void Remove(ASNChangeItem item)
		{
			// Items are unique, so removing the first occurrence removes the only one. A missing
			// item is silently ignored.
			int index = IndexOf(item);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		void IList.Remove(object key)
		{
			Remove((ASNChangeItem)key);
		}

		/// <summary>Removes the ASNChangeItem at the specified index of the ASNChangeList.</summary>
		/// <param name="index">The zero-based index of the ASNChangeItem to remove.</param>
		public virtual void RemoveAt(int index)
		{
			ValidateIndex(index);
			++_version;
			// The decrement happens inside the condition, so Count below is already the new count.
			// Removing index 2 from 5 items sets the count to 4 and copies 4 - 2 = 2 items from
			// positions 3 and 4 down to 2 and 3.
			if (index < (_count = _count - 1))
			{
				Array.Copy(_array, index + 1, _array, index, Count - index);
			}
			// After the shift, the old last slot at the new Count holds a stale duplicate
			// reference, so it is cleared to keep the unused tail of the array null.
			_array[Count] = null;
		}

		/// <summary>Creates a read-only wrapper for a ASNChangeList.</summary>
		/// <param name="collection">The ASNChangeList to wrap.</param>
		/// <returns>A read-only wrapper around collection.</returns>
		public static ASNChangeList ReadOnly(ASNChangeList collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}
			return new ReadOnlyList(collection);
		}

		/// <summary>Creates a thread-safe wrapper for a sorted ASNChangeList.</summary>
		/// <param name="collection">The ASNChangeList to wrap.</param>
		/// <returns>A thread-safe wrapper around collection.</returns>
		public static ASNChangeList Synchronized(ASNChangeList collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}
			return new SyncList(collection);
		}

		/// <summary>Copies the elements of this ASNChangeList to a new ASNChangeItem array.</summary>
		/// <returns>An array containing the elements of the ASNChangeList.</returns>
		public virtual ASNChangeItem[] ToArray()
		{
			ASNChangeItem[] array = new ASNChangeItem[Count];
			Array.Copy(_array, array, Count);
			return array;
		}

		/// <summary>Sets the capacity to the actual number of elements in the ASNChangeList.</summary>
		/// <remarks>
		/// This method can be used to minimize a ASNChangeList's memory overhead if no new elements will be added to the ASNChangeList.
		/// The cost of reallocating and copying a large ASNChangeList can be considerable, however, so the TrimToSize method
		/// should be used sparingly and only when, at the end of a ASNChangeList's lifetime, one is sure that no additional items
		/// will be added to the ASNChangeList.
		/// </remarks>
		public virtual void TrimToSize()
		{
			this.Capacity = Count;
		}

		private void CheckEnumIndex(int index)
		{
			if (index < 0 || index >= Count)
			{
				throw new InvalidOperationException("Enumerator is not on a collection element.");
			}
		}

		private void CheckEnumVersion(int version)
		{
			if (version != _version)
			{
				throw new InvalidOperationException("Enumerator invalidated by modification to collection.");
			}
		}

		private void CheckTargetArray(Array array, int arrayIndex)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			if (array.Rank > 1)
			{
				throw new ArgumentException("Argument cannot be multidimensional.", "array");
			}
			if (arrayIndex < 0)
			{
				throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");
			}
			// An arrayIndex equal to the array length is rejected even when there is nothing to
			// copy, so copying an empty list into an empty array throws.
			if (arrayIndex >= array.Length)
			{
				throw new ArgumentException("Argument must be less than array length.", "arrayIndex");
			}
			// This check guarantees the room from arrayIndex to the end can hold every element.
			// For example, length 10 with arrayIndex 7 allows at most 3 elements.
			if (Count > array.Length - arrayIndex)
			{
				throw new ArgumentException("Argument section must be large enough for collection.", "array");
			}
		}

		private void EnsureCapacity(int minimum)
		{
			// Capacity doubles, or starts at 16 from an empty array. When one doubling is not
			// enough, the exact minimum is used instead. For example, 16 slots with a merge
			// needing 40 gives 40 rather than 32.
			int newCapacity = _array.Length == 0 ? _defaultCapacity : _array.Length * 2;
			if (newCapacity < minimum)
			{
				newCapacity = minimum;
			}
			this.Capacity = newCapacity;
		}

		private void ValidateIndex(int index)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");
			}
			if (index >= Count)
			{
				throw new ArgumentOutOfRangeException("index", index, "Argument must be less than Count.");
			}
		}

		[Serializable]
		private sealed class Enumerator: IEnumerator
		{
			private readonly ASNChangeList _collection;

			private readonly int _version;

			private int _index;

			internal Enumerator(ASNChangeList collection)
			{
				_collection = collection;
				_version = collection._version;
				_index = -1;
			}

			public ASNChangeItem Current
			{
				get
				{
					// The position is checked before the version, so reading Current before the
					// first MoveNext or after the last reports a bad position.
					_collection.CheckEnumIndex(_index);
					_collection.CheckEnumVersion(_version);
					return _collection[_index];
				}
			}

			object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}

			public bool MoveNext()
			{
				_collection.CheckEnumVersion(_version);
				// The index keeps advancing past the end. After this returns false, Current throws
				// until Reset is called.
				return ++_index < _collection.Count;
			}

			public void Reset()
			{
				_collection.CheckEnumVersion(_version);
				_index = -1;
			}
		}

		[Serializable]
		private sealed class ReadOnlyList: ASNChangeList
		{
			private ASNChangeList _collection;

			internal ReadOnlyList(ASNChangeList collection): base(Tag.Default)
			{
				_collection = collection;
			}

			protected override ASNChangeItem[] InnerArray
			{
				get
				{
					return _collection.InnerArray;
				}
			}

			public override int Capacity
			{
				get
				{
					return _collection.Capacity;
				}
				set
				{
					throw new NotSupportedException("Read-only collections cannot be modified.");
				}
			}

			public override int Count
			{
				get
				{
					return _collection.Count;
				}
			}

			public override bool IsFixedSize
			{
				get
				{
					return true;
				}
			}

			public override bool IsReadOnly
			{
				get
				{
					return true;
				}
			}

			public override bool IsSynchronized
			{
				get
				{
					return _collection.IsSynchronized;
				}
			}

			public override bool IsUnique
			{
				get
				{
					return _collection.IsUnique;
				}
			}

			public override ASNChangeItem this[int index]
			{
				get
				{
					return _collection[index];
				}
				set
				{
					throw new NotSupportedException("Read-only collections cannot be modified.");
				}
			}

			public override object SyncRoot
			{
				get
				{
					return _collection.SyncRoot;
				}
			}

			public override int Add(ASNChangeItem value)
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override void Merge(ASNChangeList collection)
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override void Merge(ASNChangeItem[] array)
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override int BinarySearch(ASNChangeItem value)
			{
				return _collection.BinarySearch(value);
			}

			public override void Clear()
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override object Clone()
			{
				// The clone wraps a copy of the wrapped list, so it stays read-only and does not
				// share state with the original.
				return new ReadOnlyList((ASNChangeList)_collection.Clone());
			}

			public override void CopyTo(ASNChangeItem[] array)
			{
				_collection.CopyTo(array);
			}

			public override void CopyTo(ASNChangeItem[] array, int arrayIndex)
			{
				_collection.CopyTo(array, arrayIndex);
			}

			public override int IndexOf(ASNChangeItem value)
			{
				return _collection.IndexOf(value);
			}

			public override int Insert(ASNChangeItem value)
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override void Remove(ASNChangeItem value)
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override void RemoveAt(int index)
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}

			public override ASNChangeItem[] ToArray()
			{
				return _collection.ToArray();
			}

			public override void TrimToSize()
			{
				throw new NotSupportedException("Read-only collections cannot be modified.");
			}
		}

		[Serializable]
		private sealed class SyncList: ASNChangeList
		{
			private ASNChangeList _collection;

			private object _root;

			internal SyncList(ASNChangeList collection): base(Tag.Default)
			{
				// The root is captured once at construction. Wrapping a SyncList reuses the
				// innermost root rather than nesting locks on different objects.
				_root = collection.SyncRoot;
				_collection = collection;
			}

			protected override ASNChangeItem[] InnerArray
			{
				get
				{
					lock(_root)
					{
						// The raw array reference is returned under the lock, but later reads of
						// that array are not covered by it.
						return _collection.InnerArray;
					}
				}
			}

			public override int Capacity
			{
				get
				{
					lock(_root)
					{
						return _collection.Capacity;
					}
				}
				set
				{
					lock(_root)
					{
						_collection.Capacity = value;
					}
				}
			}

			public override int Count
			{
				get
				{
					lock(_root)
					{
						return _collection.Count;
					}
				}
			}

			public override bool IsFixedSize
			{
				get
				{
					// These flags are fixed values in the wrapped types, so they are read without
					// taking the lock.
					return _collection.IsFixedSize;
				}
			}

			public override bool IsReadOnly
			{
				get
				{
					return _collection.IsReadOnly;
				}
			}

			public override bool IsSynchronized
			{
				get
				{
					return true;
				}
			}

			public override bool IsUnique
			{
				get
				{
					return _collection.IsUnique;
				}
			}

			public override ASNChangeItem this[int index]
			{
				get
				{
					lock(_root)
					{
						return _collection[index];
					}
				}
				set
				{
					lock(_root)
					{
						_collection[index] = value;
					}
				}
			}

			public override object SyncRoot
			{
				get
				{
					return _root;
				}
			}

			public override int Add(ASNChangeItem value)
			{
				lock(_root)
				{
					return _collection.Add(value);
				}
			}

			public override void Merge(ASNChangeList collection)
			{
				lock(_root)
				{
					_collection.Merge(collection);
				}
			}

			public override void Merge(ASNChangeItem[] array)
			{
				lock(_root)
				{
					_collection.Merge(array);
				}
			}

			public override int BinarySearch(ASNChangeItem value)
			{
				lock(_root)
				{
					return _collection.BinarySearch(value);
				}
			}

			public override void Clear()
			{
				lock(_root)
				{
					_collection.Clear();
				}
			}

			public override object Clone()
			{
				lock(_root)
				{
					// The copy is made under the lock, and the new wrapper locks on the clone's
					// own root, not on this one.
					return new SyncList((ASNChangeList)_collection.Clone());
				}
			}

			public override void CopyTo(ASNChangeItem[] array)
			{
				lock(_root)
				{
					_collection.CopyTo(array);
				}
			}

			public override void CopyTo(ASNChangeItem[] array, int arrayIndex)
			{
				lock(_root)
				{
					_collection.CopyTo(array, arrayIndex);
				}
			}

			public override int IndexOf(ASNChangeItem value)
			{
				lock(_root)
				{
					return _collection.IndexOf(value);
				}
			}

			public override int Insert(ASNChangeItem value)
			{
				lock(_root)
				{
					return _collection.Insert(value);
				}
			}

			public override void Remove(ASNChangeItem value)
			{
				lock(_root)
				{
					_collection.Remove(value);
				}
			}

			public override void RemoveAt(int index)
			{
				lock(_root)
				{
					_collection.RemoveAt(index);
				}
			}

			public override ASNChangeItem[] ToArray()
			{
				lock(_root)
				{
					return _collection.ToArray();
				}
			}

			public override void TrimToSize()
			{
				lock(_root)
				{
					_collection.TrimToSize();
				}
			}
		}
	}
}
