/*
 * Represents a category known only by a component ID, a collection ID and the property name and
 * value it was read from. It matches no item and is a subset of no category. In a
 * CategoryHierarchy it therefore never moves beneath another category. Equals is not overridden,
 * so two instances built from the same IDs are still distinct keys.
 */
using System;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Attribute
{
	public class UnrecognizedCategory : ICategory
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(UnrecognizedCategory));

		private readonly int componentID;
		private readonly int collectionID;
		private readonly string propertyName;
		private readonly Object propertyValue;

		public UnrecognizedCategory( int componentID, int collectionID, string propertyName, Object propertyValue)
		{
			this.componentID = componentID;
			this.collectionID = collectionID;
			this.propertyName = propertyName;
			this.propertyValue = propertyValue;
		}

		public int ComponentID { get { return componentID; } }
		public int CollectionID { get { return collectionID; } }
		public string PropertyName { get { return propertyName; } }
		public Object PropertyValue { get { return propertyValue; } }

		#region ICategory members
		public Type CategorizedType { get { return typeof( UnrecognizedClass ); } }
        public string CategoryName => "Unrecognized category";

		public ICategoryMemberAtQuery CreateCategoryMemberAtQuery( DateTime time )
		{
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateCategoryMemberAtQuery", new NotImplementedException());
		}
		#endregion

		#region IQuery members
		public bool IsMatch( IIdentityBuilder builder )
		{
			return false;
		}

		public bool IsMatch( IIdentity item )
		{
			return false;
		}

		/// <summary>
		/// Only IIdentifierID identifiers are narrowed: one with component 3 and collection 7
		/// matches only an instance built with 3 and 7, while any other identifier kind counts as a
		/// possible match.
		/// </summary>
		public bool IsPotentialMatch( IIdentifier identifier )
		{
			if ( identifier == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsPotentialMatch", new ArgumentNullException("identifier"));
			}

			if ( identifier is IIdentifierID )
			{
				IIdentifierID id = (IIdentifierID)identifier;
				return id.ComponentID == componentID && id.CollectionID == collectionID;
			}

			return true;
		}

		/// <summary>
		/// Combines this category's component and collection IDs with the given item ID.
		/// </summary>
		public IIdentifier CreateIdentifier( int id )
		{
			return new IdentifierID( componentID, collectionID, id );
		}
		#endregion

		#region ICategory members
		public bool IsSubsetOf( ICategory other )
		{
			return false;
		}
		#endregion

		private class UnrecognizedClass
		{
		}
	}
}
