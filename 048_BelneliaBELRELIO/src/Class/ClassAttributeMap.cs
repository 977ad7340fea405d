using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for ClassAttributeMap.
	/// </summary>
	public class ClassAttributeMap : IClassAttributeMap
	{
        /// <summary>
        /// 0 means "not yet bound". The first AddNewMapEntry adopts the definition's class ID, and
        /// later entries must match it.
        /// </summary>
        private int classDefinitionID = 0;
		private readonly ClassDefinitionBuilder builder;
		private IUniqueIDGenerator idGen;

		/// <summary>
		/// The primary store is keyed by unique ID. The other two tables are lazily built indexes
		/// over it and are set to null whenever attributeMap changes, to be rebuilt on the next
		/// lookup.
		/// </summary>
		private Hashtable attributeMap;
		private Hashtable attributeMapByCaDefID;
		private Hashtable attributeMapByParentID;

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassAttributeMap));

		/// <summary>
		/// Constructs a new map using source as a source of ID values.
		/// </summary>
		/// <param name="source"></param>
		public ClassAttributeMap(ClassDefinitionBuilder builder, ClassAttributeMap source)
		{
			this.builder = builder;
			// Note that even though the keys of the hash table are 'int' boxed the same boxed
			// value will be used by both maps.
			this.attributeMap = new Hashtable(source.attributeMap);
		}

		/// <summary>
		/// Constructs a new empty map.
		/// </summary>
		public ClassAttributeMap(ClassDefinitionBuilder builder)
		{
			this.builder = builder;
			this.attributeMap = new Hashtable();
		}

        /// <summary>
        /// Constructs a new map using the specified map to initialize its contents.
        /// </summary>
        /// <param name="source"></param>
        public ClassAttributeMap(ClassAttributeMap source)
        {
			// With no builder, IdGenerator stays null. Any path that needs a new ID, such as
			// embedded attributes missing from the map, throws NullReferenceException.
			this.attributeMap = new Hashtable(source.attributeMap);
		}

        /// <summary>
        /// Constructs a new map using the specified class definition and builder instance to initialize its contents.
        /// </summary>
        /// <param name="classDefinition"></param>
        /// <param name="builder"></param>
        public ClassAttributeMap(ClassDefinition classDefinition, ClassDefinitionBuilder builder)
        {
            // The cast assumes every ClassDefinition passed here is a TimespanElement; otherwise
            // InvalidCastException.
            this.classDefinitionID = ((TimespanElement)classDefinition).ID;
            this.builder = builder;
            this.attributeMap = new Hashtable(builder.ClassAttributeMapInstance.AttributeMap);
        }

		/// <summary>
		/// Get a IUniqueIDGenerator from the builder.  Note that builder can be null.
		/// </summary>
		private IUniqueIDGenerator IdGenerator
		{
			get
			{
				// The generator is fetched once and cached. When builder is null this returns null
				// on every call.
				if (idGen == null && builder != null)
				{
					idGen = builder.GetUniqueIDGenerator(typeof(IClassAttributeMapInfo));
				}
				return idGen;
			}
		}

		/// <summary>
		/// Gets the ClassDefinition.ID for the ClassDefinition that this map is for.
		/// </summary>
		public int ClassDefinitionID
        {
            get { return classDefinitionID; }
        }

		/// <summary>
		/// Clears out the map contents
		/// </summary>
		public void Clear()
		{
			attributeMap.Clear();
			attributeMapByCaDefID = null;
			attributeMapByParentID = null;
		}

		/// <summary>
		/// Gets the base attribute map for copy constructions.
		/// </summary>
		public Hashtable AttributeMap
		{
			get {return this.attributeMap;}
		}

		/// <summary>
		/// Adds a map entry with the specified ID values.  This method allows programmers
		/// to specify the exact unique ID value they wish to use for the map entry.
		/// </summary>
		/// <param name="classDefinitionID"></param>
		/// <param name="classAttributeDefinitionID"></param>
		/// <param name="parentClassID"></param>
		/// <param name="embeddedClassID"></param>
		/// <param name="valueType"></param>
		/// <param name="uniqueID"></param>
		public void AddMapEntry(int classDefinitionID, int classAttributeDefinitionID, int parentClassID, int embeddedClassID, Type valueType, int uniqueID)
		{
			// A duplicate uniqueID is silently ignored and the existing entry is kept, even if its
			// other IDs differ.
			if (!attributeMap.Contains(uniqueID))
			{
				ClassAttributeMapInfo cami = new ClassAttributeMapInfo(classDefinitionID, classAttributeDefinitionID, parentClassID, embeddedClassID, valueType, uniqueID);
				attributeMap.Add(uniqueID, cami);
				// flush out the lookup caches
				attributeMapByCaDefID = null;
				attributeMapByParentID = null;
			}
		}

		/// <summary>
		/// Adds a map entry for the passed classAttributeDefinition.  If the ClassAttributeDefinition is
		/// an instance of an inheritted definition it will add a Key value for the classAttributeDefinition
		/// and any of the attributes of any reference classes defined recursively.
		/// </summary>
		/// <param name="classAttributeDefinition"></param>
		public void AddNewMapEntry(IQueryProcessor queryProcessor, IClassAttributeDefinition classAttributeDefinition, bool checkChildEntries)
		{
			if (classDefinitionID == 0)
			{
				classDefinitionID = classAttributeDefinition.ClassDefinitionID;
			}
			else if (classDefinitionID != classAttributeDefinition.ClassDefinitionID)
			{
				throw new InvalidOperationException("ClassDefinition ID of map does not match that of the ClassAttributeDefinition");
			}

			// A definition already mapped is not re-added. With checkChildEntries it only gets its
			// embedded class entries topped up.
			if (!attributeMap.Contains(classAttributeDefinition.UniqueID))
			{
				AddMapEntry(queryProcessor, 0, classAttributeDefinition, classAttributeDefinition.UniqueID);
			}
			else if(checkChildEntries && classAttributeDefinition.ReferencedClassID > 0)
			{
				ValidateChildMapEntries(queryProcessor, classAttributeDefinition.UniqueID, classAttributeDefinition.ReferencedClassID);
			}
		}

		private void ValidateChildMapEntries(IQueryProcessor queryProcessor, int parentID, int referencedClassID)
		{
			ITypeQualifiedIdentifier id = new TypeQualifiedIdentifier(typeof(IClassDefinition), referencedClassID);
			IClassDefinition cd = (IClassDefinition)queryProcessor.Find(id);
			if (cd != null)
			{
				int uniqueId;
				foreach (IClassAttributeDefinition cad in cd.AllClassAttributeDefinitions)
				{
					// Existing children keep their IDs and only missing ones get new IDs. Children
					// that are already present are descended into, so deeper gaps are filled too.
					uniqueId = LookupUniqueID(cad.ClassDefinitionID, cad.ID, parentID);
					if (uniqueId <= 0)
					{
						// uniqueID not found, get a new ID.
						uniqueId = this.IdGenerator.CreateID();
						this.AddMapEntry(queryProcessor, parentID, cad, uniqueId);
					}
					else if(cad.ReferencedClassID != 0) // we need to validate child Uri ids
					{
						ValidateChildMapEntries(queryProcessor, uniqueId, cad.ReferencedClassID);
					}
				}
			}
			else
			{
                // An embedded class that cannot be found aborts the whole operation after logging,
                // leaving any entries already added in place.
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null,"ValidateChildMapEntries", new InvalidOperationException("Referenced Class Definition Not Found. ID: '" + referencedClassID.ToString() + "'"));
			}
		}

		/// <summary>
		/// Get the ClassAttributeMapInfo from the reference map that already matches the attribute information
		/// </summary>
		/// <param name="classAttributeDefinition"></param>
		/// <param name="uniqueID"></param>
		/// <returns></returns>
		private IClassAttributeMapInfo LookupReferenceClassAttributeMapInfo(int parentID, IClassAttributeDefinition classAttributeDefinition, int uniqueID)
		{
			IClassAttributeMapInfo cami = null;

			// Find the ID values recorded in the reference map copy
			if (builder.ReferenceClassAttributeDefinitions != null)
			{
				ClassAttributeDefinitionCollectionBuilder childCadcb = (ClassAttributeDefinitionCollectionBuilder)builder.ReferenceClassAttributeDefinitions;

				cami = childCadcb.ClassAttributeMapInstance.LookupClassAttributeMapInfo(uniqueID);

				if (cami != null)
				{
					bool match = true;
					// see if the values are still the same
					if (cami.ParentClass != parentID) {match=false;}
					if (cami.ClassDefinitionID != classAttributeDefinition.ClassDefinitionID) {match=false;}
					if (cami.ClassAttributeDefinitionID != classAttributeDefinition.ID) {match=false;}
					if (cami.EmbeddedClassDefinitionID != classAttributeDefinition.ReferencedClassID) {match=false;}
					if (cami.ValueType != classAttributeDefinition.ValueType) {match=false;}

					if (!match)
					{
						// The attribute definition has been changed enough for the copy to not match up.
						// Just build our one up from scratch.
						cami = null;
					}
				}
			}

			return cami;
		}

		private IClassAttributeMapInfo[] GetReferencedParentList(int parentID)
		{
			// Find the ID values recorded in the reference map copy
			if (builder.ReferenceClassAttributeDefinitions != null)
			{
				ClassAttributeDefinitionCollectionBuilder childCadcb = (ClassAttributeDefinitionCollectionBuilder)builder.ReferenceClassAttributeDefinitions;
				return childCadcb.ClassAttributeMapInstance.GetClassAttributeMapInfo(parentID);
			}
			return new IClassAttributeMapInfo[0];
		}

		/// <summary>
		/// Adds an unique ID mapping for the specified class attribute defintion.  If the class attribute has
		/// an embedded class that is recursively checked.
		/// </summary>
		/// <param name="parentID"></param>
		/// <param name="classAttributeDefinition"></param>
		/// <param name="uniqueID"></param>
		private void AddMapEntry(IQueryProcessor queryProcessor, int parentID, IClassAttributeDefinition classAttributeDefinition, int uniqueID)
		{
			// A uniqueID of 0 means "no ID", and nothing is added for it, including its children.
			if(uniqueID != 0)
			{
				// Try to find the reference UID values from the reference map in the builder
				IClassAttributeMapInfo cami = LookupReferenceClassAttributeMapInfo(parentID, classAttributeDefinition, uniqueID);

				if(cami == null)
				{
					// If we did not find a reference then create it ourselves
					cami = new ClassAttributeMapInfo(classAttributeDefinition.ClassDefinitionID, 
						classAttributeDefinition.ID, 
						parentID, 
						classAttributeDefinition.ReferencedClassID, 
						classAttributeDefinition.ValueType, uniqueID);
				}

				// Hashtable.Add throws ArgumentException if uniqueID is already present. The
				// public caller checks first, but child IDs taken from the reference map are not
				// checked.
				attributeMap.Add(uniqueID, cami);
		
				// flush out the lookup caches
				attributeMapByCaDefID = null;
				attributeMapByParentID = null;

				// The entry is recorded before its children, so recursion into the embedded class
				// sees this parent. A class that embeds itself would recurse without end.
				if(classAttributeDefinition.ReferencedClassID != 0)
				{
					AddChildMapEntries(queryProcessor,uniqueID, classAttributeDefinition.ReferencedClassID);
				}
			}
		}

		/// <summary>
		/// Adds map entries for the attributes of the referenced class, reusing the ID values
		/// recorded in the reference map where possible.
		/// </summary>
		/// <param name="parentID"></param>
		/// <param name="referencedClassID"></param>
		private void AddChildMapEntries(IQueryProcessor queryProcessor, int parentID, int referencedClassID)
		{
			// First validate all the reference attributes
			IClassAttributeMapInfo[] referenceCami = GetReferencedParentList(parentID);

			ITypeQualifiedIdentifier id = new TypeQualifiedIdentifier(typeof(IClassDefinition), referencedClassID);
			IClassDefinition cd = (IClassDefinition)queryProcessor.Find(id);
			if (cd != null)
			{
				// Iterate through the attribute definitions and build the map accordingly.
				int uniqueID;
				foreach (IClassAttributeDefinition cad in cd.AllClassAttributeDefinitions)
				{
					uniqueID = 0;
					if (referenceCami != null)
					{
						// Find the ID values recorded in the reference map copy.  This ensures that we don't lose the ID
						// mappings across changes to the Class Attribute Definition.
						foreach (IClassAttributeMapInfo refCami in referenceCami)
						{
							if (refCami.ClassAttributeDefinitionID == cad.ID)
							{
								uniqueID = refCami.UniqueID;
								break;
							}
						}
					}

					// If the class attribute definition was not part of the reference map, create a new one.
					if(uniqueID==0)
					{
						uniqueID = this.IdGenerator.CreateID();
					}

					AddMapEntry(queryProcessor, parentID, cad, uniqueID);
				}
			}
			else
			{
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null,"AddChildMapEntries", new InvalidOperationException("Referenced Class Definition Not Found. ID: '" + referencedClassID.ToString() + "'"));
			}
		}

		/// <summary>
		/// Removes the map entry for the classAttributeDefinition.  If the attribute embeds a class,
		/// its descendants will also be removed.
		/// </summary>
		/// <param name="classAttributeDefinition"></param>
		public void RemoveMapEntry(IClassAttributeDefinition classAttributeDefinition)
		{
			RemoveMapEntry(classAttributeDefinition.UniqueID);
		}

		/// <summary>
		/// Removes the map entry referenced by the uniqueID
		/// If the uniqueID references a class embedded, its descendants will also be removed.
		/// </summary>
		/// <param name="uniqueID"></param>
		public void RemoveMapEntry(int uniqueID)
		{
			// Descendants are removed first, while the parent index still finds them from this ID.
			RemoveChildEntries(uniqueID);
			attributeMap.Remove(uniqueID);
			// flush out the lookup caches
			attributeMapByCaDefID = null;
			attributeMapByParentID = null;
		}

		/// <summary>
		/// Recursively descends the children removing the ID mappings.
		/// </summary>
		/// <param name="parentClass"></param>
		private void RemoveChildEntries(int parentClass)
		{
			// The returned array is a copy, so removing entries and nulling the cache during the
			// loop does not disturb the iteration.
			IClassAttributeMapInfo[] referenceCami = GetClassAttributeMapInfo(parentClass);
			foreach (IClassAttributeMapInfo refCami in referenceCami)
			{
				// Children are removed depth-first, and each removal nulls the index. The next
				// level therefore rebuilds it from the remaining entries.
				RemoveChildEntries(refCami.UniqueID);
				attributeMap.Remove(refCami.UniqueID);
				// flush out the lookup caches
				attributeMapByCaDefID = null;
				attributeMapByParentID = null;
			}
		}

		/// <summary>
		/// Updates the mapping entry for the specified classAttributeDefinition.
		/// </summary>
		/// <param name="classAttributeDefinition"></param>
		public void UpdateMapEntry(IClassAttributeDefinition classAttributeDefinition)
		{
		}


		/// <summary>
		/// Gets the ClassAttributeMapInfo for the specified uniqueID.
		/// </summary>
		/// <param name="uniqueID"></param>
		/// <returns></returns>
		public IClassAttributeMapInfo LookupClassAttributeMapInfo(int uniqueID)
		{
			return (IClassAttributeMapInfo)attributeMap[uniqueID];
		}

		private void AddEntryByParentID(IClassAttributeMapInfo cami)
		{
			ArrayList camis = (ArrayList)attributeMapByParentID[cami.ParentClass];
			if (camis == null)
			{
				camis = new ArrayList();
				attributeMapByParentID.Add(cami.ParentClass, camis);
			}
			camis.Add(cami);
		}

		/// <summary>
		/// The same shared empty array is returned to every caller with no matches, so callers must
		/// not write to it.
		/// </summary>
		private static IClassAttributeMapInfo[] emptyCamList = new IClassAttributeMapInfo[0];

		/// <summary>
		/// Gets an array of ClassAttributeMapInfo objects with the specified parentClass.
		/// </summary>
		/// <param name="parentClass"></param>
		/// <returns></returns>
		public IClassAttributeMapInfo[] GetClassAttributeMapInfo(int parentClass)
		{
			if (attributeMapByParentID == null)
			{
				// Rebuilt from scratch after any change. Top-level attributes are grouped under
				// parent 0.
				attributeMapByParentID = new Hashtable();
				foreach (IClassAttributeMapInfo cami in attributeMap.Values)
				{
					AddEntryByParentID(cami);
				}
			}

			IList list = (IList)attributeMapByParentID[parentClass];
			if (list != null)
			{
				IClassAttributeMapInfo[] camis = new IClassAttributeMapInfo[list.Count];
				list.CopyTo(camis, 0);
				return camis;
			}
			else
			{
				return ClassAttributeMap.emptyCamList;
			}
		}

		private void AddEntryByID(IClassAttributeMapInfo cami)
		{
			ArrayList camis = (ArrayList)attributeMapByCaDefID[cami.ClassAttributeDefinitionID];
			if (camis == null)
			{
				camis = new ArrayList();
				attributeMapByCaDefID.Add(cami.ClassAttributeDefinitionID, camis);
			}
			camis.Add(cami);
		}

		/// <summary>
		/// Finds the uniqueID in the array of ClassAttributeMapEntries with the 
		/// specified classAttributeDefinitionID and parentClass.
		/// </summary>
		/// <param name="classAttributeDefinitionID"></param>
		/// <param name="parentClass"></param>
		/// <returns></returns>
		public int LookupUniqueID(int classDefinitionID, int classAttributeDefinitionID, int parentClass)
		{
			if (attributeMapByCaDefID == null)
			{
				attributeMapByCaDefID = new Hashtable();
				foreach (IClassAttributeMapInfo cami in attributeMap.Values)
				{
					AddEntryByID(cami);
				}
			}

			IList camis = (IList)attributeMapByCaDefID[classAttributeDefinitionID];
			if (camis != null)
			{
				foreach (IClassAttributeMapInfo cami in camis)
				{
					// The index is keyed only by attribute definition ID, so the class and parent
					// are checked here too. When nothing matches, the result is 0, which callers
					// treat as "not found".
					if (cami.ParentClass == parentClass && 
						cami.ClassDefinitionID == classDefinitionID &&
						cami.ClassAttributeDefinitionID == classAttributeDefinitionID)
					{
						return cami.UniqueID;
					}
				}
			}
			return 0;
		}
	}
}
