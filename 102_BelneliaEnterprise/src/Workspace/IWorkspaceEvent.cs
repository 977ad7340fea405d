using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// An event of a workspace: its type (WorkspaceEventTypes), source, message and data.
	/// </summary>
	public interface IWorkspaceEvent : IEnterpriseEvent
	{
		int EventID { get; }
		string Source { get; }
		string Message { get; }
		object EventData { get; }
	}
}
