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
	/// A change made to a repository, recorded until the repository is updated.
	/// </summary>
	public interface IRepositoryChange
	{
		IChangeLogAuditInformation ChangeLogAuditInformation { get; }
		ItemChangeLogState InitialChangeLogEntryState { get; }
	}
}
