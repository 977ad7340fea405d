using System;
using System.Collections;
using log4net;
using System.Text;

namespace Belnelia.BELRELIO.Class 
{
	/// <summary>
	/// ClassAttributeDefinitionCollection manages a collection of
	/// classes attribute definitions.
	/// </summary>
	public class ClassAttributeDefinitionCollection : IClassAttributeDefinitionCollection 
	{
		/// <summary>
		/// Initializes a new instance of the ClassAttributeDefinitionCollection class.
		/// </summary>
		/// <param name="classDefinition">The class definition this belongs to</param>
		/// <param name="builder"></param>
		/// <exception cref="System.ArgumentNullException">
		///	Thrown when builder is null
		/// </exception>
		public ClassAttributeDefinitionCollection(IClassDefinition classDefinition, IClassAttributeDefinitionCollectionBuilder builder)
		{
			if (builder == null) 
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			}
			classAttributesByID = new Hashtable();
			classAttributesByName = new Hashtable();
			classAttributeSortOrder = new ArrayList();
			// The builder path leaves classDef null, and this constructor is the only one that
			// sets classAttributeMap.
			classDef = null;

			IClassAttributeDefinition classAttribute;

			// This constructor only works with the concrete
			// ClassAttributeDefinitionCollectionBuilder; any other implementation of the interface
			// throws InvalidCastException here.
			ClassDefinitionBuilder classDefBuilder = ((ClassAttributeDefinitionCollectionBuilder) builder).ClassDefinitionBuilderInstance;
			Belnelia.Enterprise.IQueryProcessor queryProcessor = classDefBuilder.QueryProcessor;
			classAttributeMap = new ClassAttributeMap (classDefBuilder, ((ClassAttributeDefinitionCollectionBuilder) builder).ClassAttributeMapInstance );

			foreach (object builderEntry in ((ClassAttributeDefinitionCollectionBuilder) builder).UnsortedClassAttributeDefinitions) 
			{
				classAttribute = ((IClassAttributeDefinitionBuilder) builderEntry).CreateClassAttributeDefinition(classDefinition);
				// Passes false here, while FullAttributeMapCheck later passes true for the same
				// attributes.
				classAttributeMap.AddNewMapEntry (queryProcessor, classAttribute, false);
				// Hashtable.Add throws ArgumentException on a duplicate ID or name, so the
				// builder's definitions must be unique on both.
				classAttributesByID.Add(classAttribute.ID, classAttribute);
				classAttributesByName.Add(classAttribute.Name, classAttribute);
				classAttributeSortOrder.Add(new ClassAttributeSortInfo(classAttribute.ID, classAttribute.SortIndex));
			}
			// The sort only reorders ClassAttributeSortInfo entries. The enumerator later reads
			// this order, so it must be complete before the first call to GetEnumerator.
			classAttributeSortOrder.Sort();
		}

		/// <summary>Initializes a new instance of the ClassAttributeDefinitionCollection class.
		/// </summary>
		/// <param name="classDefinition">
		///	The class definition this belongs to
		/// </param>
		public ClassAttributeDefinitionCollection(IClassDefinition classDefinition)
		{
			// This path never sets classAttributeMap, so ClassAttributeMapInstance returns null
			// and FullAttributeMapCheck throws NullReferenceException on a collection built this
			// way.
			classDef = (ClassDefinition) classDefinition;
			classAttributesByID = new Hashtable();
			classAttributesByName = new Hashtable();
			classAttributeSortOrder = new ArrayList();


			int offset = 0;
			AddAllClassAttributes(classDefinition, ref offset);
			classAttributeSortOrder.Sort();
		}
	
		/// <summary>
		/// Ensure all attribute information is present in the map incase sorted definitions built it out of order
		/// </summary>
		/// <param name="qp">QueryProcessor</param>
		/// <param name="classDefinitionID">For logging; could internally get from ClassAttributeDefinition entries</param>
		/// <returns>Returns true if map was updated, false if map was complete</returns>
		public bool FullAttributeMapCheck(Belnelia.Enterprise.IQueryProcessor qp, int classDefinitionID)
		{
			// Only a change in the entry count is detected, so updates that keep the same count
			// are reported as false.
			int originalCount=classAttributeMap.AttributeMap.Count;
			foreach (IClassAttributeDefinition ca in classAttributesByID.Values)
				classAttributeMap.AddNewMapEntry(qp, ca, true);
			return (originalCount!=classAttributeMap.AttributeMap.Count);
		}

	
		/// <summary>
		/// Called to add all of the class attribute definitions for this class and its all ancestors to the class def collection.
		/// Calls itself recusively until the parent of the class is null.  It ensures that the base class attributes occur first in the list, and the attributes are sorted inside each class
		/// in the collection.  The start point could be inside an ancestor.
		/// </summary>
		/// <param name="classDefinition">The current node in the classes traversal</param>
		/// <param name="offset">How to offset the sort order from the class, passed by reference so it is cumulative over all classes</param>
		private void AddAllClassAttributes(IClassDefinition classDefinition, ref int offset)
		{

			// Recurses to the root ancestor before adding this class's own attributes, so the
			// root's attributes get the lowest sort keys. Recursion stops only at a ParentClassID
			// of 0, so a cycle in the parent chain would never terminate.
			if (classDefinition.ParentClassID!= 0) 
			{
				AddAllClassAttributes(classDefinition.ParentClass, ref offset);
			}

			IClassAttributeDefinition tempAttribute;

			//Attribute sort order is 0, 1, 2, 3, XX; because we start at the top and go down, but the list is sorted
			// this keeps the child class attributes displayed at the bottom, and the ancestor attributes at the top

			foreach (IClassAttributeDefinition attributeDef in classDefinition.ClassAttributeDefinitions) 
			{
				classAttributesByID.Add(attributeDef.ID, attributeDef);				
				classAttributeSortOrder.Add(new ClassAttributeSortInfo(attributeDef.ID, attributeDef.SortIndex+offset));

				// The name table spans the whole ancestor chain, so a name reused by a descendant
				// is caught here. The ID table's Add above throws ArgumentException on a repeated
				// ID before this check is reached.
				tempAttribute = (IClassAttributeDefinition) classAttributesByName[attributeDef.Name];
				if (tempAttribute == null)
				{
					classAttributesByName.Add(attributeDef.Name, attributeDef);				
				}
				else
				{
					// By the time this throws, the attribute is already in the ID table and the
					// sort list, so the partly built collection must be discarded.
					throw new System.InvalidOperationException("Duplicate Class Attribute Name. '" + attributeDef.Name +"' is defined in both '" + attributeDef.ClassDefinition.Name + "' and '" + tempAttribute.ClassDefinition.Name + "'");
				}
			}
			// The offset grows by each class's attribute count. For example, with 3 root
			// attributes (sort index 0 to 2) and 2 child attributes, the child's sort index 0
			// becomes key 3. This only keeps classes apart if each class's sort indexes stay below
			// its attribute count.
			offset = offset + classDefinition.ClassAttributeDefinitions.Count;
		}
		
		private void PrintMap (int builderID)
		{
			IClassAttributeMapInfo[] map = classAttributeMap.GetClassAttributeMapInfo(0);
			if ((map != null) && (map.Length != 0))
			{
				PrintMapInfo (0);
			}
		}
		
		private void PrintMapInfo (int parentID)
		{
			StringBuilder statusMsg = new StringBuilder();
			IClassAttributeMapInfo[] mapArray = classAttributeMap.GetClassAttributeMapInfo (parentID);
			if ((mapArray != null) && (mapArray.Length != 0))
			{
				foreach (IClassAttributeMapInfo item in mapArray)
				{
					// Clears the builder for each item, so only the last formatted line survives,
					// and nothing is written to the log.
					statusMsg.Length=0;//clear just messages not order count
					statusMsg.AppendFormat("{0}       {1}       {2}       {3}          {4}      {5}", item.ClassDefinitionID.ToString(),item.ParentClass.ToString(),item.ClassAttributeDefinitionID.ToString(),item.EmbeddedClassDefinitionID.ToString(),item.ValueType.ToString(),item.UniqueID.ToString());
				}
				foreach (IClassAttributeMapInfo item in mapArray)
				{
					// Walks the map depth-first by UniqueID, starting from the parent ID 0 used in
					// PrintMap.
					PrintMapInfo(item.UniqueID);
				}
			}
		}

		#region IClassAttributeDefinitionCollection Members

		public ClassAttributeMap ClassAttributeMapInstance
		{
			get {return (classAttributeMap);}
		}

		/// <summary>Given an IClassAttributeDefinition ID, returns the IClassAttributeDefinition.
		/// </summary>
		/// <param name="ID">
		///	An IClassAttributeDefinition ID.
		/// </param>
		/// <returns><B><I>IClassAttributeDefinition</I></B> 
		///	Return the IClassAttributeDefinition or null if it is not found.
		/// 
		/// </returns>
		public IClassAttributeDefinition Find(int ID)
		{
			return ((IClassAttributeDefinition) classAttributesByID[ID]);
		}

		/// <summary>
		/// Given an IClassAttributeDefinition name, returns the IClassAttributeDefinition.
		/// </summary>
		/// <param name="name">String.  The name of a IClassAttributeDefinition name.</param>
		/// <returns><B><I>IClassAttributeDefinition</I></B> 
		///	Return the IClassAttributeDefinition or null if it is not found.
		/// </returns>
		public IClassAttributeDefinition Find(String name)
		{
			return ((IClassAttributeDefinition) classAttributesByName[name]);
		}

		/// <summary>
		/// Finds the class attribute type IClassAttributeDefinition Name or emptyStr if not found.
		/// by matching ID to id in attributes in this collection.
		/// 
		/// Since it is a direct match versus some lookup in a Info structure this just walks the item
		/// collection.
		/// </summary>
		/// <param name="classDef">Class definition the class attribute resolves to</param>
		/// <returns>string Name of ClassDefinition</returns>
		public String FindClassAttributeType(IClassDefinition classDef)
		{
			// Walks in display order and returns the first match, so ancestor attributes win over
			// the class's own. Returns an empty string on no match, and throws
			// NullReferenceException if classDef is null.
			foreach (IClassAttributeDefinition ia in this) 
			{
				if (classDef.ID == ((IClassAttributeDefinition) ia).ReferencedClassID) 
				{
					return ia.Name;
				}
			}
			return "";
		}

		/// <summary>
		/// Finds the class attribute type ICalculationDefinition Name or emptyStr if not found.
		/// by matching ID to id in attributes in this collection.
		/// 
		/// Since it is a direct match versus some lookup in a Info structure this just walks the item
		/// collection.
		/// </summary>
		/// <param name="calcDef">Calculation definition the class attribute resolves to</param>
		/// <returns>string Name of ClassDefinition</returns>
		public String FindCalculationClassAttribute (Belnelia.BELRELIO.Calculation.ICalculationDefinition calcDef)
		{
			foreach (IClassAttributeDefinition caDef in this)
			{
				// Only attributes whose metadata implements ICalculationMethodMetaData can match;
				// all others are skipped.
				ICalculationMethodMetaData md = caDef.ClassAttributeMetaData as ICalculationMethodMetaData;

				if (md != null)
				{
					if (md.CalculationDefinitionID == calcDef.ID)
						return caDef.Name;
				}
			}
			return "";
		}

		/// <summary>
		/// Finds the UOM IClassAttributeDefinition Name or emptyStr if not found.
		/// by matching ID to id in attributes in this collection.
		/// 
		/// Since it is a direct match versus some lookup in a Info structure this just walks the item
		/// collection.
		/// </summary>
		/// <param name="uom">Unit of measure definition the class attribute resolves to</param>
		/// <returns>string name of UOM</returns>
		public String FindClassAttributeUom(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition uom)
		{
			foreach (IClassAttributeDefinition classAttrDef in this) 
			{
				if (classAttrDef.DefaultUOMID == uom.ID) 
				{
					return (classAttrDef.Name);
				}
			}
			return "";
		}

		#endregion
	
		#region ICollection Members

		/// <summary>
		/// Indicates whether access to the collection is synchronized (thread safe).
		/// </summary>
		/// <value>
		/// True if access to the ICollection is synchronized (thread-safe); otherwise, false.
		///</value>
		public bool IsSynchronized 
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		///	Count property. The number of items in AttributeDefinitionCollection.
		/// </summary>
		/// <value>
		///	Gets the number of elements contained in the 
		///	ClassAttributeDefinitionCollection.
		///</value>
		public int Count 
		{
			get
			{
				return classAttributesByID.Count;
			}
		}

		/// <param name="array">The one-dimensional System.Array that is the 
		/// destination of the elements copied from AttributeDefinitionCollection. 
		/// The System.Array must have zero-based indexing.
		/// </param>
		/// <param name="index">The zero-based index in the array 
		///  at which copying begins.
		/// </param>
		/// <overloads>
		/// Copies the ClassAttributeDefinitionCollection elements to an existing 
		/// one-dimensional Array
		/// </overloads>
		/// <exception cref="System.ArgumentNullException">
		///	Thrown when the 'array' is null
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		///	Thrown when the 'index' is less than zero
		/// </exception>
		/// <exception cref="System.ArgumentException">
		///	Thrown when the 'array' is multidimensional.  Or The number of elements in the
		///	source is greater than the available space from arrayIndex to the end of the 
		///	destination array.  Or The number of elements in the source is greater than 
		///	the available space from arrayIndex to the end of the destination array.
		/// </exception>
		public void CopyTo(Array array, int index) 
		{
			if (array == null)
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}

			if (index < 0)
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}

			if (array.Rank != 1)
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}

			// An index past the end of the array is rejected before the space check.
			if (index > array.Length)
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not exceed the array length", "index"));
			}

			if ((array.Length - index) < Count)
			{
				// This exception is logged under the name "Constructor", although it comes from
				// CopyTo.
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}

			// Array.SetValue with an index array is used so any element type can be filled, such
			// as object[] or IClassAttributeDefinition[].
			int[] arrayIndex = {index};
			foreach (object element in this) 
			{				
				array.SetValue(element, arrayIndex);
				arrayIndex[0]++;
			}
		}
		
		/// <summary>
		/// Gets an object that can be used to synchronize access to the 
		/// ClassAttributeDefinitionCollection
		/// </summary>
		/// <value>
		///	The current object.
		///</value>
		public object SyncRoot 
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IEnumerable Members
		/// <summary>
		/// Gets an enumerator that can iterate through the 
		/// ClassAttributeDefinitionCollection
		/// </summary>
		/// <value>
		///	IAttributeDefinitionEnumerator 
		///</value>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			// The ordered array is built once on the first enumeration and reused after that. No
			// add path exists after construction, so the cache cannot go stale. Concurrent first
			// calls may each build it, which is harmless because they produce the same result.
			if (classAttributesList == null) 
			{		//Only need to build it once, this can result is some lazy building

				// make the list we need to build a regular enumerator
				ArrayList list = new ArrayList();
				foreach (ClassAttributeSortInfo attributeSortInfo in classAttributeSortOrder) 
				{
					// Every sort entry has a matching ID entry, because both are added in the same
					// loop.
					list.Add(classAttributesByID[attributeSortInfo.ClassAttributeID]);
				}

				classAttributesList = (IClassAttributeDefinition[]) list.ToArray(typeof (IClassAttributeDefinition));
				
			}

			// Each enumerator gets its own index but shares the cached array.
			return new ClassAttributeDefinitionEnumerator(classAttributesList);
		}
		#endregion

		#region Inner Classes

		/// <summary>
		/// ClassAttributeDefinitionEnumerator goes through the list of ClassAttributeDefinitionss
		/// dictionary and returns each ClassAttributeDefinition
		/// </summary>
		private class ClassAttributeDefinitionEnumerator : IEnumerator 
		{
			/// <summary>
			/// Initializes a new instance of the ClassAttributeDefinitionEnumerator class.
			/// </summary>
			/// <param name="classAttributesList">The list of ClassAttributeDefinitions to enumerate.
			/// </param>
			public ClassAttributeDefinitionEnumerator(IClassAttributeDefinition[] classAttributesList)
			{
				this.classAttributesList = classAttributesList;
				
				// Starts before the first element, so Current throws until MoveNext is called.
				Reset();
			}

			#region IEnumerator Members

			/// <summary>
			/// Gets the current element in the collection.
			/// </summary>
			/// <value>
			///	The current element in the collection.
			///</value>
			///<exception cref="System.InvalidOperationException">
			/// Thrown if MoveNext wasn't called first to kick off the iteration through the dictionary
			///</exception> 
			public object Current 
			{
				get
				{
					if (index < 0) 
					{
						throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));
					}
					else if (index >= classAttributesList.Length) 
					{
						throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException("Index after end"));
					}
					return classAttributesList[index];
				}
			}

			/// <summary>
			/// Resets the movement through the collection back to its original index.
			/// 
			/// Sets the index to -1, so MoveNext can be called in a while loop.
			/// </summary>
			public void Reset() 
			{
				index = -1;
			}

			/// <summary>
			/// Moves to the next type in the collection, used in a loop to get each type.
			/// </summary>
			/// <returns>
			///	True if another item to process, False if the end has been reached.
			/// </returns>
			public bool MoveNext() 
			{
				index++;
				return (index < classAttributesList.Length);
			}

			#endregion

			private readonly IClassAttributeDefinition[] classAttributesList;
			private int index;
		}
		#endregion

		#region Implementation Data

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassAttributeDefinitionCollection));
		
		private readonly Hashtable classAttributesByID;
		private readonly Hashtable classAttributesByName;
		private readonly ArrayList classAttributeSortOrder;	
		private readonly ClassAttributeMap classAttributeMap;
		private readonly ClassDefinition classDef;					// Only used for all attribute constructor
		/// <summary>
		/// Set lazily in GetEnumerator.
		/// </summary>
		private IClassAttributeDefinition[] classAttributesList;	// Cache list so only need to sort once

		#endregion
	}

	internal class ClassAttributeDefinitionBuilderComparer: IComparer 
	{
		public ClassAttributeDefinitionBuilderComparer() 
		{
		}

		public int Compare(Object x, Object y) 
		{
			int retval = 0;

			if ((x is IClassAttributeDefinitionBuilder) && 
				(y is IClassAttributeDefinitionBuilder)) 
			{
				// Subtracting the two sort indexes can overflow for values far apart. Pairs that
				// are not builders compare as equal.
				retval = ((IClassAttributeDefinitionBuilder) x).SortIndex - ((IClassAttributeDefinitionBuilder) y).SortIndex;
			}
        
			return retval;
		}

	}

	internal class ClassAttributeDefinitionBuilderNameComparer: IComparer 
	{
		public ClassAttributeDefinitionBuilderNameComparer() 
		{
		}

		public int Compare(Object x, Object y) 
		{
			int retval = 0;

			if ((x is IClassAttributeDefinitionBuilder) && 
				(y is IClassAttributeDefinitionBuilder)) 
			{
				// Returns 1 for equal names and 0 otherwise, so this only flags duplicate names
				// and cannot be used to order items.
				if (((IClassAttributeDefinitionBuilder) x).Name.Equals(((IClassAttributeDefinitionBuilder) y).Name))
				{
					retval = 1;
				}
			}
        
			return retval;
		}

	}

}
