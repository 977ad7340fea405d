using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Query matching repository items of a given type that support a class definition.
	/// </summary>
	public class ClassedItemSupportedClassQuery : ITypeQualifiedSupportedClassQuery, IRepositoryItemQuery
	{
		private readonly IQueryProcessor queryProcessor;
		private readonly Type itemType;
		private int classDefinitionID;

		public ClassedItemSupportedClassQuery(IQueryProcessor queryProcessor, Type queryItemType, int classDefinitionID)
			: base()
		{
			this.queryProcessor = queryProcessor;
			this.itemType = queryItemType;
			this.classDefinitionID = classDefinitionID;
		}

		#region IRepositoryItemQuery Members

		public bool IsMatch(IRepositoryItem item)
		{
			// The match depends only on the item's type; the class definition ID plays no part in
			// it.
			if (itemType.IsAssignableFrom(item.GetType()))
				return true;
			return false;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			// A collection can hold matches when its item type is the query type or derives from
			// it.
			if (itemType.IsAssignableFrom(collection.ItemType))
				return true;
			return false;
		}

		#endregion

		#region ITypeQualifiedSupportedClassQuery Members

		/// <summary>
		/// ClassDefinition property provides the class definition of the items that are supported.
		/// </summary>
		public IClassDefinition ClassDefinition
		{
			get
			{
				// The definition is looked up on every read and not cached, so it reflects the
				// repository's current state.
				ITypeQualifiedIdentifier identifier = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
				return (IClassDefinition)queryProcessor.Find(identifier);
			}
		}

		/// <summary>
		/// ClassDefinitionID property provides the class definition identifier of the items that are supported.
		/// </summary>
		public int ClassDefinitionID
		{
			get
			{
				return classDefinitionID;
			}
		}

		/// <summary>
		/// ItemType property provides the type qualifier to be used in queries of classes.
		/// </summary>
		public Type ItemType
		{
			get
			{
				return itemType;
			}
		}

		#endregion
	}
}
