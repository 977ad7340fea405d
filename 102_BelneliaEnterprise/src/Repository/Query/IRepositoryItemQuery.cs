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
	/// A query that tests items one by one.
	/// </summary>
	public interface IRepositoryItemQuery : IQuery
	{
		bool IsMatch(IRepositoryItem item);
		bool CanMatch(IRepositoryItemCollection collection);
	}
}
