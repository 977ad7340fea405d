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
	/// <summary>
	/// A query given as text: one field comparison, or a list of text queries joined by QueryOperator.
	/// </summary>
	public interface ITextQuery : IRepositoryItemQuery, IQueryDefinition
	{
		string FormatedXml { get; }
		int QueryCount { get; }
		string Description { get; }
		new QueryTypes QueryType { get; set; }
		new ITextQuery[] Queries { get; }
		System.Type[] ApplicableTypes { get; }
		QueryOperators QueryOperator { get; }
		ITextQuery QueryByIndex(int index);
	}
}
