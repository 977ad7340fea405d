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
	public interface IRepositoryController
	{
		string GetXml(IQuery query);
		int GetUserID(System.Security.Principal.IIdentity userIdentity);
		ItemChangeLogEnable ChangeLogEnableMode { get; }
		ItemChangeLogState DefaultChangeLogState { get; }
		bool AuditTrailEnabled { get; }
		DbSchemaVersionAccess DbAccess { get; }
		string ComponentSchemaVersion { get; }
		IChangedItem[] FindChangedItems(IChangedItemQuery query);
		Type ControllerType { get; }
		IRepository GetRepository(IQuery query);
		IRepository GetRepository(IQuery query, bool readOnly);
		DateTime LastModifiedTime { get; }
		DateTime GetLastModifyTime(Type itemType);
		IRepositoryItem[] FindMultiple(IQuery query);
		object WorkspaceFind(IQuery key);
		DataSet GetDataSet(IQuery query);
		void Update(IRepository repository);
		void MarkModified(IRepository repo, System.Collections.Generic.List<int[]> idenList, System.Collections.Generic.List<object[]> auditElems);
		void Refresh();
		IIdentifierConverter IdentifierConverter { get; }
		Query.IRepositoryQueryFactory QueryFactory { get; }
		object Find(IQuery key);
		object ParseIdentifier( Hashtable joinedRepos, string identifier, object[] identifiers, string subIdentifier, string propertyString, DateTime at, ref object repository, ref object collection, ref object repositoryItem);
		bool CanProcess(System.Type queryType, System.Type itemType);
		bool IsReadOnly { get; }
		int ID { get; }
		System.Guid Guid { get; }
		string Name { get; }
		string Description { get; }
		string FullPath { get; }
	}
}
