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
	public interface ITimespanBuilder : IIdentityAuditableBuilder
	{
		ItemChangeLogState ChangeLogEntryState { get; set; }
		IChangeLogAuditInformation ChangeLogAuditInformation { get; set; }
		DateTime ChangeTime { get; }
		int UserID { get; }
		void Clear();
		void Add(ITimespanElementBuilder element);
		ITimespanElementBuilder[] TimespanElements { get; }
		int VersionID { set; get; }
		TimesliceMode TimesliceMode { get; }
		IRepository Repository { get; }
		IIdentity Create();
		Type CreatedType { get; }
		void SetupCurrentVersionID();
		ITimespanElementBuilder At(DateTime t);
		ITimespanElementBuilder[] GetTimespanElements(ITimespanElementIdentifier timespanIdentifier, bool markAsChanged);
		ITimespanElementIdentifier[] TimespanElementIdentifiers { get; }
		void ClearUnresolvedData();
		IBuilderResolveStatus ResolveBuilder(IResolveContext resolveContext);
		bool IsSingleTimesliceMode { get; }
		bool SplitAt(DateTime splitTime);
		bool DeleteAt(DateTime deleteTime);
		bool DeleteFirst();
		bool DeleteLast();
	}
}
