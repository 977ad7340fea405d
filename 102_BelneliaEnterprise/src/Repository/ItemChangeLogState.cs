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
	/// The state of an item's change log entry; the states a change may start in come before LastValidInitialState.
	/// </summary>
	public enum ItemChangeLogState
	{
		UseDefault,
		Audit,
		Approved,
		Changed,
		UnChanged,
		RemoveItem,
		LastValidInitialState,
		Unknown,
		DefaultDisabled,
		Enabled,
		NoChange,
		Edited,
		Insert,
		Pending,
		Running,
		Applied,
		Inactive,
	}
}
