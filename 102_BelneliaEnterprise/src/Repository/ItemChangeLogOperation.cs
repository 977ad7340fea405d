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
	/// The operation a change log entry records.
	/// </summary>
	public enum ItemChangeLogOperation
	{
		Add,
		Added,
		Modify,
		Updated,
		Delete,
		Deleted,
		Purge,
	}
}
