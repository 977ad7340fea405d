using System;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A category that can be used to represent an unrecognized category.
	/// </summary>
	/// <remarks>
	/// This category can be used to generatea a category when a definate datatype is not
	/// available.
	/// </remarks>
	public class UnrecognizedCategory : ICategory
	{
        /// <summary>
        /// Used only to log invalid-ID failures.
        /// </summary>
        static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(UnrecognizedCategory));

		/// <summary>
		/// Only zero is rejected for the IDs; negative values are accepted.
		/// </summary>
		readonly int componentID;
		readonly int collectionID;
		readonly string propertyName;
		readonly object propertyValue;

		/// <summary>
		/// Constructs a category denoting an unrecognized category. 
		/// </summary>
		/// <param name="componentID">The component ID for the given category.</param>
		/// <param name="collectionID">The collection ID for the given category.</param>
		/// <param name="propertyName">The property name for the given category.</param>
		/// <param name="propertyValue">The property value for the given category.</param>
		/// <remarks>This category combines information from both a <see cref="Belnelia.Enterprise.Repository.ICollectionPropertyIdentifier"/></remarks>
		public UnrecognizedCategory(int componentID, 
			int collectionID,
			string propertyName,
			object propertyValue)
		{
			if (componentID == 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new InvalidIDException("componentID", componentID));		
			}

			if (collectionID == 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new InvalidIDException("collectionID", collectionID));		
			}

			this.componentID = componentID;
			this.collectionID = collectionID;
			// Property name and value are not checked and may be null.
			this.propertyName = propertyName;
			this.propertyValue = propertyValue;
		}

        /// <summary>
        /// The ID of the item type with which the property is associated.
        /// </summary>	
        public int ComponentID { get { return componentID; }}

        /// <summary>
        /// The ID of the collection that contains the category.
        /// </summary>	
        public int CollectionID { get { return collectionID; } }

        /// <summary>
        /// The name of a property in that collection.
        /// </summary>
        public string PropertyName { get { return propertyName; } }

        /// <summary>
        /// A value that the property can take on.
        /// </summary>
        public object PropertyValue  { get { return propertyValue; } }

		/// <summary>
		/// The CLS type of objects that will be members of this kind of category.
		/// </summary>
		public Type CategorizedType {get{return typeof(object);}}

		/// <summary>
		/// The CLS type of items that can be matched by identifiers used within this category.
		/// </summary>
		public Type ItemType { get { return typeof(object);} }

		/// <summary>
		/// The simple name for this category.
		/// </summary>
		public string CategoryName { get { return "Unrecognized category";} }

        /// <summary>
        /// Constructs a query that determines category membership at a given time.
        /// </summary>
        /// <returns>An initialized <see cref="Belnelia.Enterprise.ICategoryMemberAtQuery"/>.</returns>
        /// <param name="time">The time at which to query category membership.</param>

        public ICategoryMemberAtQuery CreateCategoryMemberAtQuery(DateTime time)
        {
            // Returns an untyped query, unlike TypeCategory, since no item type is known.
            return new CategoryMemberAtQuery(this, time);
        }

        /// <summary>
        /// Tests whether a <see cref="Belnelia.Enterprise.IIdentityBuilder"/>
        /// matches this category.
        /// </summary>
        /// <param name="builder">The builder to test.</param>
        /// <returns>true if <paramref name="builder"/> matches this category.</returns>
		public bool IsMatch(IIdentityBuilder builder)
		{
			// Every membership and matching test returns false, so this category never matches any
			// builder, item, identifier, collection or category.
			return false;
		}

        /// <summary>
        /// Tests whether a <see cref="Belnelia.Enterprise.IIdentity"/> matches this category.
        /// </summary>
        /// <param name="item">The identity to test.</param>
        /// <returns>true if <paramref name="item"/> matches this category.</returns>
		public bool IsMatch(IIdentity item) 
		{
			return false;
		}

        /// <summary>
        /// Tests whether an IRepositoryItem matches this category.
        /// </summary>
		/// <param name="item">The repository item to test.</param>
		/// <returns>True if the item is a member of the category.</returns>
		public bool IsMatch(IRepositoryItem item) 
		{
			return false;
		}

        /// <summary>
        /// Tests if an identifier can match items in this category.
        /// </summary>
        /// <param name="identifier">The identifier to test.</param>
        /// <returns>True if identifier can be used to locate items of this category.</returns>
		public bool IsPotentialMatch(IIdentifier identifier)
		{
			return false;
		}

        /// <summary>
        /// Tests if a category is a subset of this category.
        /// </summary>
        /// <param name="other">The category to test.</param>
        /// <returns>True if <paramref name="other"/> denotes a category entirely 
        /// contained within this category.</returns>
		public bool IsSubsetOf(ICategory other)
		{
			return false;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return false;
		}
	}
}
