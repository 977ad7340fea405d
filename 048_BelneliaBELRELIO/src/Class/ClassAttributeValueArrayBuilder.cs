using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.BELRELIO.UnitOfMeasure;

using log4net.Core;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Class ClassAttributeValueArrayBuilder
	/// </summary>
	public class ClassAttributeValueArrayBuilder : IClassAttributeValueArrayBuilder, IClassAttributeValueBuilder, IClassValueBuilderBase, ICollection, IEnumerable
	{
		/// <summary>
		/// Field declarations follow; builderList holds one ClassAttributeValueBuilder per array
		/// element, and index is the cursor used by Value, UnitOfMeasureID and
		/// CurrentClassAttributeValueBuilder.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeValueArrayBuilder));
		private readonly ClassAttributeValueCollectionBuilder cavcBuilder;
		private readonly int uniqueID;
		private IClassDefinition containerClassDef;
		private IClassAttributeDefinition containerClassAttributeDef;
		private IClassDefinition classDef;
		private IClassAttributeDefinition classAttributeDef;
		private ArrayList builderList = new ArrayList();
		private int index;

		/// <summary>
		/// Constructor
		/// </summary>
		public ClassAttributeValueArrayBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef,
			IClassDefinition classDef, IClassAttributeDefinition classAttributeDef, int uniqueID)
		{
			// Only cavcBuilder and classAttributeDef are checked; the class and container
			// definitions may be null, and a null containerClassDef makes classDef the root class.
			if (cavcBuilder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("cavcBuilder"));
			}
			if (classAttributeDef == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("classAttributeDef"));
			}
			// The cast requires the concrete ClassAttributeValueCollectionBuilder, so any other
			// implementation of the interface fails here with InvalidCastException.
			this.cavcBuilder = (ClassAttributeValueCollectionBuilder)cavcBuilder;
			this.containerClassDef = containerClassDef;
			this.containerClassAttributeDef = containerClassAttributeDef;
			this.classDef = classDef;
			this.classAttributeDef = classAttributeDef;
			this.uniqueID = uniqueID;
			// The list starts empty, so index 0 points at nothing until SetCapacity or the
			// ValueArray setter adds builders.
			this.index = 0;
		}

		/// <summary>
		/// Create and populate the value array on this instance.
		/// 
		/// The underlying builderList can have empty builders that will be skipped when the array is created.
		/// </summary>
		/// <returns>Array of the not empty (not null) values, or null if there are none</returns>
		public object CreateValueArray()
		{
			// Two passes: the first counts non-null values so the result array is sized exactly;
			// with values a, null, b the result is {a, b} of length 2.
			int size = 0;
			object[] objects = null; // Return a null array if no valid items found in the loop
			for (int i = 0; i < builderList.Count; i++)
			{
				if (((IClassAttributeValueBuilder)builderList[i]).Value != null)
				{
					size++;
				}
			}
			// When no element holds a value the method returns null, not an empty array, and
			// callers must allow for that.
			if (size > 0)
			{
				int i = 0;
				objects = new Object[size];
				// The i < size guard stops the loop once every counted value is placed, in case a
				// value turns null between the two passes.
				for (int x = 0; x < builderList.Count && i < size; x++)
				{
					if (((IClassAttributeValueBuilder)builderList[x]).Value != null)
					{
						objects[i++] = ((IClassAttributeValueBuilder)builderList[x]).Value;
					}
				}
			}
			return objects;
		}
		#region Cache Related

		/// <summary>
		/// Get the query processor to use with this class value builder
		/// </summary>
		public IQueryProcessor QueryProcessor { get { return this.cavcBuilder.QueryProcessor; } }

		/// <summary>
		/// Get the Class that has the attribute being managed
		/// </summary>
		public IClassDefinition RootClassDefinition
		{
			// A top-level attribute (no container) belongs to its own class; a nested one is
			// reported against the collection builder's root class, which is the key used for
			// cached entries.
			get 
			{
				if (containerClassDef == null)
					return this.classDef;
				else
					return cavcBuilder.RootClassDefinition;
			}
		}

		/// <summary>
		/// Get the Class definition ID of the class that has the attribute being managed
		/// </summary>
		public int RootClassDefinitionID
		{
			get { return this.RootClassDefinition.ID; }
		}

		/// <summary>
		/// Get the class definition; it can not be changed
		/// </summary>
		public IClassDefinition ClassDefinition
		{
			get { return classDef; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassDefinition", new InvalidOperationException("Class Definition can not be changed on ClassAttributeValueArrayBuilder."));
			}
		}

		/// <summary>
		/// Get the class definition ID; it can not be changed
		/// </summary>
		public int ClassDefinitionID
		{
			get { return ((IIdentity)classDef).ID; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassDefinitionID", new InvalidOperationException("Class Definition can not be changed on ClassAttributeValueArrayBuilder."));
			}
		}

		/// <summary>
		/// Get the class attribute definition; it can not be changed
		/// </summary>
		public IClassAttributeDefinition ClassAttributeDefinition
		{
			get { return classAttributeDef; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassAttributeDefinition", new InvalidOperationException("Class Attribute Definition can not be changed on ClassAttributeValueArrayBuilder."));
			}
		}

		/// <summary>
		/// Get the class attribute definition ID; it can not be changed
		/// </summary>
		public int ClassAttributeDefinitionID
		{
			get { return ((IIdentity)classAttributeDef).ID; }
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ClassAttributeDefinitionID", new InvalidOperationException("Class Attribute Definition can not be changed on ClassAttributeValueArrayBuilder."));
			}
		}

		/// <summary>
		/// Get or Set the index of the current builder
		/// </summary>
		public int Index
		{
			get { return this.index; }
			set
			{
				// The setter rejects any position outside the current list, so on an empty list
				// every assignment throws, including 0.
				if (value >= 0 && value < builderList.Count)
				{
					this.index = value;
				}
				else
				{
					throw new InvalidOperationException("Invalid index for array size");
				}
			}
		}

		#endregion

		#region IClassAttributeValue Members

		/// <summary>
		/// Get the containing class definition
		/// </summary>
		public IClassDefinition ContainerClassDefinition
		{
			get { return containerClassDef; }
		}

		/// <summary>
		/// Get the containing class definition ID or 0 if null
		/// </summary>
		public int ContainerClassDefinitionID
		{
			get { return (containerClassDef == null) ? 0 : containerClassDef.ID; }
		}

		/// <summary>
		/// Get the containing class attribute definition ID or 0 if null
		/// </summary>
		public int ContainerClassAttributeDefinitionID
		{
			get { return (containerClassAttributeDef == null) ? 0 : containerClassAttributeDef.ID; }
		}

		/// <summary>
		/// Get the containing class attribute definition
		/// </summary>
		public IClassAttributeDefinition ContainerClassAttributeDefinition
		{
			get { return containerClassAttributeDef; }
		}

		public int UniqueID
		{
			get { return uniqueID; }
		}

		/// <summary>
		/// Clear cached data in table AttributeDataCollection.
		/// This should be called when a class instance is deleted.
		/// </summary>
		public void DeleteCachedData()
		{
			// Loop through all entries and delete them
			for (int i = 0; i < builderList.Count; i++)
			{
				ClassAttributeValueBuilder cavb = (ClassAttributeValueBuilder)builderList[i];
				cavb.DeleteCachedData();
			}
		}

		/// <summary>
		/// Get or Set the value of the array element at the Index position
		/// </summary>
		public object Value
		{
			// The getter reads the field without a bounds check, so on an empty list it throws
			// ArgumentOutOfRangeException from the ArrayList.
			get { return ((IClassAttributeValueBuilder)this.builderList[this.index]).Value; }

			set
			{
				((IClassAttributeValueBuilder)this.builderList[this.Index]).Value = value;
				// Every mutation ends with ResetClassValuesID on the collection builder, so a
				// change to any element is seen as a change to the whole set of class values.
				this.cavcBuilder.ResetClassValuesID();
			}
		}

		/// <summary>
		/// Get or Set the Unit Of Measure ID on all builders
		/// </summary>
		public int UnitOfMeasureID
		{
			get { return ((IClassAttributeValueBuilder)this.builderList[this.index]).UnitOfMeasureID; }
			set
			{
				// The unit of measure is kept the same on all elements; setting it through the
				// array writes it to every builder rather than only the current one.
				for (int i = 0; i < builderList.Count; ++i)
				{
					((IClassAttributeValueBuilder)this.builderList[i]).UnitOfMeasureID = value;
				}
				this.cavcBuilder.ResetClassValuesID();
			}
		}

		/// <summary>
		/// Get or Set the UnitOfMeasure used in this instance on all builders
		/// </summary>
		public IUnitOfMeasureDefinition UnitOfMeasure
		{
			get { return ((IClassAttributeValueBuilder)this.builderList[this.Index]).UnitOfMeasure; }
			// Unlike the single-value builder, a null unit here throws from the cast to IIdentity
			// instead of clearing the unit to 0.
			set { this.UnitOfMeasureID = ((IIdentity)value).ID; }
		}

		/// <summary>
		/// Gets the QuantityTypeID
		/// </summary>
		public int QuantityTypeID
		{
			get { return ((IClassAttributeValueBuilder)this.builderList[this.Index]).QuantityTypeID; }
		}

		/// <summary>
		/// Gets the QuantityType
		/// </summary>
		public IQuantityTypeDefinition QuantityType
		{
			get { return ((IClassAttributeValueBuilder)this.builderList[this.Index]).QuantityType; }
		}

		#endregion

		#region Array Members

		/// <summary>
		/// Clear the values of all builders.
		/// </summary>
		public void ClearClassAttributeValues()
		{
			// The foreach cast requires every entry to be a ClassAttributeValueBuilder; only
			// values are cleared, so the element count stays the same.
			foreach (ClassAttributeValueBuilder builder in builderList)
			{
				builder.Value = null;
			}
			this.cavcBuilder.ResetClassValuesID();
		}

		/// <summary>
		/// Remove all builders from the list and clear cached data for all class attribute values.
		/// </summary>
		public void ClearBuilderList()
		{
			// Cached entries are cleared by root class, unique ID and a hash of the parent index
			// info, the same key each element builder computes in its constructor, before the
			// builders themselves are dropped.
			this.cavcBuilder.ClearDataEntries(this.RootClassDefinitionID, this.uniqueID, ComputeFw11StringHashcode.GetHashCode(this.cavcBuilder.ParentIndexInfo()));
			builderList.Clear();
			index = 0;
			this.cavcBuilder.ResetClassValuesID();
		}

		/// <summary>
		/// Gets the Current builder
		/// </summary>
		public IClassAttributeValueBuilder CurrentClassAttributeValueBuilder
		{
			get
			{
				return (IClassAttributeValueBuilder)builderList[index];
			}
		}

		/// <summary>
		/// Gets the builder at the specified index
		/// </summary>
		/// <param name="index">index</param>
		/// <returns></returns>
		public IClassAttributeValueBuilder ClassAttributeValueBuilderAt(int index)
		{
			return (IClassAttributeValueBuilder)builderList[index];
		}

		/// <summary>
		/// Removes the builder at the specified index.
		/// </summary>
		/// <param name="index">index</param>
		public void RemoveAt(int index)
		{
			// Removal shifts values, not builders: each later value is swapped one place toward
			// the front, leaving the removed value in the last slot, which SetCapacity then drops.
			// For values a, b, c with index 0 the list becomes b, c.
			for (int i = index + 1; i < builderList.Count; ++i)
			{
				this.MoveUp(i);
			}
			// If index is beyond the end, no swaps happen and the last element is removed instead.
			this.SetCapacity(this.builderList.Count - 1);
		}

		/// <summary>
		/// Set the capacity of this array or increase the size of the array if the size
		/// is larger than the current builder list size.
		/// </summary>
		/// <param name="size">If bigger than builderList, a new empty builder will be added.
		/// Otherwise existing builders will be removed (truncated).</param>
		public void SetCapacity(int size)
		{
			int current = this.builderList.Count;
			if(size < current)
			{
				// Truncation runs from the end and deletes each element's cached entry before
				// removing it, so no stale indexed entries remain for positions that no longer
				// exist.
				for(int i = current - 1; i >= size; i--)
				{
					((ClassAttributeValueBuilder)builderList[i]).DeleteCachedData();
					builderList.RemoveAt(i);
				}
				this.cavcBuilder.ResetClassValuesID();
			}
			else if(size > current)
			{
				// New elements take the unit of element 0 so the array stays on one unit; a unit
				// of 0 means none is set and new builders keep their own default.
				int uomID = 0;
				if (this.builderList.Count > 0)
				{
					uomID = ((ClassAttributeValueBuilder)this.builderList[0]).UnitOfMeasureID;
				}	
				// Each new builder gets its list position as valueIndex, which is the index its
				// cached entry is stored under; this only holds because elements are only added
				// and removed at the end.
				for(int i = current; i < size; i++)
				{
					// When adding new records, use the UOM of the existing records
					ClassAttributeValueBuilder cavb = new ClassAttributeValueBuilder(this.cavcBuilder,
						containerClassDef, containerClassAttributeDef,
						classDef, classAttributeDef, uniqueID, i);
					if (uomID != 0)
					{
						cavb.UnitOfMeasureID = uomID;
					}
					this.builderList.Add(cavb);
				}
				this.cavcBuilder.ResetClassValuesID();
			}
			// If set caapacity is zero, clear the array items and definition.
			if (builderList.Count == 0)
			{
				// Reaching zero elements, whether by truncation or by asking for size 0 on an
				// empty list, also clears the cached entries for the whole array.
				this.ClearBuilderList();
			}
			// Make sure index does not point to item at position that is greater than size
			if (index >= builderList.Count)
			{
				// The cursor is clamped to the last element, or 0 when empty, so it never points
				// past the end after shrinking.
				index = (builderList.Count == 0) ? 0 : builderList.Count - 1;
			}
		}
		#endregion

		#region ICollection Members

		/// <summary>
		/// Is access to this ICollection thread safe
		/// </summary>
		public bool IsSynchronized { get { return true; } }

		/// <summary>
		/// Get number of items in this ICollection (still builders, need to convert to value to test if null or not)
		/// </summary>
		public int Count { get { return builderList.Count; } }

		/// <summary>
		/// Copies the elements of this ICollection into a one-dimensional Array instance
		/// starting at the index in the destination Array. 
		/// 
		/// The destination Array must support storing ClassAttributeValueBuilder type or
		/// a more generally accepted type or subclass.
		///
		/// </summary>
		/// <param name="array">one-dimensional Array that is the destination of the ClassAttributeValueBuilder objects copied.</param>
		/// <param name="index">the zero-based index in 'array' at which copying begins.</param>
		public void CopyTo(Array array, int index)
		{
			if (array == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if (index < 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}
			// A non-empty collection needs the index to fall inside the destination array.
			if (Count > 0 && index >= array.Length)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must be less than array length", "index"));
			}
			// Insure the array is long enough to contain the requested data
			if ((array.Length - index) < Count)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}
			// Array.SetValue with an index array is used so any rank-1 array works; the
			// destination element type must accept the builder objects that the enumerator yields.
			int[] idx = new int[] { index };
			foreach (object o in this)
			{
				array.SetValue(o, idx);
				idx[0]++;
			}
		}

		/// <summary>
		/// SyncRoot is this ClassAttributeValueArrayBuilder (no need for additional synchronization)
		/// </summary>
		public object SyncRoot { get { return this; } }

		#endregion

		#region IClassAttributeValueArrayBuilder Members

		/// <summary>
		/// Gets false
		/// </summary>
		public bool IsElement { get { return false; } }

		/// <summary>
		/// Gets -1
		/// </summary>
		public int ElementIndex { get { return -1; } }

		/// <summary>
		/// Gets the SortIndex
		/// </summary>
		public int SortIndex
		{
			get
			{
				return (classAttributeDef != null) ? classAttributeDef.SortIndex : 0;
			}
		}

		/// <summary>
		/// Move builder up a position.  Swaps values instead of builders.
		/// </summary>
		/// <param name="index">Index.</param>
		public void MoveUp(int index)
		{
			// Out-of-range indexes, including 0, are ignored without an error.
			if (index > 0 && index < builderList.Count)
			{
				// Save value in higher index
				IClassAttributeValueBuilder higher = ClassAttributeValueBuilderAt(index - 1);
				IClassAttributeValueBuilder lower = ClassAttributeValueBuilderAt(index);
				// Only values are swapped; each builder keeps its valueIndex, so the cached
				// entries stay at fixed positions. Unit of measure is not swapped, which holds
				// because all elements share one unit.
				object value = higher.Value;
				higher.Value = lower.Value;
				lower.Value = value;
				this.cavcBuilder.ResetClassValuesID();
			}
		}

		/// <summary>
		/// Move builder down a position.  Swaps values instead of builders.
		/// </summary>
		/// <param name="index">Index.</param>
		public void MoveDown(int index)
		{
			// The last index is ignored because there is nothing below it to swap with.
			if (index >= 0 && index < builderList.Count - 1)
			{
				// Save value in higher index
				IClassAttributeValueBuilder higher = ClassAttributeValueBuilderAt(index);
				IClassAttributeValueBuilder lower = ClassAttributeValueBuilderAt(index + 1);
				object value = higher.Value;
				higher.Value = lower.Value;
				lower.Value = value;
				this.cavcBuilder.ResetClassValuesID();
			}
		}

		/// <summary>
		/// Get or Set the array of object values
		/// </summary>
		public object[] ValueArray
		{
			get
			{
				// The getter returns every element, nulls included, unlike CreateValueArray, which
				// drops nulls and can return null.
				object[] values = new Object[builderList.Count];
				for (int i = 0; i < builderList.Count; i++)
				{
					IClassAttributeValueBuilder builder = (IClassAttributeValueBuilder)this.builderList[i];
					if (builder != null)
					{
						// values may be null, that is ok
						values[i] = builder.Value;
					}
				}
				return values;
			}
			set
			{
				IClassAttributeValueBuilder builder;
				// Determine if value array is bigger than what we currently have
				int size = value.Length;
				// The setter only grows the list; a shorter array overwrites the leading elements
				// and leaves the trailing ones with their old values. For 3 elements and a 2-value
				// array, element 2 keeps its value.
				if (builderList.Count < size)
				{
					this.SetCapacity(size);
				}
				for (int i = 0; i < size; i++)
				{
					builder = (IClassAttributeValueBuilder) builderList[i];
					if (builder != null)
					{
						builder.Value = value[i];
					}
				}
				this.cavcBuilder.ResetClassValuesID();
			}
		}
		#endregion

		#region IEnumerable Members

		/// <summary>
		/// The enumerator takes a snapshot of the builders, so changes to the list during
		/// enumeration neither show up nor break the iteration.
		/// </summary>
		private class ClassAttributeValueArrayBuilderEnumerator : IEnumerator
		{
			private readonly IClassAttributeValueBuilder[] builderList;
			private int index;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="builders">array list of ClassAttributeValueBuilders</param>
			public ClassAttributeValueArrayBuilderEnumerator(ArrayList builders)
			{
				this.builderList = new IClassAttributeValueBuilder[builders.Count];
				for (int i = 0; i < builders.Count; i++)
				{
					this.builderList[i] = (IClassAttributeValueBuilder)builders[i];
				}
				this.Reset();
			}

			/// <summary>
			/// Gets the builder at the current position of the enumerator.
			///
			/// The same object is returned until 'MoveNext' is called. 
			/// </summary>
			public object Current
			{
				get
				{
					// Current is invalid if index is negative val or greater than or equal to builderList length
					if (index < 0)
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));
					if (index >= builderList.Length)
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index after end"));
					return this.builderList[index];
				}
			}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset()
			{
				this.index = -1;
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>True if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext()
			{
				this.index++;
				return (this.index < this.builderList.Length);
			}
		}

		/// <summary>
		/// Returns an enumerator that can iterate through the ClassAttributeValueArrayBuilder.
		/// </summary>
		/// <returns>An enumerator for the entire array of builders.</returns>
		public IEnumerator GetEnumerator()
		{
			return new ClassAttributeValueArrayBuilderEnumerator(this.builderList);
		}
		#endregion

		/// <summary>
		/// Gets -1
		/// </summary>
		public long ParentHashCode { get { return -1; } }
	}
}
