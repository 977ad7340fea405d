using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	public interface ITextQueryBuilder : IQueryBuilder
	{
		void Initialize(IQueryDefinition queryDefinition);
		int QueryCount { get; }
		void SetQueryCount(int count);
		void RemoveQueryByIndex(int index);
		void RemoveQueryByNodeID(int ID);
		string Description { get; set; }
		QueryTypes QueryType { get; set; }
		ITextQueryBuilder QueryByNodeID(int ID);
		int NodeID { get; }
		ITextQueryBuilder[] Queries { get; set; }
		System.Type[] ApplicableTypes { get; set; }
		QueryOperators QueryOperator { get; set; }
		string FieldName { get; set; }
		string FieldValue { get; set; }
		bool Not { get; set; }
		ArrayOperators ArrayProcessing { get; set; }
		ITextQueryBuilder QueryByIndex(int index);
		Belnelia.Enterprise.IQueryBuilder Clone();
		ITextQuery CreateTextQuery();
		Belnelia.Enterprise.IQuery CreateQuery();
		void Clear();
	}
}
