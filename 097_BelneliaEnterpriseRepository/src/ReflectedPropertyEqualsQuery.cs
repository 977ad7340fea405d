using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Globalization;
using System.Collections;
using Belnelia.Enterprise.Implementation;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A repository query implemented using reflection.
	/// </summary>
	[Serializable()]
	public class ReflectedPropertyEqualsQuery : Query.IReflectedPropertyEqualsQuery, ISerializable
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ReflectedPropertyEqualsQuery));
		private readonly object val;
		private readonly Type[] reflectedTypes;
		private readonly string[] propertyNames;
		private readonly QueryOperators queryOperator;
		private readonly PropertyInfo[] propInfos;
		private readonly string queryDescription;
		private readonly bool matchOtherTypes;

		/// <summary>
		/// These three fields are not written by GetObjectData, so after deserialization they hold
		/// their defaults.
		/// </summary>
		private Type qualifiedType;
		private bool not;
		private Query.ArrayOperators arrayProcessing;

		/// <summary>
		/// Constructs a reflected query that equality tests a named property on a named Type
		/// </summary>
		/// <param name="queryDescription">A friendly description for the query</param>
		/// <param name="queryProcessor">A query procesor for decoding <I>fieldValue</I></param>
		/// <param name="itemType">The Type that this query matches against</param>
		/// <param name="fieldName">The field for this query</param>
		/// <param name="queryOperator">The QueryOperators value to be used in the query.</param>
		/// <param name="fieldValue">The value for this query</param>
		/// <param name="not">True if the match is to be a NOT of the query.</param>
		/// <param name="arrayProcessing">The ArrayOperators value to used in the query.</param>
		public ReflectedPropertyEqualsQuery(string queryDescription, IQueryProcessor queryProcessor, Type itemType, string fieldName, string fieldValue, QueryOperators queryOperator, bool not, Query.ArrayOperators arrayProcessing)
		{
			this.queryDescription = queryDescription;
			this.queryOperator = queryOperator;
			this.qualifiedType = itemType;
			this.not = not;
			this.arrayProcessing = arrayProcessing;

			this.propertyNames = ReflectedAccessUtils.SplitValueName(fieldName);
			// A null propInfos marks a query built from a dotted path, which internalIsMatch
			// resolves through ReflectedAccessUtils at match time instead of stored PropertyInfos.
			this.propInfos = null;

			PropertyInformation info = ReflectedAccessUtils.GetPropertyInfo(itemType, 0, this.propertyNames);

			if (info == null)
			{
				throw new InvalidOperationException("'" + fieldName + "' property/method Not Found on Type '" + itemType.Name);
			}

			// The field value arrives as text and is decoded to the type at the end of the path,
			// after queryOperator has been set because decoding depends on it.
			val = DecodeFieldValue(queryProcessor, info.ValueType, fieldValue);
		}

  		/// <summary>
		/// Constructs a query to retrieve any repository item with a property that equals a certain value.  
		/// The C# Type of the property on the target object must be assignable to the type of the val object.  
		/// Also note that to return true in a query, the item must be an assignment-compatible type.  In other
		/// words, <I>reflectedType</I> must be assignable from the item.
		/// </summary>
		/// <param name="queryDescription">A friendly description for the query</param>
		/// <param name="reflectedType">The type this query matches against</param>
		/// <param name="propertyName">The name of the property in question.</param>
		/// <param name="val">The object to use for equality testing</param>
		/// <param name="matchOtherTypes">
		/// Specifies whether this query will return true for objects that are not from the value of the C# Type
		/// specified by reflectedType.
		/// </param>
		public ReflectedPropertyEqualsQuery(string queryDescription, Type reflectedType, string propertyName, object val, bool matchOtherTypes):
			this(queryDescription, new Type[] { reflectedType }, new string[] { propertyName }, QueryOperators.EqualsQuery, val, matchOtherTypes)
		{
		}

		/// <summary>
		/// Constructs a query to retrieve any repository item with a property that, when compared to a certain value,
		/// evaluates as spectifed by QueryOperator  
		/// The C# Type of the property on the target object must be assignable to the type of the val object.  
		/// Also note that to return true in a query, the item must be an assignment-compatible type.  In other
		/// words, <I>reflectedType</I> must be assignable from the item.
		/// </summary>
		/// <param name="queryDescription">A friendly description for this query</param>
		/// <param name="reflectedType">The type this query matches against</param>
		/// <param name="propertyName">The name of the property in question.</param>
		/// <param name="queryOperator">The QueryOperators relation to evalulate</param>
		/// <param name="val">The object to use for equality testing</param>
		/// <param name="matchOtherTypes">
		/// Specifies whether this query will return true for objects that are not from the value of the C# Type
		/// specified by reflectedType.
		/// </param>
		public ReflectedPropertyEqualsQuery(string queryDescription, Type reflectedType, string propertyName, QueryOperators queryOperator, object val, bool matchOtherTypes):
			this(queryDescription, new Type[] { reflectedType }, new string[] { propertyName }, queryOperator, val, matchOtherTypes)
		{
		}

		/// <summary>
		/// Constructs a query to retrieve any repository item with a property that equals a certain value.  
		/// The final C# Type of the property on the target object must be assignable to the type of the val object.
		/// Also note that to return true in a query, the item must be an assignment-compatible type.  In other
		/// words, <I>reflectedTypes[0]</I> must be assignable from the item.
		/// </summary>
		/// <param name="queryDescription">A friendly description for the query</param>
		/// <param name="reflectedTypes">
		/// An array of Types.  Each type must be the return type of a corresponding element of the propertyNames
		/// array.
		/// </param>
		/// <param name="propertyNames">
		/// An array of property names.  The name in each element must be a property on the C# type specifed by the
		/// corresponding element of the reflectedTypes array.
		/// </param>
		/// <param name="val">An object to use for comparison</param>
		/// <param name="matchOtherTypes">
		/// Specifies whether this query will return true for objects that are not from the value of the C# Type
		/// specified by reflectedTypes[0].
		/// </param>
		public ReflectedPropertyEqualsQuery(string queryDescription, Type[] reflectedTypes, string[] propertyNames, object val, bool matchOtherTypes):
			this(queryDescription, reflectedTypes, propertyNames, QueryOperators.EqualsQuery, val, matchOtherTypes)
		{
		}
		
		/// <summary>
		/// Constructs a query to retrieve any repository item with a property that, when compared to a certain value,
		/// evaluates as spectifed by QueryOperator.  
		/// The final C# Type of the property on the target object must be assignable to the type of the val object.
		/// Also note that to return true in a query, the item must be an assignment-compatible type.  In other
		/// words, <I>reflectedTypes[0]</I> must be assignable from the item.
		/// </summary>
		/// <param name="queryDescription">A friendly description for this query</param>
		/// <param name="reflectedTypes">
		/// An array of Types.  Each type must be the return type of a corresponding element of the propertyNames
		/// array.
		/// </param>
		/// <param name="propertyNames">
		/// An array of property names.  The name in each element must be a property on the C# type specifed by the
		/// corresponding element of the reflectedTypes array.
		/// </param>
		/// <param name="queryOperator">The QueryOperators relationship to evalulate.</param>
		/// <param name="val">An object to use for comparison</param>
		/// <param name="matchOtherTypes">
		/// Specifies whether this query will return true for objects that are not from the value of the C# Type
		/// specified by reflectedTypes[0].
		/// </param>
		public ReflectedPropertyEqualsQuery(string queryDescription, Type[] reflectedTypes, string[] propertyNames, QueryOperators queryOperator, object val, bool matchOtherTypes)
		{
			if (reflectedTypes == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("reflectedTypes"));

			foreach (Type type in reflectedTypes)
			{
				if (type == null)
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("reflectedTypes"));
			}

			if (propertyNames == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("propertyNames"));

			foreach (string name in propertyNames)
			{
				if (name == null)
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("propertyNames"));
			}

			if (reflectedTypes.Length == 0)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("reflectedTypes.Length must be greater than zero.", "reflectedTypes"));

			if (propertyNames.Length == 0)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("propertyNames.Length must be greater than zero.", "propertyNames"));

			if (reflectedTypes.Length != propertyNames.Length)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("reflectedTypes.Length must equal propertyNames.Length", "propertyNames"));

			this.matchOtherTypes = matchOtherTypes;

			this.val = val;
			this.queryDescription = queryDescription;
			this.reflectedTypes = (Type[])reflectedTypes.Clone();
			this.propertyNames = (string[])propertyNames.Clone();
			this.queryOperator = queryOperator;
			// The value is checked against the final property's type here, so a query that cannot
			// match due to a type mismatch fails at construction instead.
			this.propInfos = GetPropertyInfos(reflectedTypes, propertyNames, val);
		}

		private object DecodeFieldValue(IQueryProcessor queryProcessor, Type expectedType, string fieldValue)
		{
			object value = null;
			// Mask and regular-expression operators compare text, so the pattern string is kept
			// undecoded whatever the property type is.
			if (this.queryOperator == QueryOperators.StringMaskQuery || this.queryOperator == QueryOperators.RegularExpressonQuery)
			{
				value = fieldValue;
			}
			else if (expectedType == typeof(Int32))
			{
				value = Int32.Parse(fieldValue, System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (expectedType == typeof(Double))
			{
				value = Double.Parse(fieldValue, System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (expectedType == typeof(Boolean))
			{
				value = Boolean.Parse(fieldValue);
			}
			else if (expectedType == typeof(DateTime))
			{
				value = DateTime.Parse(fieldValue, System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (expectedType == typeof(String))
			{
				value = fieldValue;
			}
			else if (expectedType == typeof(Type))
			{
				try
				{
					// "TypeName, AssemblyName" is split at the first comma and the type is loaded
					// from that assembly, ignoring case; without a comma Type.GetType searches
					// only the usual places.
					int cidx = fieldValue.IndexOf(",");
					if (cidx > 0)
					{
						string assemblyName = fieldValue.Substring(cidx + 1).Trim();
						string typeName = fieldValue.Substring(0, cidx).Trim();
						Assembly assy = AssemblyLoader.Load(assemblyName);
						value = assy.GetType(typeName, true, true);
					}
					else
					{
						value = Type.GetType(fieldValue, true, true);
					}
				}
				catch (Exception e)
				{
					StringBuilder errBldr = new StringBuilder();
					errBldr.AppendFormat("Error getting System.Type from '{0}'. Supported type name format is: 'TypeName, DllName'.", fieldValue);
					throw new InvalidOperationException(errBldr.ToString(), e);
				}
			}
			else 
			{
				if (expectedType == typeof(void))
				{
					StringBuilder errBldr = new StringBuilder();
					errBldr.AppendFormat("An expected type of 'void' is not supported.");
					throw new InvalidOperationException(errBldr.ToString());
				}

				// Types with no decoder keep the raw string; InstanceCompare later falls back to
				// comparing ToString results for them.
				value = fieldValue;
			}

			return value;
		}

		private static PropertyInfo GetProperty(Type reflectedType, string propertyName)
		{
			PropertyInfo retVal = reflectedType.GetProperty(propertyName);

			// Inherited interface members are searched only when the type is itself an interface;
			// classes already expose their public properties.
			if (retVal == null && reflectedType.IsInterface)
			{
				foreach (Type childType in reflectedType.GetInterfaces())
				{
					retVal = GetProperty(childType, propertyName);

					if (retVal != null)
						break;
				}
			}

			return retVal;
		}

		private static PropertyInfo[] GetPropertyInfos(Type[] reflectedTypes, string[] propertyNames, object val)
		{
			PropertyInfo[] propInfos = new PropertyInfo[reflectedTypes.Length];

			for (int i = 0; i < reflectedTypes.Length; i++)
			{
				propInfos[i] = GetProperty(reflectedTypes[i], propertyNames[i]);
	
				if (propInfos[i] == null)
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfos", new ArgumentException("No method named " + propertyNames[i] + " found on interface " + reflectedTypes[i].FullName, "propertyNames"));
			}

			PropertyInfo lastPropInfo = propInfos[propInfos.Length-1];

			if (val == null)
			{
				if (lastPropInfo.PropertyType.IsValueType)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfos", 
					new ArgumentException("null is not an acceptible result value for " + lastPropInfo.ToString()));
			}
			else
			{
				Type valueType = propInfos[propInfos.Length-1].PropertyType;

				// For an array property, the value is checked against the element type, since each
				// element is compared against the value.
				valueType = valueType.IsArray ? valueType.GetElementType() : valueType;

				// A null value is allowed only for reference-typed results, mirroring the check on
				// line 641.
				if (!valueType.IsInstanceOfType(val))
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfos", 
						new ArgumentException("Value " + val.ToString() + " is not compatible with return type of " + propInfos[propInfos.Length-1].ToString(), "val"));
			}

			return propInfos;
		}

		/// <summary>
		/// Constructor invoked during deserialization
		/// </summary>
		protected ReflectedPropertyEqualsQuery(SerializationInfo info, StreamingContext context) 
		{
			reflectedTypes = (Type[])info.GetValue("reflectedTypes", typeof(Type[]));
			propertyNames = (string[])info.GetValue("propertyNames", typeof(string[]));
			queryOperator = (QueryOperators)info.GetValue("queryOperator", typeof(QueryOperators));
			matchOtherTypes = info.GetBoolean("matchOtherTypes");
			val = info.GetValue("val", typeof(object));

			// The PropertyInfos are not serialized, so they are looked up again; a type or
			// property that has since gone makes deserialization throw.
			this.propInfos = this.reflectedTypes == null ? null : GetPropertyInfos(this.reflectedTypes, this.propertyNames, this.val);
		}

		/// <summary>
		/// Serialization implementation
		/// </summary>
		/// <param name="info">SerializationInfo data</param>
		/// <param name="context">StreamingContext context</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			info.AddValue("reflectedTypes", this.reflectedTypes);
			info.AddValue("propertyNames", this.propertyNames);
			info.AddValue("queryOperator", this.queryOperator);
			info.AddValue("matchOtherTypes", this.matchOtherTypes);
			info.AddValue("val", this.val);
		}

		/// <summary>
		/// Gets the query description
		/// </summary>
		public string QueryDescription
		{
			get 
			{
				return queryDescription;
			}
		}

		/// <summary>
		/// Gets an array of types used to evaluate the query
		/// </summary>
		public Type[] ReflectedTypes
		{
			get 
			{
				return (Type[])this.reflectedTypes.Clone();
			}
		}

		/// <summary>
		/// Gets an array of names of properties used evaluate the query
		/// </summary>
		public string[] PropertyNames
		{
			get 
			{
				return (string[])this.propertyNames.Clone();
			}
		}

		public QueryOperators QueryOperator
		{
			get
			{
				return queryOperator;
			}
		}

		/// <summary>
		/// Gets the object against which property value(s) are compared
		/// </summary>
		public object Value
		{
			get 
			{
				return val;
			}
		}

		public bool Not
		{
			get 
			{
				return this.not;
			}
		}

		public Query.ArrayOperators ArrayProcessing
		{
			get
			{
				return this.arrayProcessing;
			}
		}

		static readonly object[] noArgs = new object[] {};

		bool TestArrayProperty(ICollection arrayProperty)
		{
			// Elements are checked in order and evaluation stops at the first decisive one: the
			// first match under Some, the first mismatch otherwise.
			foreach (object curItem in arrayProperty)
			{
				bool compareResult = false;

				if (curItem != null)
				{
					if (curItem is ICollection)
					{
						compareResult = this.TestArrayProperty((ICollection)curItem);
					}
					else
					{
						compareResult = InstanceCompare(this.val, curItem);
					}
				}
				else
				{
					// A null element matches only NullQuery; every other operator treats it as a
					// failed comparison.
					if (queryOperator == QueryOperators.NullQuery)
					{
						compareResult = true;
					}
				}

				if (this.arrayProcessing == Query.ArrayOperators.Some)
				{
					if (compareResult)
						return true;
				}
				else	// all
				{
					if (!compareResult)
						return false;
				}
			}

			// An empty collection gives false for Some and true for the "all" mode, following the
			// usual rule for empty sets.
			return this.arrayProcessing != Query.ArrayOperators.Some;
		}

		bool TestArrayProperty(int index, ICollection arrayProperty)
		{
			foreach (object curItem in arrayProperty)
			{
				object cur = curItem;
				bool reachedNested = false;
				bool nestedResult = false;

				// Each element walks the rest of the property chain starting at index, since the
				// previous step already produced this collection.
				for (int i=index; i<propInfos.Length; i++)
				{
					// Without braces, this if governs the whole if/else below; a type mismatch
					// ends the whole test at once instead of only failing that element.
					if (!reflectedTypes[i].IsInstanceOfType(cur))

						if (i == 0 && this.matchOtherTypes)
							return true;
						else
							return false;

					cur = propInfos[i].GetValue(cur, noArgs);

					// Reaching a nested collection hands off to a recursive test whose result
					// counts as this element's result.
					if (propInfos[i].PropertyType.IsArray || (cur != null && typeof(ICollection).IsAssignableFrom(cur.GetType())))
					{
						nestedResult = this.TestArrayProperty(i+1, (ICollection)cur);
						reachedNested = true;
						break;
					}
				}

				bool compareResult = false;
				if (reachedNested)
				{
					compareResult = nestedResult;
				}
				else if (cur != null)
				{
					compareResult = InstanceCompare(this.val, cur);
				}
				else
				{
					if (queryOperator == QueryOperators.NullQuery)
					{
						compareResult = true;
					}
				}

				if (this.arrayProcessing == Query.ArrayOperators.Some)
				{
					if (compareResult)
						return true;
				}
				else 	// all
				{
					if (!compareResult)
						return false;
				}
			}

			return this.arrayProcessing != Query.ArrayOperators.Some;
		}

		bool InstanceCompare(object val, object target)
		{
			bool retVal = false;
			if (this.queryOperator == QueryOperators.NullQuery)
			{
				retVal =  (target == null);
			}
			else if (this.queryOperator == QueryOperators.NotNullQuery)
			{
				retVal = (target != null);
			}
			else
			{
				// The comparison is typed only when the value fits the target's type; otherwise
				// both sides are compared as strings, e.g. an int 5 and a string "5" match.
				if (target.GetType().IsInstanceOfType(val))
				{
					switch (queryOperator)
					{
						case QueryOperators.RegularExpressonQuery:
							break;
						case QueryOperators.EqualsQuery:
							retVal = val.Equals(target);
							break;
						case QueryOperators.LessThanOrEqualQuery:
							if (val is IComparable)
							{
								// The value is compared against the target, so LessThanOrEqual
								// holds when value <= target; the comparisons read from the query
								// value's side.
								retVal = ((IComparable)val).CompareTo(target) <= 0;
							}
							break;
						case QueryOperators.GreaterThanOrEqualQuery:
							if (val is IComparable)
							{
								retVal = ((IComparable)val).CompareTo(target) >= 0;
							}
							break;
						case QueryOperators.StringMaskQuery:
							// Both sides are compared in lower case, so masks ignore case.
							retVal = StringMatchesMask(target.ToString(), val.ToString());
							break;
						case QueryOperators.GreaterThanQuery:
							if (val is IComparable)
							{
								retVal = ((IComparable)val).CompareTo(target) > 0;
							}
							break;
						case QueryOperators.LessThanQuery:
							if (val is IComparable)
							{
								retVal = ((IComparable)val).CompareTo(target) < 0;
							}
							break;
						case QueryOperators.IsAssignableFrom:
							if (val is Type)
							{
								if (((Type)val).IsAssignableFrom((Type)target))
								{
									retVal = true;
								}
							}
							else
							{
								retVal = val.Equals(target);
							}
							break;

					}
				}
				else
				{
					retVal = StringCompare(val, target);
				}
			}
			return retVal;
		}

		bool StringCompare(object val, object target)
		{
			// Both arguments are now strings, so the recursive call always takes the typed branch
			// and cannot loop.
			return this.InstanceCompare(val.ToString(), target.ToString());
		}

		bool internalIsMatch(IRepositoryItem item)
		{
			object cur = item;

			try
			{
				if (this.propInfos == null)
				{
					cur = ReflectedAccessUtils.GetPropertyItem(item, 0, this.propertyNames);

					if ((cur != null && typeof(ICollection).IsAssignableFrom(cur.GetType())))
					{
						return this.TestArrayProperty((ICollection)cur);
					}
				}
				else
				{
					// Each step requires the current object to be of the step's type; only a
					// mismatch at the first step can be overridden by matchOtherTypes.
					for (int i=0; i<reflectedTypes.Length; i++)
					{
						if (!reflectedTypes[i].IsInstanceOfType(cur))
						{
							if (i == 0 && this.matchOtherTypes)
								return true;
							else
								return false;
						}

						cur = propInfos[i].GetValue(cur, noArgs);

						if (propInfos[i].PropertyType.IsArray || (cur != null && typeof(ICollection).IsAssignableFrom(cur.GetType())))
						{
							return this.TestArrayProperty(i+1, (ICollection)cur);
						}
					}
				}

				if (cur != null)
				{
					return InstanceCompare(this.val, cur);
				}
				
				if (queryOperator == QueryOperators.NullQuery)
				{
					return true;
				}

				// With both sides null the item matches even for operators other than NullQuery
				// (but not NotNullQuery), which InstanceCompare could not do since it dereferences the target.
				if (val == cur && queryOperator != QueryOperators.NotNullQuery) // two nulls
				{
					return true;
				}
			}
			catch
			{
				// just drop through to return false at the end.  We don't actually
				// care about exceptions - failure is failure.
			}

			return false;
		}

		/// <summary>
		/// Tests whether an item matches the query
		/// </summary>
		/// <param name="item">The item to test</param>
		/// <returns>True if the item is a match, false otherwise</returns>
		public bool IsMatch(IRepositoryItem item)
		{
			if (item == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsMatch", new ArgumentNullException("item"));

			// Negation is applied to the whole result, so items that failed through an exception
			// or a type mismatch do match a negated query.
			if (!this.not)
				return this.internalIsMatch(item);

			return !this.internalIsMatch(item);
		}

		/// <summary>
		/// A static method that can be used to determine whether a testString fits a mask string.
		/// </summary>
		/// <param name="testString">The string to be tested.</param>
		/// <param name="mask">The mask string with which to test <I>testString</I></param>
		public static bool StringMatchesMask(string testString, string mask)
		{
			// Null on either side never matches; the VisualBasic Like operator supplies the
			// wildcards.
			return testString != null && mask != null && Microsoft.VisualBasic.CompilerServices.StringType.StrLike(testString.ToLower(), mask.ToLower(), Microsoft.VisualBasic.CompareMethod.Text);
		}

		/// <summary>
		/// Determines whether this query could possibly find items in an IRepositoryItemCollection.
		/// </summary>
		/// <param name="collection">The IRepositoryItemCollection to test</param>
		/// <returns>True if <I>collection</I> is queryable by this query.  False if not.</returns>
		public bool CanMatch(IRepositoryItemCollection collection)
		{
			// Only queries built from a field name set qualifiedType; the other constructors leave
			// it null, so they accept every collection.
			if (this.qualifiedType != null)
			{
				if (this.qualifiedType.IsAssignableFrom(collection.ItemType))
					return true;
				else
					return false;
			}
			else
				return true;
		}

		public bool MatchOtherTypes
		{
			get
			{
				return this.matchOtherTypes;
			}
		}
	}
}
