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
	/// Whether item changes go through the change log.
	/// </summary>
	public enum ItemChangeLogEnable
	{
		Off,
		On,
		Auto,
		Disabled,
		AuditChanges,
		ProcessImmediately,
	}
}
