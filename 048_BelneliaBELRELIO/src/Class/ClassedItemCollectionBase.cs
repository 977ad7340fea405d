using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Base <see cref="IClassedItemCollection">classed item collection</see>. 
	/// </summary>
	[Serializable]
	public abstract class ClassedItemCollectionBase
			: TimespanElementCollection, IClassedItemCollection
	{
		/// <summary>
		/// Diagnostic log.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassedItemCollectionBase));

		#region Constructors

		/// <summary>
		/// Constructs an empty clased item collection for a specified repository.
		/// </summary>
		/// <param name="repository">The repository for the new clased item collection.</param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if <paramref name="repository" /> is <b>null</b>.
		/// </exception>
		public ClassedItemCollectionBase(RepositoryBase repository)
				: base(repository)
		{
		}

		/// <summary>
		/// Constructs a shallow copy of an existing repository item collection for a specified repository.
		/// </summary>
		/// <param name="repository">The repository for the new classed item collection.</param>
		/// <param name="source">The existing collection to copy.</param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if <paramref name="repository" /> is <b>null</b>.
		/// </exception>
		public ClassedItemCollectionBase(RepositoryBase repository, TimespanElementCollection source)
				: this(repository, source, false)
		{
		}

		/// <summary>
		/// Constructs a shallow or deep copy of an existing classed item collection for a specified repository.
		/// </summary>
		/// <param name="repository">The repository for the new classed item collection.</param>
		/// <param name="source">The existing collection to copy.</param>
		/// <param name="deepCopy">
		/// <b>True</b> to make a deep copy of the existing collection; otherwise,
		/// <b>false</b>.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if <paramref name="repository" /> is <b>null</b>.
		/// </exception>
		public ClassedItemCollectionBase(RepositoryBase repository, TimespanElementCollection source, bool deepCopy)
				: base(repository, source, deepCopy)
		{
		}

		/// <summary>
		/// Protected serialization constructor for the repository item collection.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if <paramref name="info" /> is <b>null</b>.
		/// </exception>
		/// <exception cref="SerializationException">
		/// Thrown if there was a problem with the serialization process.
		/// </exception>
		protected ClassedItemCollectionBase(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}
		#endregion

		#region IQueryProcessor implementation
		/// <summary>
		/// Determines whether or not the current instance can process the specified query type.
		/// </summary>
		/// <param name="queryType">The query to evaluate.</param>
		/// <param name="resultType">Result type of the query.</param>
		/// <returns>
		/// <b>true</b> if the current instance can process the specified query;
		/// otherwise <b>false</b>.
		/// </returns>
		public override bool CanProcess(Type queryType, Type resultType)
		{
			// The base class gets the first say. The two class queries are considered only when
			// the base refuses.
			if (!base.CanProcess(queryType, resultType))
			{
				// Both class queries are accepted only when this collection's IsAssignableFrom
				// accepts the requested result type.
				if ((queryType == typeof(ITypeQualifiedIsClassQuery))
						&& this.IsAssignableFrom(resultType))
				{
					return true;
				}

				if ((queryType == typeof(ITypeQualifiedSupportedClassQuery))
						&& this.IsAssignableFrom(resultType))
				{
					return true;
				}

				return false;
			}

			return true;
		}
		#endregion

		#region IRepositoryItemQueryResultProcessor implementation
		/// <summary>
		/// Gets all repository items in the current instance that match a specified query.
		/// </summary>
		/// <param name="query">Query to match against.</param>
		/// <returns>
		/// All repository items in the current instance that match the
		/// <paramref name="query" />
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// Thrown when <paramref name="query" /> is <b>null</b>.
		/// </exception>
		public override IRepositoryItem[] FindMultiple(IQuery query)
		{
			// The null check comes before the type tests so a null query throws here instead of
			// reaching the base class.
			if (query == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "FindMultiple"
						, new ArgumentNullException("query"));
			}

			// Is-class is tested first, so a query implementing both interfaces is handled as an
			// is-class query.
			if (query is ITypeQualifiedIsClassQuery)
			{
				return FindMultipleImpl((ITypeQualifiedIsClassQuery) query);
			}

			if (query is ITypeQualifiedSupportedClassQuery)
			{
				return FindMultipleImpl((ITypeQualifiedSupportedClassQuery) query);
			}

			// Every other query kind is left to the base collection.
			return base.FindMultiple(query);
		}
		#endregion

		#region Private methods
		private IRepositoryItem[] FindMultipleImpl(ITypeQualifiedIsClassQuery query)
		{
			// CanProcess tests the result type, but this tests query.ItemType. When it is not
			// accepted, the inherited noMatches result is returned without scanning.
			if (this.IsAssignableFrom(query.ItemType) )
			{
				ArrayList foundItems = new ArrayList();

				// Each element is cast to IClassedItem by foreach. An element that does not
				// implement it throws InvalidCastException.
				foreach (IClassedItem item in this)
				{
					if (item.IsClass(query.ClassDefinitionID))
					{
						foundItems.Add(item);
					}
				}

				// Copies into a typed array in enumeration order. When nothing matches, the result
				// is a new zero-length array rather than noMatches.
				IRepositoryItem[] result = new  IRepositoryItem[foundItems.Count];
				foundItems.CopyTo(result);

				return result;
			}

			return noMatches;
		}

		private IRepositoryItem[] FindMultipleImpl(ITypeQualifiedSupportedClassQuery query)
		{
			if( this.IsAssignableFrom(query.ItemType) )
			{
				ArrayList foundItems = new ArrayList();

				foreach (IClassedItem item in this)
				{
					// SupportsClass is used here, unlike the IsClass test in the is-class search,
					// so the two searches can return different items for the same class definition
					// ID.
					if (item.SupportsClass(query.ClassDefinitionID))
					{
						foundItems.Add(item);
					}
				}

				IRepositoryItem[] result = new IRepositoryItem[foundItems.Count];
				foundItems.CopyTo(result);

				return result;
			}

			return noMatches;
		}
		#endregion

		#region RepositoryItemCollection overrides
		/// <summary>
		/// Lists the fields that should be ignored by the XmlSerializer.  Subclasses of RepositoryItemCollection
		/// are allowed to ignore fields if they add additional properties to make themselves unserializable.
		/// </summary>
		/// <param name="ignoreFieldNameList">
		/// List of fields that should be ignored.  This is a pass by reference
		/// variable, and is added to, not appended.
		/// </param>
		/// <param name="coreAttributedOnly">
		/// <b>True</b> to only include properties attribute with Core; 
		/// otherwise, <b>false</b>.
		/// </param>
		protected override void GetFieldNamesToIgnore(List<string> ignoreFieldNameList, bool coreAttributedOnly)
		{
			// The base names are added first. The list is only appended to, never cleared.
			base.GetFieldNamesToIgnore(ignoreFieldNameList, coreAttributedOnly);

			// ClassValues is excluded only for core-attributed serialization and kept otherwise.
			if (coreAttributedOnly )
			{
				ignoreFieldNameList.Add("ClassValues");
			}
		}
		#endregion
	}
}
