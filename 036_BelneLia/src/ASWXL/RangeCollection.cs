using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL
{
	#region RangeCollection class

	/// <summary>
	/// Represents a strongly typed collection of <see cref="Range"/> objects.
	/// </summary>
	[Serializable()]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class RangeCollection : IList, IBindingList, IDisposable, ICloneable, ISerializable
	{
		/// <summary>
		/// Used for the first growth from a zero-length array and when Capacity is set to 0.
		/// </summary>
		private const int _defaultCapacity = 16;
		/// <summary>
		/// Holds Capacity slots, of which the first _count are live. Every slot from _count onward
		/// is null.
		/// </summary>
		[Persistable] private Range[] _array;
		[Persistable] private Int32 _count;
		/// <summary>
		/// Incremented on every mutation so that enumerators can detect changes. Rollbacks never
		/// decrement it.
		/// </summary>
		[NonSerialized()] private Int32 _version;

		#region Construction

		/// <summary>
		/// The Tag parameter only gives this constructor a signature distinct from the public ones.
		/// It leaves _array null and _count zero. The wrappers that use it must route every read
		/// and write to the collection they wrap, not to this instance's own fields.
		/// </summary>
		private RangeCollection(Tag tag)
		{
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeCollection"/> class.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/>.</param>
		/// <param name="context">A <see cref="StreamingContext"/>.</param>
		protected RangeCollection(SerializationInfo info, StreamingContext context)
		{
			// Only the [Persistable] fields are restored. _version is not serialized, so a
			// deserialized collection starts counting from zero.
			PersistAssist.Deserialize(this, info, context);
		}

		/// <overloads>
		/// Initializes a new instance of the <see cref="RangeCollection"/> class.
		/// </overloads>
		/// <summary>
		/// Initializes a new instance of the <see cref="RangeCollection"/> class 
		/// that is empty and has the default initial capacity.
		/// </summary>
		public RangeCollection()
		{
			_array = new Range[_defaultCapacity];
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeCollection"/> class 
		/// that is empty and has the specified initial capacity.
		/// </summary>
		/// <param name="capacity">The number of <see cref="Range"/>
		///  objects that can be initially stored in the <see cref="RangeCollection"/>.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="capacity"/> is less than zero.</para>
		/// </exception>
		public RangeCollection(int capacity)
		{
			if (capacity < 0)
			{
				throw new ArgumentOutOfRangeException("capacity", capacity, Global.GetString("ArgNegative", Global.TgtResStr.exception, this));
			}
			// A capacity of 0 is allowed. The first Add then grows straight to 16 slots.
			_array = new Range[capacity];
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeCollection"/> class 
		/// containing elements copied from the specified <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="collection">The <see cref="RangeCollection"/>
		/// whose elements are copied to the new collection.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="collection"/> is a null reference.</para>
		/// </exception>
		public RangeCollection(RangeCollection collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}
			// Sized exactly to the source so AddRange copies without growing. An empty source
			// gives a zero-length array.
			_array = new Range[collection.Count];
			AddRange(collection);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeCollection"/> class 
		/// containing elements copied from the specified <see cref="Range"/> array.
		/// </summary>
		/// <param name="array">The <see cref="Range"/> array
		/// whose elements are copied to the new collection.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="array"/> is a null reference.</para>
		/// </exception>
		public RangeCollection(Range[] array)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			_array = new Range[array.Length];
			AddRange(array);
		}

		/// <summary>
		/// Finalizer.
		/// </summary>
		~RangeCollection()
		{
			// Runs on the finalizer thread. Dispose calls Clear, which disposes every item still
			// held, so items are disposed even when the owner never disposes the collection.
			Dispose();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets <see cref="Array"/> inner array.
		/// </summary>
		protected virtual Range[] InnerArray
		{
			get { return _array; }
		}

		#region ICollection properties

		/// <summary>
		/// Gets or sets the number of elements that the <see cref="RangeCollection"/>
		/// can contain.
		/// </summary>
		public virtual int Capacity
		{
			get { return _array.Length; }
			set
			{
				if (value == _array.Length)
				{
					return;
				}
				// Shrinking below Count would drop live items, so it is rejected with
				// ArgumentOutOfRangeException.
				if (value < _count)
				{
					throw new ArgumentOutOfRangeException("Capacity",
													  value, Global.GetString("ValueLessThanCount", Global.TgtResStr.exception, this));
				}

				// Zero is only reachable here when _count is 0. It yields a fresh 16-slot array
				// rather than a zero-length one. For example, TrimToSize on an empty collection
				// with capacity 16 leaves the capacity at 16.
				if (value == 0)
				{
					_array = new Range[_defaultCapacity];
					return;
				}

				Range[] temp = new Range[value];
				// Only the live slots are copied. The new tail stays null, which keeps the
				// null-tail rule.
				Array.Copy(_array, temp, _count);
				_array = temp;
			}
		}

		/// <summary>
		/// Gets the number of elements actually contained in the <see cref="RangeCollection"/>.
		/// </summary>
		public virtual int Count
		{
			get { return _count; }
		}

		/// <summary>
        /// Gets a value indicating whether the <see cref="RangeCollection"/> has a fixed size (always false).
		/// </summary>
        /// <returns><b>false</b> always.</returns>
		public virtual bool IsFixedSize
		{
			get { return false; }
		}


		/// <summary>
		/// Gets a value indicating whether the <see cref="RangeCollection"/> is read-only (always false).
		/// </summary>
		public virtual bool IsReadOnly
		{
			get { return false; }
		}

		/// <summary>
        /// Gets a value indicating whether the <see cref="RangeCollection"/> is thread-safe (always false).
		/// </summary>
        /// <returns><b>false</b> always.</returns>
		public virtual bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
        /// Gets a value indicating whether the <see cref="RangeCollection"/> contains unique 
		/// elements (always false).
		/// </summary>
        /// <returns><b>false</b> always.</returns>
		public virtual bool IsUnique
		{
			// Base instances report these flags as constants. The wrappers override them to
			// forward to or replace the wrapped values.
			get { return false; }
		}

		#endregion

		#region IList properties

		/// <summary>
		/// Gets or sets the <see cref="Range"/> at the specified index.
		/// </summary>
		/// <value>A <see cref="Range"/> value.</value>
		/// <param name="index">Index value.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>-or-</para>
		/// <para><paramref name="index"/> is equal to or greater then
		/// <see cref="RangeCollection.Count"/>.</para>
		/// </exception>
		public virtual Range this[int index]
		{
			get
			{
				ValidateIndex(index);
				return _array[index];
			}
			set
			{
				ValidateIndex(index);
				// The order is validate, OnSet, store, notify, then OnSetComplete. The replaced
				// item is handed to both hooks but is not disposed here, unlike in RemoveAt.
				OnValidate(value);
				Range temp = _array[index];
				OnSet(index, temp, value);
				_version++;
				_array[index] = value;

				if (ListChanged != null)
				{
					ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
				}

				OnSetComplete(index, temp, value);
			}
		}

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		object IList.this[int index]
		{
			get { return this[index]; }
			// A value that is not a Range throws InvalidCastException. Null passes the cast and is
			// stored.
			set { this[index] = (Range)value; }
		}

		#endregion

		#region IList.SyncRoot property

		/// <summary>
		/// Gets an object that can be used to synchronize access to the 
		/// <see cref="RangeCollection"/> (the root object).
		/// </summary>
		public virtual object SyncRoot
		{
			get { return this; }
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Adds a <see cref="Range"/> to the end of the 
		/// <see cref="RangeCollection"/>. 
		/// </summary>
		/// <param name="value">The <see cref="Range"/> to be
		/// added to the end of the <see cref="RangeCollection"/>.</param>
		/// <returns>The <see cref="RangeCollection"/> index at which the value has been added.</returns>
		/// <exception cref="InvalidOperationException">
		/// <para>The <see cref="RangeCollection"/> is read-only.</para>
		/// </exception>
		public virtual int Add(Range value)
		{
			int i = _count;
			// EnsureCapacity runs only when every slot is used.
			if (_count == _array.Length)
			{
				EnsureCapacity(_count + 1);
			}
			// Growth happens before validation. A value rejected by OnValidate or OnInsert can
			// still leave the capacity enlarged.
			OnValidate(value);
			OnInsert(i, value);
			_version++;
			_array[_count] = value;
			_count++;
			// If the completion hook throws, the count and slot are restored. _version stays
			// incremented, so enumerators opened before the call are still invalidated.
			try
			{
				OnInsertComplete(i, value);
			}
			catch (Exception)
			{
				_count--;
				_array[_count] = null;
				throw;
			}

			// Listeners are told only after the completion hook has succeeded. A rolled-back
			// insert is never announced.
			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
			}

			return i;
		}

		/// <summary>
		/// Adds an object to the end of the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to be added to the end of the <see cref="RangeCollection"/>. 
		/// The value can be null.</param>
		/// <returns>The <see cref="RangeCollection"/> index at which the value has been added.</returns>
		int IList.Add(object value)
		{
			return Add((Range)value);
		}

		/// <summary>
		/// Adds the elements of another <see cref="RangeCollection"/> to the end of the 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="collection">The <see cref="RangeCollection"/> whose elements should be
		/// added to the end of the <see cref="RangeCollection"/>. 
		/// The collection itself cannot be a null reference (<b>Nothing</b> in Visual Basic),
		/// but it can contain elements that are null reference.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="collection"/> is a null reference.</para>
		/// </exception>
		public virtual void AddRange(RangeCollection collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			// An empty source returns before any hook runs or _version changes, so open
			// enumerators stay valid.
			if (collection.Count == 0)
			{
				return;
			}
			if (_count + collection.Count > _array.Length)
			{
				EnsureCapacity(_count + collection.Count);
			}

			int i = _count;
			// Every incoming item is validated before any is copied. A validation failure leaves
			// the contents and _version untouched.
			foreach (Range temp in collection)
			{
				OnValidate(temp);
			}

			OnInsertRange(i, collection);

			// These bounds give one ItemAdded per new item. For example, adding 2 items to a list
			// of 3 raises ItemAdded for indexes 3 and 4.
			int endIndex = _count;
			int upperBound = _count + collection.Count;
			_version++;
			// The source is read through InnerArray. A read-only or unique wrapper passed as the
			// source yields the array of the collection it wraps.
			Array.Copy(collection.InnerArray, 0, _array, _count, collection.Count);

			try
			{
				OnInsertRangeComplete(i, collection);
				// _count only advances after OnInsertRangeComplete returns. The hook therefore
				// sees the new items already written into the array while Count still reports the
				// old size.
				_count += collection.Count;
			}
			catch (Exception)
			{
				Array.Clear(_array, _count, collection.Count);
				throw;
			}

			if (ListChanged != null)
			{
				for (int j = endIndex; j < upperBound; j++)
				{
					ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, j));
				}
			}
		}

		/// <summary>
		/// Adds the elements of a <see cref="Range"/> array to the end 
		/// of the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="array">The <see cref="Range"/> array whose elements
		/// should be added to the end of the <see cref="RangeCollection"/>. 
		/// The array cannot be a null reference (<b>Nothing</b> in Visual Basic), but it can contain
		/// elements that are null references.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="array"/> is a null reference.</para>
		/// </exception>
		public virtual void AddRange(Range[] array)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}

			if (array.Length == 0)
			{
				return;
			}
			if (_count + array.Length > _array.Length)
			{
				EnsureCapacity(_count + array.Length);
			}

			int i = _count;
			foreach (Range value in array)
			{
				OnValidate(value);
			}
			OnInsertRange(i, array);
			int endIndex = _count;
			int upperBound = _count + array.Length;
			_version++;
			Array.Copy(array, 0, _array, _count, array.Length);

			try
			{
				OnInsertRangeComplete(i, array);
				_count += array.Length;
			}
			catch (Exception)
			{
				Array.Clear(_array, _count, array.Length);
				throw;
			}

			if (ListChanged != null)
			{
				for (int j = endIndex; j < upperBound; j++)
				{
					ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, j));
				}
			}
		}

		/// <summary>
		/// Assigns an array to the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="array">The <see cref="Array"/> to be assigned to the
		/// <see cref="RangeCollection"/>.</param>
		public virtual void Assign(Array array)
		{
			int length = array.Length;
			int count = _count;
			EnsureCapacity(length);
			// Without listeners the contents are overwritten directly, with no hooks or
			// validation. Items dropped from the tail are not disposed on this path.
			if (ListChanged == null)
			{
				Array.Copy(array, 0, _array, 0, length);
				// Clears the leftover tail. For example, assigning 3 items over 5 nulls slots 3
				// and 4 and sets Count to 3.
				int diff = count - length;
				if (diff > 0)
				{
					Array.Clear(_array, length, diff);
				}
				_count = length;
			}
			else
			{
				// With a listener attached, each position is reconciled one at a time, so every
				// change raises its own ItemAdded or ItemMoved event.
				for (int i = 0; i < length; i++)
				{
					Range obj = (Range)array.GetValue(i) as Range;
					int j = IndexOf(obj);

					if (i != j)
					{
						if (j < 0)
						{
							if (_count == _array.Length)
							{
								EnsureCapacity(_count + 1);
							}
							if (i < _count)
							{
								Array.Copy(_array, i, _array, i + 1, (_count - i));
							}
							_array[i] = obj;
							_count++;
							_version++;

							ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, i));
						}
						else
						{
							Array.Copy(_array, i, _array, i + 1, (j - i));
							_array[i] = obj;
							_version++;

							ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, i, j));
						}
					}
				}
				count = _count;
				if (count > length)
				{
					// Surplus trailing items are disposed and reported from the end backwards, so
					// each deleted index is still in range when it is raised.
					for (int i = count - 1; i >= length; i--)
					{
						if ((object)_array[i] != null)
						{
							((IDisposable)(_array[i])).Dispose();
						}
						_count--;
						_version++;

						ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, i));
					}
					Array.Clear(_array, length, count - length);
				}
			}
		}

		/// <summary>
		/// Searches the <see cref="RangeCollection"/> for a specific element 
		/// using the <see cref="IComparable"/> interface
		/// implemented by each element of the <see cref="RangeCollection"/>
		/// and by the specified <see cref="Range"/> object. 
		/// </summary>
		/// <param name="value">The <see cref="Range"/> object to locate.
		/// The value can be a null reference.</param>
		/// <returns>
		/// The zero-based index of value in the sorted RangeCollection, if value is found; 
		/// otherwise, a negative number, which is the bitwise complement of the index 
		/// of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of RangeCollection.Count.
		/// </returns>
		public virtual int BinarySearch(Range value)
		{
			// The result is only meaningful when the live items are already sorted by the default
			// comparer for Range.
			return Array.BinarySearch(_array, 0, _count, value);
		}

		/// <summary>
		/// Removes all elements from the <see cref="RangeCollection"/>.
		/// </summary>
		public virtual void Clear()
		{
			// OnClear runs even when the collection is already empty. OnClearComplete and the
			// Reset notification only run when there was something to remove.
			OnClear();

			if (_count == 0)
			{
				return; // If count is 0, there is nothing to delete.
			}

			int count = _count;
			
			// The array is swapped for an empty one while items are disposed. Anything an item's
			// Dispose does to this collection then sees zero items. Afterwards the original array
			// is cleared and put back, so the capacity is kept.
			Range[] temp = _array;
			_array = new Range[0];
			
			_count = 0;
			_version++;
			
			for (int i = 0; i < count; i++)
			{
				if ((object)temp[i] != null)
				{
					((IDisposable)temp[i]).Dispose();
				}
			}
			
			Array.Clear(temp, 0, count);
			_array = temp;

			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}

			OnClearComplete();
		}

		/// <summary>
		/// Creates a shallow copy of the <see cref="RangeCollection"/>.
		/// </summary>
		/// <returns>A shallow copy of the <see cref="RangeCollection"/>.</returns>
		public virtual object Clone()
		{
			// Items are shared, not copied. Clearing, removing from or disposing either collection
			// disposes items the other still holds.
			RangeCollection rangeCollection = new RangeCollection(_count);
			Array.Copy(_array, 0, rangeCollection._array, 0, _count);
			rangeCollection._count = _count;
			rangeCollection._version = _version;
			GC.SuppressFinalize(rangeCollection);

			return rangeCollection;
		}

		/// <summary>
		/// Determines whether a <see cref="Range"/> is in the 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="value">The <see cref="Range"/>
		/// to locate in the <see cref="RangeCollection"/>. 
		/// The value can be null.</param>
		/// <returns>
		/// <b>true</b> if value is found in the <see cref="RangeCollection"/>; otherwise, <b>false</b>.
		/// </returns>
		public bool Contains(Range value)
		{
			// Compares with the elements' Equals through IndexOf, so a null value matches a stored
			// null.
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// Determines whether an element is in the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to locate
		/// in the <see cref="RangeCollection"/>.
		/// The value can be a null reference.</param>
		/// <returns>
		/// <b>true</b> if value is found in the <see cref="RangeCollection"/>; otherwise, <b>false</b>.
		/// </returns>
		bool IList.Contains(object value)
		{
			return Contains((Range)value);
		}

		/// <summary>
		/// Copies the entire <see cref="RangeCollection"/> to a compatible one-dimensional array, 
		/// starting at the beginning of the array.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Range"/> array
		/// that is the destination of the elements copied from
		/// <see cref="RangeCollection"/>. The <b>Array</b> must have zero-based
		/// indexing.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="array"/> is a null reference.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="array"/> is multidimensional.</para>
		/// <para>- or -</para>
		/// <para>The number of elements in the source <see cref="RangeCollection"/> is 
		/// greater than the number of elements that the destination array can contain.</para>
		/// </exception>
		public virtual void CopyTo(Range[] array)
		{
			CheckTargetArray(array, 0);

			Array.Copy(_array, array, _count);
		}

		/// <summary>
		/// Copies the entire <see cref="RangeCollection"/> to a compatible one-dimensional array, 
		/// starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Range"/> array
		/// that is the destination of the elements copied from the 
		/// <see cref="RangeCollection"/>. The <b>Array</b> must have zero-based indexing. </param>
		/// <param name="arrayIndex">The zero-based index in <paramref name="array"/>
		/// at which copying begins.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="array"/> is a null reference.</para>
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="arrayIndex"/> is less than zero.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="array"/> is multidimensional.</para>
		/// <para>- or -</para>
		/// <para><paramref name="arrayIndex"/> is equal to or greater
		/// than the length of <paramref name="array"/>.</para>
		/// <para>- or -</para>
		/// <para>The number of elements in the source <see cref="RangeCollection"/> is 
		/// greater than the number of elements that the destination array can contain.</para>
		/// </exception>
		public virtual void CopyTo(Range[] array, int arrayIndex)
		{
			CheckTargetArray(array, arrayIndex);

			Array.Copy(_array, 0, array, arrayIndex, _count);
		}

		/// <summary>
		/// Copies the entire <see cref="RangeCollection"/> to a compatible one-dimensional array, 
		/// starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Range"/> array
		/// that is the destination of the elements copied from the
		/// <see cref="RangeCollection"/>. The <b>Array</b> must have zero-based indexing. </param>
		/// <param name="arrayIndex">The zero-based index in <paramref name="array"/> 
		/// at which copying begins.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="array"/> is a null reference.</para>
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="arrayIndex"/> is less than zero.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="array"/> is multidimensional.</para>
		/// <para>- or -</para>
		/// <para><paramref name="arrayIndex"/> is equal to or greater
		/// than the length of <paramref name="array"/>.</para>
		/// <para>- or -</para>
		/// <para>The number of elements in the source <see cref="RangeCollection"/> is 
		/// greater than the number of elements that the destination array can contain.</para>
		/// </exception>
		void ICollection.CopyTo(Array array, int arrayIndex)
		{
			// The target is validated as a plain Array first. A one-dimensional array of another
			// element type then throws InvalidCastException.
			CheckTargetArray(array, arrayIndex);
			CopyTo((Range[])array, arrayIndex);
		}

		/// <summary>
		/// Returns an enumerator that iterates through the 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		/// <returns>An <see cref="RangeCollection.Enumerator"/> for the entire <see cref="RangeCollection"/>.</returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Searches for the specified <see cref="Range"/> and returns 
		/// the zero-based index of the first occurrence within the entire <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="value">The <see cref="Range"/>
		/// to locate in the <see cref="RangeCollection"/>. 
		/// The value can be null.</param>
		/// <returns>
		/// The zero-based index of the first occurrence of value within the entire 
		/// <see cref="RangeCollection"/>, if found; otherwise, –1.
		/// </returns>
		public virtual int IndexOf(Range value)
		{
			// The search is limited to the first _count slots. Slots past Count are kept null, so
			// searching for null over the whole array would otherwise match an empty slot past the
			// end.
			return Array.IndexOf(_array, value, 0, _count);
		}

		/// <summary>
		/// Returns the zero-based index of the first occurrence of a value
		/// in the <see cref="RangeCollection"/> or in a portion of it.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to locate in the <see cref="RangeCollection"/>.
		/// The value can be a null reference.</param>
		/// <returns>The zero-based index of the first occurrence of value within the range of
		/// elements in the <see cref="RangeCollection"/>, if found; otherwise, –1.</returns>
		int IList.IndexOf(object value)
		{
			return IndexOf((Range)value);
		}

		/// <summary>
		/// Inserts a <see cref="Range"/> object into the 
		/// <see cref="RangeCollection"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The <see cref="Range"/> to insert.
		/// The value can be null.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>- or -</para>
		/// <para><paramref name="index"/> is greater than <see cref="RangeCollection.Count"/>.</para>
		/// </exception>
		public virtual void Insert(int index, Range value)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}

			// index may equal Count, which appends at the end.
			if (index > _count)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("ArgExceedCount", Global.TgtResStr.exception, this));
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
				// Shifts the tail up one slot to open the gap. For example, inserting at 1 with
				// Count 4 moves slots 1 to 3 into 2 to 4.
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
				// Rollback shifts the tail back down and nulls the vacated last slot.
				_count--;

				if (index < _count)
				{
					Array.Copy(_array, index + 1, _array, index, _count - index);
				}
				_array[_count] = null;
				throw;
			}

			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
			}
		}

		/// <summary>
		/// Inserts an element into the <see cref="RangeCollection"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The <see cref="Object"/> to insert. The value can be null.</param>
		/// <exception cref="InvalidOperationException">
		/// <para>The <see cref="RangeCollection"/> is read-only.</para>
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>- or -</para>
		/// <para><paramref name="index"/> is greater than <see cref="RangeCollection.Count"/>.</para>
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="value"/> is a null reference.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="value"/> is of a type that is not assignable to the 
		/// <see cref="RangeCollection"/>. </para>
		/// </exception>
		void IList.Insert(int index, object value)
		{
			Insert(index, (Range)value);
		}

		/// <summary>
		/// Returns a read-only <see cref="RangeCollection"/> wrapper for the specified
		/// <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="collection">The <see cref="RangeCollection"/> to wrap.</param>
		/// <returns>A read-only <see cref="RangeCollection"/> wrapper around collection.</returns>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="collection"/> is a null reference.</para>
		/// </exception>
		public static RangeCollection ReadOnly(RangeCollection collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			return new ReadOnlyList(collection);
		}
		
		/// <summary>
		/// Removes the first occurrence of a specific <see cref="Range"/> 
		/// from the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="value">The <see cref="Range"/> to remove from the <see cref="RangeCollection"/>.
		/// The value can be null.</param>
		/// <exception cref="InvalidOperationException">
		/// <para>The <see cref="RangeCollection"/> is read-only.</para>
		/// </exception>
		public virtual void Remove(Range value)
		{
			int index = IndexOf(value);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		/// <summary>
		/// Removes the first occurrence of a specific value from the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to remove from the <see cref="RangeCollection"/>. 
		/// The value can be a null reference.</param>
		void IList.Remove(object value)
		{
			Remove((Range)value);
		}

		/// <summary>
		/// Removes the element at the specified index of the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		/// <exception cref="InvalidOperationException">
		/// <para>The <see cref="RangeCollection"/> is read-only.</para>
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>- or -</para>
		/// <para><paramref name="index"/> is equal to or greater than</para>
		/// <para><see cref="RangeCollection.Count"/>.</para>
		/// </exception>
		public virtual void RemoveAt(int index)
		{
			ValidateIndex(index);
			Range temp = _array[index];
			OnValidate(temp);
			OnRemove(index, temp);
			_version++;

			_count--;

			if (index < _count)
			{
				Array.Copy(_array, index + 1, _array, index, _count - index);
			}
			// Slots at Count and beyond are always reset to null. IndexOf, Sort and BinarySearch
			// rely on only reading the first Count slots.
			_array[_count] = null;

			// The completion hook runs before the removed item is disposed, so it still receives a
			// live object. The slot has already been cleared and the remaining items shifted down
			// by then.
			OnRemoveComplete(index, temp);
			if ((object)temp != null)
			{
				((IDisposable)temp).Dispose();
			}

			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
			}
		}

		/// <summary>
		/// Removes a range of elements from the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
		/// <param name="count">The number of elements to remove.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>- or -</para>
		/// <para><paramref name="count"/> is less than zero.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements 
		/// in the <see cref="RangeCollection"/>.</para>
		/// </exception>
		public virtual void RemoveRange(int index, int count)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (index + count > _count)
			{
				throw new ArgumentException(Global.GetString("ArgInvalidRange", Global.TgtResStr.exception, this));
			}

			if (count == 0)
			{
				return;
			}

			OnRemoveRange(index, count);

			// Items are disposed from last to first, after OnRemoveRange and before the remaining
			// items are shifted.
			for (int i = index + count - 1; i >= index; i--)
			{
				if ((object)_array[i] != null)
				{
					((IDisposable)_array[i]).Dispose();
				}
			}

			_version++;

			_count -= count;
			if (index < _count)
			{
				// With Count 10, removing 3 items at index 2 leaves Count 7. Slots 5 to 9 move to
				// 2 to 6, and slots 7 to 9 are then cleared.
				Array.Copy(_array, index + count, _array, index, _count - index);
			}
			Array.Clear(_array, _count, count);

			OnRemoveRangeComplete(index, count);

			if (ListChanged != null)
			{
				// A single Reset is raised instead of one ItemDeleted per item.
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		/// <summary>
		/// Reverses the order of the elements in the entire 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		public virtual void Reverse()
		{
			if (_count <= 1)
			{
				return;
			}
			_version++;
			Array.Reverse(_array, 0, _count);

			if (ListChanged != null)
			{
				for (int i = _count - 1, j = 0; j < i; j++, i--)
				{
					ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved,
						j, i));
				}
			}
		}

		/// <summary>
		/// Reverses the order of the elements in the specified range.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range to reverse.</param>
		/// <param name="count">The number of elements in the range to reverse.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>- or -</para>
		/// <para><paramref name="count"/> is less than zero.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements 
		/// in the <see cref="RangeCollection"/>.</para>
		/// </exception>
		public virtual void Reverse(int index, int count)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (index + count > _count)
			{
				throw new ArgumentException(Global.GetString("ArgInvalidRange", Global.TgtResStr.exception, this));
			}

			if (count <= 1 || _count <= 1)
			{
				return;
			}
			_version++;

			Array.Reverse(_array, index, count);

			if (ListChanged != null)
			{
				for (int i = index + count - 1, j = index; j < i; j++, i--)
				{
					ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved,
						j, i));
				}
			}
		}

		/// <summary>
		/// Sorts the elements in the entire <see cref="RangeCollection"/>
		/// using the <see cref="IComparable"/> interface implemented by
		/// each element of the <see cref="RangeCollection"/>.
		/// </summary>
		public virtual void Sort()
		{
			if (_count <= 1)
			{
				return;
			}
			_version++;
			// Only the live slots are sorted. Items that do not implement IComparable make
			// Array.Sort throw InvalidOperationException.
			Array.Sort(_array, 0, _count);

			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		/// <summary>
		/// Sorts the elements in the entire <see cref="RangeCollection"/>
		/// using the specified <see cref="IComparer"/> object.
		/// </summary>
		/// <param name="comparer">The <see cref="IComparer"/>
		/// implementation to use when comparing elements, 
		/// or a null reference to use the <see cref="IComparable"/>
		/// implementation of each element.</param>
		public virtual void Sort(IComparer comparer)
		{
			if (_count <= 1)
			{
				return;
			}
			_version++;
			// A null comparer falls back to each element's IComparable.
			Array.Sort(_array, 0, _count, comparer);

			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		/// <summary>
		/// Sorts the elements in a range of elements in the <see cref="RangeCollection"/>
		/// using the specified <see cref="IComparer"/> object.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range to sort.</param>
		/// <param name="count">The number of elements in the range to sort.</param>
		/// <param name="comparer">The <see cref="IComparer"/> implementation to use 
		/// when comparing elements, or a null reference to use the 
		/// <see cref="IComparable"/> implementation of each element.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>- or -</para>
		/// <para><paramref name="count"/> is less than zero.</para>
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements 
		/// in the <see cref="RangeCollection"/>.</para>
		/// </exception>
		public virtual void Sort(int index, int count, IComparer comparer)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (index + count > _count)
			{
				throw new ArgumentException(Global.GetString("ArgInvalidRange", Global.TgtResStr.exception, this));
			}

			// Nothing is reordered for ranges of 0 or 1 items, so _version is unchanged and open
			// enumerators stay valid.
			if (count <= 1 || _count <= 1)
			{
				return;
			}
			_version++;
			Array.Sort(_array, index, count, comparer);

			if (ListChanged != null)
			{
				ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
			}
		}

		/// <summary>
		/// Returns a synchronized (thread-safe) <see cref="RangeCollection"/> wrapper 
		/// around the specified 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="collection">The <see cref="RangeCollection"/> to synchronize.</param>
		/// <returns>A synchronized (thread-safe) <see cref="RangeCollection"/> 
		/// wrapper around collection.</returns>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="collection"/> is a null reference.</para>
		/// </exception>
		public static RangeCollection Synchronized(RangeCollection collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			return new SyncList(collection);
		}

		/// <summary>
		/// Copies the elements of the <see cref="RangeCollection"/> to a new array.
		/// </summary>
		/// <returns>An array containing copies of the elements of the 
		/// <see cref="RangeCollection"/>.</returns>
		public virtual Range[] ToArray()
		{
			Range[] array = new Range[_count];
			Array.Copy(_array, array, _count);
			return array;
		}

		/// <summary>
		/// Sets the capacity to the actual number of elements in the 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		public virtual void TrimToSize()
		{
			// Goes through the Capacity setter, which keeps the same array when Count already
			// equals the capacity.
			Capacity = _count;
		}

		/// <summary>
		/// Returns a read-only <see cref="RangeCollection"/> wrapper 
		/// for the specified <see cref="RangeCollection"/> 
		/// and containing items with unique key values.
		/// </summary>
		/// <param name="collection">The <see cref="RangeCollection"/> to wrap.</param>
		/// <returns>A read-only <see cref="RangeCollection"/> wrapper around
		/// <paramref name="collection"/>.</returns>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="collection"/> is a null reference.</para>
		/// </exception>
		public static RangeCollection Unique(RangeCollection collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}
			// IndexOf returns the first occurrence, so a smaller index than the current position
			// means an earlier duplicate. Index 0 cannot have an earlier duplicate, so the loop
			// stops at 1. For example, in [a, b, a], index 2 finds a at 0 and the call throws. The
			// check costs O(n²) comparisons.
			for (int index = collection.Count - 1; index > 0; index--)
			{
				if (collection.IndexOf(collection[index]) < index)
				{
					throw new ArgumentException(Global.GetString("ArgNoDupes", Global.TgtResStr.exception, "RangeCollection"), "collection");
				}
			}
			// The wrapper forwards every edit to the given collection. It only rejects edits that
			// would add an item already present.
			return new UniqueList(collection);
		}

		#region Helper methods

		/// <summary>
		/// Index -1 before the first MoveNext, or Count after the end, both throw
		/// InvalidOperationException.
		/// </summary>
		private void CheckEnumIndex(int index)
		{
			if (index < 0 || index >= Count)
			{
				throw new InvalidOperationException(Global.GetString("EnumNotACol", Global.TgtResStr.exception, this));
			}
		}

		private void CheckEnumVersion(int version)
		{
			if (version != _version)
			{
				throw new InvalidOperationException(Global.GetString("EnumIvalidByMod", Global.TgtResStr.exception, this));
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
				throw new ArgumentException(Global.GetString("ArgIsMultiDim", Global.TgtResStr.exception,	this), "array");
			}
			// An empty source copied to index 0 accepts any target, even a zero-length one.
			// Without this early return, the arrayIndex >= array.Length test below would reject
			// copying nothing into an empty array.
			if (arrayIndex == 0 && _count == 0)
			{
				return;
			}

			if (arrayIndex < 0)
			{
				throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			// For a non-empty source, the start index must fall inside the target.
			if (arrayIndex >= array.Length)
			{
				throw new ArgumentException(Global.GetString("ArgLessThanArrLength", Global.TgtResStr.exception, this), "arrayIndex");
			}
			// There must be room for all items. For example, a 10-slot target at index 7 holds
			// only 3, so 4 items are rejected.
			if (_count > array.Length - arrayIndex)
			{
				throw new ArgumentException(Global.GetString("ArgSecSizeLargeEnoughCol", Global.TgtResStr.exception, this), "array");
			}
		}

		private void EnsureCapacity(int minimum)
		{
			// Growth doubles the current length, or starts at 16 from a zero-length array, unless
			// the request needs more. For example, 16 full slots plus one Add gives 32. 16 slots
			// plus an AddRange of 40 gives 56, because 32 would be too small.
			int num = (_array.Length == 0) ? _defaultCapacity : _array.Length * 2;
			if (num < minimum)
			{
				num = minimum;
			}

			Capacity = num;
		}

		private void ValidateIndex(int index)
		{
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("NegArg", Global.TgtResStr.exception, this));
			}
			if (index >= _count)
			{
				throw new ArgumentOutOfRangeException("index", index, Global.GetString("ArgExceedCount", Global.TgtResStr.exception, this));
			}
		}

		#endregion

		#endregion

		#region Internal operations

		#region On

		/// <summary>
		/// Performs additional custom processes when clearing the contents of the 
		/// <see cref="RangeCollection"/> instance.
		/// </summary>
		protected virtual void OnClear()
		{
		}

		/// <summary>
		/// Performs additional custom processes after clearing the contents of the 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		protected virtual void OnClearComplete()
		{
		}

		/// <summary>
		/// Performs additional custom processes when inserting a new element 
		/// into the <see cref="RangeCollection"/> instance.
		/// </summary>
		/// <param name="index">The zero-based index at which to insert value.</param>
		/// <param name="value">The new value of the element at <paramref name="index"/>.</param>
		protected virtual void OnInsert(int index, Range value)
		{
		}

		/// <summary>
		/// Performs additional custom processes after inserting a new element 
		/// into the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based index at which to insert value.</param>
		/// <param name="value">The new value of the element at <paramref name="index"/>.</param>
		protected virtual void OnInsertComplete(int index, Range value)
		{
		}

		/// <summary>
		/// Performs additional custom processes before inserting elements 
		/// into the <see cref="RangeCollection"/> instance.
		/// </summary>
		/// <param name="index">The zero-based starting index at which 
		/// the new elements should be inserted.</param>
		/// <param name="value">The elements to insert into the list.</param>
		protected virtual void OnInsertRange(int index, object value)
		{
		}

		/// <summary>
		/// Performs additional custom processes after inserting elements 
		/// into the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based starting index at which 
		/// the new elements should be inserted.</param>
		/// <param name="value">The elements to insert into the list.</param>
		protected virtual void OnInsertRangeComplete(int index, object value)
		{
		}

		/// <summary>
		/// Performs additional custom processes when removing an element 
		/// from the <see cref="RangeCollection"/> instance.
		/// </summary>
		/// <param name="index">The zero-based index at which value can be found.</param>
		/// <param name="value">The value of the element to remove at <paramref name="index"/>.</param>
		protected virtual void OnRemove(int index, Range value)
		{
		}

		/// <summary>
		/// Performs additional custom processes after removing an element 
		/// from the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based index at which value can be found.</param>
		/// <param name="value">The value of the element to remove at <paramref name="index"/>.</param>
		protected virtual void OnRemoveComplete(int index, Range value)
		{
		}

		/// <summary>
		/// Performs additional custom processes when removing elements 
		/// from the <see cref="RangeCollection"/> instance.
		/// </summary>
		/// <param name="index">The zero-based starting index of the elements to remove.</param>
		/// <param name="count">The number of elements to remove.</param>
		protected virtual void OnRemoveRange(int index, int count)
		{
		}

		/// <summary>
		/// Performs additional custom processes after removing elements 
		/// from the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based starting index of the elements to remove.</param>
		/// <param name="count">The number of elements to remove.</param>
		protected virtual void OnRemoveRangeComplete(int index, int count)
		{
		}

		/// <summary>
		/// Performs additional custom processes when setting a value 
		/// in the <see cref="RangeCollection"/> instance.
		/// </summary>
		/// <param name="index">The zero-based index at which oldValue can be found.</param>
		/// <param name="oldValue">The value to replace with newValue.</param>
		/// <param name="newValue">The new value of the element at <paramref name="index"/>.</param>
		protected virtual void OnSet(int index, Range oldValue, Range newValue)
		{
		}

		/// <summary>
		/// Performs additional custom processes after setting a value 
		/// in the <see cref="RangeCollection"/>.
		/// </summary>
		/// <param name="index">The zero-based index at which oldValue can be found.</param>
		/// <param name="oldValue">The value to replace with newValue.</param>
		/// <param name="newValue">The new value of the element at <paramref name="index"/>.</param>
		protected virtual void OnSetComplete(int index, Range oldValue, Range newValue)
		{
		}

		/// <summary>
		/// Performs additional custom processes when validating 
		/// a value in the <see cref="RangeCollection"/> instance.
		/// </summary>
		/// <param name="value">The object to validate.</param>
		protected virtual void OnValidate(Range value)
		{
		}

		#endregion

		#endregion

		#region IBindingList Members

		/// <summary>
		/// Tells binding sources to listen to ListChanged. Every mutator that raises it does so
		/// after the change is stored, on the calling thread.
		/// </summary>
		bool IBindingList.SupportsChangeNotification
		{
			get { return true; }
		}

		bool IBindingList.AllowEdit
		{
			get { return true; }
		}

		/// <summary>
		/// False so binders never call AddNew, which returns null.
		/// </summary>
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

		public event ListChangedEventHandler ListChanged;

		PropertyDescriptor IBindingList.SortProperty
		{
			get { return null; }
		}

		int IBindingList.Find(PropertyDescriptor property, object key)
		{
			return 0;
		}

		/// <summary>
		/// False so binders do not call ApplySort, which does nothing.
		/// </summary>
		bool IBindingList.SupportsSorting
		{
			get { return false; }
		}

		bool IBindingList.IsSorted
		{
			get { return false; }
		}

		/// <summary>
		/// Removal is allowed, and every removal disposes the removed items.
		/// </summary>
		bool IBindingList.AllowRemove
		{
			get { return true; }
		}

		/// <summary>
		/// False so binders do not rely on Find.
		/// </summary>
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

		#region IDisposable Members

		/// <summary>
		/// Releases all resources used by the <b>RangeCollection</b>.
		/// </summary>
		public void Dispose()
		{
			// Dispose only clears the collection, disposing each item it holds. The collection
			// stays usable afterwards, and a second call finds it empty and disposes nothing.
			Clear();
		}

		void IDisposable.Dispose()
		{
			Dispose();
			// The finalizer is suppressed only on the IDisposable path. Calling the public Dispose
			// directly leaves it registered, so Clear runs once more at finalization.
			GC.SuppressFinalize(this);
		}

		#endregion

		#region ISerializable Members

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay paired with the protected constructor that calls
			// PersistAssist.Deserialize.
			PersistAssist.Serialize(this, info, context);
		}

		#endregion

		#region Enumerator

		/// <summary>
		/// Supports type-safe iteration over a <see cref="RangeCollection"/>.
		/// </summary>
		[Serializable()]
		private sealed class Enumerator : IEnumerator
		{
			private readonly RangeCollection _collection;
			private readonly int _version;
			private int _index;

			internal Enumerator(RangeCollection collection)
			{
				_collection = collection;
				// The enumerator snapshots _version. Any later mutation, including one made from a
				// hook or a ListChanged handler, makes MoveNext, Current and Reset throw
				// InvalidOperationException.
				_version = collection._version;
				_index = -1;
			}

			public Range Current
			{
				get
				{
					// The position is checked before the version. Reading Current before the first
					// MoveNext or after the end reports the position error.
					_collection.CheckEnumIndex(_index);
					_collection.CheckEnumVersion(_version);
					return _collection[_index];
				}
			}

			object IEnumerator.Current
			{
				get { return Current; }
			}

			public bool MoveNext()
			{
				_collection.CheckEnumVersion(_version);
				// Returns false once the index reaches Count. Further calls keep returning false.
				return ++_index < _collection.Count;
			}

			public void Reset()
			{
				_collection.CheckEnumVersion(_version);
				_index = -1;
			}
		}

		#endregion

		#region ReadOnlyList

		/// <summary>
		/// Returns a read-only wrapper for the specified <see cref="RangeCollection"/>.
		/// </summary>
		[Serializable()]
		private sealed class ReadOnlyList : RangeCollection
		{
			private RangeCollection _collection;

			#region Construction

			/// <summary>
			/// Every mutator below throws NotSupportedException. Reads forward to the live
			/// collection, so later changes made directly to it show through this wrapper.
			/// </summary>
			internal ReadOnlyList(RangeCollection collection) : base (Tag.Default)
			{
				_collection = collection;
			}
			#endregion

			#region Properties

			protected override Range[] InnerArray
			{
				get { return _collection.InnerArray; }
			}

			#region ICollection Properties

			public override int Capacity
			{
				get { return _collection.Capacity; }
				set { throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this)); }
			}

			public override int Count
			{
				get { return _collection.Count; }
			}

			/// <summary>
			/// The read-only view reports a fixed size because Add, Insert and Remove all throw
			/// here.
			/// </summary>
			public override bool IsFixedSize
			{
				get { return true; }
			}

			public override bool IsReadOnly
			{
				get { return true; }
			}

			public override bool IsSynchronized
			{
				get { return _collection.IsSynchronized; }
			}

			public override bool IsUnique
			{
				get { return _collection.IsUnique; }
			}
			#endregion

			#region IList Properties

			public override Range this[int index]
			{
				get { return _collection[index]; }
				set { throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this)); }
			}
			#endregion

			#region IList.SyncRoot Property

			public override object SyncRoot
			{
				get { return _collection.SyncRoot; }
			}
			#endregion

			#endregion

			#region Methods
			public override int Add(Range value)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void AddRange(RangeCollection collection)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void AddRange(Range[] array)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override int BinarySearch(Range value)
			{
				return _collection.BinarySearch(value);
			}

			public override void Clear()
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override object Clone()
			{
				// Clones the wrapped collection and wraps the copy. The result is read-only and no
				// longer follows the original.
				return new ReadOnlyList((RangeCollection)(_collection.Clone()));
			}

			public override void CopyTo(Range[] array)
			{
				_collection.CopyTo(array);
			}

			public override void CopyTo(Range[] array, int arrayIndex)
			{
				_collection.CopyTo(array, arrayIndex);
			}

			public override int IndexOf(Range value)
			{
				return _collection.IndexOf(value);
			}

			public override void Insert(int index, Range value)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}


			public override void Remove(Range value)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void RemoveAt(int index)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void RemoveRange(int index, int count)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void Reverse()
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void Reverse(int index, int count)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void Sort()
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void Sort(IComparer comparer)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override void Sort(int index, int count, IComparer comparer)
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}

			public override Range[] ToArray()
			{
				return _collection.ToArray();
			}

			public override void TrimToSize()
			{
				throw new NotSupportedException(Global.GetString("ReadOnlyNoModify", Global.TgtResStr.exception, this));
			}
			#endregion
		}

		#endregion

		#region SyncList

		/// <summary>
		/// Returns a synchronized (thread-safe) wrapper for the specified 
		/// <see cref="RangeCollection"/>.
		/// </summary>
		[Serializable()]
		private sealed class SyncList : RangeCollection
		{
			private RangeCollection _collection;
			private object _root;

			internal SyncList(RangeCollection collection) : base(Tag.Default)
			{
				// The root is captured once from the wrapped collection. Wrapping an already
				// synchronized collection therefore locks on the same object as the inner wrapper.
				_root = collection.SyncRoot;
				_collection = collection;
			}

			protected override Range[] InnerArray
			{
				get
				{
					lock (_root)
					{
						return _collection.InnerArray;
					}
				}
			}

			#region ICollection Properties

			public override int Capacity
			{
				get
				{
					lock (_root)
					{
						return _collection.Capacity;
					}
				}
				set
				{
					lock (_root)
					{
						_collection.Capacity = value;
					}
				}
			}

			public override int Count
			{
				get
				{
					lock (_root)
					{
						return _collection.Count;
					}
				}
			}

			public override bool IsFixedSize
			{
				// Read without the lock because every implementation returns a constant or
				// forwards to one.
				get { return _collection.IsFixedSize; }
			}

			public override bool IsReadOnly
			{
				get { return _collection.IsReadOnly; }
			}

			public override bool IsSynchronized
			{
				get { return true; }
			}

			public override bool IsUnique
			{
				get { return _collection.IsUnique; }
			}
			#endregion

			#region IList Properties

			public override Range this[int index]
			{
				get
				{
					lock (_root)
					{
						return _collection[index];
					}
				}
				set
				{
					lock (_root)
					{
						_collection[index] = value;
					}
				}
			}
			#endregion

			#region IList.SyncRoot Property

			public override object SyncRoot
			{
				get { return _root; }
			}
			#endregion

			#region Methods
			public override int Add(Range value)
			{
				lock (_root)
				{
					return _collection.Add(value);
				}
			}

			public override void AddRange(RangeCollection collection)
			{
				lock (_root)
				{
					_collection.AddRange(collection);
				}
			}

			public override void AddRange(Range[] array)
			{
				lock (_root)
				{
					_collection.AddRange(array);
				}
			}

			public override int BinarySearch(Range value)
			{
				lock (_root)
				{
					return _collection.BinarySearch(value);
				}
			}

			public override void Clear()
			{
				lock (_root)
				{
					// The inner collection's hooks, item disposal and ListChanged handlers all run
					// while this lock is held.
					_collection.Clear();
				}
			}

			public override object Clone()
			{
				lock (_root)
				{
					// The clone gets its own root, the cloned collection. It does not share a lock
					// with the original.
					return new SyncList((RangeCollection)(_collection.Clone()));
				}
			}

			public override void CopyTo(Range[] array)
			{
				lock (_root)
				{
					_collection.CopyTo(array);
				}
			}

			public override void CopyTo(Range[] array, int arrayIndex)
			{
				lock (_root)
				{
					_collection.CopyTo(array, arrayIndex);
				}
			}

			public override int IndexOf(Range value)
			{
				lock (_root)
				{
					return _collection.IndexOf(value);
				}
			}

			public override void Insert(int index, Range value)
			{
				lock (_root)
				{
					_collection.Insert(index, value);
				}
			}


			public override void Remove(Range value)
			{
				lock (_root)
				{
					_collection.Remove(value);
				}
			}

			public override void RemoveAt(int index)
			{
				lock (_root)
				{
					_collection.RemoveAt(index);
				}
			}

			public override void RemoveRange(int index, int count)
			{
				lock (_root)
				{
					_collection.RemoveRange(index, count);
				}
			}

			public override void Reverse()
			{
				lock (_root)
				{
					_collection.Reverse();
				}
			}

			public override void Reverse(int index, int count)
			{
				lock (_root)
				{
					_collection.Reverse(index, count);
				}
			}

			public override void Sort()
			{
				lock (_root)
				{
					_collection.Sort();
				}
			}

			public override void Sort(IComparer comparer)
			{
				lock (_root)
				{
					_collection.Sort(comparer);
				}
			}

			public override void Sort(int index, int count, IComparer comparer)
			{
				lock (_root)
				{
					_collection.Sort(index, count, comparer);
				}
			}

			public override Range[] ToArray()
			{
				lock (_root)
				{
					return _collection.ToArray();
				}
			}

			public override void TrimToSize()
			{
				lock (_root)
				{
					_collection.TrimToSize();
				}
			}
			#endregion
		}
		#endregion

		#region UniqueList

		/// <summary>
		/// Returns a read-only wrapper for the specified
		/// <see cref="RangeCollection"/> and containing items with unique key values.
		/// </summary>
		/// <exception cref="ArgumentException">
		/// <para><paramref name="collection"/> is a <see cref="RangeCollection"/> with duplicate keys.</para>
		/// </exception>
		[Serializable()]
		private sealed class UniqueList : RangeCollection
		{
			private RangeCollection _collection;

			internal UniqueList(RangeCollection collection) : base(Tag.Default)
			{
				_collection = collection;
			}

			protected override Range[] InnerArray
			{
				get { return _collection.InnerArray; }
			}

			#region ICollection Properties

			public override int Capacity
			{
				get { return _collection.Capacity; }
				set { _collection.Capacity = value; }
			}

			public override int Count
			{
				get { return _collection.Count; }
			}

			public override bool IsFixedSize
			{
				get { return _collection.IsFixedSize; }
			}

			public override bool IsReadOnly
			{
				get { return _collection.IsReadOnly; }
			}

			public override bool IsSynchronized
			{
				get { return _collection.IsSynchronized; }
			}

			public override bool IsUnique
			{
				get { return true; }
			}
			#endregion

			#region IList Properties

			public override Range this[int index]
			{
				get { return _collection[index]; }
				set
				{
					// Assigning an item to the index it already occupies is allowed. Only a match
					// at a different index is rejected.
					CheckUnique(index, value);
					_collection[index] = value;
				}
			}
			#endregion

			#region IList.SyncRoot Property

			public override object SyncRoot
			{
				get { return _collection.SyncRoot; }
			}
			#endregion

			#region Methods
			public override int Add(Range value)
			{
				CheckUnique(value);
				return _collection.Add(value);
			}

			public override void AddRange(RangeCollection collection)
			{
				// Each incoming item is checked against the items already held before anything is
				// added. A failure therefore adds nothing.
				foreach (Range item in collection)
				{
					CheckUnique(item);
				}
				_collection.AddRange(collection);
			}

			public override void AddRange(Range[] array)
			{
				foreach (Range item in array)
				{
					CheckUnique(item);
				}
				_collection.AddRange(array);
			}

			public override int BinarySearch(Range value)
			{
				return _collection.BinarySearch(value);
			}

			public override void Clear()
			{
				_collection.Clear();
			}

			public override object Clone()
			{
				return new UniqueList((RangeCollection)(_collection.Clone()));
			}

			public override void CopyTo(Range[] array)
			{
				_collection.CopyTo(array);
			}

			public override void CopyTo(Range[] array, int arrayIndex)
			{
				_collection.CopyTo(array, arrayIndex);
			}

			public override int IndexOf(Range value)
			{
				return _collection.IndexOf(value);
			}

			public override void Insert(int index, Range value)
			{
				CheckUnique(value);
				_collection.Insert(index, value);
			}

			public override void Remove(Range value)
			{
				_collection.Remove(value);
			}

			public override void RemoveAt(int index)
			{
				_collection.RemoveAt(index);
			}

			public override void RemoveRange(int index, int count)
			{
				_collection.RemoveRange(index, count);
			}

			public override void Reverse()
			{
				_collection.Reverse();
			}

			public override void Reverse(int index, int count)
			{
				_collection.Reverse(index, count);
			}

			public override void Sort()
			{
				_collection.Sort();
			}

			public override void Sort(IComparer comparer)
			{
				_collection.Sort(comparer);
			}

			public override void Sort(int index, int count, IComparer comparer)
			{
				_collection.Sort(index, count, comparer);
			}

			public override Range[] ToArray()
			{
				return _collection.ToArray();
			}

			public override void TrimToSize()
			{
				_collection.TrimToSize();
			}
			#endregion

			#region Helper methods

			private void CheckUnique(Range value)
			{
				// Uniqueness goes by the same Equals comparison IndexOf uses. A null counts as a
				// value, so at most one null can be held.
				if (IndexOf(value) >= 0)
				{
					throw new NotSupportedException(Global.GetString("UniqueColNoDupes", Global.TgtResStr.exception, this));
				}
			}
			private void CheckUnique(int index, Range value)
			{
				int i = IndexOf(value);
				if (i >= 0 && i != index)
				{
					throw new NotSupportedException(Global.GetString("UniqueColNoDupes", Global.TgtResStr.exception, this));
				}
			}
			#endregion
		}
		#endregion

		#region Tag

		/// <summary>
		/// Exists only to give the private constructor its own signature; the value itself is never
		/// inspected.
		/// </summary>
		private enum Tag
		{
			Default	= 0
		}
		#endregion
	}

	#endregion
}
