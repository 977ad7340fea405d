using System;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Base class for a category of repository item that is based on a reflected
	/// property value.
	/// </summary>
	[Serializable]
	public abstract class RepositoryItemCategory : RepositoryItem, ISerializable, IReflectedPropertyCategory
	{
		private static readonly log4net.ILog diagnosticLog =
			log4net.LogManager.GetLogger( typeof(RepositoryItemCategory) );

		#region construction

		/// <summary>
		/// Initializes and returns a new instance of <see cref="RepositoryItemCategory"/>.
		/// </summary>
		/// <param name="builder">
		/// <para>Specifies how to construct the repository item.</para>
		/// </param>
		public RepositoryItemCategory( IRepositoryItemBuilder builder )
			: base( builder )
		{
		}

		/// <summary>
		/// Initializes and returns a new instance of <see cref="RepositoryItemCategory"/>
		/// during deserialization.
		/// </summary>
		/// <param name="info">
		/// <para>Serialization information.</para>
		/// </param>
		/// <param name="context">
		/// <para>Serialization context.</para>
		/// </param>
		protected RepositoryItemCategory( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		#endregion

		#region ICategory implementation

		/// <summary>
		/// The name of the category, which may be the same as its Name or a derivative.
		/// </summary>
		public virtual string CategoryName
		{
			get
			{
				// By default the category name is just Name.
				return Name;
			}
		}

		#endregion

		#region IReflectedPropertyCategory implementation

		/// <summary>
		/// Gets the  type of repository item category that is or can be constructed from the
		/// category.
		/// </summary>
		/// <remarks>
		/// <para>For example, a category for a stream by type would return
		/// typeof( StreamByType )</para> 
		/// </remarks>
		public abstract Type CategorizedType
		{
			get;
		}

		/// <summary>
		/// Gets the type of collection that the categorized type is a collection of.
		/// </summary>
		/// <remarks>
		/// <para>For example, a category for a stream by type would return 
		/// typeof( Streams )</para>
		/// </remarks>
		protected abstract Type CategorizedCollectionType
		{
			get;
		}

		/// <summary>
		/// Gets the name of the <see cref="CategorizedType"/> property that is used to refine 
		/// the query to the category.
		/// </summary>
		/// <remarks>
		/// <para>For example, a category for a stream by type would return "StreamType".</para>
		/// </remarks>
		public abstract string PropertyName
		{
			get;
		}

		/// <summary>
		/// Gets the current value of the <see cref="CategorizedType"/>'s <see cref="PropertyName"/>
		/// for the current category. 
		/// </summary>
		/// <remarks>
		/// <para>For example, a category for a stream type of VP100 would return the value 
		/// of <see cref="StreamType.VP100.StreamTypeId"/>.</para>
		/// </remarks>
		public virtual object PropertyValue
		{
			get
			{
				// By default the property value is the category's own ID; derived categories
				// override this when the record property holds something else.
				return ID;
			}
		}

		#endregion

		#region ITypeCategory-like implementation

		/// <summary>
		/// Gets the type of <see cref="IRepositoryItem"/> members of the category.
		/// </summary>
		public Type ItemType
		{
			get
			{
				return CategorizedType;
			}
		}

		/// <summary>
		/// Constructs and returns an <see cref="ICategoryMemberAtQuery"/> to identify members
		/// of a category as of the given time.
		/// </summary>
		/// <param name="time">
		/// <para>The time at which the members are to be found.</para>
		/// </param>
		/// <returns>
		/// <para>An <see cref="ICategoryMemberAtQuery"/> instance that will find all members 
		/// of the given category as of the indicated time.</para>
		/// </returns>
		public ICategoryMemberAtQuery CreateCategoryMemberAtQuery( DateTime time )
		{
			// ItemType is CategorizedType, so the query targets the records this category groups.
			return new TypedCategoryMemberAtQuery( this, ItemType, time );
		}

		/// <summary>
		/// Identifies whether the identifier could possibly represent a member of the category.
		/// </summary>
		/// <param name="identifier">
		/// <para>An identifier to be tested for membership in the category.</para>
		/// </param>
		/// <returns>
		/// <para>True if the identifier could potentialy match a member of the category, 
		/// false otherwise.</para>
		/// </returns>
		public bool IsPotentialMatch( IIdentifier identifier )
		{
			// Only CategorizedType is consulted, not PropertyValue, so a true result means a
			// possible member, not a confirmed one.
			return TypeCategory.IsPotentialMatch( CategorizedType, identifier );
		}

		/// <summary>
		/// Identifies whether this category is a subset (or type derived from, 
		/// in the case of a type category) an other category.
		/// </summary>
		/// <param name="other">
		/// <para>The other category to test against.</para>
		/// </param>
		/// <returns>
		/// <para>True if the item type of this category is derived from the item type of
		/// other, false otherwise.</para>
		/// </returns>
		public bool IsSubsetOf( ICategory other )
		{
			// A null argument is passed through LogHelper with the Info level and then thrown as
			// ArgumentNullException.
			if ( other == null )
			{
				throw LogHelper.Throwing
				(
					diagnosticLog,
					log4net.Core.Level.Info,
					null,
					nameof(IsSubsetOf),
					new ArgumentNullException("other")
				);
			}

			// Only type categories can be supersets. IsAssignableFrom also holds for an identical
			// type, so a category counts as a subset of a type category for its own type.
			return ( other is ITypeCategory ) &&
				( (ITypeQualifiedQuery)(ITypeCategory)other ).ItemType.IsAssignableFrom( CategorizedType );
		}

		/// <summary>
		/// Identifies whether the category matches the given <see cref="IRepositoryItem"/> instance.
		/// </summary>
		/// <param name="item">
		/// <para>An instance for which to test membership in the category.</para>
		/// </param>
		/// <returns>
		/// <para>True if the instance is a member of the category, false otherwise.</para>
		/// </returns>
		public bool IsMatch( IRepositoryItem item )
		{
			// The cast selects the abstract IIdentity overload; without it, overload resolution
			// would pick this method again and recurse without end. A null item passes through to
			// the derived override.
			return IsMatch( (IIdentity)item );
		}

		/// <summary>
		/// Identifies whether the category can match members of the given collection.
		/// </summary>
		/// <param name="collection">
		/// <para>A collection to be tested.</para>
		/// </param>
		/// <returns>
		/// <para>True if the collection is of the categorized collection type, false otherwise.</para>
		/// </returns>
		public bool CanMatch( IRepositoryItemCollection collection )
		{
			// IsInstanceOfType is false for null, so a null collection never matches; instances of
			// derived collection types do match.
			if ( CategorizedCollectionType.IsInstanceOfType( collection ) )
			{
				return true;
			}

			return false;
		}

		#endregion

		#region IIdentity abstract implementation

		/// <summary>
		/// Determines is the <see cref="IIdentityBuilder"/> matches the identity.
		/// </summary>
		/// <param name="builder">
		/// <para>A <see cref="IIdentityBuilder"/> instance to test match.</para>
		/// </param>
		/// <returns>
		/// <para>True if the identity matches the builder, false otherwise.</para>
		/// </returns>
		public abstract bool IsMatch( IIdentityBuilder builder );

		/// <summary>
		/// Determines is another identity matches the identity.
		/// </summary>
		/// <param name="item">
		/// <para>A <see cref="IIdentity"/> instance to test match.</para>
		/// </param>
		/// <returns>
		/// <para>True if the identity matches the other, false otherwise.</para>
		/// </returns>
		public abstract bool IsMatch( IIdentity item );

		#endregion

		#region utility overloads

		/// <summary>
		/// Returns a string representation of the repository item category.
		/// </summary>
		/// <returns>Returns the property name, "=" and <see cref="IRepositoryItem.Name"/>.</returns>
		public override string ToString()
		{
			// Yields text such as "StreamType=VP100"; a null Name contributes an empty string.
			return PropertyName + "=" + Name;
		}

		/// <summary>
		/// Returns the hashcode for the category.
		/// </summary>
		/// <returns>Returns the hashcode for the category.</returns>
		public override int GetHashCode()
		{
			int result = 87;
			// Arithmetic here is unchecked by default, so large IDs wrap silently instead of
			// throwing; with ID 5 this step gives 37 * 87 + 5 = 3224.
			result = 37 * result + ID;
			// Throws if Name is null, whereas Equals tolerates a null Name.
			result = 37 * result + Name.GetHashCode();
			// Hashes exactly the three fields Equals compares, so equal categories always produce
			// equal hash codes.
			result = 37 * result + Guid.GetHashCode();
			return result;
		}

		/// <summary>
		/// Determines whether the category is equal to another object.
		/// </summary>
		/// <param name="other">The object to which the instance should be compared.</param>
		/// <returns>Returns true if the other object is equal to the instance.</returns>
		public override bool Equals( object other )
		{
			if ( other == null )
			{
				return false;
			}

			// A reference-equal instance is equal without comparing fields.
			if ( other == (object)this )
			{
				return true;
			}

			// Requires the exact same runtime type, not just a derived one, so Equals stays
			// symmetric between a base and a derived category.
			if ( GetType() == other.GetType() )
			{
				RepositoryItemCategory otherItem = (RepositoryItemCategory)other;
				return
					( otherItem.ID == ID ) &&
					( otherItem.Name == Name ) &&
					( otherItem.Guid == Guid );
			}

			return false;
		}

		#endregion
	}
}
