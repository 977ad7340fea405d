/*
 * Builds identifiers, categories and query objects for the repository, and turns text identifiers
 * and text queries into concrete query objects. A factory instance holds an optional collection
 * map and optional component services; CreateIdentifier consults them to find the type under which
 * an item is filed. ParseIdentifier accepts either a braced three-part form or an "id:TypeName"
 * form and falls back to an UnrecognizedIdentifier. OptimizeQuery hands text queries to the
 * recursive TranslateTextQuery, which rewrites them into name, reflected-property or ComplexQuery
 * objects. Type lookups by name are cached in a static table that all instances share.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using System.Resources;
using System.Reflection;
using System.Globalization;
using log4net;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// QueryFactory is responsible for constructing, combining and parsing queries.
	/// </summary>
	/// <remarks>
	/// This query factory allows the user to navigate the repository as a flat database.
	/// Queries are constructed using the methods defined in 
	/// IQueryFactory and combined using the And() and Or() methods, as well as every interface
	/// derived from IQuery.
	/// </remarks>
	public class RepositoryQueryFactory : IRepositoryQueryFactory
	{
        /// <summary>
        /// Used to log argument-null failures at Info level through LogHelper.Throwing before they
        /// are thrown.
        /// </summary>
        private readonly static log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(RepositoryQueryFactory));
				
		private readonly IComponentServices componentSvcs;
		private readonly ICollectionIDMap collectionMap;

        /// <summary>
        /// The shared instance has neither a collection map nor component services, so its
        /// CreateIdentifier(IRepositoryItem) always returns null.
        /// </summary>
        private static readonly RepositoryQueryFactory instance = new RepositoryQueryFactory(null, null);
		public static RepositoryQueryFactory Instance
		{
			get { return instance; }
		}

        public RepositoryQueryFactory(IComponentServices componentSvcs, ICollectionIDMap collectionMap)
		{
			this.componentSvcs = componentSvcs;
			this.collectionMap = collectionMap;
		}

		/// <summary>
		/// Static cache filled by FindType and shared by every factory instance; it records only
		/// types that were found, so an unknown name is searched for again on each call.
		/// </summary>
		static System.Collections.Hashtable typesByName = new System.Collections.Hashtable();

        public ITypeQualifiedIdentifier CreateIdentifier(Type type, int id)
        {
            return new TypeQualifiedIdentifier(type, id);
        }

        public ITypeQualifiedName CreateIdentifier(Type type, String name)
        {
            return new TypeQualifiedName(type, name);
        }

        public IIdentifierID CreateIdentifier(int repositoryID, int collectionID, int itemID)
        {
            return new IdentifierID(repositoryID, collectionID, itemID);
        }

        /// <summary>
        /// Takes the first type in the map's ItemTypes order of which the item is an instance, so
        /// when a base type and a derived type are both listed, the one listed first wins. Returns
        /// null when no listed type fits.
        /// </summary>
        private IIdentifier CreateIdentifier(ICollectionIDMap map, IRepositoryItem item)
        {
            foreach (Type objectType in map.ItemTypes)
            {
                if (objectType.IsInstanceOfType(item))
                {
                    return new TypeQualifiedIdentifier(objectType, item.ID);
                }
            }
            return null;
        }

        /// <summary>
        /// Looks first in this factory's own collection map, then in each component that is an
        /// ICollectionIDMap, in the order GetComponentList returns them. The first map that yields
        /// an identifier wins, and null means no map knew the item's type.
        /// </summary>
        public IIdentifier CreateIdentifier(IRepositoryItem item)
        {
            if (item == null)
                throw LogHelper.Throwing(RepositoryQueryFactory.diagnosticLog, log4net.Core.Level.Info, null, "CreateIdentifier", new System.ArgumentNullException("item"));
            IIdentifier typeID = null;

            if (collectionMap != null)
            {
                typeID = CreateIdentifier(collectionMap, item);
                if (typeID != null)
                    return typeID;
            }

            if (componentSvcs != null)
            {
                foreach (Object component in componentSvcs.GetComponentList())
                    if (component is ICollectionIDMap)
                    {
                        typeID = CreateIdentifier((ICollectionIDMap)component, item);
                        if (typeID != null)
                            return typeID;
                    }
            }

            // Didn't find an applicable collection entry...?
            return null;
        }


        public IExistsAtQuery CreateExistsAtQuery(String queryDescription, DateTime atTime)
        {
            return new ExistsAtQuery(queryDescription, atTime);
        }

        /// <summary>
        /// A null array throws, and an empty array gives the never-matching null query. If any
        /// member is not an IRepositoryItemQuery, a general OrQuery is built; otherwise
        /// RepositoryItemOrQuery is used, whose constructor needs every member to be an item query.
        /// </summary>
        public IQuery Or(String description, IQuery[] queries)
		{
			if (queries == null)
				throw LogHelper.Throwing(RepositoryQueryFactory.diagnosticLog, log4net.Core.Level.Info, null, "Or", new ArgumentNullException("queries"));
			if (queries.Length == 0)
				return RepositoryItemNullQuery.CreateQuery();
			foreach (IQuery query in queries)
			{
				if (! (query is IRepositoryItemQuery))
					return new OrQuery(description, queries);
			}
			return new RepositoryItemOrQuery(description, queries);
		}

		/// <summary>
		/// An empty array gives the never-matching null query, not an "and" of nothing that would
		/// match every item. If any member is not an IRepositoryItemQuery, a general AndQuery is
		/// built; otherwise RepositoryItemAndQuery is used.
		/// </summary>
		public IQuery And(String description, IQuery[] queries)
		{
			if (queries == null)
				throw LogHelper.Throwing(RepositoryQueryFactory.diagnosticLog, log4net.Core.Level.Info, null, "And", new ArgumentNullException("queries"));
			if (queries.Length == 0)
				return RepositoryItemNullQuery.CreateQuery();
			foreach (IQuery query in queries)
			{
				if (! (query is IRepositoryItemQuery))
					return new AndQuery(description, queries);
			}
			return new RepositoryItemAndQuery(description, queries);
		}

        /// <summary>
        /// Throws for a null type and otherwise returns null; derived factories can override this
        /// to supply builders.
        /// </summary>
        public virtual IQueryBuilder CreateQueryBuilder(Type queryType)
		{
			if (queryType == null)
				throw LogHelper.Throwing(RepositoryQueryFactory.diagnosticLog, log4net.Core.Level.Info, null, "CreateQueryBuilder", new ArgumentNullException("queryType"));
			return null;
		}

		public INullQuery CreateNullQuery()
		{
			return RepositoryItemNullQuery.CreateQuery();
		}

        public IAllItemQuery CreateAllItemQuery()
		{
            return Query.AllItemQuery.CreateQuery();
		}
		
		public IFixedItemQuery CreateFixedItemQuery()
		{
            return Query.FixedItemQuery.CreateQuery();
		}
		
		/// <summary>
		/// Uses NameQuery's default of case-insensitive BeginsWith matching.
		/// </summary>
		public INameQuery CreateNameQuery(String name, Type itemType, String queryDescription)
		{
			return NameQuery.CreateQuery( name, itemType, queryDescription );
		}
		
		public INameCompareQuery CreateNameCompareQuery(String name, Type itemType, String queryDescription, NameQueryComparisonEnum comparisonMode, bool caseSensitive)
		{
			return NameQuery.CreateQuery( name, itemType, queryDescription, comparisonMode, caseSensitive );
		}
		
		public IDescriptionQuery CreateDescriptionQuery(String description, Type itemType, String queryDescription)
		{
			return Query.DescriptionQuery.CreateQuery( description, itemType, queryDescription );
		}
		
		public IReflectedPropertyEqualsQuery CreateReflectedPropertyEqualsQuery(String queryDescription, Type reflectedType, String propertyName, Object val, bool matchOtherTypes)
		{
            return new ReflectedPropertyEqualsQuery(queryDescription, reflectedType, propertyName, val, matchOtherTypes);
		}

		public IReflectedPropertyEqualsQuery CreateReflectedPropertyEqualsQuery(String queryDescription, Type[] reflectedTypes, String[] propertyNames, Object val, bool matchOtherTypes)
		{
            return new ReflectedPropertyEqualsQuery(queryDescription, reflectedTypes, propertyNames, val, matchOtherTypes);
		}

		public IReflectedPropertyEqualsQuery CreateReflectedPropertyEqualsQuery(String queryDescription, IQueryProcessor queryProcessor, Type itemType, 
			String fieldName, String fieldValue, QueryOperators queryOperator, bool not, ArrayOperators arrayProcessing)
		{
			return new ReflectedPropertyEqualsQuery(queryDescription, queryProcessor, itemType, fieldName, fieldValue, queryOperator, not, arrayProcessing);
		}

		public IChangedItemQuery CreateChangedItemQuery(Type[] itemTypes, DateTime changedAfter, DateTime changedBefore, int changedBy, 
			int versionID, String nameFilter, ICategory[] categories, ITypeQualifiedQuery[] itemQueries)
		{
			return new ChangedItemQuery( itemTypes, changedAfter, changedBefore, changedBy, versionID, nameFilter, categories, itemQueries );
		}

		public IDeletedItemQuery CreateDeletedItemQuery(IIdentifierID identifier)
		{
            return new DeletedItemQuery(identifier);
		}

		public IDeletedItemsQuery CreateDeletedItemsQuery()
		{
			return new DeletedItemsQuery();
		}
		
		public ITypeCategory CreateCategory(String categoryDescription, Type itemType)
		{
			return new TypeCategory( categoryDescription, itemType );
		}

		public IReflectedPropertyCategory CreateCategory(String categoryDescription, Type itemType, String propertyName, Object propertyValue)
		{
			return new ReflectedPropertyCategory( categoryDescription, itemType, propertyName, propertyValue );
		}

		/// <summary>
		/// Any shape that is not recognised below ends with an UnrecognizedIdentifier and not an
		/// exception, except that a non-numeric id before a colon throws from int.Parse.
		/// </summary>
		public virtual IIdentifier ParseIdentifier(String identifier)
		{
			if (identifier == null)
				throw LogHelper.Throwing(RepositoryQueryFactory.diagnosticLog, log4net.Core.Level.Info, null, "ParseIdentifier", new ArgumentNullException("identifier"));

			// First look for {nnn, nnn, "name"} or {nnn, nnn, nnn}
			if (identifier.StartsWith("{"))
			{
				// Searches for a comma from index 1, so pos1 > 0 means a first comma exists after
				// the brace. For example, in "{1, 2, 3}" pos1 is 2, and the repository part is
				// "1".
				int pos1 = identifier.IndexOf(',', 1);
				if (pos1 > 0)
				{
					String repositoryValue = identifier.Substring(1, pos1 - 1);
					int repositoryID = 0;
					if (int.TryParse(repositoryValue, out repositoryID))
					{
						// The last comma separates the collection part from the item part. In "{1,
						// 2, 3}" pos3 is 5, so the collection text is " 2", which is trimmed to
						// "2".
						int pos3 = identifier.LastIndexOf(',');
						if (pos3 > pos1)
						{
							string collectionValue = identifier.Substring(pos1 + 1, pos3 - pos1 - 1).Trim();
							if (!string.IsNullOrEmpty(collectionValue))
							{
								int collectionID = 0;
								if (int.TryParse(collectionValue, out collectionID))
								{
									// Everything after the last comma up to the closing brace is
									// the item part; in the example, " 3}" becomes "3", which
									// yields IdentifierID(1, 2, 3).
									string itemValue = identifier.Substring(pos3 + 1);
									int pos4 = itemValue.IndexOf('}');
									if (pos4 > 0)
									{
										int itemID = 0;
										itemValue = itemValue.Substring(0, pos4).Trim();
										if (!string.IsNullOrEmpty(itemValue))
										{
											// A quoted item part such as "{1, 2, \"abc\"}" loses
											// both quotes and is trimmed, which gives
											// IdentifierNameID(1, 2, "abc"). An opening quote with
											// no closing quote gives no identifier.
											if (itemValue.StartsWith("\""))
											{
												itemValue = itemValue.Substring(1);
												if ((itemValue.Length > 0) && (itemValue[itemValue.Length - 1] == '"'))
												{
													itemValue = itemValue.Substring(0, itemValue.Length - 1).Trim();
													return new IdentifierNameID(repositoryID, collectionID, itemValue);
												}
											}
											else
											{
												itemID = 0;
												if (int.TryParse(itemValue, out itemID))
												{
													return new IdentifierID(repositoryID, collectionID, itemID);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Next,, look for nnn:typeName
			else
			{
				// A colon at index 0, or no colon at all, skips this form. For "7:Ns.Widget",
				// colonPos is 1, the id is 7 and the type name is "Ns.Widget".
				int colonPos = identifier.IndexOf(':');
				if (colonPos > 0)
				{
					String idValue = identifier.Substring(0, colonPos);
					int iID = int.Parse(idValue, CultureInfo.InvariantCulture);
					// A colon as the last character leaves no type name, so the identifier is
					// unrecognized.
					if (colonPos < identifier.Length - 1)
					{
						String typeValue = identifier.Substring(colonPos + 1);
						// A type name containing '@' is not looked up and falls through to
						// UnrecognizedIdentifier.
						int atPos = typeValue.IndexOf('@');
						if (atPos < 0)
						{
							// Find the Type...								
							Type objectType = FindType(typeValue);
							if (objectType != null)
							{
								return new TypeQualifiedIdentifier(objectType, iID);
							}
						}
					}
				}
			}
			// Didn't do it?
			return new UnrecognizedIdentifier(identifier);
		}

		// private utility function to search for named types
		private static Type FindType(String typeName)
		{
			// On a cache miss, the method scans every type of every loaded assembly for an exact,
			// case-sensitive FullName match and caches the first one found. It returns null when
			// no assembly has the type.
			Type objectType = (Type)typesByName[typeName];
			if (objectType == null)
			{
				AppDomain appDom = AppDomain.CurrentDomain;
				Assembly[] assemblies = appDom.GetAssemblies();
				foreach (Assembly assy in assemblies)
				{
					Type[] types = assy.GetTypes();
					foreach (Type type in types)
					{
						if (type.FullName.Equals(typeName))
						{
							typesByName.Add(typeName, type);
							return type;
						}
					}
				}
			}
			return objectType;
		}

		public ITextQueryBuilder CreateTextQueryBuilder()
		{
			return new TextQueryBuilder();
		}

		public ITextQuery CreateTextQuery(Type[] applicableTypes, IQueryDefinition queryDefinition)
		{
			return new TextQuery(applicableTypes, queryDefinition);
		}

		/// <summary>
		/// Only text queries are rewritten, starting at level 0; any other query is returned
		/// unchanged.
		/// </summary>
		public IQuery OptimizeQuery( IQueryProcessor queryProcessor, Type itemType, IQuery query )
		{
			if (query is ITextQuery)
				return TranslateTextQuery( queryProcessor, itemType, (ITextQuery)query, 0 );
			return query;
		}

	    /// <summary>
	    /// queryLevel only governs the name shortcut, which applies at the top level alone; every
	    /// recursive call passes queryLevel + 1. A property query with null or exactly one
	    /// applicable type becomes a single query. With several applicable types, the query is
	    /// split into one copy per type, and the copies are joined with Or. Any other query type is
	    /// compound, and its sub-queries are translated one by one and rebuilt under the same
	    /// QueryType.
	    /// </summary>
	    public virtual IQuery TranslateTextQuery(  IQueryProcessor queryProcessor, Type itemType, ITextQuery textQuery, int queryLevel )
		{
			IQuery translatedQuery = null;
			// Text queries define a single level of queries.
			if (textQuery.QueryType == QueryTypes.ReflectedProperty)
			{
				if (textQuery.ApplicableTypes == null || textQuery.ApplicableTypes.Length == 1)
				{
					// The field name is compared case-insensitively, so "Name" or "NAME" also take
					// this path, but only for a plain, non-negated Equal.
					if (textQuery.FieldName.ToLower () == "name" && textQuery.QueryOperator == QueryOperators.Equal && ! textQuery.Not && queryLevel == 0)
					{
						// Object Name Query
						translatedQuery = new TypeQualifiedName(itemType, textQuery.FieldValue, textQuery.QueryOperator);
					}
					else
					{
						translatedQuery = new ReflectedPropertyEqualsQuery("", queryProcessor, itemType, textQuery.FieldName, textQuery.FieldValue, textQuery.QueryOperator, textQuery.Not, textQuery.ArrayProcessing);
					}
				}
				else
				{
					// The builder is seeded from the original query and then limited to one type
					// at a time. For example, types {A, B} produce two translated queries, one for
					// A and one for B, inside a ComplexQuery with QueryTypes.Or. An empty
					// ApplicableTypes array also arrives here and yields an Or with no members.
					ITextQueryBuilder tqb = CreateTextQueryBuilder();
					tqb.Initialize((IQueryDefinition)textQuery);
					IQuery [] queries = new IQuery[textQuery.ApplicableTypes.Length];
					int ix = 0;
					foreach (Type applicableType in textQuery.ApplicableTypes)
					{
						tqb.ApplicableTypes = new Type[] { applicableType };
						queries[ix++] = TranslateTextQuery( queryProcessor, itemType,  (ITextQuery)tqb.CreateTextQuery(), queryLevel + 1 );
					}
					translatedQuery = new ComplexQuery( textQuery.ApplicableTypes, QueryTypes.Or, queries );
				}
			}
			else
			{	// Convert to query..
				// QueryCount sets how many entries of Queries are read, and each one is translated
				// at the next level.
				IQuery [] queries = new IQuery[textQuery.QueryCount];
				for (int ix = 0; ix < textQuery.QueryCount; ix ++)
				{
					queries[ix] = TranslateTextQuery( queryProcessor, itemType,  textQuery.Queries[ix], queryLevel + 1 );
				}
				translatedQuery = new ComplexQuery( textQuery.ApplicableTypes, textQuery.QueryType, queries );
			}
			return translatedQuery;
		}
	}
}
