using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net.Core;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// This class provides behavior to compare the sort index values for different IClassValueBuilder items.
	/// </summary>
	internal class ClassValueBuilderComparer : IComparer
	{
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param name="x">An instance of an IClassValueBuilder object.</param>
		/// <param name="y">An instance of an IClassValueBuilder object.</param>
		/// <returns>The result of the comparison.</returns>
		public int Compare(Object x, Object y)
		{
			// Default of zero means a pair that is not two IClassValueBuilder items keeps whatever
			// relative order the sort leaves it in.
			int compareResult = 0;
			if (x is IClassValueBuilder && y is IClassValueBuilder)
			{
				// Subtraction gives negative, zero or positive by relative order; SortIndex values
				// are small list positions, so the difference cannot overflow in practice. Any
				// non-builder item compares equal to everything.
				compareResult = ((IClassValueBuilder)x).SortIndex - ((IClassValueBuilder)y).SortIndex;
			}
			return compareResult;
		}
	}

	/// <summary>
	/// This class is responsible for supporting the ability to find and provide access to
	/// IClassValueBuilders based on various types of input parameters.
	/// </summary>
	public class ClassValueCollectionBuilder : IClassValueCollectionBuilder
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassValueCollectionBuilder));
		private readonly ClassedItemBuilder classedItemBuilder;
		private readonly Hashtable classValueBuilders;
		/// <summary>
		/// Holds raw class values copied from another cache until the first call that needs
		/// builders; null means the builders in classValueBuilders are the only source of truth.
		/// </summary>
		private Hashtable classValuesCache;


		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no instance of an IClassedItemBuilder object was supplied.</exception>
		/// <param name="builder">An instance of an object that implements IClassedItemBuilder.</param>
		public ClassValueCollectionBuilder(IClassedItemBuilder builder)
		{
			if (builder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			}
			classedItemBuilder = (ClassedItemBuilder)builder;
			classValueBuilders = new Hashtable();
		}

		/// <summary>
		/// Class Constructor
		/// <remarks>
		/// This constructor is used to create IClassValueCollectionBuilder instance using an IDataCacheBuilder object that derives from IClassValueCollectionBuilder.
		/// </remarks>
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no instance of an IClassedItemBuilder object was supplied and/or no instance of an IClassValueDataCacheBuilder object was supplied.</exception>
		/// <param name="builder">An instance of an object that implements IClassedItemBuilder.</param>
		/// <param name="otherCollection">An instance of an object that implements IClassValueDataCacheBuilder.</param>
		public ClassValueCollectionBuilder(IClassedItemBuilder builder, IClassValueDataCacheBuilder otherCollection)
		{
			if (builder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			}
			if (otherCollection == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("otherCollection"));
			}
			classedItemBuilder = (ClassedItemBuilder)builder;

			// the cache needs to copy the Hashtable since instances can step on each other
			classValuesCache = new Hashtable(((ClassValueDataCacheBuilder)otherCollection).ClassValuesCache);
			classValueBuilders = new Hashtable();
		}

		/// <summary>
		/// Class Constructor
		/// <remarks>
		/// This constructor is used to create IClassValueCollectionBuilder instance using an IClassValueCollection object which was retrieved from a cloned object.
		/// </remarks>
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no instance of an IClassedItemBuilder object was supplied.</exception>
		/// <param name="builder">An instance of an object that implements IClassedItemBuilder.</param>
		/// <param name="otherCollection">An instance of an object that implements IClassValueCollectionBuilder.</param>
		public ClassValueCollectionBuilder(IClassedItemBuilder builder, IClassValueCollection otherCollection)
		{
			if (builder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			}
			// Nothing is taken from otherCollection, so this instance starts with no builders and
			// no pending cache.
			classedItemBuilder = (ClassedItemBuilder)builder;
			classValueBuilders = new Hashtable();
		}

		/// <summary>
		///  This method is used to initialize the ClassValueBuilder objects.
		/// </summary>
		protected void InitializeClassValueBuilder()
		{
			// first time?
			if (classValuesCache != null)
			{
				//iterate over the data and create ClassValueBuilders
				foreach (int key in classValuesCache.Keys)
				{
					// Each cached class definition id becomes a builder; Add throws on a duplicate
					// key, so this must not run twice over the same cache.
					classValueBuilders.Add(key, new ClassValueBuilder(classedItemBuilder, key));
				}
			}
			//clear out the hashtable to prevent double work
			classValuesCache = null;
		}

		/// <summary>
		///  This is an internal property that provides convenient access to the IQueryProcessor object.
		/// </summary>
		/// <value>An instance of an object that implements IQueryProcessor.</value>
		public IQueryProcessor QueryProcessor { get { return ((TimespanElementBuilder)classedItemBuilder).QueryProcessor; } }

		/// <summary>
		/// This method resets the ClassValueBuilders.
		/// </summary>
		public void Clear()
		{
			classValueBuilders.Clear();
			classValuesCache = null;
		}

		/// <summary>
		/// This method looks up the ClassDefinition associated with the specified name.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <remarks>If the ItemNotFoundException is thrown it will be a result of a call to IQueryProcessor.Find(IQuery) method.</remarks>
		/// <param name="classDefinitionName">The name of the ClassDefinition.</param>
		/// <returns>The ClassDefinition ID.</returns>
		protected int LookupClassDefinition(string classDefinitionName)
		{
			IQuery query = new TypeQualifiedName(typeof(IClassDefinition), classDefinitionName);
			IClassDefinition classDef = (IClassDefinition)QueryProcessor.Find(query);

			// We have the class definition, find the item?
			if (classDef != null)
			{
				return classDef.ID;
			}

			// A name that resolves to no class definition is reported as ItemNotFoundException
			// rather than returning an id of zero.
			throw LogHelper.Throwing(diagnosticLog, Level.Info, "ClassValueCollectionBuilder", "LookupClassDefinition", new ItemNotFoundException(string.Format("ClassDefinition '{0}' not found.", classDefinitionName)));
		}

		/// <summary>
		/// This method is used to determine if a ClassValueBuilder has already been assigned by its ID.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		/// <returns>True indicates that the classDefinitionID was found. False indicates that it was not found.</returns>
		public bool Contains(int classDefinitionID)
		{
			// While the cache is still pending the builders are not yet built, so the answer comes
			// from the cache keys and no builders are created.
			if (classValuesCache != null)
			{
				return classValuesCache.Contains(classDefinitionID);
			}
			return classValueBuilders.Contains(classDefinitionID);
		}

		/// <summary>
		/// This method determines if a specified ClassDefinition has a ClassValueBuilder assigned to it.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no argument (classDefinitionName) was supplied.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition.</param>
		/// <returns>True indicates that a value is assigned, False indicates that it was not.</returns>
		public bool Contains(string classDefinitionName)
		{
			return Contains(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// This internal method is used to assign a ClassValueBuilder to the ClassValueCollection.
		/// If we can read this data out of the source object then we can 
		/// iterate over it and create all the ClassValueBuilders and
		/// then call our add().
		/// </summary>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that a Class Value has already been assigned.</exception>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		/// <param name="initializing">True if being initialized, False if adding a new ClassValue.</param>
		/// <returns>An instance of an object that implements the IClassValueBuilder interface.</returns>
		internal IClassValueBuilder AddClassDefinition(int classDefinitionID, bool initializing)
		{
			// Read before InitializeClassValueBuilder and the new builder so the id can be put
			// back when initializing; otherwise it is reset to zero below to mark the values as
			// changed.
			int classValueID = classedItemBuilder.ClassValuesID;
			// Must run before the duplicate check, or a class still sitting only in the pending
			// cache would be added a second time.
			InitializeClassValueBuilder();

			//is the class already added?
			if (classValueBuilders.Contains(classDefinitionID))
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add Class Value", new InvalidOperationException("Class Value has already been assigned."));
			}

			//create the builder
			IClassValueBuilder classValueBuilder = new ClassValueBuilder(classedItemBuilder, classDefinitionID);

			((ClassValueBuilder)classValueBuilder).SortIndex = classValueBuilders.Count;

			classValueBuilders.Add(classDefinitionID, classValueBuilder);

			// Zero on ClassValuesID marks the stored values as out of date; during initialization
			// the earlier id is restored because nothing has really changed.
			if (!initializing)
			{
				classedItemBuilder.ClassValuesID = 0;
			}
			else
			{
				classedItemBuilder.ClassValuesID = classValueID;
			}

			// Keeps the classed item's applied-class list in step with the builder table, using
			// the same sort index.
			classedItemBuilder.AddAppliedClass(classDefinitionID, classValueBuilder.SortIndex);

			return classValueBuilder;
		}

		/// <summary>
		/// This method returns any classes that this classDefinition references that are NOT already assigned.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID to check.</param>
		/// <returns>An array of IClassDefinition objects.</returns>
		public IClassDefinition[] MissingReferencedClasses(int classDefinitionID)
		{
			ArrayList list = new ArrayList();
			IQuery query = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
			IClassDefinition classDefinition = (IClassDefinition)QueryProcessor.Find(query);
			if (classDefinition != null)
			{
				// If there are referenced classes, make sure they have been assigned.
				IClassDefinition[] referencedClasses = classDefinition.ReferencedClasses;
				// ReferencedClasses is walked without a null check, so the class definition must
				// return an array, even an empty one.
				foreach (var classDef in referencedClasses)
				{
					// Find also matches a class through inheritance, so a referenced class counts
					// as present when any applied class derives from it.
					if (Find(classDef.ID) == null)
					{
						list.Add(classDef);
					}
				}
			}
			return (IClassDefinition[])list.ToArray(typeof(IClassDefinition));
		}

		/// <summary>
		/// This method is used to add a ClassValueBuilder to the ClassValueCollection.
		/// </summary>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that a ClassValueBuilder has already been assigned.</exception>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		/// <returns>An instance of an object that implements IClassValueBuilder.</returns>
		public IClassValueBuilder Add(int classDefinitionID)
		{
			return Add(classDefinitionID, false);
		}

		/// <summary>
		///  This internal method is used to add a ClassValueBuilder object to the ClassValueCollection.
		/// </summary>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that a ClassValueBuilder has already been assigned.</exception>
		/// <param name="classDefinitionID">The ClassDefinition ID in which to add the ClassedItem.</param>
		/// <param name="initializing">True if method is being called to initialize the ClassedValueBuilder collection, otherwise False.</param>
		/// <returns>An instance of an object that implements IClassValueBuilder.</returns>
		internal IClassValueBuilder Add(int classDefinitionID, bool initializing)
		{
			// The returned list of missing referenced classes is not used here; the add goes ahead
			// whether or not references are present.
			IClassDefinition[] referencedClasses = MissingReferencedClasses(classDefinitionID);

			return AddClassDefinition(classDefinitionID, initializing);
		}

		/// <summary>
		/// This method is used to add a ClassValueBuilder to the ClassValueCollection.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that a ClassValueBuilder has already been assigned.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition.</param>
		/// <returns>An instance of an object that implements IClassValueBuilder.</returns>
		public IClassValueBuilder Add(string classDefinitionName)
		{
			return Add(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// This method is used to retrieve a ClassValueBuilder associated with a ClassedItem that has already been assigned,
		/// when the ClassValues is set to Default, the ClassValues schema v1.0 is used.  Otherwise only Class with ID specified is included
		/// in the Default Value.
		/// </summary>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that the ClassValueBuilder has not been assigned.</exception>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		/// <returns>An instance of an object that implements IClassValueBuilder.</returns>
		public IClassValueBuilder Modify(int classDefinitionID)
		{
			// Builders must exist before the lookup, or a class still held only in the pending
			// cache would be reported as not assigned.
			InitializeClassValueBuilder();

			IClassValueBuilder classValueBuilder = (IClassValueBuilder)classValueBuilders[classDefinitionID];
			if (classValueBuilder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Modify Class Value", new InvalidOperationException("Class Value not assigned to item."));
			}

			// Handing out a builder for editing marks the stored class values as changed, even if
			// the caller then changes nothing.
			classedItemBuilder.ClassValuesID = 0;

			return classValueBuilder;
		}

		/// <summary>
		/// This method is used to retrieve a ClassValueBuilder associated with a ClassedItem that has already been assigned.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no argument (classDefinitionName) was supplied.</exception>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that the ClassValueBuilder has not been assigned.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition to modify.</param>
		/// <returns>An instance of an object that implements IClassValueBuilder.</returns>
		public IClassValueBuilder Modify(string classDefinitionName)
		{
			return Modify(LookupClassDefinition(classDefinitionName));
		}


		/// <summary>
		/// Returns the class itself plus every ancestor, walking ParentClassID until it is zero or
		/// a definition cannot be found; keys and values are both the class id.
		/// </summary>
		private Hashtable GetBaseClasses(int classDefinitionID)
		{
			Hashtable baseClassIDs = new Hashtable();
			baseClassIDs.Add(classDefinitionID, classDefinitionID);

			IQuery query = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
			IClassDefinition classDef = (IClassDefinition)QueryProcessor.Find(query);
			while (classDef != null && classDef.ParentClassID > 0)
			{
				// Hashtable.Add throws on a duplicate key, so a cycle in the parent chain ends
				// here with an exception rather than looping forever.
				baseClassIDs.Add(classDef.ParentClassID, classDef.ParentClassID);
				classDef = classDef.ParentClass;
			}

			return baseClassIDs;
		}

		/// <summary>
		/// Removes from the set every ancestor of the given class, leaving only ids no longer
		/// inherited through it.
		/// </summary>
		private void RemoveReferencedClasses(int classDefinitionID, Hashtable baseClassIDs)
		{
			IQuery query = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
			IClassDefinition classDef = (IClassDefinition)QueryProcessor.Find(query);
			while (classDef != null && classDef.ParentClassID > 0)
			{
				baseClassIDs.Remove(classDef.ParentClassID);
				classDef = classDef.ParentClass;
			}
		}

		/// <summary>
		/// Every class still applied to the item, and all its ancestors, is taken out of the set,
		/// because their data is still needed.
		/// </summary>
		private void CheckForRequiredClasses(Hashtable baseClassIDs)
		{
			foreach (int classDefID in classedItemBuilder.AppliedClassesHashtable.Keys)
			{
				baseClassIDs.Remove(classDefID);
				RemoveReferencedClasses(classDefID, baseClassIDs);
			}
		}

		/// <summary>
		/// After removal only the classes that no remaining applied class uses or inherits are
		/// left, and only their data entries are cleared. Example: remove C with parent B and
		/// grandparent A while D, child of B, stays applied: only C's entries are cleared.
		/// </summary>
		private void ClearNonReferencedDataEntries(int classDefinitionID)
		{
			Hashtable baseClassIDs = GetBaseClasses(classDefinitionID);
			CheckForRequiredClasses(baseClassIDs);
			foreach (int ID in baseClassIDs.Keys)
			{
				((IClassValueDataCacheBuilder)classedItemBuilder).ClearDataEntries(ID);
			}
		}

		/// <summary>
		/// This method deletes a ClassValueBuilder object.
		/// </summary>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that no ClassValueBuilder is assigned to this ClassedItem.</exception>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		public void Delete(int classDefinitionID)
		{
			InitializeClassValueBuilder();

			if (classedItemBuilder.IsAppliedClass(classDefinitionID))
			{
				// Remove the ClassValueBuilder cache and mark ClassValues as dirty.
				classValueBuilders.Remove(classDefinitionID);
				// The applied class must be removed before ClearNonReferencedDataEntries, or the
				// removed class would still count as required and its data would be kept.
				classedItemBuilder.RemoveAppliedClass(classDefinitionID);
				ClearNonReferencedDataEntries(classDefinitionID);

				// Marks the stored class values as changed after the removal.
				classedItemBuilder.ClassValuesID = 0;

				return;
			}
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Delete", new InvalidOperationException(string.Format("Class Values for Class Definition with ID '{0}' have not been applied to this Classed Item.", classDefinitionID)));
		}

		/// <summary>
		/// This method is used to delete a ClassValueBuilder object.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that no ClassValueBuilder is assigned to this ClassedItem.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition to delete.</param>
		public void Delete(string classDefinitionName)
		{
			Delete(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// Checks only strict ancestors of classDef, not classDef itself; the walk stops when a
		/// ParentClassID of zero is reached.
		/// </summary>
		private bool IsParentClass(IClassDefinition classDef, int classID)
		{
			for (IClassDefinition def = classDef; def.ParentClassID != 0; def = def.ParentClass)
			{
				if (def.ParentClassID == classID)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// This method is used to find the ClassValueBuilder associated with the specified ClassDefinition ID.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		/// <returns>An instance of an object that implements IClassValueBuilder.</returns>
		public IClassValueBuilder Find(int classDefinitionID)
		{
			InitializeClassValueBuilder();

			if (classValueBuilders.Contains(classDefinitionID))
			{
				return (IClassValueBuilder)classValueBuilders[classDefinitionID];
			}
			// An exact id match wins; otherwise the first applied class that inherits from the
			// requested id is returned, and Hashtable order decides which one when several match.
			foreach (IClassValueBuilder cvb in classValueBuilders.Values)
			{
				// Figure out the inheritance next.
				if (IsParentClass(cvb.ClassDefinition, classDefinitionID))
				{
					return cvb;
				}
			}
			return null;
		}

		/// <summary>
		/// This method is used to move the specified class up one place in the sort order.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		public void MoveUp(int classDefinitionID)
		{
			// Sort the ClassValueBuilders.
			ArrayList list = new ArrayList(classValueBuilders.Values);
			// Works on a copy sorted by SortIndex so neighbours in the list are neighbours in
			// display order.
			list.Sort(new ClassValueBuilderComparer());
			for (int i = 0; i < list.Count; i++)
			{
				if (((ClassValueBuilder)list[i]).ClassDefinitionID == classDefinitionID)
				{
					// If it is first, then don't move it any more.
					if (i <= 0)
					{
						break;
					}
					// Only the two SortIndex values are swapped, so gaps or duplicates already
					// present in the indexes are kept as they are.
					int temp = ((ClassValueBuilder)list[i]).SortIndex;
					((ClassValueBuilder)list[i]).SortIndex = ((ClassValueBuilder)list[i - 1]).SortIndex;
					((ClassValueBuilder)list[i - 1]).SortIndex = temp;
					// An id that is not applied leaves every index unchanged, but the
					// applied-class order is still refreshed.
					break;
				}
			}
			// now call the internal fixup so that the values are correct.
			classedItemBuilder.FixupAppliedClassOrder(list);
		}

		/// <summary>
		/// This method is used to move the specified class up one place in the sort order.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition to be moved up in the sort order.</param>
		public void MoveUp(string classDefinitionName)
		{
			MoveUp(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// This method is used to move the specified class down one place in the sort order.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		public void MoveDown(int classDefinitionID)
		{
			// Sort the ClassValueBuilders.
			ArrayList list = new ArrayList(classValueBuilders.Values);
			list.Sort(new ClassValueBuilderComparer());
			for (int i = 0; i < list.Count; i++)
			{
				if (((ClassValueBuilder)list[i]).ClassDefinitionID == classDefinitionID)
				{
					// If it is last, then don't move it any more.
					if (i >= (list.Count - 1))
					{
						break;
					}
					// Swap with the next item; for indexes 0,1,2 moving index 1 down gives 0,2,1.
					int temp = ((ClassValueBuilder)list[i]).SortIndex;
					((ClassValueBuilder)list[i]).SortIndex = ((ClassValueBuilder)list[i + 1]).SortIndex;
					((ClassValueBuilder)list[i + 1]).SortIndex = temp;
					break;
				}
			}
			// now call the internal fixup so that the values are correct.
			classedItemBuilder.FixupAppliedClassOrder(list);
		}

		/// <summary>
		/// This method is used to move the specified class down one place in the sort order.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition to be moved down in the sort order.</param>
		public void MoveDown(string classDefinitionName)
		{
			MoveDown(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// This method is used to move the specified class to top of the sort order.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID</param>
		public void MoveToTop(int classDefinitionID)
		{
			// Sort the ClassValueBuilders.
			ArrayList list = new ArrayList(classValueBuilders.Values);
			list.Sort(new ClassValueBuilderComparer());
			for (int i = 0; i < list.Count; i++)
			{
				if (((ClassValueBuilder)list[i]).ClassDefinitionID == classDefinitionID)
				{
					// If it is first, then don't move it any more.
					if (i <= 0)
					{
						break;
					}
					// Move it to the top.
					int value = 0;
					IClassValueBuilder item = (IClassValueBuilder)list[i];
					// Moving to the top renumbers every item from zero, so gaps in the old indexes
					// disappear. Example: order A,B,C moving C gives C=0, A=1, B=2.
					list.RemoveAt(i);
					list.Insert(0, item);
					foreach (ClassValueBuilder cvb in list)
					{
						cvb.SortIndex = value++;
					}
					break;
				}
			}
			// now call the internal fixup so that the values are correct.
			classedItemBuilder.FixupAppliedClassOrder(list);
		}

		/// <summary>
		/// This method is used to move the specified class to top of the sort order.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition to be moved to the top of the sort order.</param>
		public void MoveToTop(string classDefinitionName)
		{
			MoveToTop(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// This method is used to move the specified class to bottom of the sort order.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinition ID.</param>
		public void MoveToBottom(int classDefinitionID)
		{
			// Sort the ClassValueBuilders.
			ArrayList list = new ArrayList(classValueBuilders.Values);
			list.Sort(new ClassValueBuilderComparer());
			for (int i = 0; i < list.Count; i++)
			{
				if (((ClassValueBuilder)list[i]).ClassDefinitionID == classDefinitionID)
				{
					// If it is last, then don't move it any more.
					if (i >= (list.Count - 1))
					{
						break;
					}
					// Move it to the bottom.
					int value = 0;
					IClassValueBuilder item = (IClassValueBuilder)list[i];
					// Moving to the bottom renumbers every item from zero in the new order, so the
					// moved item gets Count - 1.
					list.RemoveAt(i);
					list.Add(item);
					foreach (ClassValueBuilder cvb in list)
					{
						cvb.SortIndex = value++;
					}
					break;
				}
			}
			// now call the internal fixup so that the values are correct.
			classedItemBuilder.FixupAppliedClassOrder(list);
		}

		/// <summary>
		/// This method is used to move the specified class to bottom of the sort order.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no class name was supplied.</exception>
		/// <param name="classDefinitionName">The name of the ClassDefinition to be moved to the bottom in the sort order.</param>
		public void MoveToBottom(string classDefinitionName)
		{
			MoveToBottom(LookupClassDefinition(classDefinitionName));
		}

		/// <summary>
		/// This property determines if the Class Value Collection has any Class Values.
		/// </summary>
		/// <value>True if there are Class Values, otherwise False.</value>
		public bool HasClassValues
		{
			get
			{
				// The pending cache also counts, so this can be true while Count is still zero
				// because builders have not been created yet.
				if ((classValuesCache != null && classValuesCache.Count > 0) || classValueBuilders.Count > 0)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// This method is used to determine if the ClassValueCollection is thread safe.
		/// </summary>
		/// <value>This property always returns True.</value>
		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// This property is used to determine the number of ClassValueBuilders assigned.
		/// </summary>
		/// <value>The count property.</value>
		public int Count
		{
			get
			{
				// Counts only builders that have been created; entries still in the pending cache
				// are not included.
				return classValueBuilders.Count;
			}
		}
		/// <summary>
		/// This method is used to Copy the elements of the ClassValueCollection.
		/// </summary>
		/// <exception cref="ArgumentNullException">An ArgumentNullException indicates that no array was specified.</exception>
		/// <exception cref="ArgumentOutOfRangeException">An ArgumentOutOfRangException indicates that the index is less than zero.</exception>
		/// <exception cref="ArgumentException">An ArgumentException indicates that either the space isnt enough to copy, its less than zero, its a rank something or its less than the Count.</exception>
		/// <param name="array">An array of ClassValueBuilders.</param>
		/// <param name="index">An index value.</param>
		public void CopyTo(System.Array array, int index)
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
			// A starting index past the end of the array is refused; an index equal to the array
			// length is allowed when there is nothing to copy.
			if (index > array.Length)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must not exceed array length", "index"));
			}
			if (array.Length - index < Count)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}

			// Array.SetValue takes an index array; the single element is advanced per item, giving
			// the SortIndex order from the enumerator.
			int[] newIndex = new int[] { index };
			foreach (object newItem in this)
			{
				array.SetValue(newItem, newIndex);
				++newIndex[0];
			}
		}
		/// <summary>
		/// This method is used to identify this object as the SyncRoot object.
		/// </summary>
		/// <value>The itself object.</value>
		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// This method is used to iterate over the ClassValueBuilders.
		/// </summary>
		/// <returns>An instance of an object that implements the IEnumerator interface.</returns>
		public IEnumerator GetEnumerator()
		{
			// The enumerator takes a sorted snapshot, so later changes to the collection do not
			// affect an enumeration already begun.
			return new ClassValueCollectionBuilderEnumerator(classValueBuilders);
		}

		#region Private Helper Class ClassValueCollectionBuilderEnumerator
		/// <summary>
		///  This private class is used to iterate over the ClassValueBuilders.
		/// </summary>
		private class ClassValueCollectionBuilderEnumerator : IEnumerator
		{
			private readonly IClassValueBuilder[] classValueBuilders;
			private int index;

			/// <summary>
			/// Class Constructor
			/// </summary>
			/// <param name="classValueBuilders">The ClassValueBuilders to enumerate over.</param>
			public ClassValueCollectionBuilderEnumerator(Hashtable classValueBuilders)
			{
				// Sort the ClassValueBuilders.
				ArrayList list = new ArrayList(classValueBuilders.Values);
				list.Sort(new ClassValueBuilderComparer());
				this.classValueBuilders = (IClassValueBuilder[])list.ToArray(typeof(IClassValueBuilder));
				Reset();
			}

			/// <summary>
			/// This method is used to retrieve the current ClassValueBuilder.
			/// </summary>
			/// <exception cref="InvalidOperationException">An InvalidOperationException indicates that the index was before the start or after the end.</exception>
			/// <value>An instance of an object that implements the IClassValueBuilder interface.</value>
			public Object Current
			{
				get
				{
					// Index is -1 until the first MoveNext, and equals the length once MoveNext
					// has returned false.
					if (index < 0)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));
					}
					else if (index >= classValueBuilders.Length)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index after end"));
					}
					else
					{
						return (classValueBuilders[index]);
					}
				}
			}
			/// <summary>
			/// This method is reset the index back to -1.
			/// </summary>
			public void Reset()
			{
				index = -1;
			}
			/// <summary>
			/// This method is used to determine if its safe to move to the next ClassValueBuilder.
			/// </summary>
			/// <returns>True if there is a next ClassValueBuilder, otherwise False.</returns>
			public bool MoveNext()
			{
				index++;
				return index < classValueBuilders.Length;
			}
		}
		#endregion
	}
}
