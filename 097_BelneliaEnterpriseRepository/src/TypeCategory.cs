using System;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A category denoting an arbitrary user-defined type.
	/// </summary>
	[Serializable]
	public class TypeCategory : ITypeCategory, System.Runtime.Serialization.ISerializable
	{
        /// <summary>
        /// Used only to log argument failures before they are thrown.
        /// </summary>
        static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TypeCategory));

		readonly string name;

		readonly Type itemType;

		/// <summary>
		/// Constructs a category representing an item type. 
		/// </summary>
		/// <remarks>The category will be created, by default, with the name "All type.FullName",
		/// e.g. "All System.String" for System.String.</remarks>
		/// <param name="itemType">The item type of this type category.</param>
		public TypeCategory(Type itemType)
			: this(null, itemType)
		{ }

		/// <summary>
		/// Deserialization constructor; keys must match those written in GetObjectData.
		/// </summary>
		protected TypeCategory(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			name = info.GetString("name");
			itemType = (System.Type) info.GetValue("itemType", typeof(System.Type));
		}
		
		[System.Security.Permissions.SecurityPermissionAttribute(
			System.Security.Permissions.SecurityAction.Demand, 
			SerializationFormatter=true)]
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("name", name);
			info.AddValue("itemType", itemType);
		}		
		
		/// <summary>
		/// Constructs a type category representing an item type.
		/// </summary>
		/// <remarks>Items know the instances of this type category to which they
		/// belong, and queries can select items by applying this category.</remarks>
		/// <param name="name">A name for this type category.</param>
		/// <param name="itemType">The item type of this type category.</param>
		public TypeCategory(
			string name, 
			Type itemType)
		{
			if (itemType == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new ArgumentNullException("itemType"));
			}
			this.itemType = itemType;
			// A null name defaults to "All " plus the full type name, e.g. "All System.String".
			if (name != null) 
				this.name = name;
			else
				this.name = "All " + itemType.FullName; 
		}

		/// <summary>
		/// The type of objects that can belong to this kind of category.
		/// </summary>
		public Type CategorizedType { get { return itemType; } }
	
		public Type ItemType {get{return itemType;}}

		/// <summary>
		/// Gets the simple name of this category.
		/// </summary>
		/// <remarks>A category's name is only expected to be meaningful for users in
		/// a user interface situation.</remarks>
		public string CategoryName { get { return name; } }

		/// <summary>
		/// Creates a category member at query from this category.
		/// </summary>
		/// <param name="time">The time as of which category membership is being queried.</param>
		/// <returns>A category member at query for the specified time.</returns>
		public ICategoryMemberAtQuery CreateCategoryMemberAtQuery(DateTime time)
		{
			return new TypedCategoryMemberAtQuery(this, ItemType, time);
		}

		/// <summary>
		/// Tests membership in this type category, qualified by item.
		/// </summary>
		/// <param name="builder">An builder to test as being a member of this category.</param>
		/// <returns>True if the item can be a member of this category.</returns>
		public bool IsMatch(IIdentityBuilder builder)
		{
			// Tests the type the builder would create, so a builder for a subclass matches.
			return itemType.IsAssignableFrom(builder.CreatedType);
		}


		/// <summary>
		/// Tests membership in this type category.
		/// </summary>
		/// <param name="item">An item to test as being a member of this category.</param>
		/// <returns>True if the item belongs to this category.</returns>
		public bool IsMatch(IIdentity item) 
		{
			return itemType.IsInstanceOfType(item);
		}

		/// <summary>
		/// Tests membership in this type category.
		/// </summary>
		/// <param name="item">An item to test as being a member of this category.</param>
		/// <returns>True if the item belongs to this category.</returns>
		public bool IsMatch(IRepositoryItem item) 
		{
			return itemType.IsInstanceOfType(item);
		}

		/// <summary>
		/// True when every item the collection can hold is assignable to this category's type.
		/// </summary>
		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return itemType.IsAssignableFrom(collection.ItemType);
		}

		/// <summary>
		/// Tests if an identifier can match items in this category.
		/// </summary>
		/// <param name="identifier">The identifier to test.</param>
		/// <returns>True if identifier can be used to locate items of this category.</returns>
		public bool IsPotentialMatch(IIdentifier identifier)
		{
			if (identifier == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsPotentialMatch",
					new ArgumentNullException("identifier"));			
			}

			// Instance form accepts subtypes, like the static overload below.
			if (identifier is ITypeQualifiedIdentifier)
			{
				ITypeQualifiedIdentifier key = (ITypeQualifiedIdentifier) identifier;
				return this.itemType.IsAssignableFrom(key.ItemType);
			}
			else // can't reason for identifier that do not reveal subject type.
				return true;
		}

		/// <summary>
		/// Tests if a category is completely subsumed by this category.
		/// </summary>
		/// <returns>True if every item of query category is also an item of this category</returns>
		public bool IsSubsetOf(ICategory other)
		{
			if (other == null)
			{
				// The logged method name differs from this method's name.
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsSubkeyOf",
					new ArgumentNullException("other"));				
			}

			// Subset holds when the other category's type is this type or a base of it; non-type
			// categories never contain this one.
			return 
				other is ITypeCategory && 
				((ITypeCategory)other).ItemType.IsAssignableFrom(itemType);
		}

		/// <summary>
		/// Tests if an identifier can match items of a given type.
		/// </summary>
		/// <param name="itemType">The type of item to test for matching.</param>
		/// <param name="identifier">The identifier to test.</param>
		/// <returns>True if identifier can be used to locate items of this category.</returns>
		public static bool IsPotentialMatch(System.Type itemType, IIdentifier identifier)
		{
			// itemType is not checked, so a null itemType with a type-qualified identifier throws
			// NullReferenceException.
			if (identifier == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsPotentialMatch",
					new ArgumentNullException("identifier"));			
			}

			if (identifier is ITypeQualifiedIdentifier)
			{
				ITypeQualifiedIdentifier key = (ITypeQualifiedIdentifier) identifier;
				return itemType.IsAssignableFrom(key.ItemType);
			}
			else // can't reason for identifier that do not reveal subject type.
				return true;
		}

		public override bool Equals(object other)
		{
			if (other == null)
				return false;

			if (other == this)
				return true;
				
			// Exact runtime type comparison, so a subclass instance never equals a base instance
			// even with the same type and name.
			if (other.GetType() == GetType())
			{
				TypeCategory otherCategory = (TypeCategory)other;

				return (this.ItemType == otherCategory.ItemType) &&
					(this.CategoryName == otherCategory.CategoryName);
			}

			return false;
		}

		/// <summary>
		/// Combines the same two fields Equals compares, keeping equal objects with equal hashes;
		/// name is never null after construction.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 17; // prime
			result = result * 37 + itemType.GetHashCode();
			result = result * 37 + name.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
