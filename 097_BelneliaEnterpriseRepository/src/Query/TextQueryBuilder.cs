using System;
using log4net ;
using log4net.Core;
using System.Collections;

using Belnelia.Enterprise.Repository;
namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// Used to build/manipulate a query. Query format is binary tree text branch nodes
	/// that define comparisons and leaf nodes that provide the compare value. This object
	/// represents a query under construction and when it is valid the 'CreateQuery()' method 
	/// is used to return an executable query object.
	/// </summary>
	public class TextQueryBuilder : ITextQueryBuilder
	{
		/// <summary>
		/// The logger is registered under TextQuery, so builder messages appear in the TextQuery
		/// log category.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TextQuery)) ; 	
	
		#region Internal class members

		private TextQueryBuilder parentBuilder = null ;

		#endregion
		#region Constants

		/// <summary>
		/// The default scope is every IRepositoryItem type.
		/// </summary>
		private static readonly System.Type[] defaultTypes = { typeof (Belnelia.Enterprise.Repository.IRepositoryItem) };

		#endregion

		#region Member variables
		private System.Type[]			applicableTypes = defaultTypes ;
		private QueryTypes				queryType = QueryTypes.COMPARE ;
		private System.Collections.ArrayList queries = new System.Collections.ArrayList();
		private string					description = null ;
		private QueryOperators	queryOperator =	QueryOperators.EQUAL ;

		// There are variables used for leaf node queries
		private string					fieldName = null ;
		private string					fieldValue = null ;
		private bool					not = false ;
		private ArrayOperators	arrayProcessing = ArrayOperators.ANY ;

		// Variables used for creating a tree of queries.
		private int						nodeID = 0 ;
		private int						masterNodeID = 0 ;
		#endregion 
		#region Constructor (+ destructor )

		/// <summary>
		/// Initialize a new query builder 
		/// </summary>
		public TextQueryBuilder()
		{
		}

		/// <summary>
		/// Initialize a new copy of a query builder.
		/// </summary>
		/// <param name="source"></param>
		public TextQueryBuilder( TextQueryBuilder source )
		{
			// The copy keeps the same parent, so NextNodeID and ApplicableTypes still resolve
			// through the original parent. Copied children are linked to the copy, and node IDs
			// are copied.
			this.parentBuilder = source.parentBuilder ;
			this.nodeID = source.nodeID ;
			this.masterNodeID = source.masterNodeID ;
			this.applicableTypes = source.applicableTypes ;
			this.queryType = source.queryType ;
			this.queryOperator = source.queryOperator ;
			this.description = source.description ;
			this.fieldName = source.fieldName ;
			this.fieldValue = source.fieldValue ;
			this.not = source.not ;
			this.arrayProcessing = source.arrayProcessing ;

			foreach (TextQueryBuilder qb in source.queries)
			{
				TextQueryBuilder copy = new TextQueryBuilder(qb) ;
				copy.parentBuilder = this ;
				this.queries.Add( copy );
			}
		}


		/// <summary>
		/// This is an Adaptor to more polymorphically support ITextQueryBuilder interface
		/// </summary>
		/// <param name="parentBuilder"></param>
		/// <param name="nodeID"></param>
		public TextQueryBuilder( ITextQueryBuilder parentBuilder, int nodeID )
		{
			// This cast throws if the parent is an ITextQueryBuilder of some other class.
			this.parentBuilder = (TextQueryBuilder)parentBuilder ;
			this.nodeID = nodeID;
		}


		/// <summary>
		/// Initialize a new query builder
		/// </summary>
		/// <param name="applicableTypes">Array of types this query can be applied to.</param>
		/// <param name="queryDefinition">Query definition that provides the defination of the query.</param>
		public TextQueryBuilder( System.Type[] applicableTypes, IQueryDefinition queryDefinition )
		{
			this.applicableTypes = applicableTypes ;
			this.Initialize( queryDefinition ) ;
		}

		/// <summary>
		/// Initialize a new empty query builder and load it with the provided query definition information.
		/// </summary>
		/// <param name="queryDefinition"></param>
		public TextQueryBuilder( IQueryDefinition queryDefinition )
		{
			this.Initialize( queryDefinition ) ;
		}
	

		#endregion


		#region ITextQueryBuilder Members

		/// <summary>
		/// protected accessor to give the next node an ID number
		/// </summary>
		protected int NextNodeID 
		{
			get 
			{
				// IDs are drawn from the root's counter so they stay unique across the whole tree.
				// The first ID issued is 1, because 0 means the root.
				if (parentBuilder != null)
					return parentBuilder.NextNodeID ;

				return ++masterNodeID ;
			}
		}

		private void VerifyNotCompareQuery( string function )
		{
			if ( this.queryType == QueryTypes.COMPARE )
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, function, new InvalidOperationException( "QueryType is set to 'COMPARE'. This operation is only supported for 'AND' and 'OR' QueryTypes.")) ;
		}

		private void VerifyIsCompareQuery( string function )
		{
			if ( this.queryType != QueryTypes.COMPARE )
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, function, new InvalidOperationException( "QueryType is not set to 'COMPARE'. This operation is only supported for 'COMPARE' QueryTypes.")) ;
		}


		private ITextQueryBuilder FindQueryNode(int ID)
		{
			// This is a depth-first search through every descendant; the first node whose ID
			// matches is returned.
			foreach (ITextQueryBuilder q in this.queries )
			{
				if ( q.NodeID == ID )
					return q ;

				if ( q.QueryType != QueryTypes.COMPARE )
				{
					ITextQueryBuilder b = q.QueryByNodeID(ID) ;
					
					if ( b != null )
						return b ;
				}
			}
			
			return null;
		}


		/// <summary>
		/// Called by child object to find the query node that holds it as a collection element
		/// </summary>
		/// <param name="ID">Instance id of the query node</param>
		protected ITextQueryBuilder FindParentOfQueryNode(int ID)
		{
			// Descendants are checked first; the search then walks up through the ancestors.
			ITextQueryBuilder found = FindParentBelow(ID) ;
			if ( found != null )
				return found ;

			if ( parentBuilder != null )
				return parentBuilder.FindParentOfQueryNode(ID);

			return null ;
		}

		private ITextQueryBuilder FindParentBelow(int ID)
		{
			foreach (ITextQueryBuilder q in this.queries)
			{
				if ( q.NodeID == ID )
					return this ;

				TextQueryBuilder tq = q as TextQueryBuilder ;
				if ( tq != null && tq.QueryType != QueryTypes.COMPARE )
				{
					ITextQueryBuilder p = tq.FindParentBelow(ID) ;
					if ( p != null )
						return p ;
				}
			}

			return null ;
		}

		/// <summary>
		/// Initialize this object based on a query definition (definition build by XML load, etc)
		/// </summary>
		/// <param name="queryDefinition">Query definition to load</param>
		public void Initialize(IQueryDefinition queryDefinition)
		{
			this.queryType = queryDefinition.QueryType ;
	
			// The ArrayProcessing field is not loaded from the definition, so it keeps its current
			// value.
			if ( this.queryType == QueryTypes.COMPARE )
			{
				this.fieldName = queryDefinition.FieldName;
				this.fieldValue = queryDefinition.FieldValue ;
				this.queryOperator = queryDefinition.ComparisonOperator ;
				this.not = queryDefinition.Not ;
			}
			else 
			{
				foreach (IQueryDefinition q in queryDefinition.Queries)
				{
					TextQueryBuilder child = new TextQueryBuilder( this, NextNodeID ) ;
					child.Initialize( q ) ;
					this.queries.Add( child ) ;
				}
			}
		}

		/// <summary>
		/// Get the number of queries that this branch node has
		/// </summary>
		public int QueryCount 
		{
			get 
			{
				if ( this.queryType == QueryTypes.COMPARE )
					return 0 ;

				return this.queries.Count ;
			}
		}

		/// <summary>
		/// Set the count of sub-query objects for this node
		/// </summary>
		/// <param name="count">Count of query objects</param>
		public void SetQueryCount(int count)
		{
			// The name passed to the check is "SetCapacity", so the log shows that name rather
			// than SetQueryCount.
			VerifyNotCompareQuery( "SetCapacity" ) ;

			int oldCount = this.queries.Count ;

			if ( count < oldCount )
			{
				// Removal runs from the end so the indexes still to be removed do not shift. For
				// example, going from 5 to 2 removes indexes 4, 3 and 2.
				for (int i=oldCount-1; i>=count; i--)
					this.queries.RemoveAt(i) ;
			}
			else if ( count > oldCount ) 
			{
				// New children are attached to this node and each takes the next tree-wide ID.
				for (int i=oldCount; i<count; i++)
					this.queries.Add( new TextQueryBuilder( this, NextNodeID ) ) ;
			}
		}

		/// <summary>
		/// Remove a query object by index, index is a zero based index
		/// </summary>
		/// <param name="index">index</param>
		public void RemoveQueryByIndex(int index)
		{
			VerifyNotCompareQuery( "RemoveQueryByIndex" ) ;

			// A negative index is not caught here, so ArrayList throws
			// ArgumentOutOfRangeException.
			if ( this.queries.Count > index )
			{
				this.queries.RemoveAt(index) ;
			}
			else 
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RemoveQueryByIndex", new InvalidOperationException( "Invalid index value." ))  ;
			}
		}

		/// <summary>
		/// Remove a query from collection by using that queries instance unique ID
		/// </summary>
		/// <param name="ID"></param>
		public void RemoveQueryByNodeID(int ID)
		{
			// The parent is searched for among this node's descendants and its ancestors.
			ITextQueryBuilder parent = FindParentOfQueryNode( ID );

			if ( parent != null )
			{
				// The match is by position, so the index here must correspond to the parent's
				// current list.
				ITextQueryBuilder[] queries = parent.Queries ;

				for (int i=0; i<queries.Length; i++)
				{
					if ( queries[i].NodeID == ID )
					{
						parent.RemoveQueryByIndex(i);
						return;

					}
				}
			}
			else 
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RemoveQueryByNodeID", new InvalidOperationException( "Invalid Query Node." ))  ;
			}
		}


		/// <summary>
		/// Description of the query 
		/// </summary>
		public string Description 
		{
			get 
			{
				return this.description ;
			}
			set 
			{
				this.description = value ;
			}
		}


		/// <summary>
		/// Type of query this instance represents
		/// </summary>
		public QueryTypes QueryType 
		{
			get 
			{
				return this.queryType ;
			}

			set 
			{
				this.queryType = value ;
			}
		}


		/// <summary>
		/// Retrieve a nested query on based on its nodeID Query
		/// are stored as a tree and each node can be uniquely accessed 
		/// by its node ID.
		/// </summary>
		/// <param name="ID">Instance ID of the query node</param>
		/// <returns>A query node</returns>
		public ITextQueryBuilder QueryByNodeID(int ID)
		{
			// ID 0 always means this node itself.
			if ( ID == 0 )
				return this ;

			return FindQueryNode(ID) ;
		}

		/// <summary>
		/// Query instance ID. This should be saved and used for manipulating a query
		/// later. Retrieve the instance ID from the root node.
		/// </summary>
		public int NodeID 
		{
			get 
			{
				return this.nodeID;
			}
		}

		/// <summary>
		/// Retrieve the array of queries that this instance holds.
		/// </summary>
		public ITextQueryBuilder[] Queries
		{
			get 
			{
				VerifyNotCompareQuery( "Queries" ) ;

				ITextQueryBuilder[] queries = new ITextQueryBuilder[this.queries.Count];

				this.queries.CopyTo(queries, 0 ) ;

				return queries;
			}
			set
			{
				VerifyNotCompareQuery( "Queries" ) ;
				// The list is copied from the array given. Elements are later cast to
				// TextQueryBuilder, so other implementations fail when the list is cloned.
				this.queries = new ArrayList(value);
			}
		}


		/// <summary>
		/// Get the constraints that limit the types that this query will execute on. Since this is a list of types the
		/// caller can decide what they want to retrieve.
		/// </summary>
		public System.Type[] ApplicableTypes 
		{
			get 
			{
				// Child nodes share the root's types; reading or setting them on a child affects
				// the whole tree.
				if ( parentBuilder != null )
					return parentBuilder.ApplicableTypes ;

				return this.applicableTypes ;
			}
			set 
			{
				if ( parentBuilder != null )
					parentBuilder.ApplicableTypes = value ;
				else
				this.applicableTypes = value ;
			}
		}


		/// <summary>
		/// Type of compare done 
		/// </summary>
		public QueryOperators QueryOperator
		{
			get 
			{
				return this.queryOperator;
			}

			set 
			{
				this.queryOperator = value;
			}
		}


		/// <summary>
		/// Object property (and its parents) to compare MUST be propertyName, dataMember, or BOTH
		/// </summary>
		public string FieldName
		{
			get 
			{
				// These fields can only be read or written on a COMPARE node; on any other node
				// they throw.
				VerifyIsCompareQuery( "FieldName" ) ;
				return this.fieldName ;
			}

			set 
			{
				VerifyIsCompareQuery( "FieldName" ) ;

				this.fieldName = value ;
			}
		}


		/// <summary>
		/// Value to check object properties against set SET SQL style '%' is wildcard.
		/// </summary>
		public string FieldValue
		{
			get 
			{
				VerifyIsCompareQuery( "FieldValue" ) ;
				return this.fieldValue ;
			}

			set 
			{
				VerifyIsCompareQuery( "FieldValue" ) ;

				this.fieldValue = value ;
			}
		}

		/// <summary>
		/// Turn 'on' or 'off' the 'NOT' operation on a match.
		/// </summary>
		public bool Not
		{
			get 
			{
				return this.not;
			}

			set 
			{
				this.not = value ;
			}
		}


		/// <summary>
		/// Use 'any' or 'all' logic for matching
		/// </summary>
		public ArrayOperators ArrayProcessing
		{
			get 
			{
				return this.arrayProcessing;
			}

			set 
			{
				this.arrayProcessing = value;
			}
		}

		/// <summary>
		/// Get sub-query based on index. Index is zero based.
		/// </summary>
		/// <param name="index">index into query list</param>
		/// <returns>Sub query</returns>
		public ITextQueryBuilder QueryByIndex(int index)
		{
			VerifyNotCompareQuery( "QueryByIndex" ) ;

			if ( this.queries.Count > index )
			{
				return (ITextQueryBuilder) this.queries[index] ;
			}
			else 
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "QueryByIndex", new InvalidOperationException( "Invalid index value." ))  ;
			}
		}

		#endregion

		#region IQueryBuilder Members

		/// <summary>
		/// Create a duplicate copy of a query builder
		/// </summary>
		/// <returns>A copy as a IQueryBuilder</returns>
		public Belnelia.Enterprise.IQueryBuilder Clone()
		{
			return new TextQueryBuilder(this) ;
		}


		/// <summary>
		/// Create a query and return it as a TextQuery
		/// </summary>
		/// <returns>the query as a textquery.</returns>
		public ITextQuery CreateTextQuery()
		{
			return (ITextQuery) CreateQuery() ;
		}


		/// <summary>
		/// Create a query and return it as a generic IQuery
		/// </summary>
		/// <returns>the query as an IQuery</returns>
		public Belnelia.Enterprise.IQuery CreateQuery()
		{
			return new Query.TextQuery ( this ) ;
		}

		/// <summary>
		/// Clear all fields and reinitialize to a blank state.
		/// </summary>
		public void Clear()
		{
			// Not and ArrayProcessing are not reset here, and neither is nodeID or the parent
			// link.
			this.queries.Clear();
			this.queryType = QueryTypes.COMPARE ;
			this.masterNodeID = 0 ;
			this.description = null ;
			this.queryOperator = QueryOperators.EQUAL ;
			this.fieldName = null ;
			this.fieldValue = null ;
			this.applicableTypes = defaultTypes ;
		}

		#endregion
	}
}
