/*
 * Serializable node of a query tree: a query type, a field name and a field value compared by an
 * operator, plus negation, array handling and nested child queries. Every property is XmlIgnore,
 * so the public fields carry the data over XML or SOAP. The properties expose the same fields
 * through the IQueryDefinition interface.
 */
namespace Belnelia.BELRELIO.Services
{
	using System;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise.Repository.Query;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;

	[CLSCompliant(false)]
	public class QueryDefinition : IQueryDefinition
	{
		/// <summary>
		/// Every enum starts at None, the strings and the child array at null, and Not at false.
		/// </summary>
		public QueryDefinition()
		{
			queryType = QueryTypes.None;
			fieldName = null;
			fieldValue = null;
			Operator = QueryOperators.None;
			queries = null;
			not = false;
			arrayProcessing = Belnelia.Enterprise.Repository.Query.ArrayOperators.None;
		}

		#region Properties

		[XmlIgnore]
		[SoapIgnore]
		public QueryTypes QueryType
		{
			get { return queryType; }
			set { queryType = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public QueryOperators ComparisonOperator
		{
			get { return Operator; }
			set { Operator = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public IQueryDefinition[] Queries
		{
			get
			{
				// Returns the stored QueryDefinition[] itself through array covariance, so storing
				// a different IQueryDefinition into the returned array throws
				// ArrayTypeMismatchException.
				IQueryDefinition[] retVal = queries;
				return (IQueryDefinition[])retVal;
			}
			// The setter throws InvalidCastException if any element is not a
			// QueryDefinition.
			set { queries = value == null ? null : Array.ConvertAll<IQueryDefinition, QueryDefinition>(value, delegate(IQueryDefinition q) { return (QueryDefinition)q; }); }
		}

		[XmlIgnore]
		[SoapIgnore]
		public string FieldValue
		{
			get { return fieldValue; }
			set { fieldValue = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public bool Not
		{
			get { return not; }
			set { not = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public ArrayOperators ArrayProcessing
		{
			get { return arrayProcessing; }
			set { arrayProcessing = value; }
		}

		#endregion

		#region Fields

		public QueryTypes			queryType;
		public string				fieldName;
		public string				fieldValue;
		public QueryOperators		Operator;
		public ArrayOperators		arrayProcessing;
		public bool					not;
		public QueryDefinition[]	queries;

		#endregion
	}
}
