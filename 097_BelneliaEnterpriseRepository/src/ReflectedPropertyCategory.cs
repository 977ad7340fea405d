using System;
using System.Reflection;
using System.Globalization;

namespace Belnelia.Enterprise.Repository 
{ 
	/// <summary>
	/// Class that encapsulates a set of repository items where a particular property on the item has a particular value.
	/// A category consists of a pair of strings indicating a property name and a property value against which
	/// a object can be tested.  An item is a member of the category if the item has a property method corresponding to that
	/// property name, and the return value of the method matches the value property value.
	/// </summary>
	public class ReflectedPropertyCategory : IReflectedPropertyCategory 
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ReflectedPropertyCategory));
		private readonly System.Type itemType;
		private readonly PropertyInfo propertyInfo;
		private readonly object propertyValue;
		private readonly string name;

		/// <summary>
		/// Gets the PropertyInfo object for a particular property on a Type.  This method recurses into implemented interfaces if neccessary
		/// to find property implementations.
		/// </summary>
		/// <param name="type">The System.Type on which to look for a property</param>
		/// <param name="propertyName">The name of the property for which to look</param>
		private PropertyInfo GetProperty(Type type, string propertyName)
		{
			PropertyInfo pi;

			pi = type.GetProperty(propertyName);

			// Type.GetProperty does not search interfaces an interface inherits, so each base
			// interface is searched depth-first and the first one declaring the name wins.
			if (pi == null)
			{
				Type[] ifaces = type.GetInterfaces();

				foreach (Type iface in ifaces)
				{
					pi = GetProperty(iface, propertyName);

					if (pi != null)
						return pi;

				}
			}
			return pi;
		}

		/// <summary>
		/// Constructs a new category based on a type, a property name, and the target value of that particular property.  The resulting
		/// category's member set will be all RepositoryItems of the specified type that have the particular property with the
		/// specified value
		/// </summary>
		/// <param name="itemType">The type of item to include in the category</param>
		/// <param name="propertyName">The name of the property to test.</param>
		/// <param name="propertyValue">The specific value used to discriminate the category's membership.</param>
		/// <exception cref="ArgumentNullException">Thrown when <I>propertyName</I> is null</exception>
		/// <exception cref="ArgumentException">
		/// Thrown if <I>itemType</I> does not have an C# property matching <I>propertyName</I>.
		/// </exception>
		public ReflectedPropertyCategory(Type itemType, string propertyName, object propertyValue):
			this(null, itemType, propertyName, propertyValue)
		{
		}

		/// <summary>
		/// Constructs a new category based on a type, a property name, and the target value of that particular property.  The resulting
		/// category's member set will be all RepositoryItems of the specified type that have the particular property with the
		/// specified value
		/// </summary>
		/// <param name="name">The name to assign to the category.</param>
		/// <param name="itemType">The type of item to include in the category</param>
		/// <param name="propertyName">The name of the property to test.</param>
		/// <param name="propertyValue">The specific value used to discriminate the category's membership.</param>
		/// <exception cref="ArgumentNullException">Thrown when <I>propertyName</I> is null</exception>
		/// <exception cref="ArgumentException">
		/// Thrown if <I>itemType</I> does not have an C# property matching <I>propertyName</I>.
		/// </exception>
		public ReflectedPropertyCategory(string name, Type itemType, string propertyName, object propertyValue)
		{
			if (itemType == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("itemType"));

			if (propertyName == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException());

			propertyInfo = GetProperty(itemType, propertyName);

			if (propertyInfo == null)
			{
				throw new ArgumentException("Type " + itemType.FullName + " does not have a " + propertyName + " property", "propertyName");
			}
			else 
			{
				Type reflectedPropertyType = propertyInfo.PropertyType;

				// A null target value is accepted only for reference-typed properties, because a
				// value-typed property can never return null and the category could never match.
				if (propertyValue == null)
				{
					if (reflectedPropertyType.IsValueType)
						throw new ArgumentNullException("propertyValue", "propertyValue cannot be null for property of type " + reflectedPropertyType.FullName);
					
					this.propertyValue = propertyValue;
				}
				else if (reflectedPropertyType.IsInstanceOfType(propertyValue))
				{
					this.propertyValue = propertyValue;
				}
				else
				{
					// Any failure in the conversion, including the cast to string when the value
					// is not a string, is rethrown as one ArgumentException naming both types.
					try
					{
						// Only string values can be converted, and only to double, int or
						// IIdentifier; numbers parse with the invariant culture, so "1.5" reads
						// the same on every server locale.
						if (reflectedPropertyType == typeof(double))
							this.propertyValue = double.Parse((string)propertyValue, CultureInfo.InvariantCulture);
						else if (reflectedPropertyType == typeof(int))
							this.propertyValue = int.Parse((string)propertyValue, CultureInfo.InvariantCulture);
						else if (reflectedPropertyType == typeof(IIdentifier))
							this.propertyValue = Query.RepositoryQueryFactory.Instance.ParseIdentifier((string)propertyValue);
						else 
							throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("foo", "foo"));
					}
					catch
					{
						throw new ArgumentException("propertyValue of type " + propertyValue.GetType().FullName + " is not convertable to " + reflectedPropertyType.FullName, "propertyValue");

					}
				}
			}

			this.itemType = itemType;

			// The default name uses the value as passed in, not the converted value, so a string
			// "3" given for an int property appears as "= 3" in the name.
			if (name == null)
			{
				this.name = itemType.FullName + "." + propertyName + " = " + (propertyValue == null ? "null" : propertyValue.ToString());
			}
			else
			{
				this.name = name;
			}
		}

		/// <summary>
		/// Gets the System.Type that defines the categorized item.
		/// </summary>
		public System.Type CategorizedType
		{
			get
			{
				return this.itemType;
			}
		}

		/// <summary>
		/// Gets the Type used to qualify the category.  This is redundant with the <I>CategorizedType</I> property, but this property
		/// is a member of the ITypeQualifiedQuery interface, and the IReflectedPropertyCategory inherits from ITypeQualifiedQuery.
		/// </summary>
		public System.Type ItemType
		{
			get
			{
				return this.itemType;
			}
		}

		/// <summary>
		/// Gets the string name for the category
		/// </summary>
		public string CategoryName
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// Gets the name of the property upon which this category is qualified
		/// </summary>
		public string PropertyName
		{
			get
			{
				return this.propertyInfo.Name;
			}
		}

		/// <summary>
		/// Gets the property value used to qualify the category
		/// </summary>
		public object PropertyValue
		{
			get
			{
				return this.propertyValue;
			}
		}

		/// <summary>
		/// Creates a Query from this category
		/// </summary>
		/// <param name="time">The as-of date for which items are to be found</param>
		/// <returns>An IQuery that can be used to retrieve items from an IRepositoryRetrieval implementation.</returns>
		public ICategoryMemberAtQuery CreateCategoryMemberAtQuery(System.DateTime time)
		{
			return new TypedCategoryMemberAtQuery(this, this.ItemType, time);
		}
		/// <summary>
		/// Determines whether an identity builder would be a member of this category when it is created.  There is no compile-time safety
		/// because <I>builder</I> could (and often will) be an object that implements an IdentifiableBuilder from a derived interface.  In
		/// that case, the declared type of <I>builder</I> is not known at compile-time to be assignable from the type to which the
		/// property that qualifies the category belongs.  This means that even if this method returns true, an attempt to access the
		/// reflected property at run-time might still fail.
		/// </summary>
		/// <param name="builder">IIdentityBuilder to test</param>
		/// <returns>
		/// True if a property on the <I>builder</I> object of the correct name and value for the category exists, false otherwise.
		/// Also returns false if <I>builder</I>'s run-time type is not assignable to the type that conatins the reflected property.
		/// </returns>
		public bool IsMatch(IIdentityBuilder builder)
		{
			// The builder's own type need not implement the category type, so the property is
			// looked up by name on the builder's run-time type rather than through the stored
			// PropertyInfo.
			if (this.itemType.IsAssignableFrom(builder.CreatedType))
			{
				try
				{
					PropertyInfo pi = builder.GetType().GetProperty(this.propertyInfo.Name);

					if (pi != null)
					{
						// Reflection failures such as a getter that throws or a property needing
						// index arguments fall to the catch below and count as no match.
						object retVal = pi.GetValue(builder, null);

						// Reference equality first makes a null target match a null property
						// value; otherwise Equals on the stored value decides, so a boxed int 5
						// matches a boxed int 5.
						if (this.propertyValue == retVal || 
							(this.propertyValue != null && this.propertyValue.Equals(retVal)))
						{
								return true;
						}
					}
				}
				catch
				{
					// swallow exceptions from reflection, returning false is what we want to do.
				}
			}

			return false;
		}

		/// <summary>
		/// Determines whether an item is a member of this category.
		/// </summary>
		/// <param name="item">The item to test</param>
		/// <returns>
		/// True if <I>item</I> is of the categorized type and its reflected property has the category's value, false otherwise.
		/// </returns>
		public bool IsMatch(IIdentity item)
		{
			// IsInstanceOfType returns false for null, so a null item is simply not a member
			// rather than an error.
			if (!this.itemType.IsInstanceOfType(item))
				return false;

			try
			{
				object retVal = this.propertyInfo.GetValue(item, null);

				if (this.propertyValue == retVal || 
					(this.propertyValue != null && this.propertyValue.Equals(retVal)))
				{
					return true;
				}
			}
			catch
			{
				// swallow exceptions from reflection, returning false is what we want to do.
			}

			return false;
		}

		/// <summary>
		/// Determines whether a repository item is a member of this category.
		/// </summary>
		/// <param name="item">The item to test</param>
		/// <returns>True if <I>item</I> is a member of the category, false otherwise.</returns>
		public bool IsMatch(IRepositoryItem item)
		{
			return IsMatch((IIdentity)item);
		}

		/// <summary>
		/// Determines whether an Identifier is of the same type as the .NET C# type specified
		/// to this query at construction.
		/// </summary>
		/// <param name="identifier">The identifier to test</param>
		/// <exception cref="ArgumentNullException">Thrown if the identifier is null.</exception>
		/// <returns>
		/// True if the identifier is not type-qualified, or if its ItemType is identical to our reflected Type.
		/// False otherwise.
		/// </returns>
		public bool IsPotentialMatch(IIdentifier identifier)
		{
			if (identifier == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsPotentialMatch", new ArgumentNullException("identifier"));

			// An identifier that carries no type cannot be ruled out, so it is reported as a
			// potential match.
			if (identifier is ITypeQualifiedIdentifier)
			{
				ITypeQualifiedIdentifier tqi;

				tqi = (ITypeQualifiedIdentifier)identifier;

				// The type test is exact equality, so an identifier for a derived type is not a
				// potential match.
				return tqi.ItemType == this.itemType;
			}
				
			return true;
		}

		/// <summary>
		/// Determines if this category is a subset of another category.  A ReflectedPropertyCategory is
		/// subset of another category if the other category is an ITypeCategory whose item type
		/// (accessed using the TypeQualifiedQuery.ItemType property) is assignable from our item type.
		/// </summary>
		/// <param name="other">The category to test for inclusion</param>
		/// <returns>True if <I>other</I> is a superset of this category, false otherwise.</returns>
		/// <exception cref="ArgumentNullException">Thrown if the <I>other</I> argument is null.</exception>
		public bool IsSubsetOf(ICategory other)
		{
			if (other == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsSubsetOf", new ArgumentNullException("other"));

			if (other is ITypeCategory)
			{
				// Only the item type is compared; the property filter is ignored, so this category
				// counts as a subset of any type category whose type is a base of ours.
				return ((ITypeCategory)other).ItemType.IsAssignableFrom(this.itemType);
			}

			return false;
		}

		/// <summary>
		/// Determines whether this category can match a collection of items.
		/// </summary>
		/// <param name="collection">The IRepositoryItemCollection to test.</param>
		/// <returns>
		/// True if the collection's ItemType is identical to the C# Type specified at construction.
		/// False otherwise
		/// </returns>
		public bool CanMatch(IRepositoryItemCollection collection)
		{
			// Exact type equality, unlike IsSubsetOf; a collection of a derived item type is not
			// matchable.
			return collection.ItemType == itemType;
		}
	}
}
