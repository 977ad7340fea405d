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
	public interface IRepositoryAdapter
	{
		bool CanReturnLatestModifyDate { get; }
		void Fill(IQuery query, IRepository repositorySource, IRepository repositoryTarget);
		void Fill(IQuery query, IRepository repository);
		void Fill(IQuery[] query, IRepository[] repositorySource, IRepository[] repositoryTarget);
		void Fill(IQuery[] query, IRepository[] repository);
		bool HasDataChanged { get; }
		bool IsReadOnly { get; }
		DateTime LatestModifyDate(Type itemType);
		void MarkModified(IRepository repo, System.Collections.Generic.List<int[]> idenList, System.Collections.Generic.List<object[]> auditElems);
		int StaleDataMarker { get; }
		bool Update(IRepository[] repository);
		void VerifyAccess(IRepositoryController repositoryController, IRepository[] repository, bool auditFlag);
	}
}
