using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.Enterprise.Repository.Query;
namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The fields of a query as the web services exchange it: a comparison of one field, or a list of queries.
	/// </summary>
	public interface IQueryDefinition
	{
		QueryTypes QueryType { get; set; }
		QueryOperators ComparisonOperator { get; set; }
		string FieldName { get; set; }
		IQueryDefinition[] Queries { get; set; }
		string FieldValue { get; set; }
		bool Not { get; set; }
		Query.ArrayOperators ArrayProcessing { get; set; }
	}
}
