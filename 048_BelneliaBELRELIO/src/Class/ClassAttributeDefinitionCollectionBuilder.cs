using System;
using System.Collections;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for ClassAttributeDefinitionCollectionBuilder.
	/// </summary>
	public class ClassAttributeDefinitionCollectionBuilder :
		IClassAttributeDefinitionCollectionBuilder, ICollection, IClassAttributeMapBuilder
	{
		#region Fields

		/// <summary>
		/// One logger serves the class and its nested enumerator, which logs through it when
		/// Current is read out of range.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeDefinitionCollectionBuilder));

		/// <summary>
		/// A Hashtable of ClassAttributeDefinitionBuilder objects. Indexed by
		/// ClassAttributeDefinitionBuilder.ID.
		/// </summary>
		private Hashtable classAttributeBuilders;

		/// <summary>
		/// A ClassAttributeMap which stores the map for blobs of class attributes.
		///
		/// This is a little unusual. Normally collections are completely handled by
		/// their builders, and the "editing" functionality, including copy/cancel is
		/// all done by the builder.
		///
		/// The problem is that the ClassDefinitions and ClassDefinitionBuilders take
		/// an instance parameter, and if that instance is null, then they create
		/// new instances of ClassAttributeDefinitionMap. This is a nightmare for
		/// generating proper activity events, because of the tedious need to see which
		/// attribute changed.
		///
		/// Really, there should be only a single instance of ClassDefinitionMap per
		/// ClassDefintion, with copy being the only way a new instance is created.
		///
		/// I could have fixed it all by bolting a property onto the builder, but
		/// since this builder builds the ClassAttributeMap, I decided to bolt it on
		/// here, and address the issue of why so many instances are not null when
		/// passed in in the first place, instead.
		/// </summary>
		private ClassAttributeMap classAttributeMap;

		/// <summary>
		/// A reference to the ClassDefinitionBuilder that is managing this
		/// collection. Currently from the XML side this is used to determine the
		/// next attribute ID to use.
		/// </summary>
		private readonly ClassDefinitionBuilder builder;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ClassAttributeDefinitionCollectionBuilder
		/// class with the supplied ClassDefinitionBuilder. This is the normal way to
		/// use the ClassAttributeDefinitionCollectionBuilder.
		/// </summary>
		/// <param name="builder">
		/// A ClassDefinitionBuilder that will build the
		/// ClassDefinition that will contain this collection.
		/// </param>
		public ClassAttributeDefinitionCollectionBuilder(IClassDefinitionBuilder builder)
		{
			// Make sure we have something
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("builder"));

			// Setup local fields
			this.builder = (ClassDefinitionBuilder) builder;
			classAttributeBuilders = new Hashtable();

			// Setup the ClassAttributeMap
			if (this.builder.ClassAttributeMapInstance == null)
			{
				// With no map on the builder a fresh one is made. Otherwise the new map is built
				// from the builder's existing one.
				classAttributeMap = new ClassAttributeMap(this.builder);
			}
			else
			{
				classAttributeMap = new ClassAttributeMap(this.builder, this.builder.ClassAttributeMapInstance);
			}

			// Copy any attribute definition builders that we were passed
			if (builder.ClassAttributeDefinitions != null)
			{
				// The builder's existing collection must be this concrete type, or the cast throws
				// InvalidCastException.
				ICollection attributes = ((ClassAttributeDefinitionCollectionBuilder) builder.ClassAttributeDefinitions).UnsortedClassAttributeDefinitions;
				foreach (ClassAttributeDefinitionBuilder attribute in attributes)
				{
					// Each source attribute gets a new builder under the source's ID. The
					// Hashtable key is the ID, so two attributes with one ID make Add throw
					// ArgumentException.
					classAttributeBuilders.Add(
						attribute.ID,
						new ClassAttributeDefinitionBuilder(builder, (IClassAttributeDefinitionBuilder)attribute));
				}
			}
		}

		/// <summary>
		/// Constructor with an initial ClassDefintion. Used only in when
		/// copying a ClassDefinition.  Copies the class attributes off of
		/// the class and creates a map for them holding the unique attribute
		/// IDs.
		/// </summary>
		/// <param name="builder"></param>
		/// <param name="initialItem"></param>
		public ClassAttributeDefinitionCollectionBuilder(IClassDefinitionBuilder builder, IClassDefinition initialItem) : this(builder, initialItem, false)
		{
		}

		/// <summary>
		/// Constructor with an initial ClassDefintion. Used only in when
		/// copying a ClassDefinition.  Copies the class attributes off of
		/// the class and creates a map for them holding the unique attribute
		/// IDs.
		/// </summary>
		public ClassAttributeDefinitionCollectionBuilder(IClassDefinitionBuilder builder, IClassDefinition initialItem, bool copy)
		{
			// Make sure we have something
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			if (initialItem == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("initialItem"));

			// Setup local fields
			this.builder = (ClassDefinitionBuilder)builder;
			classAttributeBuilders
							= new Hashtable();
			// The map is built from the map of the class being copied, so the unique ids found
			// there can be looked up and re-keyed below.
			classAttributeMap
							= new ClassAttributeMap(this.builder,
							(ClassAttributeMap)initialItem.ClassAttributeMap);

			// Copy any attribute definition builders that we were passed
			foreach (IClassAttributeDefinition pair in initialItem.ClassAttributeDefinitions)
			{
				IClassAttributeDefinitionBuilder item
								= new ClassAttributeDefinitionBuilder(builder, pair, copy);
				classAttributeBuilders.Add(
								item.ID,
								item);

				// We need to copy the class attribute map info over
				if (copy)
				{
					// Read the old map info before RemoveMapEntry, because the new entry reuses
					// its class, parent and embedded class ids. Only the attribute id, value type
					// and unique id come from the new builder.
					IClassAttributeMapInfo classAttributeMapInfo = this.classAttributeMap.LookupClassAttributeMapInfo(pair.UniqueID);
					if (classAttributeMapInfo != null)
					{
						int newClassAttributeUniqueID = item.UniqueID;

						// Remove the old mapping
						this.classAttributeMap.RemoveMapEntry(pair.UniqueID);

						// Add a new mapping
						this.classAttributeMap.AddMapEntry(
							classAttributeMapInfo.ClassDefinitionID,					// classDefinitionID
							item.ID,													// classAttributeDefinitionID
							classAttributeMapInfo.ParentClass,							// parentClassID
							classAttributeMapInfo.EmbeddedClassDefinitionID,			// embeddedClassID
							item.ValueType,												// valueType
							newClassAttributeUniqueID									// uniqueID
							);
					}
					else
					{
						throw new Exception(String.Format("Class attribute map info was not found for attribute \"{0}\".", pair.ToString()));
					}
				}
			}
		}

		#endregion

		#region IClassAttributeDefinitionCollectionBuilder Members

		// Note that this method has to be fairly "dumb". I now know that I shouldn't
		// have put a parameter into the ClassAttributeDefinitionCollectionBuilder
		// constructor at all. The fact that I did has allowed me to do garbage
		// just because it was convenient like setting "classDefinitionID" as
		// a public member then copying it to a private member right back again.
		//
		// Here what happens is that we have to create a ClassAttributeDefinitionBuilder
		// but they demand we use an interface that contains a CreateIdentity() method.
		// They also demand we create an instance of the class ourselves, we can't
		// pass the constructor info to them.
		// This *has* to match up with the behaviour in ClassAttributeDefinitionBuilder
		// constructors!
		//
		// What's really messed up here is that the "instance" means they need an
		// instance of something in order for it to behave outside the context of the
		// ClassDefinitionBuilder. Disgusting. Ahh... my fault! :)
		public IClassAttributeDefinitionBuilder Add()
		{
			IClassAttributeDefinitionBuilder classAttributeDefinitionBuilder;
			// This has to match up with the behaviour in
			//		ClassAttributeDefinitionBuilder()
			// note the parameters to the constructor!
			classAttributeDefinitionBuilder
							= new ClassAttributeDefinitionBuilder(
							builder, true);

			// Setup ID
			classAttributeDefinitionBuilder.CreateIdentity();

			// Setup sort order index
			int nextSortIndex = 0;
			foreach (IClassAttributeDefinitionBuilder existing in classAttributeBuilders.Values)
				if (existing.SortIndex >= nextSortIndex)
					nextSortIndex = existing.SortIndex + 1;
			classAttributeDefinitionBuilder.SortIndex = nextSortIndex;


			classAttributeBuilders.Add(
				classAttributeDefinitionBuilder.ID,
				classAttributeDefinitionBuilder);

			ResetClassAttributeDefinitionsID();
			return classAttributeDefinitionBuilder;
		}

		public IClassAttributeDefinitionBuilder Add(IClassAttributeDefinitionBuilder classAttributeDefinitionBuilder)
		{
			IClassAttributeDefinitionBuilder newClassAttributeDefinitionBuilder;

			// This has to match up with the behaviour in
			//		ClassAttributeDefinitionBuilder()
			// note the parameters to the constructor!
			newClassAttributeDefinitionBuilder
							= new ClassAttributeDefinitionBuilder(
							classAttributeDefinitionBuilder, true);

			// The key is the ID of the new builder, so adding an attribute whose ID is already
			// present throws ArgumentException.
			classAttributeBuilders.Add(
				newClassAttributeDefinitionBuilder.ID,
				newClassAttributeDefinitionBuilder);

			ResetClassAttributeDefinitionsID();

			return newClassAttributeDefinitionBuilder;
		}

		/// <summary>
		/// Only the map changes here. The attribute ID is not reset.
		/// </summary>
		public void AddMapEntry(int classDefinitionID, int classAttributeDefinitionID, int parentClassID, int embeddedClassID, Type valueType, int uniqueID)
		{
			// Add the map entry for the particular attribute
			classAttributeMap.AddMapEntry(classDefinitionID, classAttributeDefinitionID, parentClassID, embeddedClassID, valueType, uniqueID);
		}

		/// <summary>
		/// The definitions and their map entries are cleared together so the map keeps no unique
		/// ids for removed attributes.
		/// </summary>
		public void Clear()
		{
			// Clear the attribute definitions
			classAttributeBuilders.Clear();

			// Clear the map as well.
			ClearMap();
		}

		public void ClearMap()
		{
			// Clear the class attribute map.
			classAttributeMap.Clear();
		}

		/// <summary>
		/// Items are copied in sort order, because enumeration goes through the sorted enumerator.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			if (array == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			if (index < 0)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException(
							"index", index, "must be zero or greater"));
			if (array.Rank != 1)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException(
							"must be rank 1", "array"));
			// When there are items to copy, the index must also be below the array length.
			if (Count > 0 && index >= array.Length)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException(
							"must be less than the array length", "index"));
			if (array.Length - index < Count)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException(
								"Not enough space to copy", "index"));

			// The one-element array feeds Array.SetValue(object, int[]), which works for any
			// rank-1 array.
			int[] i = { index };
			foreach (object copy in this)
			{
				array.SetValue(copy, i);
				i[0]++;
			}
		}

		// This has to match up with the behaviour in
		//		ClassAttributeDefinitionBuilder()
		public IClassAttributeDefinitionBuilder CreateClassAttributeDefinitionBuilder()
		{
			// note the parameters to the constructor!
			return new ClassAttributeDefinitionBuilder(builder, false);
		}

		public IClassAttributeDefinitionCollection CreateClassAttributeDefinitionCollection(IClassDefinition classDefinition)
		{
			return new ClassAttributeDefinitionCollection(classDefinition, this);
		}

		/// <summary>
		/// An unknown ID is ignored and the attribute ID is not reset. The map entry is removed by
		/// the attribute's UniqueID, not by its ID.
		/// </summary>
		public void Delete(int attributeDefinitionID)
		{
			IClassAttributeDefinitionBuilder classAttributeDefBuilder = (IClassAttributeDefinitionBuilder)classAttributeBuilders[attributeDefinitionID];

			if (classAttributeDefBuilder != null)
			{
				ResetClassAttributeDefinitionsID();
				classAttributeBuilders.Remove(attributeDefinitionID);
				classAttributeMap.RemoveMapEntry(classAttributeDefBuilder.UniqueID);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new ClassAttributeDefinitionBuilderEnumerator(classAttributeBuilders);
		}

		/// <summary>
		/// The live builder is returned so the caller can edit it, so the attribute ID is reset up
		/// front. An unknown ID throws InvalidOperationException.
		/// </summary>
		public IClassAttributeDefinitionBuilder Modify(int attributeDefinitionID)
		{
			if (classAttributeBuilders.Contains(attributeDefinitionID))
			{
				ResetClassAttributeDefinitionsID();
				return (IClassAttributeDefinitionBuilder)classAttributeBuilders[attributeDefinitionID];
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Modify", new InvalidOperationException(
					String.Format("ClassAttributeDefinition Not Found (ID={0}).", attributeDefinitionID)));
		}

		/// <summary>
		/// This works on a snapshot sorted by SortIndex and swaps SortIndex values with the next
		/// item without renumbering. With indexes 0, 1 and 2, moving the item at 1 down gives it 2
		/// and gives the other item 1.
		/// </summary>
		public void MoveDown(int attributeDefinitionID)
		{
			ArrayList classAttributeBuilderList = new ArrayList(classAttributeBuilders.Values);
			classAttributeBuilderList.Sort(new ClassAttributeDefinitionBuilderComparer());

			for (int i = 0; i < classAttributeBuilderList.Count; i++)
			{
				if (((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).ID == attributeDefinitionID)
				{
					// The last item, or an ID not found, leaves the order unchanged and the
					// attribute ID untouched.
					if (i >= classAttributeBuilderList.Count - 1)
						break;
					int sortIndex = ((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).SortIndex;
					((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).SortIndex = ((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i + 1]).SortIndex;
					((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i + 1]).SortIndex = sortIndex;
					ResetClassAttributeDefinitionsID();
					return;
				}
			}
		}

		/// <summary>
		/// This is the mirror of MoveDown. It swaps SortIndex values with the previous item in
		/// sorted order.
		/// </summary>
		public void MoveUp(int attributeDefinitionID)
		{
			ArrayList classAttributeBuilderList = new ArrayList(classAttributeBuilders.Values);
			classAttributeBuilderList.Sort(new ClassAttributeDefinitionBuilderComparer());

			for (int i = 0; i < classAttributeBuilderList.Count; i++)
			{
				if (((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).ID == attributeDefinitionID)
				{
					// The first item stays where it is and nothing is reset.
					if (i <= 0)
						break;
					int sortIndex = ((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).SortIndex;
					((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).SortIndex = ((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i - 1]).SortIndex;
					((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i - 1]).SortIndex = sortIndex;
					ResetClassAttributeDefinitionsID();
					return;
				}
			}
		}

		/// <summary>
		/// Every item is renumbered 0..n-1 after the move, which also closes any gaps. Moving C in
		/// A0, B1, C2 gives C0, A1, B2.
		/// </summary>
		public void MoveToTop(int attributeDefinitionID)
		{
			ArrayList classAttributeBuilderList = new ArrayList(classAttributeBuilders.Values);
			classAttributeBuilderList.Sort(new ClassAttributeDefinitionBuilderComparer());

			for (int i = 0; i < classAttributeBuilderList.Count; i++)
			{
				if (((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).ID == attributeDefinitionID)
				{
					if (i <= 0)
						break;
					int j = 0;
					IClassAttributeDefinitionBuilder temp = (IClassAttributeDefinitionBuilder)classAttributeBuilderList[i];
					classAttributeBuilderList.RemoveAt(i);
					classAttributeBuilderList.Insert(0, temp);
					foreach (IClassAttributeDefinitionBuilder classAttributeDefBuilder in classAttributeBuilderList)
						classAttributeDefBuilder.SortIndex = j++;
					ResetClassAttributeDefinitionsID();
					return;
				}
			}
		}

		/// <summary>
		/// Like MoveToTop, but the item goes to the end and all items are renumbered 0..n-1.
		/// </summary>
		public void MoveToBottom(int attributeDefinitionID)
		{
			ArrayList classAttributeBuilderList = new ArrayList(classAttributeBuilders.Values);
			classAttributeBuilderList.Sort(new ClassAttributeDefinitionBuilderComparer());

			for (int i = 0; i < classAttributeBuilderList.Count; i++)
			{
				if (((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).ID == attributeDefinitionID)
				{
					if (i >= classAttributeBuilderList.Count - 1)
						break;
					int j = 0;
					IClassAttributeDefinitionBuilder temp = (IClassAttributeDefinitionBuilder)classAttributeBuilderList[i];
					classAttributeBuilderList.RemoveAt(i);
					classAttributeBuilderList.Add(temp);
					foreach (IClassAttributeDefinitionBuilder classAttributeDefBuilder in classAttributeBuilderList)
						classAttributeDefBuilder.SortIndex = j++;
					ResetClassAttributeDefinitionsID();
					return;
				}
			}
		}

		public void RemoveMapEntry(int uniqueID)
		{
			classAttributeMap.RemoveMapEntry(uniqueID);
		}

		/// <summary>
		/// A single place for every change to mark the attribute ID for renewal.
		/// </summary>
		private void ResetClassAttributeDefinitionsID()
		{
			if (builder != null)
				builder.ClassAttributeDefinitionsID = 0; //this forces the collection to generate a new attribute ID upon save

		}

		/// <summary>
		/// Names are ordered with the default string comparison of Array.Sort. SortIndex is then
		/// renumbered 0..n-1 in that order.
		/// </summary>
		public void SortByName()
		{
			ArrayList classAttributeBuilderList = new ArrayList(classAttributeBuilders.Values);
			ArrayList sortedList = new ArrayList(classAttributeBuilderList.Count);
			classAttributeBuilderList.Sort(new ClassAttributeDefinitionBuilderNameComparer());
			string[] classAttributeBuilderName = new string[classAttributeBuilderList.Count];
			for (int i = 0; i < classAttributeBuilderList.Count; i++)
				classAttributeBuilderName.SetValue(((IClassAttributeDefinitionBuilder)classAttributeBuilderList[i]).Name, i);
			Array.Sort(classAttributeBuilderName);
			for (int i = 0; i < classAttributeBuilderName.Length; i++)
				foreach (IClassAttributeDefinitionBuilder classAttributeDefBuilder in classAttributeBuilderList)
					if (classAttributeDefBuilder.Name.Equals((string)classAttributeBuilderName[i]))
						sortedList.Add(classAttributeDefBuilder);
			classAttributeBuilderList.Clear();
			int j = 0;
			foreach (IClassAttributeDefinitionBuilder classAttributeDefBuilder in sortedList)
			{
				classAttributeDefBuilder.SortIndex = j++;
				classAttributeBuilderList.Add(classAttributeDefBuilder);
			}
			ResetClassAttributeDefinitionsID();
		}

		public ClassAttributeMap ClassAttributeMapInstance
		{
			get
			{
				return classAttributeMap;
			}
		}

		public ClassDefinitionBuilder ClassDefinitionBuilderInstance
		{
			get
			{
				return builder;
			}
		}

		#endregion

		#region ICollection Members

		public int Count
		{
			get
			{
				return classAttributeBuilders.Count;
			}
		}

		/// <summary>
		/// Returns the unsorted list of ClassAttributeDefinitions. To sort the
		/// list, simply use
		///		Array.Sort(Belnelia.Foundation.ClassAttributeDefinitionBuilder[]
		///				, new ClassAttributeDefinitionComparer())
		/// </summary>
		public ICollection UnsortedClassAttributeDefinitions
		{
			get
			{
				// This is a live view of the Hashtable values. Its order is unspecified and
				// unrelated to SortIndex.
				return classAttributeBuilders.Values;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				// Might make sense to make this something, but whatever.
				return true;
			}
		}

		public object SyncRoot
		{
			get
			{
				// The collection itself is the lock object for callers that synchronise on
				// SyncRoot.
				return this;
			}
		}

		#endregion

		#region ClassAttributeDefinitionBuilderEnumerator

		/// <summary>
		/// This is safe because (I think) it builds a static list to
		/// iterate over before starting.
		/// </summary>
		private class ClassAttributeDefinitionBuilderEnumerator : IEnumerator
		{
			private readonly IClassAttributeDefinitionBuilder[] classAttributebuilderList;
			private int index;

			/// <summary>
			/// The enumerator takes a sorted snapshot when it is built. Later adds or deletes are
			/// not seen, but edits to the shared builders are.
			/// </summary>
			public ClassAttributeDefinitionBuilderEnumerator(Hashtable classAttributeBuilders)
			{
				// Create the array
				ArrayList classAttributeBuilderList = new ArrayList(
					classAttributeBuilders.Values);

				// Sort the array
				classAttributeBuilderList.Sort(new ClassAttributeDefinitionBuilderComparer());

				// Copy it to the local array
				classAttributebuilderList = (IClassAttributeDefinitionBuilder[])
					classAttributeBuilderList.ToArray(typeof(IClassAttributeDefinitionBuilder));

				// This starts before the first item, so MoveNext must be called before Current.
				Reset();
			}

			public object Current
			{
				get
				{
					// Current throws before MoveNext and after the last item.
					if (index < 0)
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException(
							"Index before start, call MoveNext()"));
					if (index >= classAttributebuilderList.Length)
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException(
								"Index after end"));
					return classAttributebuilderList[index];
				}
			}

			public void Reset()
			{
				index = -1;
			}

			public bool MoveNext()
			{
				index++;
				// The index keeps rising past the end, so further calls keep returning false until
				// Reset.
				return (index < classAttributebuilderList.Length);
			}
		}

		#endregion
	}
}
