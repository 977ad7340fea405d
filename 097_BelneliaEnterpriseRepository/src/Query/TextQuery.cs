using System;
using System.Text;
using log4net ;
using log4net.Core;
using System.Runtime.Serialization;

using Belnelia.Enterprise.Repository;
namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// This class is the data holder of a text query
	/// </summary>
	/// <remarks>
	/// This class Implements an immutable binary tree that represents a
	/// complete query.
	///	</remarks>

	[Serializable]
	public class TextQuery : ITextQuery, ISerializable
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TextQuery)) ;

		#region Constants
		/// <summary>
		/// Shared empty defaults so a leaf node reports zero sub-queries instead of a null array.
		/// </summary>
		private static ITextQuery[] nullQueries = new ITextQuery[0];
		private static System.Type[] nullTypes = new System.Type[0];
		#endregion

		#region Member variables
		/// <summary>
		/// Holds whatever array the builder or serializer supplied; the getter hands out this same
		/// reference, not a copy.
		/// </summary>
		private readonly System.Type[] applicableTypes = nullTypes;
		private readonly string description;
		private readonly ITextQuery[] queries = nullQueries ;
		private readonly QueryTypes queryType ;
		private readonly QueryOperators queryOperator;

		// There are variables used for leaf node queries
		private readonly string fieldName = null;
		private readonly string fieldValue = null;
		private readonly bool not;
		private readonly ArrayOperators arrayProcessing;
		#endregion

		#region Constructor (+ Destructor)

		/// <summary>
		/// Initialization a new TextQuery based on a query builder.
		/// </summary>
		/// <param name="builder">Text Query Builder to base the new text query on.</param>
		public TextQuery(ITextQueryBuilder builder) 
		{
			this.description = builder.Description;
			this.queryType = builder.QueryType;
			this.queryOperator = builder.QueryOperator;
			this.applicableTypes = builder.ApplicableTypes ;

			// A COMPARE node keeps only the leaf fields, and any other node keeps only the
			// sub-queries. The unused set stays at its default, which Equals and GetHashCode rely
			// on.
			if ( this.queryType == QueryTypes.COMPARE )
			{
				this.fieldName = builder.FieldName;
				this.fieldValue = builder.FieldValue;
				this.not = builder.Not;
				this.arrayProcessing = builder.ArrayProcessing;
			}
			else 
			{
				// Each child builder is frozen recursively into a new TextQuery, so the result
				// shares no mutable state with the builder tree.
				System.Collections.ArrayList queryList = new System.Collections.ArrayList() ;

				foreach (ITextQueryBuilder qBuilder in builder.Queries) 
					queryList.Add( new TextQuery( qBuilder ) ) ;

				this.queries = new ITextQuery[queryList.Count] ;
				
				queryList.CopyTo( queries, 0 ) ;
			} 
		}


		/// <summary>
		/// Initialize a new TextQuery.
		/// </summary>
		/// <param name="applicableTypes">Array of types that are supported on the query.</param>
		/// <param name="queryDefinition">XML text that makes up a query.</param>
		public TextQuery( System.Type[] applicableTypes, string queryDefinition )
		{
		}


		/// <summary>
		/// Initialize a new TextQuery.
		/// </summary>
		/// <param name="applicableTypes">Array of types that are supported on the query.</param>
		/// <param name="queryDefinition">Text Query Builder to base the new text query on.</param>
		public TextQuery( System.Type[] applicableTypes, IQueryDefinition queryDefinition ) : this ( new TextQueryBuilder( applicableTypes, queryDefinition ) )
		{
		}
		
		/// <summary>
		/// Special constructor used for deserializing values. 
		/// </summary>
		protected TextQuery(SerializationInfo info, StreamingContext context)
		{
			// Arrays read back are cloned so that this instance owns its own array rather than the
			// formatter's.
			this.applicableTypes = (System.Type[])((System.Type[])info.GetValue("applicableTypes", typeof(System.Type[]))).Clone();
			this.description = info.GetString("description");
			this.queryType = (QueryTypes)info.GetValue("queryType", typeof(QueryTypes));
			// The children are deserialized as ITextQuery, so GetHashCode's cast to TextQuery
			// assumes every child really is a TextQuery.
			this.queries = (ITextQuery[])((ITextQuery[])info.GetValue("queries", typeof(ITextQuery[]))).Clone();
			this.queryOperator = (QueryOperators)info.GetValue("queryOperator", typeof(QueryOperators));
			this.fieldName = info.GetString("fieldName");
			this.fieldValue = info.GetString("fieldValue");
			this.not = info.GetBoolean("not");
			this.arrayProcessing = (ArrayOperators) info.GetValue("arrayProcessing", typeof(ArrayOperators));
		}

		/// <summary>
		/// We are implementing ISerializable so we have to provide the following to mange the serialization
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			// The key names here must match the ones read back in the deserializing constructor
			// exactly.
			info.AddValue("applicableTypes", this.applicableTypes);
			info.AddValue("description", this.description);
			info.AddValue("queryType", this.queryType);
			info.AddValue("queries", this.queries);
			info.AddValue("queryOperator", this.queryOperator);
			info.AddValue("fieldName", this.fieldName);
			info.AddValue("fieldValue", this.fieldValue);
			info.AddValue("not", this.not);
			info.AddValue("arrayProcessing", this.arrayProcessing);
		}
		#endregion

	
		#region ITextQuery Members

		/// <summary>
		/// String containing a formatted output of the XML representing this query
		/// </summary>
		public string FormatedXml
		{
			get
			{
                return "";
			}
		}

		/// <summary>
		/// Gets the number of queries this query has. 
		/// </summary>
		public int QueryCount
		{
			get
			{
				if ( this.queries != null )
					return this.queries.Length;

				return 0;
			}
		}

		/// <summary>
		/// Retrieve the text description of this query.
		/// </summary>
		public string Description
		{
			get
			{
				return this.description ;
			}
		}

		/// <summary>
		/// Access/change the query type.
		/// </summary>
		public QueryTypes QueryType
		{
			get
			{
				return this.queryType ;
			}
			set
			{
				// Every setter throws, so a built query can never change after construction.
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "QueryType", new InvalidOperationException( "Can't change data on an immutable object." )) ;
			}
		}


		/// <summary>
		/// Get sub-queries that make up this query. Query must be of query type 'AND' or 'OR';
		/// </summary>
		public ITextQuery[] Queries
		{
			get
			{
				// A clone is returned so callers cannot swap out children of this immutable tree.
				if ( this.queries != null )
					return (ITextQuery[])this.queries.Clone();

				return new ITextQuery[0];
			}
		}

		/// <summary>
		/// Query may support multiple types, even though searching a specific type might be easier
		/// because the ApplicableTypes is a whole array of repository item types, this method allows
		/// a user to discern the array they are interested in.
		/// </summary>
		public System.Type[] ApplicableTypes 
		{
			get
			{
				return this.applicableTypes;
			}
		}

		/// <summary>
		/// Gets the type of comparison operator for this Query node.
		/// </summary>
		public QueryOperators QueryOperator 
		{
			get
			{
				return this.queryOperator;
			}
		}


		/// <summary>
		/// Get sub-query based on index. Index is zero based.
		/// </summary>
		/// <param name="index">index into query list</param>
		/// <returns>Sub query</returns>
		public ITextQuery QueryByIndex(int index)	
		{
			if (queries != null ) 
			{
				// Only the upper bound is checked, so a negative index reaches the array and
				// throws IndexOutOfRangeException.
				if ( this.queries.Length > index )
					return	this.queries[index] ;
						
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "QueryByIndex", new InvalidOperationException( "Invalid index value." ))  ;
			}

			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "QueryByIndex", new InvalidOperationException( "No Queries defined." ))  ;
		}

		#endregion

		#region IQuery Members

		/// <summary>
		/// Determines if an item matches the current query
		/// </summary>
		/// <param name="item">item to check</param>
		/// <returns>True if it matches</returns>
		public bool IsMatch(IRepositoryItem item)
		{
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsMatch", new NotImplementedException( "The IsMatch method on the TextQuery is not implemented. The TextQuery needs to " +
													"be translated into an Executable query by calling 'TranslateTextQuery()' on the RepositoryQueryFactory" )) ; 
		}

		/// <summary>
		/// Determines if queries applicable types will match collection type
		/// </summary>
		/// <param name="collection">collection to check</param>
		/// <returns>if applicable types will match collection type</returns>
		public bool CanMatch(IRepositoryItemCollection collection)
		{
			// If no applicable types are set, nothing can match, and false is returned.
			if ( this.applicableTypes != null && this.applicableTypes.Length > 0 )
			{
				System.Type collType = collection.ItemType;
				foreach (System.Type type in this.applicableTypes)
				{
					// A collection matches when its item type is one of the applicable types or
					// derives from one of them.
					if (type.IsAssignableFrom(collType))
						return true;
				}
			}

			return false;
		}

		#endregion

		/// <summary>
		/// Check if two objects are equal, deep check, contents equal but may not be same reference.
		/// </summary>
		/// <param name="other">Object to check.</param>
		/// <returns>True if equal, false if different.</returns>
		public override bool Equals(object other)
		{
			if ( other == null )
				return false ;

			if ( other == this )
				return true ;

			// The exact type must match, so a subclass never equals a TextQuery.
			if ( other.GetType() == typeof( TextQuery) )
			{
				TextQuery otherQuery = (TextQuery) other;
				// Description is left out of the comparison, so two queries that differ only in
				// that count as equal.
				if ( this.QueryType == otherQuery.QueryType &&
					this.QueryCount == otherQuery.QueryCount &&
					this.FieldName == otherQuery.FieldName &&
					this.FieldValue == otherQuery.FieldValue &&
					this.QueryOperator == otherQuery.QueryOperator &&
					this.Not == otherQuery.Not &&
					this.ArrayProcessing == otherQuery.ArrayProcessing &&
					TypesEqual(this.applicableTypes, otherQuery.applicableTypes) )
				{
					// compare left and right side.
					if (QueryType != QueryTypes.COMPARE)
					{
						if (this.queries != null)
						{
							for (int i=0; i<this.queries.Length; ++i)
							{
								// Children are compared in order, so the same children in a
								// different order are not equal.
								if ( !this.queries[i].Equals (otherQuery.QueryByIndex(i)) )
									return false ;
							}
						}
					}

					return true ;
				}
			}

			return false ;
		}

		private static bool TypesEqual(System.Type[] a, System.Type[] b)
		{
			int aLen = a == null ? 0 : a.Length;
			int bLen = b == null ? 0 : b.Length;
			if (aLen != bLen)
				return false;
			for (int i = 0; i < aLen; ++i)
			{
				if (a[i] != b[i])
					return false;
			}
			return true;
		}

		/// <summary>
		/// Since we are overloading Equals we should overload hash code as well. Following the guidline
		/// based on Effective Java By Joshua Bloch
		/// </summary>
		/// <returns>The hash code</returns>
		public override int GetHashCode()
		{
			// Hash as 17 then result*37+part; for example, with two parts a and b the result is
			// (17*37+a)*37+b. Null fields are skipped rather than hashed as zero.
			int result = 17;

			// From Item
			result = result * 37 + this.queryType.GetHashCode();
			result = result * 37 + this.queryOperator.GetHashCode() ;

			if (this.fieldName != null)
				result = result * 37 + this.fieldName.GetHashCode();
			if (this.fieldValue != null)
				result = result * 37 + this.fieldValue.GetHashCode();

			// go through array of types
			if (this.ApplicableTypes != null)
			{
				// The hash includes ApplicableTypes in order, which Equals also compares in order.
				foreach (System.Type type in this.ApplicableTypes)
				{
					result = result * 37 + type.GetHashCode();
				}
			}

			// go through queries.
			if (this.queries != null)
			{
				foreach (TextQuery query in this.queries)
				{
					result = result * 37 + query.GetHashCode();
				}
			}
			return result;
		}

		#region IQueryDefinition Members

		/// <summary>
		/// Gets or sets the name of the field being queried against
		/// </summary>
		public string FieldName
		{
			get
			{
				return this.fieldName;
			}

			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "FieldName", new InvalidOperationException( "Can't change data on an immutable object." )) ;
			}
		}

		/// <summary>
		/// Gets or sets an array of queries underneath this one
		/// </summary>
		IQueryDefinition[] IQueryDefinition.Queries
		{
			get
			{
				if ( this.queries != null )
				{
					IQueryDefinition[] ret = new IQueryDefinition[this.queries.Length];
					// The queries array can be copied straight into IQueryDefinition[] only
					// because each element also implements IQueryDefinition.
					this.queries.CopyTo(ret, 0 );
					return ret ;
				}

				return new IQueryDefinition[0] ;
			}

			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Queries", new InvalidOperationException( "Can't change data on an immutable object." )) ;
			}
		}

		/// <summary>
		/// Gets the type of comparison operation this query node represents
		/// </summary>
		public QueryOperators ComparisonOperator
		{
			get
			{
				return this.queryOperator;
			}
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ComparisonOperator", new InvalidOperationException( "Can't change data on an immutable object." )) ;
			}
		}

		/// <summary>
		/// Gets or sets the value to query against the field data member field
		/// </summary>
		public string FieldValue
		{
			get
			{
				return this.fieldValue;
			}
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "FieldValue", new InvalidOperationException( "Can't change data on an immutable object." )) ;
			}
		}

		/// <summary>
		/// Gets or sets if the result of this query node should be "NOT'ed" (inverted)
		/// </summary>
		public bool Not
		{
			get
			{
				return this.not;
			}
			set
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Not", new InvalidOperationException( "Can't change data on an immutable object." )) ;
			}
		}

		/// <summary>
		/// Gets or sets how an array query node should be processed
		/// </summary>
		public ArrayOperators ArrayProcessing
		{
			get
			{
				return this.arrayProcessing;
			}
			set
			{
			    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ArrayProcessing", new InvalidOperationException( "Can't change data on an immutable object." ));
			}
		}

		#endregion
	}
}
