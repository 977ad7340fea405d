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
	public interface IItemChangeLogEntry
	{
		IIdentifier Identifier { get; }
		ItemChangeLogState ChangeLogState { get; }
		ItemChangeLogOperation ChangeLogOperation { get; }
		DateTime TimeLastChanged { get; }
		int UserIDLastChanged { get; }
		int CollectionID { get; }
		int ComponentID { get; }
		string DocumentKey { get; }
		int ID { get; }
		int InstanceID { get; }
		int VersionID { get; }
		DateTime OperationUpdatedAt { get; }
		int OperationUpdatedBy { get; }
		DateTime EndStateTime { get; }
		int[] AssoicatedChangeLogEntries { get; }
	}
}
