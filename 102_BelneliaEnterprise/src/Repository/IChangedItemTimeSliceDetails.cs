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
	public interface IChangedItemTimeSliceDetails : IChangedItemTimeSliceInformation
	{
		IRepositoryItem BaseItem { get; }
		ChangedItemAction Action { get; }
		IIdentifier CategoryIdentifier { get; }
		DateTime ChangedAt { get; }
		int ChangedByID { get; }
		string Description { get; }
		string InputSource { get; }
		IRepositoryItem Item { get; }
		int LineNumber { get; }
		int LinePosition { get; }
		string Source { get; }
		DateTime TimeBegin { get; }
		DateTime TimeEnd { get; }
	}
}
