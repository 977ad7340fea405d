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
	/// Whether a workspace follows published versions, and polls for new ones.
	/// </summary>
	public interface IVersionUpdateControl
	{
		bool IsPublishedVersionStrategy { get; }
		bool VersionUpdatePollEnableFlag { get; }
		bool VersionUpdatePollActivateFlag { get; set; }
	}
}
