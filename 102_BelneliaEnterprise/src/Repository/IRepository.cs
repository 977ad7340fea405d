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
	public interface IRepository : IRepositoryQueryProcessor
	{
		bool AuditTrailEnabled { get; }
		ItemChangeLogEnable ChangeLogEnableMode { get; }
		IRepository Clone();
		IRepositoryItemCollection[] Collections { get; }
		bool IsRepositoryDataStale { get; }
		IRepositoryItemBuilder CreateBuilder(System.Type itemType);
		ItemChangeLogState DefaultChangeLogState { get; }
		IRepository Filter(IQuery filter);
		object Find (System.Type itemType, int id);
		IRepositoryItem[] FindMultiple(IQuery query);
		IRepositoryItem[] FindMultiple(IQuery query, bool checkJoinedRepos);
		void GetCategories(System.Collections.IList list, System.Type itemType);
		DataSet GetDataSet(IQuery query);
		string GetXml(IQuery query);
		bool IsReadOnly { get; set; }
		void Join(IQueryProcessor[] others);
		void Join(JoinedProcessorActions action, IQueryProcessor[] others);
		IRepositoryChange[] PendingChanges { get; }
		IValuesCollection[] ValueCollections { get; }
		void Update();
		IIdentifierConverter IdentifierConverter { get; }
		IRepositoryQueryFactory QueryFactory { get; }
		ValidationException[] ValidateChanges(int maxErrors);
		void MarkModifiedItems(IRepository repo, List<int[]> idenlist, List<object[]> auditElems);
	}
}
