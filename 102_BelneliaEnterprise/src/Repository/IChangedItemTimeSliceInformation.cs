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
	/// One changed timeslice of an item: its period, when and by whom it was changed.
	/// </summary>
	public interface IChangedItemTimeSliceInformation
	{
		DateTime ChangedAt { get; }
		int ChangedByID { get; }
		string Description { get; }
		DateTime TimeBegin { get; }
		DateTime TimeEnd { get; }
		IIdentifier CategoryIdentifier { get; }
	}
}
