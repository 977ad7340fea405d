using System;
using System.Runtime.Serialization;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Default implementation of the <see cref="IClassedItemCategory">classed item category</see> interface.
	/// </summary>
	[Serializable]
	public abstract class ClassedItemCategory
			: ClassedItem, IClassedItemCategory
	{
		/// <summary>
		/// Diagnostic log.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassedItemCategory));

		#region Abstract members

		/// <summary>
		/// The type of the items categorized by this category.
		/// </summary>
		public abstract Type CategorizedType
		{
			get;
		}

		/// <summary>
		/// The type of the collections holding the items categorized by this category.
		/// </summary>
		protected abstract Type CategorizedCollectionType
		{
			get;
		}

		/// <summary>
		/// The name of the property that identifies the members of this category.
		/// </summary>
		public abstract string PropertyName
		{
			get;
		}

		/// <summary>
		/// Determines whether the item built by the specified builder is a member of this category.
		/// </summary>
		/// <param name="builder">The builder to evaluate.</param>
		/// <returns>
		/// <b>True</b> if the built item is a member of this category; otherwise, <b>false</b>.
		/// </returns>
		public abstract bool IsMatch(IIdentityBuilder builder);

		/// <summary>
		/// Determines whether the specified item is a member of this category.
		/// </summary>
		/// <param name="item">The item to evaluate.</param>
		/// <returns>
		/// <b>True</b> if the item is a member of this category; otherwise, <b>false</b>.
		/// </returns>
		public abstract bool IsMatch(IIdentity item);

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a classed item category from the specified its timespan state and builder.
		/// </summary>
		/// <param name="timespan">The validity timespan of the new classed item category.</param>
		/// <param name="builder">The builder to build the new classed item category from.</param>
		/// <exception cref="ArgumentNullException">
		/// Thrown when <paramref name="timespan" />, <paramref name="builder" />,
		/// is <b>null</b>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// Thrown when the <paramref name="builder" />'s <see cref="IIdentity.ID" /> is
		/// <see cref="Int32.MinValue" />.
		/// </exception>
		public ClassedItemCategory(Timespan timespan, IClassedItemBuilder builder)
				: base(timespan, builder)
		{
		}

		/// <summary>
		/// Protected serialization constructor for the classed item category.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context</param>
		protected ClassedItemCategory(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region ICategory implementation

		/// <summary>
		/// Short name that can be used to uniquely identify the aspect of the development and maintenance
		/// of the owner instances categorized by members of this category.
		/// </summary>
		/// <value>
		/// Returns <see cref="ClassedItem.Name" />.
		/// </value>
		public virtual string CategoryName
		{
			get { return base.Name; }
		}
		#endregion

		#region IReflectedPropertyCategory implementation
		/// <summary>
		/// Gets a value that is used to identify the members of this category.
		/// </summary>
		/// <value>Returns <see cref="ClassedItem.ID">classed item identifier</see>.</value>
		public virtual object PropertyValue
		{
			// Members are identified by the numeric ID, returned boxed as an object.
			get { return base.ID; }
		}
		#endregion

		#region ITypeQualifiedClassQuery implementation

		/// <summary>
		/// The type of category queried for.
		/// </summary>
		/// <value>Returns <see cref="CategorizedType" />.</value>
		public Type ItemType
		{
			get { return CategorizedType; }
		}
		#endregion

		#region ICategoryQuery implementation

		/// <summary>
		/// Creates and returns an object that can query for the members of this category at the
		/// specified <see paramref="time">instant in time</see>.
		/// </summary>
		/// <param name="time">
		/// The instant in time to query the members of this category at.
		/// </param>
		/// <returns>
		/// A new object that can query for the members of this category at the
		/// specified <see paramref="time">instant in time</see>.
		/// </returns>
		/// <remarks>
		/// Granular queries (e.g. by time) must be implemented by the classed item category.
		/// </remarks>
		public ICategoryMemberAtQuery CreateCategoryMemberAtQuery(DateTime time)
		{
			// The query is typed by ItemType, which is the same value as CategorizedType.
			return new TypedCategoryMemberAtQuery(this, ItemType, time);
		}

		/// <summary>
		/// Determines whether the specified <paramref name="identifier">identifier</paramref>
		/// potentially identifies an item that is a member of this category.
		/// </summary>
		/// <param name="identifier">The identifier to evaluate.</param>
		/// <returns>
		/// <b>True</b> if the specified <paramref name="identifier">identifier</paramref>
		/// potentially identifies an item that is a member of this category;
		/// otherwise, <b>false</b>.
		/// </returns>
		public bool IsPotentialMatch(IIdentifier identifier)
		{
			// Only the categorized type is tested here, not the ID or name, so this can return
			// true for identifiers that IsMatch later rejects.
			return TypeCategory.IsPotentialMatch(CategorizedType, identifier);
		}
		#endregion

		#region ICategoryQueryQuery implementation

		/// <summary>
		/// Determines whether the items of this category are also items of the category
		/// specified by an <paramref name="other">other</paramref> category.
		/// </summary>
		/// <param name="other">The other category to evaluate.</param>
		/// <returns>
		/// <b>True</b> if the category queried by the <paramref name="other">other</paramref> category
		/// query is a supertype of this category;
		/// otherwise, <b>false</b>.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// Thrown when <paramref name="other">other</paramref> is <b>null</b>.
		/// </exception>
		public bool IsSubsetOf(ICategory other)
		{
			// A null other is logged at Info level and rethrown rather than being treated as "not
			// a subset".
			if (other == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsSubsetOf"
						, new ArgumentNullException("other"));
			}

			// Only type categories are compared. The result is true when the other's ItemType is
			// CategorizedType itself or one of its base types or interfaces. For example, another
			// category of typeof(object) contains every category. Any other kind of category
			// always gives false.
			return ((other is ITypeCategory)
					&& ((ITypeCategory) other).ItemType.IsAssignableFrom(this.CategorizedType));
		}
		#endregion

		#region IRepositoryItemQuery implementation

		///<summary>
		/// Determines whether the specified item has a the same type as the Category, category
		/// name, and category ID.
		///</summary>
		///<param name="item"></param>
		///<returns>
		///Determines whether the specified item has a the same type as the Category, category
		/// name, and category ID.
		///</returns>
		public bool IsMatch(IRepositoryItem item)
		{
			// The item is handed to the IIdentity overload by a direct cast. An item that does not
			// implement IIdentity throws InvalidCastException, and a null item is passed on as
			// null.
			return IsMatch((IIdentity) item);
		}

		///<summary>
		/// Determines whether the specified item has the same category type as the Category.
		///</summary>
		///<param name="collection"></param>
		///<returns>
		///<b>true</b> if the collection is an instance of the collection
		/// type the category is designed to manipulate. 
		///</returns>
		public bool CanMatch(IRepositoryItemCollection collection)
		{
			// IsInstanceOfType returns false for a null collection, so null means "cannot match"
			// instead of throwing.
			if (CategorizedCollectionType.IsInstanceOfType(collection))
			{
				return true;
			}

			return false;
		}
		#endregion

		#region object overrides

		/// <summary>
		/// Returns a string representation of the classed item category.
		/// </summary>
		/// <returns>
		/// A string that could have been specified by the categorizer to identify
		/// the classed items
		/// </returns>
		public override string ToString()
		{
			// Formats as "PropertyName=Name", for example "X=Y" when PropertyName is "X" and Name
			// is "Y".
			return PropertyName + "=" + Name;
		}

		/// <summary>
		/// Returns a hashcode that represents the identity of the instance
		/// </summary>
		/// <returns>A hashcode that represents the identity of the instance</returns>
		public override int GetHashCode()
		{
			// Hashes the same three values that Equals compares, so equal categories always get
			// equal hash codes. Arithmetic is unchecked and wraps on overflow. For example, with
			// ID 1 the second step gives 37 * 87 + 1 = 3220 before the name is mixed in. A null
			// Name throws here.
			int hashCode = 87;
			hashCode = 37 * hashCode + ID;
			hashCode = 37 * hashCode + Name.GetHashCode();
			hashCode = 37 * hashCode + Guid.GetHashCode();
			return hashCode;
		}

		/// <summary>
		/// Determines whether two ClassItems are equal.
		/// </summary>
		/// <param name="other">The other ClassItem</param>
		/// <returns>
		/// True if the identifier, name and guid of the objects are the same; false if the other is null or
		/// if the other object is not of the same type.
		/// </returns>
		public override bool Equals(object other)
		{
			if (other == null)
			{
				return false;
			}

			if (other == this)
			{
				return true;
			}

			// Not identical, but both non-null
			if (this.GetType() == other.GetType())
			{
				// Not only both non-null, but both of same reference type 
				ClassedItemCategory otherCategory = (ClassedItemCategory) other;

				// The exact runtime types already matched, so this cast cannot fail, and an
				// instance of a subclass is never equal to an instance of its base class. The
				// string == operator compares names ordinally and accepts nulls.
				return (otherCategory.ID == this.ID)
						&& (otherCategory.Name == this.Name)
						&& otherCategory.Guid == this.Guid;
			}

			// Not identical, non-null, but different reference types 
			return false;
		}
		#endregion
	}
}
