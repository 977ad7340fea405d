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
	/// Decides whether loading goes on past an item that can't be loaded: true skips the item, false rethrows.
	/// </summary>
	public interface IRepositoryLoadMonitor
	{
		bool DuplicateKey(IRepositoryItem item);
		bool NotSupported(IRepositoryItem item);
	}
}
